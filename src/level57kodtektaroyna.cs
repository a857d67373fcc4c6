/*
 * Drives the retry button, which enlarges on hover only while lives remain. Clicking it resets the
 * extra-move button's states, sets reklam to 0 and sets the level57kodgame state to 1. In state 1,
 * Update shows the time left until the next regenerated life as mm:ss. When that countdown passes
 * zero, it credits lives and, through state 50, shows the life count and the retry label in the
 * chosen language, then enables the collider. A separate drm1 machine records a time and then sets
 * reklam to 1.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class level57kodtektaroyna : MonoBehaviour {
	public
		int
		drm,
		drm1;

	int
		sure,
		maxcansayisi;

	double
		fark,
		fark1,
		fark2;
	string
		zaman1,
		zaman2;
	private static Dictionary<string, int>
	dilsirasi;


	void OnMouseEnter(){
		if (PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
	}

	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);
	}

	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm = 0;

		GameObject.Find ("script").GetComponent<level57kodReklam> ().reklam = 0;

		GameObject.Find ("script").GetComponent<level57kodgame> ().drm = 1;
		drm = 0;
		drm1 = 0;
	}

	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		string
			dakika="a",
			saniye="b";
		switch (drm){
		case 1:
			// fark2 is the number of seconds left until the next life: cansure minus the seconds
			// since canzaman. For example, with cansure 300 and 70 seconds elapsed it is 230,
			// shown as 03:50.
			fark2 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2 = sure-fark2;
			if (fark2<0) {
				cansayisinihesapla ();
				drm = 50;
				break;
			}
			if (fark2 < 600) {
				if (fark2 < 60) {
					dakika = "00";
				} else {
					dakika = "0" + ((fark2 - (fark2) % 60) / 60);
				}
			} else {
				dakika = "" + ((fark2 - (fark2) % 60) / 60);
			}

			if ((fark2) % 60 < 10) {
				saniye = "0" + (fark2%60);
			} else {
				saniye = "" + (fark2)%60;
			}
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":"+saniye;
			break;
		case 50:
			cansayisinihesapla ();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = "" + PlayerPrefs.GetInt ("cansayisi");
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			// When dilsecimi matches none of these cases, the default label set just above stays.
			switch(PlayerPrefs.GetString("dilsecimi")){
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
			// State 1 stores the current time and jumps straight to 3, which sets reklam to 1 on
			// level57kodReklam and leaves drm1 idle at 0.
			zaman1 = System.DateTime.Now.ToString ();
			drm1 = 3;
			break;
		case 2:
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if (3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text =""+(9-fark1);
				}
			if (fark1>3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find ("script").GetComponent<level57kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		}
	}
	/// <summary>
	/// Example: cansure 300, 750 seconds since canzaman, 2 lives, max 5. kalan is 150, so 600/300
	/// gives 2 whole periods. canzaman moves to now minus 150 seconds so the partial period is
	/// kept, and lives become 4, capped at maxcansayisi. If cansure is 0, the double arithmetic
	/// yields NaN and nothing is written.
	/// </summary>
	void cansayisinihesapla(){
		int
		sure,
		maxcansayisi;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");

		double
		uzaklik,
		kalan=0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			uzaklik = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			kalan = uzaklik % sure;
			uzaklik = uzaklik - kalan;
			uzaklik = uzaklik / sure;
			if (uzaklik >= 1) {
				PlayerPrefs.SetString ("canzaman", (System.DateTime.Now.AddSeconds (-((int)kalan))).ToString ());
				uzaklik = uzaklik + PlayerPrefs.GetInt ("cansayisi");
				if (uzaklik > maxcansayisi) {
					uzaklik = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)uzaklik);
			}
		}
	}

}
