/*
 * Runs the extra-move bonus button with two frame-driven state machines. drm1 counts a 9-second
 * offer on artibirhamletextzaman and, when it lapses, hides the button and shows the banner.
 * Clicking stops that countdown and starts drm: show the banner, swap the retry and life UI for a
 * 15-second move timer, then hide the banner and pick a weighted bonus. It then flickers the four
 * rasgele labels, lights the chosen one for two seconds, hides everything and sets
 * level44kodgame's drm to 60. Both machines run in every Update, drm first.
 */
using UnityEngine;

/// <summary>
/// level44
/// </summary>
/*
 * drm
 * 5 arti hamle almak icin tiklandi, reklam gosterilecek
 * 6 arti 1 hamle butonu ve suresi gizlenecek
 * 7 hamle alani ekranda cikacak 15 saniyelik hamle alani acildi
 * 8 15 saniyelik suresi dolarak ekrandan gizlenecek, rasgele puan secimi yapilacak
 * 9 sayac ilerliyor, her 5 adimda puanlar parlatilacak
 * 10 tum puanlar karartilacak
 * 11 rasgele bir puan parlatilacak
 * 12 secilen puan parlatilacak
 * 13 2 saniyelik parlaklik bekleme suresi 
 * 15 ekranda gozukmeyen her sey inactive hale getirilerek zaman bekleme suresi azaltildi
 * 
 * 
 * drm1
 * 1 surelendirme basladi
 * 3 kalan surenin hesaplanması baslatıldı.
 * 4 kalan surenin hesaplanması bitt. 9 saniyelik surenin zamanı doldu
 * 5 durumlar sifirlanacak
 * 
 * */
public class level44kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	//surelendirme zaman icin
	public int drm1;
	
	/// <summary>
	/// Bonus value 1, 3, 5 or 7, lit on rasgele1 to rasgele4 in that order.
	/// </summary>
	public int artipuan;
	string zaman;
	double fark;
	
	float hiz;
	int sayac;

	//surelendirme zaman 2 icin
	string zaman1;
	double fark1;
	
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
		
	}
	
	// Update is called once per frame
	void Update () {

		
		switch (drm) {
		case 5:
			GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 1;
			
			drm = 6;
			// drm1 is cleared here and again in state 6 so the offer countdown cannot reach its
			// expiry step, which would set drm back to 0.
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
			
			//yukardakilerr kapatildi
			//asagidakileri ac
			//hamle suresi
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			
			//degiskenlere ata
			zaman = System.DateTime.Now.ToString();
			drm = 7;
			drm1 = 0;

			break;
		case 7:

			// Whole seconds since zaman, because the ToString and Parse round trip drops
			// fractions. The remaining time is shown down to 0, and one second after that the
			// state moves on.
			fark = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (zaman)).TotalSeconds;
			
			
			if(15-fark >=0){
				GameObject.Find("hamlekalansure").GetComponent <TextMesh>().text= (15-fark).ToString();
			} 
			if(fark>15) {
				drm = 8;
			}
			break;
		case 8:

			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 0;
			


			//rasgele olarak puanlar parlat
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = true;
			
			// Range with ints excludes 200, so sayac is 1 to 199. Values 1 to 4 give 7 (4 of 199),
			// 5 to 9 give 5, 10 to 19 give 3, and the other 180 values give 1.
			sayac = UnityEngine.Random.Range(1,200);
			
			if(sayac <5){
				artipuan =7;
			} else if(sayac < 10){
				artipuan =5;
			} else if(sayac <20){
				artipuan =3;
			} else {
				artipuan =1;
			}
			
			// sayac is then reused as the frame counter for the flicker.
			sayac =0;
			
			hiz =0;
			drm=9;
			break;
		case 9:
			// Counted in frames, not time: at each multiple of 5 below 60 (11 times) one round of
			// darken and random highlight runs, then state 12 settles on the real bonus.
			sayac++;
			if(sayac >=60){
				drm =12;
			} else {
				if(sayac%5 ==00){
					drm=10;
				}
			}
			break;
		case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			drm = 11;
			break;

		case 11:
			// Range(1,5) yields 1 to 4, so any of the four labels may light, independent of
			// artipuan.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range (1,5)).GetComponent<TextMesh>().color = new Color(255f,255f,255f,1);	
			drm = 9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			
			// Only this highlight reflects the chosen artipuan.
			switch(artipuan){
			case 1: GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1);	break;
			case 3: GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1);	break;
			case 5: GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1);	break;
			case 7: GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1);	break;
			}
			
			hiz = 0;
			drm = 13;
			
			break;
		case 13:
			
			// Two real seconds of the final highlight, measured with deltaTime.
			hiz = hiz + Time.deltaTime;
			if(hiz >2){
				drm = 15;
			}
			break;
		case 15:
			
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 0;
			
			// Hands control back to level44kodgame; drm returns to idle 0.
			GameObject.Find ("script").GetComponent<level44kodgame> ().drm = 60;
			drm = 0;
			break;
			
		}
		
		//sure 1
		switch(drm1){
		case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		case 3:
			// Offer countdown: 9 seconds are shown counting down, and once more than 9 have passed
			// drm1 moves to 4.
			fark1 = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (zaman1)).TotalSeconds;
			
			if(9-fark1 >=0){
				GameObject.Find("artibirhamletextzaman").GetComponent <TextMesh>().text= (9-fark1).ToString();
			} 
			if(fark1>9) {
				drm1 = 4;
			}
			
			break;
		case 4:

			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 1;
			
			// drm1 becomes 5, which clears both machines on the next frame; drm = 0 also ends any
			// bonus sequence in progress.
			drm1++;
			drm = 0;
			break;
		case 5:
			drm1 = 0;
			drm = 0;
			break;
			
		}
		
	}
	
	//mouse cisim kodlari
	
	void OnMouseEnter(){
		transform.localScale =new Vector3 (10.15f, 2.75f, 1.15f); 
	}
	void OnMouseExit(){
		transform.localScale =new Vector3 (10f, 2.6f, 1f); 
	}
	/// <summary>
	/// Clicking zeroes drm1 so the offer cannot expire mid-sequence, resets the retry button's
	/// timers and starts the sequence at drm 5.
	/// </summary>
	void OnMouseUp(){
		//hamle bekleme suresi sifirlaniyor.
		drm1 = 0;
		// baslangic zamani sifirlaniyor 
		
		GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm1 = 0;
		
		drm = 5;
	}
}
