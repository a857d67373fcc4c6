/*
 * Drives the retry button and its timers. While drm is 1, each frame shows a countdown in minutes
 * and seconds until the next life. When that countdown goes below zero, the lives are recounted
 * and the button is relabelled in the stored language and made clickable again. A separate drm1
 * machine records a time, and state 3 then tells the level-51 ad script to show its banner. A
 * click resets the extra-move button's states, hides the banner and sends the game script to state
 * 1.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

//------

//Reklam için---
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class level51kodtektaroyna : MonoBehaviour {
	
	//----	

	public int drm;
	public int drm1;
	
	int sure;
	
	int maxcansayisi;
	
	double fark;
	double fark1;
	
	double fark2;
	
	string zaman1;
	
	string zaman2;
	
	
	private static Dictionary <string, int> fp;
	//----
	
	
	void OnMouseEnter () {
		
		// The button grows on hover only when at least one life is left.
		if(PlayerPrefs.GetInt("cansayisi")>0){
				
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);	
		
		}
		
	}
	
	
	void OnMouseExit (){
		
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	
	void OnMouseUp (){
		
		// Clearing both states of the extra-move button stops its own countdown and banner logic,
		// so it cannot act while the level restarts.
		GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm=0;
		
		GameObject.Find("script").GetComponent<level51kodReklam>().reklam=0;
		
		
		
		GameObject.Find("script").GetComponent<level51kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	
	
	void Start () {
		
		
		
		
		
		sure=PlayerPrefs.GetInt("cansure");
		
		
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		// drm 1 shows the countdown every frame, and drm 50 runs once and returns to 0.
		switch(drm){
			case 1:
			
			
			
				string buasce="a";
				string buasce2="b";

					


				//Yenilenme süresi başlangıç
				fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			
				// fark2 becomes the seconds left until the next life, so a negative value means
				// one has already been earned.
				fark2=sure-fark2;
			
			
			
				if(fark2<0){
				
					cansayisinihesapla();
					
					drm=50;
				
				}else{
				
				
				
					// Example: 125 seconds left gives the minutes part 2, padded to "02", and the
					// seconds part 5, padded to "05", so the label reads "02:05". At 600 seconds
					// or more, the minutes part already has two digits and gets no padding.
					if(fark2>=600){
				
						buasce=((fark2-(fark2%60))/60).ToString();				
				

					}else if(fark2>=60){
				
						buasce="0"+((fark2-(fark2%60))/60).ToString();
					}else{
				
	
						buasce="00";
					}
			
			
			
					if((fark2%60)<10){
				
						buasce2="0"+(fark2%60).ToString();

				
					}else{				
				
				
						buasce2=(fark2%60).ToString();
					}
			
			
			
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=buasce+":"+buasce2;
			
				}
			
			
			break;
			
			case 50:
			
				cansayisinihesapla();
					
					GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
					
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
					
					
			
			
					// Any other stored language keeps the "Tekrar Oyna" label set just above.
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

					// The collider is turned back on only here, so the button can be clicked only
					// once a life is available.
					GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
					//----
							
					drm=0;
				break;
			
			
			
			
			
		}
		
		//---
		
		
		
		
		
		
		
		
		switch(drm1){
			
			// Case 1 jumps straight to 3, so the banner is requested on the next frame.
			case 1:
				zaman1=System.DateTime.Now.ToString();
				drm1=3;
			break;
			
			case 2:
			
				fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
				
				if(3-fark1>=0){
				
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=((double)9-fark1).ToString();
				
				}
				
				
				if(fark1>3){
					
					
					
					drm1=3;
					
				}
				
			break;
			
			case 3:
							
					GameObject.Find("script").GetComponent<level51kodReklam>().reklam=1;
				
				
					drm1=0;
			break;
			
			
			//-----
		}
		
		
		
		
		
		
	}
	
	//------
	
	void cansayisinihesapla(){
		
		
		int maxcansayisi;
		
		int sure;
		
		
		
		
		
		
		
		
		maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		
		sure=PlayerPrefs.GetInt("cansure");
		
		
		//Boş can sayısının hesaplanması-----------------------------------
		
		double fark=0;
		
		double bolum=0;
		
		double kalan=0;
		
		
		
		
		
		
		
		
		
		
		
		
		// Adds lives for each full cansure period since canzaman, in the same way as the copy in
		// the level-51 target script.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			kalan=fark%sure;
			
			fark=fark-kalan;
			
			bolum=fark/sure;
			
			
			if(bolum>=1){
				
				// Moving canzaman back by the leftover seconds keeps part of a period toward the
				// next life.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)kalan).ToString());
				
				
				bolum=bolum+PlayerPrefs.GetInt("cansayisi");
				
				
				
				if(bolum>maxcansayisi){
					
					bolum=maxcansayisi;
					
				}
				
				
				PlayerPrefs.SetInt("cansayisi",(int)bolum);
				
				
				
			}
			
			
			
		}
		
		
		//Boş can hesaplama-----------------------------------
		
		
		
		
		
		
		
	}
}
