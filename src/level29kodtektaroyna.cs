/*
 * Drives the retry button: while a life is regenerating it shows a countdown to the next one, and
 * when that passes zero it credits lives, restores the localized retry label and re-enables the
 * button's collider. Clicking it idles the arti1hamle button's machines, asks the ad script to
 * hide the banner and sets the game script's state to 1. The public state fields drm and drm1 are
 * stepped once per frame in Update, and 0 leaves either one idle.
 */
using UnityEngine;
using System;

public class level29kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;

	static System.Collections.Generic.Dictionary<String, int> dq;





	/// <summary>
	/// Enlarged only while at least one life remains; OnMouseExit restores the base scale.
	/// </summary>
	void OnMouseEnter(){//üstüne gelince
		if(PlayerPrefs.GetInt("cansayisi")>0){
			this.transform.localScale = new Vector3 (10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit(){
		this.transform.localScale = new Vector3 (10f,2.6f,1f);
	}

	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level29kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level29kodartihamlekazanbutonu> ().drm = 0;
		
		
		GameObject.Find ("script").GetComponent<level29kodReklam> ().reklam = 0;
		GameObject.Find ("script").GetComponent<level29kodgame> ().drm = 1;
		this.drm = 0;
		this.drm1 = 0;
		
	}



	void Start () {
		// Length of one life interval in seconds, read once here and used by the countdown in
		// state 1.
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
		case 1:
			string saniye="a";
			string dakika="b";
				
			// Seconds left until the next life: the interval length minus the time since canzaman,
			// both at whole-second resolution.
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			fark2=sure-fark2;
				
			// Past due: lives are credited, and state 50 refreshes the life count and label on the
			// next frame.
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				// saniye holds the minutes part and dakika the seconds part. Example: 125 seconds
				// left gives 2 minutes padded to "02" and 5 seconds padded to "05", shown as
				// 02:05; 45 seconds left shows 00:45.
				if(fark2>=600){
					saniye=((fark2-fark2%60)/60)+"";
				}else if(fark2>=60){
					saniye="0"+((fark2-fark2%60)/60)+"";
				}else{
					saniye="00";
				}if(fark2%60<10){
					dakika="0"+(fark2%60)+"";
				}else{
					dakika=(fark2%60)+"";
				}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=saniye+":"+dakika;
			}

			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			// An unmatched language value keeps the Turkish default set just above.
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

		switch(drm1){
		// Case 1 records a start time and jumps straight to 3, which asks the ad script to show
		// the banner and returns drm1 to idle.
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1)+"";}
				if(fark1>3){
			drm1=3;}
			break;
		case 3:
				GameObject.Find("script").GetComponent<level29kodReklam>().reklam=1;
				drm1=0;
				break;
			}
			
	}


	/// <summary>
	/// Same routine as in level29kodhedefiyaz: whole intervals since canzaman are added up to
	/// maxcansayisi, and canzaman moves forward by those intervals so the leftover seconds still
	/// count.
	/// </summary>
	void cansayisinihesapla(){
		
		int x = PlayerPrefs.GetInt ("maxcansayisi");
		int cansure = 120;
		cansure = PlayerPrefs.GetInt ("cansure");
		
		double aradakisure;
		double arttir = 0;
		
		if (PlayerPrefs.GetInt ("cansayisi") < x) {
			aradakisure = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			
			arttir = aradakisure % cansure;
			aradakisure = aradakisure - arttir;
			aradakisure = aradakisure / cansure;
			
			
			if (aradakisure >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((double)(int)(-arttir)).ToString ());
				aradakisure = aradakisure + PlayerPrefs.GetInt ("cansayisi");
				if (aradakisure > x) {
					aradakisure = x;
				}
				
				PlayerPrefs.SetInt ("cansayisi", (int)aradakisure);
			}
		}
		
	}

	
	
}
