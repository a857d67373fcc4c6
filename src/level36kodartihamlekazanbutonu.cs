/*
 * Runs a reward button as a frame-by-frame state machine on drm. A click enters state 5, which
 * sets reklam 1 on level36kodReklam, then hides the offer, retry and life objects and shows a
 * 15-second countdown. After that a reward is rolled, four rasgele objects flash a random
 * highlight, the one matching the roll stays highlighted for two seconds, and level36kodgame is
 * set to state 60. A second machine on drm1 runs a 9-second offer timer that, on expiry, hides the
 * button and sets reklam 1.
 */
using UnityEngine;
using System;

public class level36kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	public int drm1;
	
	public int artipuan;

	float hiz;

	/// <summary>
	/// Holds the random roll in state 8, then is reused as the frame counter in state 9.
	/// </summary>
	int sayac;

	double fark;

	double fark1;

	string zaman;

	string zaman1;
	// Use this for initialization
	void Start () {
	
		drm = 0;


		drm1 = 0;

	}
	
	// Update is called once per frame
	void Update () {

		switch (drm) {
		// Clearing drm1 here and in state 6 stops the offer timer, so its state 4 cannot hide the
		// button or reset drm during the sequence.
		case 5:

			GameObject.Find ("script").GetComponent<level36kodReklam> ().reklam =1;
			drm = 6;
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


			// Stored as a string and reparsed each frame, so the countdown moves in whole seconds.
			zaman = DateTime.Now.ToString ();

			drm = 7;
			drm1 = 0;


			break;
			case 7:


			fark = ((DateTime.Parse (DateTime.Now.ToString())) - ((DateTime.Parse(zaman)))).TotalSeconds;


			// Shows 15 down to 0; leaving needs more than 15 whole seconds, so the switch happens
			// at 16.
			if ((15 - fark) >= 0) {

				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = ((15 - fark).ToString());

			}

			if (fark > 15) {
				drm = 8;
			}


				break;


			case 8:

			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;


			GameObject.Find ("script").GetComponent<level36kodReklam> ().reklam = 0;

			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;

			// The int overload excludes the upper bound, so sayac is 1 to 199: 1 to 9 give 7, 10
			// to 14 give 5, 15 to 19 give 3, and the remaining 180 values give 1.
			sayac = UnityEngine.Random.Range (1, 200);


			if(sayac<10)
			artipuan = 7;

		else if(sayac <15)
			artipuan = 5;
		else if(sayac <20)
		artipuan = 3;

		else
			artipuan =1;



	
		sayac =0;

			hiz = 0;

			drm = 9;







			break;
		
		case 9:

				// Counts frames, not seconds: at 5, 10, ..., 55 it detours through states 10 and
				// 11 to move the highlight, 11 times in all, and reaching 60 goes to state 12, so
				// the flashing length depends on frame rate.
				sayac++;


				if(sayac <60){
					if(sayac %5 ==0)
						drm = 10;
				}

				else

					drm =12;


			break;

		case 10:


			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color(0,0,0,1);

			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color(0,0,0,1);

			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color(0,0,0,1);

			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color(0,0,0,1);









			drm =11;

				break;

		case 11:


			// Range(1,5) picks one of rasgele1 to rasgele4, and the same one can repeat.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh> ().color = new Color(255,255,255,1);




			drm = 9;





				break;


			case 12:

			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color(0,0,0,1);


			// Maps artipuan 1, 3, 5, 7 to rasgele1 through rasgele4, so the final highlight shows
			// the rolled value.
			switch (artipuan) {

			case 1:

				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color(255,255,255,1);

				break;
			case 3:
				
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color(255,255,255,1);
				
				break;
			case 5:
				
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color(255,255,255,1);
				
				break;
			case 7:
				
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color(255,255,255,1);
				
				break;
			}


			hiz =0;

			drm =13;



				break;


				case 13:

			// Uses Time.deltaTime, so this hold lasts just over two seconds at any frame rate.
			hiz = hiz + Time.deltaTime;

			if(hiz > 2){

				drm =15;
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

			GameObject.Find ("script").GetComponent<level36kodReklam> ().reklam = 0;

				GameObject.Find ("script").GetComponent<level36kodgame>().drm = 60;

			drm =0;
				break;



		}







		switch (drm1) {

		

			// Nothing in this class sets drm1 to 1; once set, it stamps the time and goes straight
			// to 3.
			case 1:
			
			zaman1 =	DateTime.Now.ToString ();

			drm1 = 3;
			
			
			break;


		
			case 3:
			
			fark1 = ((DateTime.Parse (DateTime.Now.ToString ())) - (DateTime.Parse (zaman1))).TotalSeconds;
			
			if ((9 - fark1) >= 0)
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ((9 - fark1).ToString ());
			
			if (fark1 > 9) {
				
				drm1 = 4;
				
				
			}
			break;



		// Expiry without a click hides the offer and sets reklam 1, which level36kodReklam handles
		// by showing the banner.
		case 4:

			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			
			GameObject.Find ("script").GetComponent<level36kodReklam> ().reklam = 1;
			



			// 4 becomes 5, whose case clears both states on the next frame.
			drm1 += 1;
			drm = 0;
			break;

		case 5:
			
			drm1 = 0;
			drm = 0;
			
			break;
			
			
			
						}


	
	
	}







	void OnMouseEnter(){
		
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		
	}
	
	void OnMouseExit(){
		
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
		

	}

	/// <summary>
	/// Starts the sequence at state 5 and clears drm and drm1 on the Tekraroyna object's
	/// level36kodtektaroyna.
	/// </summary>
	void OnMouseUp(){

		drm1 = 0;
		drm = 5;

		GameObject.Find ("Tekraroyna").GetComponent<level36kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level36kodtektaroyna> ().drm1 = 0;
	}






}
