/*
 * Drives a retry button. While drm is 1 it shows the time until the next life as mm:ss. When that
 * time runs out, it recounts lives, shows the count and a localized retry label, and enables the
 * collider. Clicking resets the state codes of the "arti1hamle" button, sets
 * level20kodReklam.reklam to 0 and sets level20kodgame.drm to 1. Lives are kept in the PlayerPrefs
 * keys "cansayisi", "maxcansayisi", "cansure" and "canzaman", which the other scripts also read
 * and write.
 */
using UnityEngine;

public class level20kodtektaroyna : MonoBehaviour {

	public int drm;
	
	public int drm1;

	private int sure;
	
	private double fark;
	
	private double fark1;
	
	private double fark2;

	private string zaman1;
	
	private string zaman2;

	private int maxcansayisi;

	private static System.Collections.Generic.Dictionary<string,int> dilsirasi;

	 void  OnMouseEnter  (){

		// The hover enlargement is shown only while at least one life is left.
		if( PlayerPrefs.GetInt("cansayisi") > 0 ){

			transform.localScale = new Vector3(10.15f,2.75f,1.15f);	

		}

	}

	void  OnMouseExit  (){

			transform.localScale = new Vector3(10,2.6f,1);	

	}

	
	void  OnMouseUp  (){

		GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level20kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level20kodgame>().drm=1;
		
		drm=0;
		drm1=0;

	}
	
	
	// Use this for initialization
	void Start () {

		sure = PlayerPrefs.GetInt("cansure");

	}
	
	// Update is called once per frame
	void Update () {


		switch(drm){

			case 1:{


				string dakika="a";
				string saniye="b"; 





				// Seconds left until the next life, counted from "canzaman"; this goes negative
				// once a full "cansure" interval has passed.
				fark2 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		
				fark2=sure-fark2;

				if(fark2<0){

					drm=50;

					cansayisinihesapla();

				}else{

					

					// Minutes get a leading zero below ten: 754 s left gives "12", 125 s gives
					// "02" with seconds "05", and under a minute shows "00".
					if(fark2>=600){

						dakika =  ((fark2 - (fark2 % 60)) / 60).ToString() ;

					}else{

						if(fark2>=60){

							dakika = "0" + ((fark2 - (fark2 % 60)) / 60).ToString() ;

						}else{

							dakika = "00" ;

						}


					}

					if(fark2%60<10){
						
						
						saniye=  "0" + (fark2%60).ToString() ;						

					}else{

						saniye=(fark2%60).ToString();

					}


					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;

				}
				
				break;
			}
			case 50:{
				
				
				cansayisinihesapla();
				
				GameObject.Find("cantext1").GetComponent<TextMesh>().text="" +  PlayerPrefs.GetInt("cansayisi");
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
				
				// Any language value not listed here keeps the Turkish label set above.
				switch(PlayerPrefs.GetString("dilsecimi")){
				
				case "ingilizce":{

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";

					break;
				}
				case "isponyalca":{

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";


					break;
				}
				case "almanca":{

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
					
					
					break;
				}
				case "cince":{

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
					
					
					break;
				}
				case "rusca":{

					
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
					
					break;
				}
					
				}
				
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
				
				// No case handles drm 0, so the screen stays as set until drm is changed again.
				drm=0;
				
				break;
			}
				
				
				
			}

		switch(drm1){
				
			case 1:{
				
				// This moves straight to state 3, which on the next frame sets
				// level20kodReklam.reklam to 1 and goes idle.
				zaman1 =System.DateTime.Now.ToString();
				
				drm1=3;
				
				break;
				
				
			}
			case 2:{
				
				fark1 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
				
				
				
				if(3-fark1>=0){
					
					
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
					
					
				}
				
				
				
				if(fark1>3){
					
					drm1=3;
					
					
					
				}
				
				break;
			}
			case 3:{
				
				
				GameObject.Find("script").GetComponent<level20kodReklam>().reklam=1;
				
				drm1=0;
				
				break;
				
				
			}
			default:{
				
				
				
				break;
				
			}
				
				
			}


	}
	void cansayisinihesapla(){
		
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int sure =PlayerPrefs.GetInt("cansure");
		
		
		double fark1 =0;
		double fark2 =0;
		
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi ){
			
			
			fark1 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// Backdating "canzaman" by the remainder keeps the partial interval counting toward
			// the next life instead of losing it.
			fark2=fark1%sure;
			
			fark1 = fark1 - fark2;
			
			fark1 = fark1/sure;
			
			if( fark1 >= 1){
				
				
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)fark2).ToString());
				
				fark1 = fark1 + PlayerPrefs.GetInt("cansayisi");
				
				if(fark1>maxcansayisi){
					
					fark1=maxcansayisi;
				}
				
				PlayerPrefs.SetInt("cansayisi",(int)fark1);
				
				
			}
			
			
		}
		
	}

}
