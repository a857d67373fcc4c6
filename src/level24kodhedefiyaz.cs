/*
 * Three seconds after Start, flags a banner request on the "script" object's level24kodReklam,
 * tops up the saved life count, sets level24kodgame.drm to 200 if no lives remain and to 1
 * otherwise, then destroys "hedefiyaz". The life top-up adds one life for every full cansure
 * seconds since canzaman, capped at maxcansayisi.
 */
using UnityEngine;
using System;

public class level24kodhedefiyaz : MonoBehaviour {
	string baslamazamani ;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times pass through ToString and Parse, which drops fractions of a second, so fark
		// grows in whole seconds.
		fark = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse (baslamazamani)).TotalSeconds;
		if(fark>=3){
			GameObject.Find ("script").GetComponent<level24kodReklam>().reklamihy = true ;
			cansayisinihesapla ();
			if(	PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find ("script").GetComponent<level24kodgame> ().drm = 200;

			}
			else{
				GameObject.Find ("script").GetComponent<level24kodgame>().drm = 1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}
	void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt ("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			
			fark = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds ;
			// Example with cansure 300 and 750 s elapsed: fark1 is 150 and fark becomes 600/300 =
			// 2 lives, and canzaman moves to 150 s ago so the partial progress carries over.
			fark1 = fark%sure;
			fark-=fark1;
			fark /= sure;
			if(fark>=1){
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-fark1)).ToString ());
				fark += PlayerPrefs.GetInt ("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}
	}
}
