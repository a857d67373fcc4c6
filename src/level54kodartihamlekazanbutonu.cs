/*
 * Runs the extra-move reward button. A click starts state 5: it sets the banner command to show,
 * hides the button, retry and life displays, and runs a 15-second wall-clock countdown. Then four
 * rasgele labels flash at random until the one matching a weighted random reward stays lit for two
 * seconds. After that the labels and the button are hidden and level54kodgame gets state 60.
 * Separately, drm1 counts down nine seconds from when it is set to 1 and then withdraws the offer.
 * Each Update advances both machines by one step, drm first.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Timers;
using GoogleMobileAds.Api;
public class level54kodartihamlekazanbutonu : MonoBehaviour {
	/// <summary>
	/// artipuan holds the reward drawn in state 8, which is 1, 3, 5 or 7.
	/// </summary>
	public int drm,drm1,artipuan;

	private float hiz;
	private int sayac;

	private double fark,fark1;
	private string zaman,zaman1;
	
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
		

	}
	
	// Update is called once per frame
	void Update () 
	{
		switch (drm) {
		case 5:
			GameObject.Find ("script").GetComponent<level54kodReklam> ().reklam = 1;
			drm =6;
			// Setting drm1 to 0 here and in state 6 stops the offer countdown once the reward has
			// started.
			drm1 = 0;
			break;
		case 6:
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<BoxCollider> ().enabled = false;


			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;



			// Start of the 15-second countdown, stored as a string and parsed back, so differences
			// are in whole seconds.
			zaman = System.DateTime.Now.ToString () ; 
			drm = 7;
			drm1 = 0;
			break;
		case 7:

			fark = (System.DateTime.Parse(System.DateTime.Now.ToString ()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0)
			{
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = (15-fark).ToString();

			}
			if(fark>15)
			{
				drm++;
			}
		


                break;



		case 8:
		


			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("script").GetComponent<level54kodReklam> ().reklam = 0;

			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;


			// Random.Range with int arguments leaves out the upper bound, so sayac is 1 to 199. A
			// 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 19 give 3 (14 in 199), and 20
			// to 199 give 1 (180 in 199).
			sayac =UnityEngine.Random.Range (1, 200);
			if (sayac <2)
				artipuan = 7;
			else if (sayac < 6)
				artipuan = 5;
			else if (sayac < 20)
				artipuan = 3;
			else
				artipuan = 1;
			
			sayac = 0;
			hiz = 0;
			drm = 9;
			break;

		case 9:

			// Only this state counts frames, and states 10 and 11 each add one more frame. A flash
			// starts at counts 5, 10 and so on up to 55, eleven in all, and count 60 ends the
			// shuffle.
			sayac++;
			if (sayac < 60) {
				if (sayac % 5 == 0)
					drm = 10;
			}
			else
				drm = 12;
			break;

		case 10:

			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);

			drm = 11;
			break;
		case 11:

			// Random.Range(1, 5) picks one of the labels rasgele1 to rasgele4.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);



			drm=9;
			break;


		case 12:

			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);

			// The lit label follows the reward: 1, 3, 5 and 7 light rasgele1, rasgele2, rasgele3
			// and rasgele4.
			switch (artipuan) {
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			}

			hiz = 0;
			drm=13;
		
			break;
		case 13:
			// This wait uses Time.deltaTime, so it follows scaled frame time, not the wall clock
			// used in state 7.
			hiz=hiz+Time.deltaTime;

			if (hiz > 2) 
			{
				drm=15;
				
			}
			
			break;
		
		case 15:
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled=false;

			GameObject.Find ("script").GetComponent<level54kodReklam> ().reklam = 0;
			// Hands control back to level54kodgame in state 60 and parks this machine at 0.
			GameObject.Find ("script").GetComponent<level54kodgame> ().drm = 60;

			drm = 0;

			break;



		}




		switch(drm1)
		{
		case 1:
			zaman1=System.DateTime.Now.ToString ();


			drm1 = 3;
			break;
		case 3:
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
			// Shows the seconds left of the nine-second offer; after nine seconds it moves to
			// state 4.
			if (9 - fark1 >= 0) {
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
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled=false;

            // When the offer runs out, the button is hidden and the banner command is set to show.
            // drm1 then moves to 5, which resets both machines on the next frame.
            GameObject.Find ("script").GetComponent<level54kodReklam> ().reklam = 1;
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}

	}
	void OnMouseEnter()
	{
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (10, 2.6f, 1);
	}
	void OnMouseUp()
	{
		drm1=0;
		// A click stops the offer countdown, starts the reward sequence and zeroes both states of
		// the retry button.
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level54kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level54kodtektaroyna> ().drm1 = 0;
		
	}




}
