/*
 * Drives the retry button and its life timer. Hovering enlarges the button only while lives
 * remain, and releasing it resets the extra-move button, the ad flag and the game state. When drm
 * is 1, each frame counts down the time left from the stored "canzaman" and the renewal period,
 * and shows it as mm:ss. When the time runs out, it refills lives and moves to state 50, which
 * restores the translated label and re-enables the collider. A second switch on drm1 records a
 * time and later asks the ad script to show the banner.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level78kodtektaroyna : MonoBehaviour {


	public int drm;
	public int drm1;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;
	int sure;

	//maksimum can sayisi
	int maxcansayisi;

	//VURGULANMIS DERINLESTIRILMIS DIZI
	private static Dictionary<string, int> dilsirasi = new Dictionary<string, int>()
	{ {"00", 0},{"01", 0},{"02", 0},{"03", 0},{"04", 0},{"05", 0},
		{"10", 0},{"11", 0},{"12", 0},{"13", 0},{"14", 0},{"15", 0},
		{"20", 0},{"21", 0},{"22", 0},{"23", 0},{"24", 0},{"25", 0},
		{"30", 0},{"31", 0},{"32", 0},{"33", 0},{"34", 0},{"35", 0},
		{"40", 0},{"41", 0},{"42", 0},{"43", 0},{"44", 0},{"45", 0},
		{"50", 0},{"51", 0},{"52", 0},{"53", 0},{"54", 0},{"55", 0},
	};


	void OnMouseEnter(){

		// Only the enlarging depends on lives; OnMouseExit always restores the normal size.
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale =new Vector3(10.15f,2.75f,1.15f);
		}
		}

	void OnMouseExit(){
		transform.localScale =new Vector3(10f,2.6f,1f);
	}

	void OnMouseUp(){
		//burda tum dokunmayi sifirlayacagiz
		//artirma sifirlama
		GameObject.Find ("arti1hamle").GetComponent<level78kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level78kodartihamlekazanbutonu> ().drm = 0;
		//reklam sifirlama
		GameObject.Find ("script").GetComponent<level78kodReklam> ().reklam = 0;
		//oyunu tekrar oynama
		GameObject.Find ("script").GetComponent<level78kodgame> ().drm = 1;
		//butonu sifirlama
		drm = 0;
		drm1 = 0;
	}

	void Start () {
		// The renewal period is read once, so a later change to "cansure" takes effect only after
		// the next Start.
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {



		switch (drm) {

		case 1:
			string a="a";
			string b="b";
			// This gives the seconds still left. For example, with sure 600 and 450 seconds
			// elapsed, fark2 becomes 150.
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2=sure-fark2;

			if(fark2<0){
				//cagiriyoruz
				cansayisinihesapla();
				// Switching to 50 refreshes the label on the next frame instead of writing the
				// countdown again.
				drm=50;
			}
			else{
				//dakikayi alir
				if (fark2 >= 600) {
					// Continuing 150: (150-30)/60 gives 2, which becomes "02", and the seconds
					// give "30", so the text shows "02:30".
					a=((fark2-(fark2%60))/60).ToString();
				}
				else if (fark2>= 60) {
					a="0"+((fark2-(fark2%60))/60).ToString();
				} 
				else
				{
					a = "00";
				}



				//saniyeyi alir
				if (fark2 % 60 < 10) {
					b = "0" + (fark2%60).ToString ();
				}
				else
				{
					b = (fark2%60).ToString ();
				}

				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=a+":"+b;
			}
			break;
			//sure bitti
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

			// Any language not listed keeps the Turkish label set just above.
			switch (PlayerPrefs.GetString ("dilsecimi")) {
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

			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}

		switch (drm1) {

		//zamani sisteme daha dun yazdiriyoruz
		//sonrada reklami aciyoruz
		case 1:


			// The state goes straight to 3, so the next frame asks the ad script to show the
			// banner.
			zaman1=DateTime.Now.ToString();

			//reklami 3 kere acmayi beceren oyuncu varsa eger o durumu onlemek icin boyle bir seye ihtiyac duyuyoruz
			drm1 = 3;


			break;
		case 2:
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			//ekrana yansitma
			if(3-fark1>=0)
			{GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();}



			//belirli sure bittimi
			if(fark1>3)
			{drm1=3;}
			break;
		case 3:
			GameObject.Find ("script").GetComponent<level78kodReklam> ().reklam = 1;
			drm1 = 0;


			break;
		}
		
	}

	//-can sayisini hesaplar-
	void cansayisinihesapla(){
		

		//maximum can sayisini cagiriyoruz olmasi gereken sayi
		int maxcansayisi;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");



		//can yenilenme suresi
		int cansure;
		cansure = PlayerPrefs.GetInt ("cansure");

		//fark
		double fark=0f;

		//bolunen kalan
		double fark1 = 0f;

		//can sayisina tanimliyoruz
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// For example, with cansure 300 and 750 seconds elapsed, fark1 is 150 and fark becomes
			// 2 lives. Setting canzaman to 150 seconds ago carries the partial period forward.
			fark1=fark%cansure;
			fark=fark-fark1;
			fark=fark/cansure;
			
			
			
			if (fark >= 1)
			{
				//yeni saat zamanini ayarliyoruz
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-fark1).ToString());
				//can sayisina tanimliyoruz
				fark+=PlayerPrefs.GetInt("cansayisi");
				// The cap keeps the life count at or below the stored maximum.
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
				
				
				
			}
			
		}
		
	}
}
