/*
 * Drives the retry button. In state 1 it shows a minutes-and-seconds countdown to the next life;
 * when the countdown runs out it refreshes the lives count, sets the button label for the chosen
 * language and enables the button's collider. Clicking the button resets the +1 move button's
 * states, hides the banner and puts the game script in state 1. A second state field records a
 * time and then asks the banner script to show. Lives come from the "canzaman" time, the "cansure"
 * seconds per life and the "maxcansayisi" cap, all held in PlayerPrefs.
 */
using UnityEngine;

public class level42kodtektaroyna : MonoBehaviour {
	//030418// kod kaynağı

	public int drm,drm1;
	private int sure,maxcansayisi;
	private double fark,fark1,fark2;
	private string zaman1,zaman2;
	/*
	 * durum 1 -> tekrar oynat butonuna tıklamışım
	 * durum 3 -> hamle kataçban butonu bekleme işlemi.
	 * 
	 */
	private void OnMouseEnter(){
		// The hover enlarge appears only while at least one life remains; exit always restores the
		// normal size.
		if(PlayerPrefs.GetInt("cansayisi")>0){
		this.transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}
	}

	private void OnMouseExit(){
		this.transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}

	private void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level42kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level42kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find("script").GetComponent<level42kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level42kodgame>().drm=1;
		drm = 0;
		drm1 = 0;
	}
	void Start(){
		// Cached for the countdown; cansayisinihesapla reads the key again on each call.
		sure = PlayerPrefs.GetInt ("cansure") ;
	}
	void Update () {
		switch (drm) { // beklemeye basılınca dönen bekleme fonksiyonu.
		case 1:

			string dakika = "a";
			string saniye = "b";
			fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Seconds left until the next life; once negative a life is due, so lives are
			// recomputed and state 50 refreshes the display on the next frame.
			fark2 = sure - fark2;
			if (fark2 < 0) {
				cansayisinihesapla ();
				drm = 50;
			} else {


				if (fark2 >= 600) {
					// Example: 775 seconds left gives 12 minutes and 55 seconds, shown as "12:55";
					// 95 gives "01:35", and anything under a minute starts with "00".
					dakika = ((fark2 - (fark2 % 60)) / 60).ToString ();
				} else if (fark2 >= 60) {
					dakika = "0" + ((fark2 - (fark2 % 60)) / 60).ToString ();
				} else {
					dakika = "00";
				}
				if ((fark2 % 60) < 10) {
					saniye = "0" + ((fark2 % 60)).ToString ();
				} else {
					saniye = ((fark2 % 60)).ToString ();
				}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
			}

			break;
		case 50:
			cansayisinihesapla ();
			GameObject.Find ("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			switch (PlayerPrefs.GetString("dilsecimi")) {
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
			case 1:
			// 3sn içinde artı bir hamleye basıldıysa
			zaman1 = System.DateTime.Now.ToString();
			// From state 1 the field jumps straight to 3, so the banner request follows one frame
			// after the time is stored.
			drm1 = 3;
			break;
		case 2:
			// 3 sn dolunca gerçekleşecek ise
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;

			if (3-fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ((9 - fark1).ToString());

			}
			if (fark1 > 3) {
				drm1 = 3;
			}
			break;
		case 3:
			GameObject.Find ("script").GetComponent<level42kodReklam>().reklam=1;
			drm1 = 0;
			break;
		}
	}

	void cansayisinihesapla(){
		int maxcan = PlayerPrefs.GetInt ("maxcansayisi");
		int sure;
		sure = PlayerPrefs.GetInt ("cansure");
		double fark;
		double kalansure = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcan) {
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// A cansure of 0 makes this remainder NaN, so the check below fails and nothing is
			// written; otherwise whole elapsed periods are added to the current lives, capped at
			// maxcansayisi.
			kalansure = (fark % sure);
			fark -= kalansure;
			fark = fark / sure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)kalansure).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcan) {
					fark = maxcan;
				}
				// can sayısı maksimum dan büyükse maksimuma eşitliyoruz.
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}


	}
}
