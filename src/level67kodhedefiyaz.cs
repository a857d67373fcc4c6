/*
 * Waits three seconds from Start, then asks level67kodReklam for a banner, credits lives regained
 * meanwhile, sets level67kodgame.drm to 200 when cansayisi is zero or 1 otherwise, and destroys
 * the hedefiyaz object.
 */
using UnityEngine;
using System;

public class level67kodhedefiyaz : MonoBehaviour {

	string baslamazamani;
	double fark;

	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times go through ToString and Parse, so the difference counts whole seconds.
		fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){
			GameObject.Find("script").GetComponent<level67kodReklam>().reklamihy=true;

			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level67kodgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<level67kodgame>().drm=1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla(){		//	can sayısı hesaplanıyor
		int maxcansayisi,a;
		double fark,zaman;
		zaman=0;
		
		maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Whole periods of cansure become lives and the remainder is kept. With cansure 300
			// and 700 s elapsed: remainder 100, 2 lives, and canzaman is moved to now minus 100 s.
			zaman=fark%a;
			fark=fark-zaman;
			fark=fark/a;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)zaman).ToString());
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
