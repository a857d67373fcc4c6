/*
 * Drives the retry button and its life-refill countdown. Hovering enlarges the button only while
 * lives remain. Clicking resets both states on arti1hamle, sets reklam to 0 on level13kodReklam
 * and puts level13kodgame into state 1. In Update, drm state 1 shows an mm:ss countdown to the
 * next life. When the countdown runs out, state 50 refreshes the life count, writes a localized
 * "retry" label, re-enables the button's collider and returns to idle. A second machine on drm1
 * stamps a time and then sets reklam to 1 on level13kodReklam.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class level13kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	/// <summary>
	/// Only sure is read by Update; the helper method declares its own locals with these names.
	/// </summary>
	int sure, maxcansayisi;
	double fark,fark1,fark2;
	string zaman1, zaman2;
	static Dictionary<string, int>  dilsirasi;

	void OnMouseEnter(){
		if(PlayerPrefs.GetInt("cansayisi")>0){
			gameObject.transform.localScale=new Vector3(10.15f,2.75f,1.15f);}
	}
	void OnMouseExit(){
		gameObject.transform.localScale=new Vector3(10f,2.6f,1f);
	}

	/// <summary>
	/// Clears the states of the button and of the hidden +1-move offer before resuming play.
	/// </summary>
	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm=0;
		GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam=0;
		GameObject.Find("script").GetComponent<level13kodgame>().drm=1;
		drm = 0;
		drm1 = 0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 1:
			string a="a",b="b";
			// Seconds left until the next life: the period minus the whole seconds since
			// "canzaman".
			fark2=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;		
			fark2=sure-fark2;
			// Once the wait has passed, lives are recounted and state 50 rebuilds the button on
			// the next frame.
			if(fark2<0){
				cansayisinihesapla();
				drm=50;}
			else{
				// Builds the minutes as two digits. Example: 125 s left gives "02", and the
				// seconds branch gives "05", for "02:05". 700 s gives "11:40", and anything under
				// a minute shows "00".
				if(fark2>=600){
					a = ((fark2-(fark2%60))/60).ToString();
				}else if(fark2>=60){
					a = "0"+((fark2-(fark2%60))/60).ToString();
				}else{a="00";}
				if(fark2%60<10){
					b="0"+(fark2%60).ToString();

				}else{b="" + (fark2%60).ToString();}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= a+":"+b;
				
				}			
			
			break; 
		// Runs once, because drm is cleared at the end. A "dilsecimi" value not listed keeps the
		// Turkish label.
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text= PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi")){
			case "ingilizce":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
				break;
			case "isponyalca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
				break;
			case "almanca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
				break;
			case "cince":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
				break;
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}
		
		switch(drm1){
		// Case 1 only records a time and goes straight to state 3, so case 2 is reached only when
		// another script sets drm1 to 2.
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(zaman1))).TotalSeconds;		
			if((3-fark1)>=0){GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();}			
			if(fark1>3){
				drm1=3;}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level13kodReklam>().reklam=1;
			drm1=0;
			break;
		}
				
	}
	/// <summary>
	/// Same refill rule as in the delay script. Example: a period of 300 and 650 s elapsed give 2
	/// lives and move "canzaman" back by 50 s.
	/// </summary>
	void cansayisinihesapla(){
		int sure, maxcansayisi;
		double fkcan,zm;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		zm=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			zm=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;		 
			fkcan=zm%sure;
			zm-=fkcan;
			zm/=sure;
			if(zm>=1){
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds(-(int)fkcan).ToString());
				zm+=PlayerPrefs.GetInt("cansayisi") ;
				if(zm>maxcansayisi){zm=maxcansayisi;}
				PlayerPrefs.SetInt("cansayisi", (int)zm);
			}
		}			
		
	}
}
