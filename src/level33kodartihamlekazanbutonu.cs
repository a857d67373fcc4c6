/*
 * Runs the plus-one-move reward. Clicking the button starts drm at 5: the ad code is set to show,
 * the buttons and life display are hidden, and a 15 second countdown runs. Afterwards the ad is
 * hidden, four option texts appear and a reward is drawn. For a few dozen frames one random option
 * at a time is lit, then the drawn one is lit and held for two seconds. Finally everything is
 * hidden and the game script is set to state 60. Independently, drm1 runs a nine second offer;
 * when it expires the button is hidden and the ad code is set to show.
 */
using UnityEngine;

using System;

public class level33kodartihamlekazanbutonu : MonoBehaviour
{

		public int drm = 0;
		public int drm1 = 0;
		/// <summary>
		/// Reward drawn in state 8 is 1, 3, 5 or 7; state 12 lights rasgele1 to rasgele4 for these
		/// in that order.
		/// </summary>
		public int artipuan;
		private float hiz;
		/// <summary>
		/// Frame counter for the flicker, also used briefly to hold the random draw.
		/// </summary>
		private int sayac;
		private double fark;
		private double fark1;
		private string zaman;
		private string zaman1;

		// Use this for initialization
		void Start ()
		{
				drm = 0;
				drm1 = 0;
		
		}
	
		// Update is called once per frame
		void Update ()
		{
				switch (drm) {
				case 5:
						GameObject.Find ("script").GetComponent<level33kodReklam> ().reklam = 1;

						drm = 6;
						drm1 = 0;
						break;
				case 6:
						transform.GetComponent<MeshRenderer> ().enabled = false;

						GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;	
						transform.GetComponent<BoxCollider> ().enabled = false;

						GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;

						GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;

						GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;

						GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;

						GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;

						zaman = System.DateTime.Now.ToString ();
						drm = 7;
						drm1 = 0;
						break;
				case 7:

						// Times are stored as strings, so fark moves in whole seconds and the text
						// counts 15, 14 and so on down to 0.
						fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman)).TotalSeconds;
						if ((15 - fark) >= 0) {
						
								GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = (15 - fark).ToString ();
						}
						if (fark > 15) {
								drm = 8;
						}

						break;
				case 8:
						GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;

						GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
						GameObject.Find ("script").GetComponent<level33kodReklam> ().reklam = 0;
						//yazı gelişi
						GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;		
						GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;		
						GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;		
						GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
						// Random.Range on integers returns 1 to 199. Values 1-4 give 7, 5-14 give
						// 5, 15-19 give 3, and the other 180 values give 1, which is about 2%, 5%,
						// 2.5% and 90%.
						sayac = UnityEngine.Random.Range (1, 200);
						if (sayac < 5) {
								artipuan = 7;
						} else if (sayac < 15) {
								artipuan = 5;
						} else if (sayac < 20) {
								artipuan = 3;
						} else {
								artipuan = 1;
						}
						sayac = 0;
						hiz = 0;
						drm = 9;
						break;
				case 9:
						// sayac grows only in state 9. At 5, 10, ..., 55 it detours through states
						// 10 and 11, so there are 11 flickers and state 12 is reached after 60 +
						// 22 = 82 frames.
						sayac++;
						if (sayac < 60) {
								if ((sayac % 5) == 0) {
										drm = 10;
								}
						} else {
								drm = 12;
						}
			
						break;
				case 10:
			
						GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 

						drm = 11;
						break;
				case 11:
			
			 
						// Integer Random.Range(1, 5) yields 1 to 4, picking one of the four
						// options after state 10 has set them all black.
						GameObject.Find ("rasgele" + UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1); 
			 
						drm = 9;
						break;
				case 12:
						GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 
						GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1); 

						switch (artipuan) {
						case 1:
								GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1); 
								break;
						case 3:
								GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1); 
								break;
						case 5:
								GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1); 
								break;
						case 7:
								GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1); 
								break;
						}
						//dogru hamle
						hiz = 0;
						drm = 13;
						break;
				case 13:
						// Counts real time through deltaTime, so the result stays up for two
						// seconds whatever the frame rate.
						hiz += Time.deltaTime;
						if (hiz > 2) {
								drm = 15;
						}
						break;
				case 15:
			
			 
						GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
			
			
						GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
						GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("script").GetComponent<level33kodReklam> ().reklam = 0;
			

						// Hands control back to the game script as state 60 and returns this
						// script to idle.
						GameObject.Find ("script").GetComponent<level33kodgame> ().drm = 60;
						drm = 0;
			
						break;

				}

				// drm1 runs alongside drm: 1 records the start, 3 counts down 9 seconds, and 4
				// hides the offer and shows the ad. Its increment to 5 resets both chains on the
				// next frame.
				switch (drm1) {
				case 1:
						zaman1 = System.DateTime.Now.ToString ();
						drm1 = 3;
						break;
				case 3:
						fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
						if ((9 - fark1) >= 0) {
				
								GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
						}
						if (fark1 > 9) {
								drm1 = 4;
						}
			 
						break;
				case 4:
				
						GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
						GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;		
						GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("script").GetComponent<level33kodReklam> ().reklam = 1;

						drm1++;
						drm = 0;

						break;
				case 5:


						drm1 = 0;
						drm = 0;
				
						break;	

				}
		}

		void OnMouseEnter ()
		{
				transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}
		
		void OnMouseExit ()
		{
				transform.localScale = new Vector3 (10f, 2.6f, 1f);
		}
		void OnMouseUp ()
		{
				// Clearing drm1 stops the offer countdown, so its state 4 cannot hide the button
				// or reset drm in the middle of the reward sequence.
				drm1 = 0;
				drm = 5;
				GameObject.Find ("Tekraroyna").GetComponent<level33kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level33kodtektaroyna> ().drm1 = 0;
		}
}
