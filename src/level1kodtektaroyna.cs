/*
 * Runs a retry button and two state machines from Update. With drm at 1, it shows a countdown on
 * "Tekraroynatext" to the next step of the "cansayisi" count. Once the countdown passes zero, drm
 * 50 tops up the count, shows it on "cantext1", picks the button text by the "dilsecimi" key,
 * enables the "Tekraroyna" collider and returns to idle 0. For drm1, state 1 stamps a start time
 * and jumps to 3, which sets reklam to 1 on level1kodReklam; state 2 updates
 * "artibirhamletextzaman" from that time.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;


public class level1kodtektaroyna : MonoBehaviour
{
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	

	void OnMouseEnter() {
		// Hover grows the button only while the count is above 0, but exit always restores the
		// size.
		if(PlayerPrefs.GetInt("cansayisi")>0){
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit() {
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp() {
		
		// A release resets both machines here and the flags on "arti1hamle"; the countdown
		// restarts only when drm is set to 1 again.
		GameObject.Find ("arti1hamle").GetComponent<level1kodartihamlekazanbutonu> ().drm1 = 0; 
		GameObject.Find ("arti1hamle").GetComponent<level1kodartihamlekazanbutonu> ().drm = 0;

		GameObject.Find("script").GetComponent<level1kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level1kodgame>().drm=1;
		drm=0;
		drm1=0;

	}
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;

	void Start()
	{
		// Read once here, while cansayisinihesapla rereads "cansure" on every call.
		sure = PlayerPrefs.GetInt ("cansure");
	}

		private void Update () {
		switch (drm) {
		case 1:
			string dakika = "a";
				string saniye = "b";
			fark2=(DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// fark2 is the seconds left until the next step; sure 300 with 75 s elapsed gives 225,
			// shown as 03:45.
			fark2 = sure - fark2;
				// The top-up runs here and again in case 50 on the next frame; the second call
				// adds nothing, since "canzaman" was just moved back to within one interval.
				if (fark2 < 0) {
					cansayisinihesapla ();
					this.drm = 50;


				} else {

					// Ten minutes or more prints the minutes without padding, and under one minute
					// prints 00.
					if (fark2 >= 600) {
						dakika = ((fark2 - (fark2 % 60)) / 60).ToString ();
					}
					else if(fark2 >= 60){
						dakika = "0" + ((fark2 - (fark2 % 60)) / 60).ToString ();
					}else{dakika = "00";}
					if ((fark2 % 60) < 10) {
						saniye = "0" + ((fark2 % 60).ToString ());
					} else {
						saniye = (fark2 % 60).ToString ();
					}

					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
				}
			break;
		case 50:
				cansayisinihesapla ();

				GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = (PlayerPrefs.GetInt ("cansayisi")).ToString ();
			
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
				// If the key matches no case, the text set just above stays.
				switch(PlayerPrefs.GetString("dilsecimi")){
				case "ingilizce":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
					break;
				case"isponyalca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
					break;
				case"almanca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
					break;
				case"cince":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
					break;
				case"rusca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
					break;
				}
				GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
			drm = 0;
			break;
		}
		switch (drm1) {
		
		case 1:
			zaman1 = DateTime.Now.ToString ();
			drm1 = 3;
			break;
		case 2:
			fark1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (zaman1)).TotalSeconds;
			if (3 - fark1 >= 0) {
				// The elapsed time is whole seconds, so while at most 3 have passed the text runs
				// from 9 down to 6.
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9-fark1).ToString();
			}
			if (fark1 > 3) {
				drm1 = 3;
			}
			break;
		case 3:
			GameObject.Find ("script").GetComponent<level1kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		}

	}
	/// <summary>
	/// Same top-up as in level1kodhedefiyaz. With cansure 60, a count of 1 out of a max of 3, and
	/// 200 s elapsed: kalan is 20, three steps give 4, which is clamped to 3, and "canzaman"
	/// becomes now minus 20 s.
	/// </summary>
	private void cansayisinihesapla()
	{int cansure;
		int cansayisi;

		cansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		cansure = PlayerPrefs.GetInt ("cansure");
		double fark;

		double kalan = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < cansayisi) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			kalan = (fark % cansure);
			fark = fark - kalan;
			fark = fark / cansure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds((int)(-kalan)).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > cansayisi) {
					fark = cansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}

		}	

			
	}
}
