/*
 * Waits three seconds after the object starts, then sets reklamihy on level26kodReklam and
 * recomputes the stored life count. If no lives remain it puts level26kodgame into state 200;
 * otherwise it puts it into state 1. It then destroys the "hedefiyaz" object.
 */
using UnityEngine;
using System;

public class level26kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;

	private double fark;

	// Use this for initialization
	void Start ( ) {

		baslamazamani = DateTime.Now.ToString ();
		fark = 0;

	}

	// Update is called once per frame
	void Update ( ) {
	
		// Both times go through ToString and Parse, which drops fractions of a second, so fark
		// grows in whole seconds.
		fark= (DateTime.Parse(DateTime.Now.ToString ()) -DateTime.Parse(baslamazamani)).TotalSeconds;
		

		if (fark >= 3) {

			GameObject.Find("script").GetComponent<level26kodReklam>().reklamihy=true;
		
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level26kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level26kodgame> ().drm = 1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));
		}

	}

	void cansayisinihesapla(){
		
		int sure;
		int max = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");
		
		
		double deftofark;
		double deftofark2=0;
		
		
		if (PlayerPrefs.GetInt ("cansayisi") < max) {
			
			deftofark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// Counts the whole regeneration periods since "canzaman". For example, 250 s elapsed
			// with cansure 100 leaves a remainder of 50 and 2 whole periods; canzaman is then
			// moved back by 50 s so that partial progress carries over.
			deftofark2 = deftofark % sure;
			deftofark = deftofark - deftofark2;
			deftofark = deftofark / sure;
			
			if(deftofark >= 1){
				
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-deftofark2).ToString());
				
				deftofark=deftofark + PlayerPrefs.GetInt("cansayisi");
				
				if(deftofark>max){
					
					deftofark=max;
				}
				PlayerPrefs.SetInt("cansayisi",(int)deftofark);
				
				
			}
		}
		
	}
}
