/*
 * Waits three seconds after the scene starts, then asks level17kodReklam for a banner and updates
 * lives that have regenerated. It then sets the level17kodgame state to 200 when no lives are
 * left, or to 1 otherwise, and destroys the object named hedefiyaz. Times are stored as
 * DateTime.Now text and parsed back, so elapsed values are whole seconds.
 */
using UnityEngine;
using System;

public class level17kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=DateTime.Now.ToString ();
		fark=0;
	}
	// Update is called once per frame
	void Update () {
		fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
			GameObject.Find("script").GetComponent<level17kodReklam>().reklamihy=true;
		cansayisinihesapla ();
		if(PlayerPrefs.GetInt("cansayisi")==0)
			{
				GameObject.Find("script").GetComponent<level17kodgame>().drm=200;
			}
			else
			{
				GameObject.Find("script").GetComponent<level17kodgame>().drm=1;
			}
		
		Destroy(GameObject.Find("hedefiyaz"));
		}

	}
	void cansayisinihesapla()
	{
		int x,sure;
		x=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		
		
		double fark,fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<x)
		{
			// Counts whole regeneration periods since canzaman. For example, sure 300 and 750 s
			// elapsed give a remainder of 150 and two periods, so canzaman becomes now minus 150 s
			// and two lives are added, capped at maxcansayisi.
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sure;
			fark=fark-fark1;
			fark=fark/sure;
			if(fark>=1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark1)).ToString());
				
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>x)
				{
					fark=x;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);	
			}
			
		}
		
		
		
		
	}
}
