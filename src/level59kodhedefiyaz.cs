/*
 * Three seconds after Start, this sets level59kodReklam.reklamihy, tops up the stored life count
 * from elapsed time, sets level59kodgame.drm to 200 when no lives remain or to 1 otherwise, and
 * destroys the "hedefiyaz" object.
 */
using UnityEngine;
using System;

using GoogleMobileAds.Api;

public class level59kodhedefiyaz : MonoBehaviour {
	private string baslamazamani;
	private double fark;

    // Use this for initialization
    void Start () {
		// The start time is kept as a string and parsed back in Update, so elapsed time is
		// measured only to the whole seconds of the default date format.
		baslamazamani =DateTime.Now.ToString();
		fark=0;
    }
	
	// Update is called once per frame
	void Update () {
		
				fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
				if(fark>=3)
				{
					GameObject.Find("script").GetComponent<level59kodReklam>().reklamihy=true;
					cansayisinihesapla();
					if(PlayerPrefs.GetInt("cansayisi")==0)
					{
						GameObject.Find("script").GetComponent<level59kodgame>().drm=200;
					}
					else
					{
						GameObject.Find("script").GetComponent<level59kodgame>().drm=1;
					}
					Destroy(GameObject.Find("hedefiyaz"));
				}
		
	}
			
			private void cansayisinihesapla()
			{
				int maxcansayisi;
				int bekleme;
				double fark;

				maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
				bekleme=PlayerPrefs.GetInt("cansure");
				if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
				{
					// This counts whole refill periods since "canzaman". With cansure 300 and 750
					// seconds elapsed, fark1 is 150 and fark becomes 2.
					fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
					double fark1=fark % bekleme;
					fark-=fark1;
						fark/=bekleme;
						// One or more earned lives count here, as in the ">= 1" test in
						// level59kodtektaroyna.
						if(fark>=1)
						{
						
						
								// Moving "canzaman" back by the 150-second remainder keeps the
								// partial progress toward the next life.
								PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark1)).ToString());
								fark+=PlayerPrefs.GetInt("cansayisi");
								if(fark>maxcansayisi)
								{
									fark=maxcansayisi;
								}
							PlayerPrefs.SetInt("cansayisi",(int)fark);
							
						
					}
				}
			}

}
