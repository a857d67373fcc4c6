/*
 * Runs the level 12 reward button as a frame-by-frame state machine in drm. A click shows the
 * banner, hides the other buttons and waits 15 seconds. It then flickers across four "rasgele"
 * labels, stops on a weighted prize and sends level12kodgame to state 60. A second machine in drm1
 * counts down 9 seconds, then withdraws the button and shows the banner. Both drive
 * level12kodReklam through its reklam field.
 */
using UnityEngine;

public class level12kodartihamlekazanbutonu : MonoBehaviour {
	/// <summary>
	/// drm 5 to 15 is the reward sequence and 0 is idle; drm1 1 to 5 is the offer countdown.
	/// </summary>
	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	void Start () {
		drm = 0;
		drm1 = 0;
	}

	void Update () {
		switch (drm) {
		case(5):
			GameObject.Find ("script").GetComponent<level12kodReklam> ().reklam = 1;
			drm = 6;
			drm1 = 0;
			break;
		case(6):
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
			// The start time is stored once here, so state 7 measures from the moment the other
			// buttons were hidden.
			zaman = System.DateTime.Now.ToString ();
			drm = 7;
			drm1 = 0;
			break;
		case(7):
			fark=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman)).TotalSeconds;
			// Elapsed time is whole seconds, so the label steps down from 15 to 0, and the next
			// state begins once 16 s have passed.
			if (15 - fark>=0) {
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = (15 - fark).ToString ();
			}
			if (fark > 15) {
				drm = 8;
			}
			break;
		case(8):
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("script").GetComponent<level12kodReklam> ().reklam = 0;
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
			// Integer Random.Range excludes 200, so values run 1 to 199: 49 of them give 7 and 50
			// each give 5, 3 and 1, about a quarter apiece.
			sayac = Random.Range (1, 200);
			if (sayac<50) {
				artipuan=7;
				}else if(sayac<100) {
				artipuan=5;
			} else if (sayac < 150) {
				artipuan=3;
			} else {
				artipuan=1;
			}
			sayac = 0;
			hiz = 0;
			drm = 9;
			break;
		case(9):
			// sayac counts visits to this state only. Every fifth visit detours through 10 and 11,
			// and the 60th ends the flicker, giving 11 random highlights.
			sayac = sayac + 1;
			if (sayac < 60) {
				if (sayac % 5 == 0) {
					drm = 10;
				}
			}else{drm=12;}
			break;
		case(10):
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			drm = 11;
			break;
		case(11):
			// Random.Range(1, 5) picks label 1 to 4, so the flicker highlight is unrelated to the
			// prize.
			GameObject.Find ("rasgele" + (Random.Range (1, 5)).ToString ()).GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
			drm = 9;
			break;
		case(12):
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0, 0, 0, 1);
			// The final highlight maps the prize to its label: 1 to rasgele1, 3 to rasgele2, 5 to
			// rasgele3, 7 to rasgele4.
			switch(artipuan){
			case(1):GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);break;
			case(3):GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);break;
			case(5):GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);break;
			case(7):GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);break;
			}
			hiz = 0;
			drm = 13;
			break;
		case(13):
			// Holds the result for about 2 seconds of accumulated frame time before clearing up.
			hiz = hiz + Time.deltaTime;
			if (hiz > 2) {
				drm = 15;
			}
			break;
		case(15):
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false; 
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("script").GetComponent<level12kodReklam> ().reklam = 0;
			GameObject.Find ("script").GetComponent<level12kodgame> ().drm = 60;
			drm = 0;
			break;
		}
		// State 1 stamps the time and jumps to 3, which shows 9 minus the elapsed seconds. Past 9
		// s, state 4 hides the button, shows the banner and steps to 5, which clears both machines
		// on the next frame.
		switch (drm1) {
		case(1):
			zaman1 =System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		case(3):
			fark1 = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (zaman1)).TotalSeconds;
			if (9d - fark1>=0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
			}
			if (fark1 > 9) {
				drm1 = 4;
			}
			break;
		case(4):
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("script").GetComponent<level12kodReklam> ().reklam = 1;
			drm1++;
			drm = 0;
			break;
		case(5):
			drm1 = 0;
			drm = 0;
			break;
		}
	}
	void  OnMouseEnter(){
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void  OnMouseExit(){
		transform.localScale=new Vector3(10f ,2.6f,1f);
	}
	/// <summary>
	/// A click starts the reward sequence at 5, cancels the offer countdown and stops the retry
	/// button's timers.
	/// </summary>
	void  OnMouseUp(){
		drm1 = 0;
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level12kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level12kodtektaroyna> ().drm1 = 0;
	}

}
