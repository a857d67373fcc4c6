/*
 * Drives the replay button and the countdown to the next life. Hovering enlarges the button only
 * while lives remain. Clicking resets the extra-move button's states, sets reklam to 0 and starts
 * level60kodgame with drm 1. Update runs two small state machines. Under drm, state 1 shows the
 * time left until the next life as mm:ss. When that time runs out, it refills lives and moves to
 * state 50. State 50 refreshes the life text, writes the button label in the chosen language,
 * re-enables the collider and returns to idle 0. Under drm1, state 1 stamps the time and jumps to
 * 3, which sets reklam to 1 and returns to 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class level60kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;

	double fark;
	int sure;
	int maxcansayisi;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;

	static Dictionary<string,int> dilsirasi;

	void OnMouseEnter(){
		
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}
	}
	void OnMouseExit(){
		transform.localScale = new Vector3 (10.0f, 2.6f, 1.00f);
	}
	
	void OnMouseUp(){

		GameObject.Find ("arti1hamle").GetComponent<level60kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level60kodartihamlekazanbutonu> ().drm = 0;

		GameObject.Find ("script").GetComponent<level60kodReklam> ().reklam = 0;
		GameObject.Find ("script").GetComponent<level60kodgame> ().drm = 1;

		drm = 0;
		drm1 = 0;

	}


	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {

		switch (drm) {
		case 1:

			string dk = "a";
			string sn = "b";
			
			fark2 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// Seconds left until the next life: the interval minus the time since "canzaman". A
			// negative value means at least one life is due.
			fark2 = sure - fark2;
			
			
			if (fark2 < 0) {
				
				cansayisinihesapla ();
				drm = 50;
				
			} else {
				
				
				// Minutes get a leading zero below ten minutes. For example, 125 seconds left
				// gives "02", and 750 seconds gives "12".
				if (fark2 >= 600) {
					dk = ((fark2 - (fark2 % 60)) / 60).ToString ();
				} else if (fark2 >= 60) {
					dk = "0" + ((fark2 - (fark2 % 60)) / 60).ToString ();
				} else {
					dk = "00";
				}
				
				// Pads the seconds to two digits, so 125 seconds left shows "02:05".
				if (fark2 % 60 < 10) {
					sn = "0" + (fark2 % 60).ToString ();
				} else {
					sn = (fark2 % 60).ToString ();
				}
				
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dk + ":" + sn;
			}
			break;

		case 50:

			cansayisinihesapla ();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
			// The Turkish label is written first and stays in place when "dilsecimi" matches none
			// of the language keys below.
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";

			switch (PlayerPrefs.GetString("dilsecimi")) {

			case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
				break;

			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
				break;

			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
				break;

			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
				break;

			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
				break;	

			}

			// Clicking the replay button is allowed again only once the countdown has finished and
			// the label is restored.
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
			drm = 0;
			break;
		
		}


		switch (drm1) {

		// State 1 jumps straight to 3, so the timed branch in state 2 runs only if another script
		// sets drm1 to 2.
		case 1:
			zaman1 = System.DateTime.Now.ToString ();
			drm1 = 3;
			break;
	
		case 2:
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
			
			if (3 - fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
			}
			
			if (fark1 > 3) {
				drm1 = 3;
			}
			
			break;
		
		case 3:
			GameObject.Find ("script").GetComponent<level60kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		
		}
	}



	/// <summary>
	/// Uses the same whole-interval life refill as the other level60 script; it reads the same
	/// PlayerPrefs keys and writes the same ones.
	/// </summary>
	void cansayisinihesapla()
	{
		int sure;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		double fark;
		double farksure=0;
		
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			farksure = fark % sure;
			fark -= farksure;
			fark /= sure;
			
			if(fark>=1)
			{
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds ((int)(-farksure)).ToString ());
				fark += PlayerPrefs.GetInt ("cansayisi");
				
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}
		
	}

}
