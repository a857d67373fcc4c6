/*
 * Runs a retry button that counts down to the next regenerated life and then re-enables itself.
 * State 1 of drm shows the time left on Tekraroynatext until the refill period ends. State 50
 * refreshes the life count, localizes the label and turns the collider back on, then returns to
 * the idle 0. drm1 stamps a time and then sets briledorReklam's reklam to 1. A click resets both
 * machines and the arti1hamle button's states, sets reklam to 0 and sets briledorgame's drm to 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class briledortektaroyna : MonoBehaviour {
	//drm
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	static Dictionary<string, int> dilsirasi;
	
	void  OnMouseEnter () {
		// Hover feedback appears only while at least one life is left, but leaving the button
		// always restores its size.
		if(PlayerPrefs.GetInt ("cansayisi")>0){
			 transform.localScale =new Vector3(10.15f, 2.75f,1.15f ); 
		}
   }
   
   void  OnMouseExit () {
		 transform.localScale=new Vector3(10, 2.6f,1 ); 
	
	}
	
	void  OnMouseUp () {
		
		GameObject.Find("arti1hamle").GetComponent<briledorartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<briledorartihamlekazanbutonu>().drm=0;	
		GameObject.Find("script").GetComponent<briledorReklam>().reklam=0;
		GameObject.Find("script").GetComponent<briledorgame>().drm=1;
		
		drm=0;
		drm1=0;
	}
	
	void Start () {
		// The refill period is read once here, so the countdown does not see later changes to
		// cansure.
		sure=PlayerPrefs.GetInt ("cansure");
	}
	

	void Update () {

		switch(drm){
			case 1:
				string saniye="a";
				string dakika="b";
				
				fark2=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman")) ).TotalSeconds;
				// Seconds left until the next life; once this is negative the period has passed
				// and the lives are recounted.
				fark2=sure-fark2;
				
				if(fark2<0){
					cansayisinihesapla();
					drm=50;
				}else{
					// saniye holds the whole minutes and dakika the seconds, each padded to two
					// digits below ten: 125 s left shows 02:05, and 700 s shows 11:40.
					if(fark2>=600){
						saniye=((fark2-fark2%60)/60).ToString ();
					}else if(fark2>=60){
						saniye="0" + ((fark2-fark2%60)/60).ToString ();
					}else{
						saniye=("00");
					}
				
					if(fark2%60<10){
						dakika="0" + (fark2%60).ToString ();
					}else{
						dakika=(fark2%60).ToString ();
					}
					
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=saniye  + ":" + dakika;
				}
				
			break;
			
			case 50:
			
			cansayisinihesapla();
			
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt ("cansayisi").ToString();
			
			// The Turkish label is the default; a recognized dilsecimi value overwrites it.
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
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
			
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			
			drm=0;
			break;
			
			
		}
		
		
		
		switch(drm1){
			
			case 1:
			
			zaman1=DateTime.Now.ToString();
			// Jumps straight to state 3, so the banner request follows on the next frame.
			drm1=3;
			
			break;
			
			case 2:
			
				fark1=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1) ).TotalSeconds;
				
				if((3-fark1)>=0){				
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				}
				if(fark1>3){
					drm1=3;
				}
				
			break;
			
			case 3:
				
				GameObject.Find("script").GetComponent<briledorReklam>().reklam=1;
				
				drm1=0;
				
				
			break;
			
			
			
			
			
		}

	}
	
	private void cansayisinihesapla(){
		int maxcan;
		int cansayisisonkonumalmazamani;
		double fark;
		double kalan=0;
		maxcan=PlayerPrefs.GetInt("maxcansayisi");
		cansayisisonkonumalmazamani=PlayerPrefs.GetInt("cansure");
		
		//fark hesaplaması
		if(PlayerPrefs.GetInt ("cansayisi")<maxcan){
			fark=(DateTime.Parse(DateTime.Now.ToString()) -DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan=fark % cansayisisonkonumalmazamani;
			fark=fark-kalan;
			fark=fark/cansayisisonkonumalmazamani;
			
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan) ).ToString() );
				fark=fark + PlayerPrefs.GetInt ("cansayisi");
				if(fark>maxcan){
					fark=maxcan;
				}
				PlayerPrefs.SetInt ("cansayisi",(int)(fark) );
			}
		}
			
		
	}

}
