/*
 * Drives the retry button. A click restores the +1 move button, ad and level67kodgame states,
 * while Update runs two counters. In drm 1 it shows an mm:ss countdown to the next life from
 * canzaman and cansure. When that runs out, drm 50 recalculates lives, writes the count and a
 * label in the chosen language, enables the button's collider and falls back to idle 0. In drm1,
 * state 1 stamps a time and jumps to 3, which asks level67kodReklam to show the banner.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level67kodtektaroyna : MonoBehaviour {

	public int drm;

	public int drm1;
	int sure,maxcansayisi;
	double fark,fark1,fark2;
	string zaman1,zaman2;

	static Dictionary< string,int > gy;


	void OnMouseEnter(){
		// Grows only while lives remain; OnMouseExit always restores the size.
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale = new Vector3 (10.15f,2.75f, 1.15f);
		}
	}
	void OnMouseExit(){
		transform.localScale = new Vector3 (10f,2.6f, 1);
	}
	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm1=0;	// reklam aa basılırsa değiştirilmesi gereken değişkenler
		GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level67kodReklam>().reklam=0;

		GameObject.Find("script").GetComponent<level67kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 1:
			string saniye="a";
			string dk="b";
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds left until the next life; a negative value means one is
			// already due.
			fark2=sure-fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				if(fark2>=600){
					// saniye holds whole minutes, zero-padded below 10, and dk holds the remaining
					// seconds. Remaining 125 s gives (125-5)/60 = 2 and 5, shown as 02:05.
					saniye=((fark2-fark2%60)/60).ToString();
				}else if(fark2>=60){
					saniye="0"+((fark2-fark2%60)/60).ToString();
				}else{
					saniye="00";
				}
				if(fark2%60<10){
					dk="0"+(fark2%60).ToString();
				}else{
					dk=(fark2%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=saniye+":"+dk;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// An unmatched language keeps the Turkish label set just above.
			switch(PlayerPrefs.GetString("dilsecimi")){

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


			// Clicking is allowed again only after the countdown has finished.
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;	// box collider aktif hale getiriliyor
			drm=0;
			break;
		}
		switch(drm1){
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level67kodReklam>().reklam=1;
			drm1=0;
			break;
		}

	}
	/// <summary>
	/// Each full cansure period since canzaman adds one life, capped at maxcansayisi; canzaman is
	/// reset to now minus the leftover seconds so partial progress carries over.
	/// </summary>
	void cansayisinihesapla(){		//	menü ekranındaki cansayisi yazısı hesaplanıyor
		int maxcansayisi,a;
		double fark,zaman;
		zaman=0;

		maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");

		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			zaman=fark%a;
			fark=fark-zaman;
			fark=fark/a;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)zaman).ToString());
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
