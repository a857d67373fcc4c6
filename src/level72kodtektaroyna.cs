/*
 * Drives the retry button. While lives are being refilled it shows an mm:ss countdown to the next
 * life. When that runs out it refreshes the life count, writes a localized retry label and enables
 * the button's collider. Clicking it clears the reward button's states and puts level72kodgame
 * back into state 1. A second small state machine in drm1 records a start time and then sets the
 * banner flag reklam to 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class level72kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	private static Dictionary<string, int> dilsirasi;
	void OnMouseEnter() {
		// The hover enlargement only happens when at least one life is left.
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}
	}
	void OnMouseExit() {
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}
	void OnMouseUp() {
		GameObject.Find ("arti1hamle").GetComponent<level72kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level72kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("script").GetComponent<level72kodReklam> ().reklam = 0;
		GameObject.Find ("script").GetComponent<level72kodgame> ().drm = 1;
		drm = 0;
		drm1 = 0;
	}
	// Use this for initialization
	void Start () {
		// Read once here, so a later change to "cansure" is not seen by the countdown.
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
		case 1:
			string minut = "a";
			string saniye="b";
			fark2=((DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds);
			// fark2 becomes the seconds left until the next life, and a negative value means a
			// life is already due.
			fark2=sure-fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				// Example: 125 seconds left gives minutes (125-5)/60 = 2, shown as "02", and
				// seconds 5, shown as "05", so the label reads "02:05". At 600 seconds or more the
				// minutes get no leading zero.
				if(fark2>=600){
					minut=((fark2-(fark2%60))/60).ToString();
				}else if(fark2>=60){
					minut="0"+((fark2-(fark2%60))/60).ToString();
				}else{
					minut="00";
				}
				if((fark2%60)<10){
					saniye="0"+((fark2%60)).ToString();	
				}else{
					saniye=((fark2%60)).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=minut+":"+saniye;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			// The Turkish text is the default. A recognised "dilsecimi" value overwrites it below,
			// and any other value keeps it.
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi"))
			{
			case "ingilizce":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
			case "isponyalca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
			case "almanca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
			case "cince":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				break;
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			// Returning to 0 stops both the countdown and this refresh until drm is set again.
			drm=0;
			break;
		}
		switch (drm1) {
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			// Shows 9 minus the elapsed seconds while at most 3 seconds have passed, then moves to
			// state 3.
			fark1=((DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds);
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level72kodReklam> ().reklam = 1;
			drm1=0;
			break;
		}
	}
	void cansayisinihesapla(){
		int cansayisi;
		int max = PlayerPrefs.GetInt ("maxcansayisi");
		cansayisi = PlayerPrefs.GetInt ("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt ("cansayisi") < max) {
			fark = ((DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds);
			fark1 = fark % cansayisi;
			fark=fark-fark1;
			fark=fark/cansayisi;
			if(fark>=1){
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds(-(int)fark1).ToString ());
				fark=fark+PlayerPrefs.GetInt ("cansayisi");
				if(fark>max){
					fark=max;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
