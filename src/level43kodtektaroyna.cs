/*
 * Drives the retry button and the life countdown, reading and writing the life keys in PlayerPrefs
 * that other scripts share. drm 1 shows the time until the next life as mm:ss. Once that runs out
 * it recomputes lives and moves to 50, which shows the count and a localized retry label, enables
 * the collider and returns to idle 0. drm1 separately ends by having level43kodReklam show its
 * banner.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// level43
/// </summary>
/*
 * drm
 * 1 kalan sureyi ekranda gostereceksin
 * 50 can sayisi hesaplanacak, tekrar oyna texti yazilacak
 * 
 * */
public class level43kodtektaroyna : MonoBehaviour {
	
	public int drm;
	
	//arti hamle 1 zaman icin
	string zaman2;
	double fark2;
	
	//arti hamle 2 zaman icin
	public int drm1;
	string zaman1;
	double fark1;
	
	//level40 tan alindi.
	double fark;
	int sure;
	int maxcansayisi;
	
	
	static Dictionary<string, int> dilsirasi;

	
	void OnMouseEnter(){
		// The hover enlargement only appears while at least one life is stored.
		if(PlayerPrefs.GetInt("cansayisi")>0 ){
			transform.localScale =new Vector3 (10.15f, 2.75f, 1.15f);   
		}
	}
	void OnMouseExit(){
		transform.localScale =new Vector3 (10f, 2.6f, 1f);   
	}
	/// <summary>
	/// Clearing drm and drm1 here stops both timers on this button, so a countdown started earlier
	/// cannot later overwrite the label or show the banner.
	/// </summary>
	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level43kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level43kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 0;
		GameObject.Find ("script").GetComponent<level43kodgame> ().drm = 1;
		
		drm = 0;
		drm1 = 0;
	}
	
	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt("cansure");
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update () {
		
		switch(drm){
		case 1:
			string dakika = "a";
			string saniye = "b";
			// Elapsed whole seconds since canzaman; converting through ToString and Parse drops
			// the fractional part, so the display steps once per second.
			fark2 = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;			
			// Remaining seconds: with cansure 300 and 125 elapsed, fark2 is 175.
			fark2 = sure  - fark2;
			
			//text degisti
			
			if(fark2<0){
				cansayisinihesapla();
				drm = 50;
			} else {
				
				// Minutes get a leading zero below ten: 175 gives (175 - 55) / 60 = 2, shown as
				// 02; below 60 seconds the minutes are 00.
				if(fark2 >=600){
					dakika = ((fark2-(fark2%60))/60).ToString();
				} else if(fark2>=60){
					dakika = "0"+((fark2-(fark2%60))/60).ToString();
				} else {
					dakika = "00";
				}
				
				
				// Seconds are padded the same way, so 175 is shown as 02:55.
				if( (fark2%60)<10){
					saniye = "0"+(fark2%60);
				} else {
					saniye = (fark2%60).ToString();
				}
				
				
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;
			}
			
			
			
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString ();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			switch(PlayerPrefs.GetString ("dilsecimi")){
			case ("ingilizce"):	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";break;
			case ("isponyalca"):	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";break;
			case ("almanca"):	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";break;
			case ("cince"):	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";break;
			case ("rusca"):	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";break;
				
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
			drm = 0;
			break;
		}
		
		switch(drm1){
			
		case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		case 2:
			fark1 = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (zaman1)).TotalSeconds;
			
			if(3-fark1 >=0){
				GameObject.Find("artibirhamletextzaman").GetComponent <TextMesh>().text= (9-fark1).ToString();
			} 
			if(fark1>3) {
				drm1 = 3;
			}
			
			break;
		case 3:
			GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 1;
			
			drm1 = 0;
			break;
			
		}
		
		
	}
	
	/// <summary>
	/// Adds one life per full cansure seconds since canzaman, capped at maxcansayisi. With cansure
	/// 300 and 700 s elapsed, the remainder is 100 and 600 / 300 = 2 lives, and canzaman moves to
	/// now minus 100 s so the partial interval carries over. Nothing changes at the cap or before a
	/// full interval; with cansure 0 the double remainder is NaN and the gain check fails.
	/// </summary>
	private void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int bitiszaman;
		double fark;
		bitiszaman = PlayerPrefs.GetInt ("cansure");
		
		double zamanfark2 =0;
		
		//karakter
		//1 can icin gereken sureyi hesaplayalim
		//gecen zaman yuvarlanmis saniye / karakter icin gereken saniye sonucu karaktere eklersek can sayisini buluruz.
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			zamanfark2 = fark % bitiszaman;
			
			fark = fark - zamanfark2;
			
			fark = fark / bitiszaman;
			
			if(fark >= 1) {
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)zamanfark2).ToString());
				
				fark += PlayerPrefs.GetInt ("cansayisi");
				if(fark > maxcansayisi){
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}	
			
		}
		
	}
	
}
