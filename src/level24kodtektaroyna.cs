using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Retry button for level 24. Hovering enlarges it only while lives remain, and a click resets the
/// +1 move button states, sets the ad flag to 0 and restarts the game with drm 1. In Update, drm 1
/// shows a mm:ss countdown to the next life. When that countdown runs out, drm 50 recounts the
/// lives, shows the localized "Retry" label and makes the button clickable again. A separate drm1
/// chain records a time and then sets the ad flag to 1.
/// </summary>
public class level24kodtektaroyna : MonoBehaviour {
	public int drm=0;
	public int drm1=0;
	int sure;
	int maxcansayisi;
	double fark,fark1,fark2;
	string zaman1,zaman2;
	static Dictionary<string, int> dilsirasi;

	void OnMouseEnter(){
		if(	PlayerPrefs.GetInt("cansayisi")>0){
		transform.localScale=new Vector3 (10.15f, 2.75f, 1.15f);
		}
	}
	void OnMouseExit(){
		transform.localScale=new Vector3 (10f, 2.6f, 1f);
	}
	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find ("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm=0;
		GameObject.Find ("script").GetComponent<level24kodReklam> ().reklam = 0;
		
		GameObject.Find ("script").GetComponent<level24kodgame> ().drm = 1;
		drm = 0;
		drm1 = 0;

	}

	// Use this for initialization
	void Start () {

		// Read only once, so a cansure value changed later in PlayerPrefs is not seen by the
		// countdown.
		sure = PlayerPrefs.GetInt ("cansure");
	}

	// Update is called once per frame
	void Update () {
		switch(drm){
		case 1:
			string sdk="a";
			string sdk2="b";
			fark2 = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds still needed for the next life, counted from canzaman.
			fark2 = sure - fark2 ;

			if (fark2 < 0) {

				// Once the wait has passed, lives are recounted here and again in state 50 on the
				// next frame.
				cansayisinihesapla ();

				drm = 50;
			}

			else {
				if (fark2 >= 600) {
					// Example: 125 s left gives minutes (125 - 5) / 60 = 2, shown as "02", and
					// seconds "05", so the label reads 02:05. Below 60 s the minutes show as "00".
					sdk = ((fark2 - fark2 % 60) / 60).ToString ();
				} else if (fark2 >= 60) {
					sdk = "0" + ((fark2 - fark2 % 60) / 60).ToString ();
				} else {
					sdk = "00" ;
				}

				if (fark2 % 60 < 10) {
					sdk2 = "0" + (fark2 % 60).ToString ();
				} else {
					sdk2 = (fark2 % 60).ToString ();
				}

				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = sdk + ":" + sdk2;
			}

			break;
		case 50:
			cansayisinihesapla ();

			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
			// The Turkish text is set first and then stays as the default when dilsecimi matches
			// no listed language.
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi")){
			case "ingilizce":
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="Retry";
				break;
			case "isponyalca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="Rever";
				break;
			case "almanca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="Wiederholen";
				break;
			case "cince":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="重试";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="Повторить попытку";

				break;
			}



			// This turns the button's collider back on so it can be clicked again once a life is
			// available.
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled =  true;
			drm = 0;
			break;
		}

		switch(drm1){
		case 1:
			zaman1 = DateTime.Now.ToString ();
			// State 1 jumps straight to 3, so the timed state 2 runs only if drm1 is set to 2
			// directly.
			drm1 = 3;
			break;

		case 2:
			fark1 = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(zaman1)).TotalSeconds;
			if((3-fark1)>=0){
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();

			}
			if (fark1 > 3) {
				drm1 = 3;
			}

			break;
		case 3:
			GameObject.Find ("script").GetComponent<level24kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		}
	}

	void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt ("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {

			fark = (DateTime.Parse(DateTime.Now.ToString ())-DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds ;
			fark1 = fark%sure;
			fark-=fark1;
			fark /= sure;
			if(fark>=1){
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-fark1)).ToString ());
				fark += PlayerPrefs.GetInt ("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}
	}
}
