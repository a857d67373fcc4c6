/*
 * Runs a retry button next to a life countdown. A click clears the level35kodartihamlekazanbutonu
 * states, sets reklam 0 and level35kodgame drm 1, and resets this class's states. Each frame two
 * independent state machines run: drm 1 shows an mm:ss countdown to the next life, then drm 50
 * credits lives and restores the label and collider; drm1 1 stamps a time and then sets reklam to
 * 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level35kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;

	private static Dictionary<string, int> dilsirasi;
	
	void OnMouseEnter(){
		if (PlayerPrefs.GetInt ("cansayisi") >0) {

			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}

	}
	
	void OnMouseExit(){
		
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
		
	}

	void OnMouseUp(){

		GameObject.Find ("arti1hamle").GetComponent<level35kodartihamlekazanbutonu> ().drm1 = 0;

		GameObject.Find ("arti1hamle").GetComponent<level35kodartihamlekazanbutonu> ().drm =0;

		GameObject.Find ("script").GetComponent<level35kodReklam> ().reklam = 0;

		GameObject.Find ("script").GetComponent<level35kodgame> ().drm = 1;

		drm = 0;

		drm1 = 0;

	
	}

	// Use this for initialization
	void Start () {

		// sure is read once, so a changed cansure is only seen after the next Start.
		sure = PlayerPrefs.GetInt ("cansure");
	
	
	}
	
	// Update is called once per frame
	void Update () {

		switch (drm) {
			case 1:

			string x = "a";
			string y = "b";

			// Seconds since canzaman, turned on the next line into seconds left until the next
			// life.
			fark2 = (DateTime.Parse(DateTime.Now.ToString()) - (DateTime.Parse (PlayerPrefs.GetString ("canzaman")))).TotalSeconds;

			fark2 = sure - fark2;
			

			// A negative value means the interval has passed; lives are credited now and state 50
			// refreshes the display on the next frame.
			if (fark2 < 0) {

			cansayisinihesapla ();

				drm = 50;

			} else {

					// Example: 754 s left gives 12 minutes and 34 seconds, shown as 12:34; 125 s
					// shows as 02:05; under 60 s the minutes read 00.
					if (fark2 >= 600) {

						x = ((fark2 - (fark2 % 60)) / 60).ToString ();

					} else if (fark2 >= 60) {

						x = ("0" + ((fark2 - (fark2 % 60)) / 60).ToString ());
				
					} else {

						x = ("00");
				
					}

	

					if ((fark2 % 60) < 10) {

						y = "0" + (fark2 % 60).ToString ();

					} else {

						y = (fark2 % 60).ToString ();

					}

				


				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = (x + ":" + y);


				}

				break;

			case 50:
				
				cansayisinihesapla ();

				GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = (PlayerPrefs.GetInt ("cansayisi").ToString ());

				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			
		// Any dilsecimi value not listed keeps the label set just above.
		switch (PlayerPrefs.GetString ("dilsecimi")) {
		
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

			
			// The collider becomes clickable again and drm 0 ends both the countdown and this
			// refresh.
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;

			drm = 0;

			break;




		}
	


		switch (drm1) {

			case 1:

			zaman1 =	DateTime.Now.ToString ();

			drm1 = 3;


			break;

			case 2:

			// Nothing in this class sets drm1 to 2; here 9 minus the elapsed seconds is shown
			// while at most 3 s have passed.
			fark1 = ((DateTime.Parse (DateTime.Now.ToString ())) - (DateTime.Parse (zaman1))).TotalSeconds;

			if ((3 - fark1) >= 0)
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ((9 - fark1).ToString ());


			if (fark1 > 3) {

				drm1 = 3;


			}
				break;

			case 3:

			GameObject.Find ("script").GetComponent<level35kodReklam> ().reklam = 1;
			drm1 = 0;
			break;



		}
	}


	void cansayisinihesapla(){

		int x = PlayerPrefs.GetInt ("maxcansayisi");

		int y = PlayerPrefs.GetInt ("cansure");

		double z = 0;
		
		double w;

		// At or above maxcansayisi nothing changes, canzaman included; the arithmetic matches the
		// copy in level35kodhedefiyaz.
		if (PlayerPrefs.GetInt ("cansayisi") < x) {

			z = ((DateTime.Parse (DateTime.Now.ToString ())) - (DateTime.Parse (PlayerPrefs.GetString ("canzaman")))).TotalSeconds;

			w =z % y;

			z = z - w;

			z = z / y;

			if (z >= 1) {


				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(w) * -1).ToString ());

				z = z + PlayerPrefs.GetInt ("cansayisi");

				if (z >x) {
					z = x;
				}


				PlayerPrefs.SetInt ("cansayisi", (int)z);





			}





		}

	}
}
