/*
 * Waits three seconds after it starts, then asks the ad script for a banner, credits lives
 * regained over time, picks the game state from the life count (200 with none left, otherwise 1)
 * and destroys the object named hedefiyaz.
 */
using UnityEngine;
using System;

public class level29kodhedefiyaz : MonoBehaviour {

	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		// Kept as text and parsed back in Update, so elapsed time is counted in whole seconds.
		baslamazamani=DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {
		
		fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){
			
			GameObject.Find ("script").GetComponent<level29kodReklam> ().reklamihy = true;
			cansayisinihesapla();
			
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find ("script").GetComponent<level29kodgame> ().drm = 200;
			}else{
				GameObject.Find ("script").GetComponent<level29kodgame> ().drm = 1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}

	void cansayisinihesapla(){

		int x = PlayerPrefs.GetInt ("maxcansayisi");
		int cansure = 120;
		cansure = PlayerPrefs.GetInt ("cansure");

		double aradakisure;
		double arttir = 0;

		if (PlayerPrefs.GetInt ("cansayisi") < x) {
			aradakisure = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			// Example with cansure 120 and 290 seconds since canzaman: arttir is 50, giving two
			// whole intervals; canzaman moves to 50 seconds ago so the partial interval carries
			// over, and two lives are added, capped at maxcansayisi.
			arttir = aradakisure % cansure;
			aradakisure = aradakisure - arttir;
			aradakisure = aradakisure / cansure;
		

			if (aradakisure >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((double)(int)(-arttir)).ToString ());
				aradakisure = aradakisure + PlayerPrefs.GetInt ("cansayisi");
				if (aradakisure > x) {
					aradakisure = x;
				}
	
				PlayerPrefs.SetInt ("cansayisi", (int)aradakisure);
			}
		}

	}

}
