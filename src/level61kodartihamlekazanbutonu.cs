/*
 * Runs the extra-move offer as a frame-driven state machine in drm. A click sets drm to 5 and
 * stops the replay button's timers. States 5 to 7 show the banner, hide the other buttons and life
 * display, and count down 15 seconds. State 8 hides the banner, shows four "rasgele" labels and
 * picks the reward artipuan. States 9 to 11 flash random labels, and state 12 lights the label for
 * the chosen reward. State 13 holds for two seconds, and state 15 hides everything and hands
 * level61kodgame drm 60. A second machine in drm1 runs a nine-second countdown on the offer. When
 * that expires, it hides the offer, shows the banner, and then clears both states to 0.
 */
using UnityEngine;

public class level61kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	public int drm1;

	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;

	void OnMouseEnter(){
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit(){
		transform.localScale = new Vector3 (10.0f, 2.6f, 1.00f);
	}
	
	/// <summary>
	/// drm1 is cleared so the offer's own nine-second countdown stops competing with the reward
	/// sequence.
	/// </summary>
	void OnMouseUp(){

		drm1 = 0;
		drm = 5;

		GameObject.Find("Tekraroyna").GetComponent<level61kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level61kodtektaroyna>().drm1=0;

	}






	// Use this for initialization
	void Start () {
	
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {

		            switch (drm) {

		case 5:
			GameObject.Find ("script").GetComponent<level61kodReklam> ().reklam=1;
			drm = 6;
			drm1 = 0;
			break;

		case 6:	

			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<BoxCollider>().enabled=false;

			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled=false;

			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;

			// The time is stored as text and parsed back in state 7, so the displayed countdown
			// steps in whole seconds.
			zaman = System.DateTime.Now.ToString ();
			drm = 7;
			drm1 = 0;
			break;

		case 7:

			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman)).TotalSeconds;
		
			if (15 - fark >= 0) {
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = (15 - fark).ToString ();
			}
			
			if (fark > 15) {
				drm = 8;
			}
			
			break;

		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("script").GetComponent<level61kodReklam> ().reklam=0;

			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;

			// The integer Random.Range excludes its upper bound, so sayac is 1 to 199. That gives
			// reward 7 for 1 value, 5 for 4 values, 3 for 9 values and 1 for the other 185.
			sayac = Random.Range (1, 200);
		
			if (sayac < 2) {
				artipuan = 7;
			} else if (sayac < 6) {
				artipuan = 5;
			} else if (sayac < 15) {
				artipuan = 3;
			} else {
				artipuan = 1;
			}

			// sayac is reused here as a frame counter for the flashing phase.
			sayac = 0;
			hiz = 0;

			drm = 9;
			break;

		case 9:

			// Only state 9 increments sayac. Every fifth count detours through states 10 and 11
			// for one flash, so the phase lasts 60 visits to state 9 plus those extra frames.
			sayac++;

			if (sayac < 60) {
				
				if (sayac % 5 == 0) {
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
			// The integer Random.Range(1, 5) picks one of "rasgele1" to "rasgele4" after state 10
			// has set all of them to black.
			GameObject.Find ("rasgele" + Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
			drm = 9;
			break;
	
		case 12:

			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);

		// The label order follows the reward value: rasgele1 for 1, rasgele2 for 3, rasgele3 for 5
		// and rasgele4 for 7.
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

			hiz = 0;
			drm = 13;
			break;
	
		case 13:
			// Adding Time.deltaTime makes the hold last about two seconds regardless of frame
			// rate.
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

			GameObject.Find ("script").GetComponent<level61kodReklam> ().reklam=0;

			GameObject.Find ("script").GetComponent<level61kodgame>().drm=60;
			drm = 0;

			break;

		}

		switch (drm1) {
		
		// State 1 stamps the start time and goes straight to 3. State 3 updates the text while up
		// to nine seconds have passed and switches to 4 after that.
		case 1:
			zaman1 = System.DateTime.Now.ToString ();
			drm1 = 3;
			break;
		
		case 3:
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;
			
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
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("script").GetComponent<level61kodReklam> ().reklam=1;

			// This moves drm1 from 4 to 5, and next frame state 5 clears drm1 and drm, leaving the
			// button idle.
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
