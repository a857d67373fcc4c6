/*
 * Three seconds after it starts, this sets reklamihy on level20kodReklam and recounts the stored
 * lives. It then sets level20kodgame.drm to 200 when no life is left, or to 1 otherwise, and
 * destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level20kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;

	// Use this for initialization
	void Start () {
		
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {

		// Both times pass through ToString and Parse, so sub-second parts are dropped and the
		// difference steps in whole seconds.
		fark =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;

		if(fark>=3){
		
			GameObject.Find("script").GetComponent<level20kodReklam>().reklamihy=true;

			cansayisinihesapla();

			if(PlayerPrefs.GetInt("cansayisi")==0){
				
				GameObject.Find("script").GetComponent<level20kodgame>().drm=200;

			}else{

				GameObject.Find("script").GetComponent<level20kodgame>().drm=1;

			}
			
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla(){
		
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int sure =PlayerPrefs.GetInt("cansure");
		
		
		double fark1 =0;
		double fark2 =0;
		
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi ){

				
				fark1 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				
				// This counts whole refill intervals since "canzaman": with cansure 300 and 750 s
				// elapsed, the remainder is 150 and two lives are added, capped at maxcansayisi.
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
