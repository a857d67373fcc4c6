/*
 * Runs the level 58 extra-move reward button as two per-frame state machines. A click sets drm to
 * 5, which shows the banner, hides the retry and life UI and runs a 15-second countdown. Four
 * rasgele labels then flash at random, and one is lit by a weighted draw of artipuan. After two
 * more seconds everything is hidden, the banner is hidden and level58kodgame moves to state 60.
 * When drm1 is set to 1, it shows a 9-second countdown and then hides the button and shows the
 * banner.
 */
using UnityEngine;
using System;

public class level58kodartihamlekazanbutonu : MonoBehaviour {
	public
		int
		drm,drm1,
		artipuan;
	float
		hiz;
	int
		sayac;
	double
		fark,
		fark1;
	string
		zaman,
		zaman1;
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
	}

	// Update is called once per frame
	void Update () {
		switch (drm) {
		case 5:
			// Setting reklam to 1 makes level58kodReklam show its banner on its next Update and
			// reset reklam to 500.
			GameObject.Find ("script").GetComponent<level58kodReklam> ().reklam = 1;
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
			// The start time is kept as a string and parsed back each frame, so the countdown
			// moves in whole seconds.
			zaman = System.DateTime.Now.ToString ();
			drm = 7;
			drm1 = 0;
			break;
		case 7:
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman)).TotalSeconds;
			if (15 - fark >= 0) {
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = "" + (15 - fark);
			}
			if (fark > 15) {
				drm = 8;
			}
			break;
		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("script").GetComponent<level58kodReklam> ().reklam = 0;


			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;



			// Integer Random.Range excludes 200, so sayac is 1 to 199. A value of 1 gives 7 (1 in
			// 199), 2 to 5 give 5, 6 to 14 give 3, and the remaining 185 values give 1.
			sayac = UnityEngine.Random.Range (1, 200);
			if (sayac < 2) {
				artipuan = 7;
			} else if (sayac < 6) {
				artipuan = 5;
			} else if (sayac < 15) {
				artipuan = 3;
			} else {
				artipuan = 1;
			}
			sayac = 0;
			hiz = 0;
			drm = 9;
			break;
		case 9:
			// Counts frames, not time. On every fifth count below 60 it goes through state 10,
			// which blacks out all four labels, and state 11, which lights one picked at random
			// (Range 1..5 excludes 5), then returns here. Once the count reaches 60 it moves to
			// 12.
			sayac = sayac + 1;
			if (sayac < 60) {
				if (sayac % 5 == 0) {
					drm = 10;
				}
			} else {
				drm = 12;
			}
			break;
		case 10:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			drm = 11;
			break;
		case 11:

			GameObject.Find ("rasgele" + UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1);
			drm = 9;
			break;
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			// The final lit label maps artipuan 1, 3, 5 and 7 to rasgele1, rasgele2, rasgele3 and
			// rasgele4.
			switch (artipuan) {
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1);
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1);
				break;
			}
			hiz = 0;
			drm = 13;
			break;
		case 13:
			// hiz accumulates frame time, so this state holds the result on screen for just over
			// two seconds.
			hiz = hiz + Time.deltaTime;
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
			GameObject.Find ("script").GetComponent<level58kodReklam> ().reklam = 0;
			// Hands control back by setting the level58kodgame drm to 60 and leaving this machine
			// idle at 0.
			GameObject.Find ("script").GetComponent<level58kodgame> ().drm = 60;
			drm = 0;
			break;
		}

		switch (drm1) {
		case 1:
			zaman1 = System.DateTime.Now.ToString ();
			drm1 = 3;
			break;
		case 3:
			// Shows 9 minus the elapsed seconds while that is non-negative, and moves to 4 once
			// more than 9 seconds have passed.
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
			if (9 - fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = "" + (9 - fark1);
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

			GameObject.Find ("script").GetComponent<level58kodReklam> ().reklam = 1;
			// drm1 steps from 4 to 5, and state 5 zeroes both machines on the next frame.
			drm1 = drm1 + 1;
			drm = 0;
			break;
		case 5:
			drm1 = 0;
			drm = 0;
			break;
		}
	}

	void OnMouseEnter(){
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}

	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// A click starts the reward sequence at 5 and stops this button's countdown and both state
	/// machines of the retry button.
	/// </summary>
	void OnMouseUp(){
		drm1 = 0;
		drm = 5;

		GameObject.Find ("Tekraroyna").GetComponent<level58kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level58kodtektaroyna> ().drm1 = 0;
	}
}
