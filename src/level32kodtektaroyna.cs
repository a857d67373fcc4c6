/*
 * Drives a retry button. Hovering enlarges it only while lives remain. A click clears the
 * plus-one-move button's two state fields, sets the ad code to 0, sets the game script's state to
 * 1 and resets its own states. In Update, drm 1 shows a mm:ss countdown to the next life, worked
 * out from the saved canzaman time and the cansure period. When that runs out, drm 50 recounts
 * lives, refreshes the life text, writes the retry label in the chosen language and enables the
 * collider, then goes back to idle 0. A separate drm1 chain records a time and switches the ad
 * code to 1.
 */
using UnityEngine;

using System;

public class level32kodtektaroyna : MonoBehaviour
{

		/// <summary>
		/// 0 is idle, 1 is the life countdown and 50 refreshes and re-enables the button; other
		/// values do nothing.
		/// </summary>
		public int drm = 0;
		public int drm1 = 0;
		private int sure;
		private int maxcansayisi;
		private double fark;
		private double fark1;
		private double fark2;
		private string zaman1;
		private string zaman2;

		void OnMouseEnter ()
		{
				if (PlayerPrefs.GetInt ("cansayisi") > 0) {
						transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
				}

		}

		void OnMouseExit ()
		{
				transform.localScale = new Vector3 (10f, 2.6f, 1f);
		}
		void OnMouseUp ()
		{
				GameObject.Find ("arti1hamle").GetComponent<level32kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("arti1hamle").GetComponent<level32kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("script").GetComponent<level32kodReklam> ().reklam = 0;
				GameObject.Find ("script").GetComponent<level32kodgame> ().drm = 1;

				drm = 0;
				drm1 = 0;

		}

		void Start ()
		{

				// Read only once, so the countdown uses the period saved at Start.
				sure = PlayerPrefs.GetInt ("cansure");


		}

		void Update ()
		{

				switch (drm) {
				case 1:
						string dakika = "a";
						string saniye = "b";
						fark2 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
						// Seconds left until the next life; a negative value means at least one
						// full period has passed since canzaman.
						fark2 = sure - fark2;




						if (fark2 < 0) {

								// Recounting here and again in state 50 adds lives only once,
								// because the first call moves canzaman forward by the periods it
								// counted.
								cansayisinihesapla ();
								drm = 50;
						} else {
								// Example: 125 seconds left gives minutes (125 - 5) / 60 = 2,
								// padded to "02", and seconds 5, padded to "05", so the text shows
								// 02:05. Values of 600 or more are shown without padding.
								if (fark2 >= 600) {
										dakika = ((fark2 - fark2 % 60) / 60).ToString ();
								} else {
										if (fark2 >= 60) {
												dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString ();

										} else {
												dakika = "00";
										}
								}
								if (fark2 % 60 < 10) {
										saniye = "0" + (fark2 % 60).ToString ();
								} else {
										saniye = (fark2 % 60).ToString ();
								
								}
								GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
						}
						break;
				case 50:
						cansayisinihesapla ();
						GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
						// Any other language value keeps the default label written just above.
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
						GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
						drm = 0;
			
						break;
				}
				switch (drm1) {
				// State 1 stores the start time and jumps straight to 3, which sets the ad code to
				// 1 and returns to 0.
				case 1:
						zaman1 = System.DateTime.Now.ToString ();
						drm1 = 3;
						break;
				case 2:
						// State 2 shows 9 minus the seconds elapsed during its first three
						// seconds, then moves to 3.
						fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
						if ((3 - fark1) >= 0) {
						
								GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
						}
						if (fark1 > 3) {
								drm1 = 3;
						}
			 
						break;
				case 3:
			 
						GameObject.Find ("script").GetComponent<level32kodReklam> ().reklam = 1;
						drm1 = 0;
						break;

				}
		}

		/// <summary>
		/// Same life top-up as elsewhere: each whole cansure period since canzaman adds one life,
		/// capped at maxcansayisi. Nothing changes while lives are already at the cap.
		/// </summary>
		private void cansayisinihesapla ()
		{
		
				int sure, maxcansayisi;

				maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
				sure = PlayerPrefs.GetInt ("cansure");
				double periyot;
				double mod = 0.0f;
				if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
						periyot = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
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
