/*
 * Runs the "+1 move" reward button for level 25. A click shows the banner and hides the retry,
 * life and offer items. It then counts down 15 seconds, hides the banner and flashes four rasgele
 * labels at random. Finally it highlights the label that matches a weighted random bonus, waits 2
 * seconds, hides everything and sets level25kodgame.drm to 60. A second chain in drm1 runs a
 * 9-second offer timer. When that timer ends, the button is hidden and the banner is shown.
 */
using UnityEngine;
using System;


public class level25kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	string zaman;
	string zaman1;
	double fark,fark1;
	float hiz;
	int sayac;
	/// <summary>
	/// Bonus from the draw: 1, 3, 5 or 7, set in state 8.
	/// </summary>
	public int artipuan;
	void OnMouseEnter(){
		transform.localScale=new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit(){
		transform.localScale=new Vector3 (10f, 2.6f, 1f);
	}
	/// <summary>
	/// Clearing drm1 stops the offer timer so it cannot hide the button during the reward sequence.
	/// The retry button's chains are cleared so they do not run alongside it.
	/// </summary>
	void OnMouseUp(){
		drm1 = 0;
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level25kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level25kodtektaroyna> ().drm1 = 0;
	}



	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){

		// Shows the banner for one frame's step, then moves on to hiding the UI in state 6.
		case 5:
			GameObject.Find("script").GetComponent<level25kodReklam>().reklam=1;
			drm=6;
			drm1 = 0;
			break;

		case 6:
			GetComponent<MeshRenderer> ().enabled = false;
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
			// Start time of the 15-second wait, read in state 7.
			zaman = System.DateTime.Now.ToString ();
			drm = 7;
			drm1 = 0;
			break;
		case 7:
			fark = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(zaman)).TotalSeconds;
			// While time remains, the label shows the seconds left, which are whole because of the
			// ToString and Parse round trip.
			if((15-fark)>=0){
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();

			}
			if (fark > 15) {
				drm = 8;
			}
			break;
		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("script").GetComponent<level25kodReklam>().reklam=0;
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
			// Random.Range on ints excludes the upper bound, so sayac is 1 to 199. That gives 9 of
			// 199 draws for 7 points, 10 for 5, 15 for 3 and the remaining 165 for 1.
			sayac = UnityEngine.Random.Range (1, 200);
			if (sayac < 10) {
				artipuan = 7;
			} else if (sayac < 20) {
				artipuan = 5;
			} else if (sayac < 35) {
				artipuan = 3;
			} else {
				artipuan = 1;
			}
			// From here sayac is reused as a frame counter for the flashing.
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// Only this state counts frames. Every fifth count goes through 10 and 11 and back, so
			// each flash takes 7 frames and 11 flashes happen before sayac reaches 60. The speed
			// therefore depends on frame rate.
			sayac++;
			if (sayac < 60) {
				if (sayac % 5 == 0) {
					drm=10;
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
			drm=11;
			break;
		case 11:
			// Range(1, 5) picks label 1 to 4. Only that label is lit, because state 10 has just
			// blackened all of them.
			GameObject.Find ("rasgele" + UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
			drm=9;
			break;
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			// Labels map to bonus values: rasgele1 is 1, rasgele2 is 3, rasgele3 is 5 and rasgele4
			// is 7.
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

			hiz=0;
			drm=13;
			break;
		case 13:
			// Real time is accumulated here, so the result stays visible for about 2 seconds
			// whatever the frame rate.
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
			GameObject.Find("script").GetComponent<level25kodReklam>().reklam=0;
			// Hands control back to the game with state 60 once the reward display is finished.
			GameObject.Find("script").GetComponent<level25kodgame>().drm=60;
			drm=0;
			break;
		}
		switch(drm1){

		case 1:
			zaman1 = System.DateTime.Now.ToString ();
			drm1 = 3;
			break;

		case 3:
			// The offer timer measures from zaman1, set in state 1. The label counts down 9 -
			// fark1 until it passes 9 seconds.
			fark1 = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(zaman1)).TotalSeconds;
			if((9-fark1)>=0){
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();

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

			GameObject.Find ("script").GetComponent<level25kodReklam> ().reklam = 1;
			// drm1 becomes 5, and on the next frame state 5 clears both chains to 0.
			drm1++;
			drm = 0;
			break;
		case 5:
			drm1 = 0;
			drm = 0;
			break;


		}
	}
}
