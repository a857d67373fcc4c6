/*
 * Waits three seconds after the scene starts, then sets reklamihy on level35kodReklam, tops up the
 * stored life count from elapsed time, sets level35kodgame drm to 200 when no lives remain or 1
 * otherwise, and destroys the hedefiyaz object.
 */
using UnityEngine;
using System;

public class level35kodhedefiyaz : MonoBehaviour {

	// Use this for initialization

	private string baslamazamani;

	private double fark;

	void Start () {

		baslamazamani = DateTime.Now.ToString ();

		fark = 0;



	}

	void Update () {

		// Both times pass through ToString and Parse, so the difference moves in whole seconds.
		fark = ((DateTime.Parse (DateTime.Now.ToString ())) - (DateTime.Parse (baslamazamani))).TotalSeconds;

		if (fark >= 3) {
			GameObject.Find ("script").GetComponent<level35kodReklam> ().reklamihy = true;
	
			//Burada can sayısını hesaplaıyorum.
			cansayisinihesapla ();

			if (PlayerPrefs.GetInt ("cansayisi") == 0) {

				GameObject.Find ("script").GetComponent<level35kodgame> ().drm = 200;

			} else {

				GameObject.Find ("script").GetComponent<level35kodgame> ().drm = 1;
			
			}


			Destroy (GameObject.Find ("hedefiyaz"));

		
		}


	
	}



	void cansayisinihesapla(){

		int x = PlayerPrefs.GetInt ("maxcansayisi");

		int y = PlayerPrefs.GetInt ("cansure");

		double z = 0;
	
		double w;

		if (PlayerPrefs.GetInt ("cansayisi") < x) {

			z = ((DateTime.Parse (DateTime.Now.ToString ())) - (DateTime.Parse (PlayerPrefs.GetString ("canzaman")))).TotalSeconds;

			// With cansure 300 and 750 s elapsed, w is 150 and z ends as 2.
			w =z % y;

			z = z - w;

			z = z / y;

			// One or more earned lives trigger an update here, matching the >= 1 test in
			// level35kodtektaroyna.
			if (z >= 1) {


				// Backdating canzaman by w keeps the partial interval toward the next life.
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(w) * -1).ToString ());

				z = z + PlayerPrefs.GetInt ("cansayisi");

				if (z > x) {
					z = x;
				}


				PlayerPrefs.SetInt ("cansayisi", (int)z);





			}


		



		}



	}
}
