/*
 * Runs the +1 move offer as a per-frame state machine. A click shows the banner, hides the other
 * buttons and the lives display, and counts down 15 seconds. After that it hides the banner, rolls
 * a bonus of 1, 3, 5 or 7, flickers four choice labels, highlights the label matching the bonus
 * for two seconds and sets the game script to state 60. A second field gives the player nine
 * seconds to take the offer before the button is hidden and the banner shown. Both fields rest at
 * 0 when idle.
 */
using UnityEngine;

public class level43kodartihamlekazanbutonu : MonoBehaviour {
	//030418// kod kaynağı
	public int drm,drm1,artipuan;
	private float hiz; 
	private int sayac;
	private double fark,fark1;
	private string zaman,zaman1;
	void Start(){
		drm = 0;
		drm1 = 0;
	}
	void Update(){
		// ArtıHamleDurum drm
		// 5 ->reklam isteği
		// 6 -> gizlemeler ve kapatmalar
		// 7 ->15 sn geri sayım için zaman hesabı
		// 8 -> şansı rastgele büyüt, bunu 5 sn hesabı sonrasına ilet.
		// 12 -> seçilen sonucu vurgula.
		// 13 -> 2 sn bekle
		// 15 -> kapa bunları
		// ArtıHamleDurumu drm1
		// 1 -> artı 1 hamle reklamı gösterilecekse şu zamanı yaz.
		// 3 -> büyük hesabı yapılacak.
		// 4 -> reklam gösterilecek
		switch (drm) {
		case 5:
			// reklam olayları
			GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 1;
			drm = 6;
			// Taking the offer cancels the nine-second timer in drm1.
			drm1 = 0;
			break;
		case 6:
			this.gameObject.GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			this.gameObject.GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			// Start of the 15-second wait that state 7 reads.
			zaman = System.DateTime.Now.ToString ();
			drm = 7;
			drm1 = 0;
			break;
		case 7:
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			// The remaining time is shown only while it is not negative; the move to state 8 waits
			// until more than 15 seconds have passed.
			if (15-fark >= 0) {
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = ((15 - fark).ToString());
			}
			if (fark > 15) {
				drm = 8;
			}
			break;
		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("script").GetComponent<level43kodReklam>().reklam=0;
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;


			// Range(1, 200) returns 1 to 199: values 1 to 4 give 7, 5 to 9 give 5, 10 to 19 give 3
			// and the other 180 give 1, so a 7 comes about 2 percent of the time.
			sayac = UnityEngine.Random.Range (1, 200);
			if (sayac < 5) {
				artipuan = 7;
			} else if (sayac < 10) {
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
			// Only this state advances sayac. Every fifth count detours through states 10 and 11,
			// which blacken all four labels and then light one at random, so there are 11 flashes
			// (at counts 5 to 55) before state 12 at count 60.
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
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			drm = 11;
			break;
		case 11:
			// Range(1, 5) returns 1 to 4, so any of the four labels can light.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color(255,255,255,1);
			drm = 9;
			break;
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color(0,0,0,1);
			// The lit label follows the bonus in order (1, 3, 5 and 7 map to rasgele1 to
			// rasgele4), whatever the flicker showed last.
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
			hiz = 0;
			drm = 13;
			break;
		case 13:
			// Adding up frame time makes this two-second wait independent of frame rate.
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
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled= false;
			GameObject.Find("script").GetComponent<level43kodReklam>().reklam=0;
			// State 60 hands control back to the game script, and drm returns to idle.
			GameObject.Find ("script").GetComponent<level43kodgame> ().drm = 60;
			drm = 0;
			break;
		}
		switch (drm1) {
		case 1:
			// reklam izlenecekse yapılacaklar
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		case 3:
			// Counts nine seconds from the time stored in state 1 and shows what remains.
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if (9-fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ((9 - fark1).ToString());
			}
			if (fark1 > 9) {
				drm1 = 4;
			}
			break;
		case 4:
			// zamanı çok harcadıysa yapılacaklar
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled= false;

			GameObject.Find("script").GetComponent<level43kodReklam>().reklam=1;
			// Moves to state 5, which clears both fields on the next frame.
			drm1++;
			drm = 0;
			break;
		case 5:
			drm1 = 0;
			drm = 0;
			break;
		}
	}
	void OnMouseEnter(){
		this.transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}

	void OnMouseExit(){
		this.transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}

	void OnMouseUp(){
		// Clicking starts the offer at state 5 and stops any retry-button countdown or banner
		// request.
		drm1 = 0;
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level43kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level43kodtektaroyna> ().drm1 = 0;
	}
}
