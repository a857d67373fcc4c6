/*
 * Three seconds of wall-clock time after the scene starts, this asks level53kodReklam for a banner
 * and credits any regenerated lives. It then gives level53kodgame state 200 if no lives remain or
 * state 1 otherwise, and destroys the object named hedefiyaz. Times are stored as strings and
 * parsed back, so the differences come out in whole seconds.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Timers;
using GoogleMobileAds.Api;
public class level53kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString ();
		fark = 0;
	}

	// Update is called once per frame
	void Update () {

		fark = (System.DateTime.Parse(System.DateTime.Now.ToString ()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark>=3) {
			GameObject.Find ("script").GetComponent<level53kodReklam> ().reklamihy = true;
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0)
				GameObject.Find ("script").GetComponent<level53kodgame> ().drm = 200;
			else
				GameObject.Find ("script").GetComponent<level53kodgame> ().drm = 1;

			GameObject.Destroy (GameObject.Find ("hedefiyaz"));

		}
	}


	private void cansayisinihesapla()
	{
		int x,sure;
		x = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");
		double sure1,kalan=0;
		if (PlayerPrefs.GetInt ("cansayisi") < x) {
			sure1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Splits the elapsed time into whole regeneration periods and a remainder: with
			// cansure 300 and 750 s elapsed, kalan is 150 and sure1 becomes 2.
			kalan = sure1 % sure;
			sure1 = sure1 - kalan;
			sure1 = sure1 / sure;
			if (sure1 >= 1) {
				// Moving canzaman back by the remainder keeps the progress toward the next life,
				// and the new count is capped at maxcansayisi.
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)kalan).ToString ());
				sure1 = sure1 + PlayerPrefs.GetInt ("cansayisi");
				if (sure1 > x)
					sure1 = x;
				PlayerPrefs.SetInt ("cansayisi",(int)sure1);
			}
		}
	}
}
