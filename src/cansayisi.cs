/*
 * Keeps a count in PlayerPrefs under "cansayisi", capped at five, that grows back by one for each
 * full sure seconds since the time string stored under "canzaman", and shows it on the "cantext"
 * TextMesh. Start adds all the growth earned while the scene was not running. Update then adds one
 * step at a time while the count is from 1 to 4, and at 0 shows an mm:ss countdown on
 * "Tekraroynatext" until it sets the count to 1. Each gain re-stamps "canzaman" with the current
 * time, so the next step is measured from that moment.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

public class cansayisi : MonoBehaviour
{
/// <summary>
/// Seconds per step; the thresholds in Start are multiples of it.
/// </summary>
private int sure=60;
	public int drm;
	// Start is called before the first frame update
	void Start()
	{
		drm = 0;
		int cansayisi=0;
		if(!PlayerPrefs.HasKey("cansayisi"))
		{PlayerPrefs.SetInt("cansayisi", 5);
			cansayisi = 5;
		}else{
			cansayisi = PlayerPrefs.GetInt ("cansayisi");
			if(PlayerPrefs.GetInt ("cansayisi") < 5){
				string eskisaatduzenle = PlayerPrefs.GetString ("canzaman");
				string simdikisaatduzenle = DateTime.Now.ToString ();
				DateTime saatdeneski = DateTime.Parse (eskisaatduzenle);
				DateTime saatdensimdiki = DateTime.Parse (simdikisaatduzenle);
				cansayisi = PlayerPrefs.GetInt ("cansayisi");
				// The thresholds are strict and checked from the largest down. For example, a
				// stored 2 with 150 s elapsed first passes the 120 s test and becomes 4; the
				// leftover 30 s is lost when the time is re-stamped below.
				if ((saatdensimdiki - saatdeneski).TotalSeconds > sure*5) {
					cansayisi = cansayisi + 5;
				} else
				if ((saatdensimdiki - saatdeneski).TotalSeconds > sure*4) {
					cansayisi = cansayisi + 4;
				}else
				if ((saatdensimdiki - saatdeneski).TotalSeconds > sure*3) {
					cansayisi = cansayisi + 3;
				} else if((saatdensimdiki - saatdeneski).TotalSeconds > sure*2) {
					cansayisi = cansayisi + 2;
				} else if((saatdensimdiki - saatdeneski).TotalSeconds > sure) {
					cansayisi++;
				} 
			}
			// This compares against the stored value before clamping, so any gain re-stamps the
			// time even if the clamp cuts it back; 3 + 5 = 8 re-stamps and is saved as 5.
			if (cansayisi > PlayerPrefs.GetInt ("cansayisi")) {PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());}
			if (cansayisi > 5) {cansayisi = 5;}
			PlayerPrefs.SetInt ("cansayisi", cansayisi);
		}
		GameObject.Find ("cantext").GetComponent<TextMesh> ().text = cansayisi.ToString ();

	}

	// Update is called once per frame
	void Update()
	{ int cansayisi;
		// This adds at most one step per frame and re-stamps the time after it; at 0 this branch
		// never acts.
		if (PlayerPrefs.GetInt ("cansayisi") >0 && PlayerPrefs.GetInt ("cansayisi") <5) {
			string eskisaatduzenle = PlayerPrefs.GetString ("canzaman");
			string simdikisaatduzenle = DateTime.Now.ToString ();
			DateTime saatdeneski = DateTime.Parse (eskisaatduzenle);
			DateTime saatdensimdiki = DateTime.Parse (simdikisaatduzenle);
			if ((saatdensimdiki - saatdeneski).TotalSeconds > sure) {
				cansayisi=PlayerPrefs.GetInt("cansayisi");
				cansayisi++;
				PlayerPrefs.SetInt ("cansayisi", cansayisi);
				GameObject.Find ("cantext").GetComponent<TextMesh> ().text = cansayisi.ToString ();
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());

			}
		}
		if (PlayerPrefs.GetInt ("cansayisi") == 0) {
			double fark;
			string dakika = "a";
			string saniye = "b";
			// Parsing Now.ToString() drops fractions of a second, so fark is whole and the seconds
			// print without decimals; 25 s elapsed gives fark 35 and the text 00:35.
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark = sure - fark;

			if (((fark - (fark % 60)) / 60) < 10) {
				dakika = "0" + ((fark - (fark % 60)) / 60).ToString ();
			}
			if ((fark % 60) < 10) {
				saniye = "0" + ((fark % 60).ToString ());
			} else {
				saniye = (fark % 60).ToString ();
			}

			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
			// When the wait runs out, the count goes straight to 1 instead of stepping up.
			if (fark <= 0) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());
				PlayerPrefs.SetInt ("cansayisi", 1);
				GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
				GameObject.Find ("cantext").GetComponent<TextMesh> ().text = (1).ToString ();
			}

		}
	}

}
