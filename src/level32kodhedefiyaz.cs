/*
 * Waits three seconds from Start, then asks the ad script to request its banner, tops up the saved
 * life count from elapsed time, sets the game script's state to 200 when no lives remain or to 1
 * otherwise, and destroys the object named "hedefiyaz". Times are stored as strings and parsed
 * back, so every difference comes out in whole seconds.
 */
using UnityEngine;
using System;

public class level32kodhedefiyaz : MonoBehaviour
{
	private string baslamazamani;
	private double fark;

	// Use this for initialization
	void Start ()
	{
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;

		if (fark >= 3.0f) {
			GameObject.Find ("script").GetComponent<level32kodReklam> ().reklamihy = true;
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
						GameObject.Find ("script").GetComponent<level32kodgame> ().drm = 200;

			} else {
				GameObject.Find ("script").GetComponent<level32kodgame> ().drm = 1;
			}

			Destroy((GameObject.Find("hedefiyaz")));
		}
		
	}
	private void cansayisinihesapla ()
	{
		
				int sure, maxcansayisi;

				maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
				sure = PlayerPrefs.GetInt ("cansure");
				double periyot;
				double mod = 0.0f;
				if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
						periyot = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
						// Example with cansure 300 and 750 seconds elapsed: mod is 150 and periyot
						// becomes (750 - 150) / 300 = 2 lives. canzaman is then set 150 seconds
						// back, so the partial period counts toward the next life.
						mod = periyot % sure;
						periyot = periyot - mod;
						periyot = periyot / sure;

						if (periyot >= 1.0f) {
								PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds ((int)-mod).ToString ());
								periyot = periyot + PlayerPrefs.GetInt ("cansayisi");
								if (periyot > maxcansayisi) {
										periyot = maxcansayisi;
								}
								PlayerPrefs.SetInt ("cansayisi", (int)periyot);
						}
				}
		
	}
}
