/*
 * Three seconds after Start, it asks level25kodReklam on the "script" object to request its banner
 * and tops up the stored "cansayisi" count from elapsed time. It then sets level25kodgame.drm to
 * 200 when that count is zero, or to 1 otherwise, and destroys the "hedefiyaz" object. Times are
 * stored as strings and parsed back, so differences come in whole seconds.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class level25kodhedefiyaz : MonoBehaviour {

	string baslamazamani;

	double fark;

	// Use this for initialization
	void Start () 
	{
	
		baslamazamani=DateTime.Now.ToString();
		
		fark=0;

	}
	
	// Update is called once per frame
	void Update () {
	
		
		fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;

		if(fark>=3)
		{
			GameObject.Find("script").GetComponent<level25kodReklam>().reklamihy=true;
			
			cansayisinihesapla();

			if(PlayerPrefs.GetInt("cansayisi")==0)
			{
				GameObject.Find("script").GetComponent<level25kodgame>().drm=200;
			}
			else
			{

				GameObject.Find("script").GetComponent<level25kodgame>().drm=1;
			
				
			}

			Destroy(GameObject.Find("hedefiyaz").gameObject);

			
		}

	}

	void cansayisinihesapla()
	{

		int cansayisilk;
		
		int cansayisi;

		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");

		cansayisilk=PlayerPrefs.GetInt("cansure");

		double fark1;
		
		double modu=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// Example: with cansure at 300 and 750 s since canzaman, modu is 150 and two refills
			// are due. canzaman then moves to now minus 150 s, so the partial interval carries
			// over.
			modu=(double)fark1%(double)cansayisilk;
			
			fark1=fark1-modu;
			
			fark1=fark1/(double)cansayisilk;
			
			if(fark1>=1)
			{
				
				PlayerPrefs.SetString("canzaman",(DateTime.Now.AddSeconds((int)-modu)).ToString());
				
				fark1=fark1+PlayerPrefs.GetInt("cansayisi");
				
				if(fark1>maxcansayisi)
				{	
					
					fark1=maxcansayisi;
					
				}
				
				cansayisi=(int)fark1;
				
				PlayerPrefs.SetInt("cansayisi",cansayisi);

			}


		}

	}

}
