/*
 * Runs an ad and card-layout state machine on the script object; several classes write the public
 * reklam field (the extra-move button writes 2) and FixedUpdate advances drm from it each physics
 * step. ky1form carries the timed steps chosen by ky1, including a 130-step wait after which the
 * stored lives decide between the retry countdown and restarting level13kodgame.
 */
using UnityEngine;

public class level13kodReklam : MonoBehaviour
{
	public int reklam, drm;
	int sayac;
	int ky1, ky2;
	float hiz;
	
	// Use this for initialization
	void Start ()
	{
		GameObject.Find ("reklamlarvenet").GetComponent<MeshRenderer> ().enabled = false;
		drm = 0;
		reklam = 0;
		sayac = 0;
		ky1 = 0;
		ky2 = 0;
	}
	
	void FixedUpdate ()
	{
		// Cases 1 to 3 follow reklam: 1 goes straight to 3, swapping the card layouts for the ad
		// panel, when reklam is 2 and to 2 otherwise; 2 waits for 1; 3 waits for any nonzero
		// value, then clears the retry state and text and parks in 6.
		switch (drm) {
		case 0: break;
		case 1:
			drm = 2;
			if (reklam == 2) {
				GameObject.Find ("reklamlarvenet").GetComponent<MeshRenderer> ().enabled = true;
				drm = 3;
				GameObject.Find ("cardlayout2").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("cardlayout1").GetComponent<MeshRenderer> ().enabled = false;
			}
			break;
		case 2:
			if (reklam == 1) {
				drm = 3;
			}
			break;
		case 3:
			if (reklam == 0) {
				drm = 3;
			} else {
				drm = 6;
				GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
			}
			break;
		case 6:
			break;

		case 7:
			//reklam kisminin ayari
			ky1 = 1;
			hiz = 0.7f;
			drm = 8;
			break;
		case 8:
			ky1form (ky1);
			break;
			case 9:
			GameObject.Find ("reklamlarvenet").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("cardlayout2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cardlayout1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Main Camera").transform.Translate(0f, -200f, 0f);

			reklam = 0;

			drm = 10;
			break;
			
		case 10:
		// Polls every physics step until GameStatus.drm is 0; retry then gets drm 1 with no lives
		// left and 50, its countdown, otherwise.
		if(GameStatus.drm == 0)
			{
				if (PlayerPrefs.GetInt("cansayisi") <= 0) {
					GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm = 1;
					GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm2 = 0;
				} else {
					GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm = 50;
				}
			}
		break;
		case 11:
			level13kodCanKutucugu.control1=true;
			ky1 = 2;
			drm = 8;
			break;
		case 12:

			Application.Quit ();

			break;
		case 13:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Loading Ads";
			drm = 8;
			break;
		case 100:
			reklam = 0;
			drm = 3;
			break;
		}
	}
	
	/// <summary>
	/// Step 1 shows the card layouts and raises the camera 200 units, the inverse of state 9. Step
	/// 2 counts 130 physics steps, clears the retry text and either waits in state 10 with no lives
	/// or moves to step 3, which counts 40 more and sets level13kodgame's drm to 1 to start play.
	/// </summary>
	void ky1form(int kynumarasi)
	{
		switch (kynumarasi) {
		case 1:
			GameObject.Find ("gee").GetComponent<AudioSource> ().Play ();
			drm = 9;
			GameObject.Find ("reklamlarvenet") .GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cardlayout1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("cardlayout2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Main Camera").transform.Translate(0f, 200f, 0f);
			break;
		case 2:
			sayac++;
			if (sayac > 130) {
				GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
				if (PlayerPrefs.GetInt ("cansayisi") == 0) {
					drm = 10;
				} else {
					sayac = 0;
					ky1 = 3;
				}
			}
			break;
		case 3:
			sayac++;
			if(sayac > 40){
				GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
				sayac = 0;
				GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 1;
				drm = 6;
			}
			break;
		}
	}
}
