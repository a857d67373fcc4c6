/*
 * Shows a target intro for three seconds and then hands control back to the level. It marks a
 * banner for loading on level57kodReklam and credits lives regenerated while away. It then sets
 * the level57kodgame state to 200 when no lives remain, or to 1 otherwise, and destroys the
 * hedefiyaz object.
 */
using UnityEngine;
using System;

public class level57kodhedefiyaz : MonoBehaviour {
	string
		baslamazamani;
	double
		fark;

	// Use this for initialization
	void Start () {
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times pass through DateTime strings, so fractions of a second are dropped and fark
		// grows in whole seconds.
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;

		if (fark >= 3) {
			GameObject.Find ("script").GetComponent<level57kodReklam> ().reklamihy = true;
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level57kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level57kodgame> ().drm = 1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}

	}

	void cansayisinihesapla(){
		int
			sure,
			maxcansayisi;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");

		double
			uzaklik,
			kalan = 0;
		// Lives are only credited while below maxcansayisi, in whole periods of cansure seconds,
		// and canzaman is moved back by the remainder so partial progress carries over.
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			uzaklik = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			kalan = uzaklik % sure;
			uzaklik = uzaklik - kalan;
			uzaklik = uzaklik / sure;
			if (uzaklik >= 1) {
				PlayerPrefs.SetString ("canzaman", (System.DateTime.Now.AddSeconds (-((int)kalan))).ToString ());
				uzaklik = uzaklik + PlayerPrefs.GetInt ("cansayisi");
				if (uzaklik > maxcansayisi) {
					uzaklik = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)uzaklik);
			}
		}
	}
}
