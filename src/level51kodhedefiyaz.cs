/*
 * Waits three seconds after the object starts, then ends the intro display. When the delay runs
 * out, it asks the ad script to load a banner and adds any lives that have recovered over time. It
 * then sends the game script to state 200 if no lives are left, or to state 1 otherwise, and
 * destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level51kodhedefiyaz : MonoBehaviour {
	
	string baslamazamani;
	double fark;
	//---
	
	
	// Use this for initialization
	void Start () {
		
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// The ToString/Parse round trip drops fractions of a second, so the difference is a whole
		// number of seconds.
		fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;
		
		if(fark>=3){
			

			GameObject.Find("script").GetComponent<level51kodReklam>().reklamihy=true;
			
			
			cansayisinihesapla();
			
			
			// Lives are recounted first, so a life that recovered while waiting can still let play
			// continue.
			if(PlayerPrefs.GetInt("cansayisi")==0){
			
				
			GameObject.Find("script").GetComponent<level51kodgame>().drm=200;
				
			
			}else{
			

			
			GameObject.Find("script").GetComponent<level51kodgame>().drm=1;
			
			}
			
			
			Destroy(GameObject.Find("hedefiyaz"));		
			
		}
		
		
		
	}
	

	
	//---
	
	void cansayisinihesapla(){
		
		
		int maxcansayisi;
		
		int sure;
		
		
		
		
		
		
		
		
		maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		
		sure=PlayerPrefs.GetInt("cansure");
		
		
		//Boş can sayısının hesaplanması-----------------------------------
		
		double fark=0;
		
		double bolum=0;
		
		double kalan=0;
		
		
		
		
		
		
		
		
		
		
		
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			
			// Seconds since canzaman, the time stored for the last life refill.
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// Example: sure 300 and fark 725 give kalan 125, fark 600 and bolum 2, so two lives
			// are earned.
			kalan=fark%sure;
			
			fark=fark-kalan;
			
			bolum=fark/sure;
			
			
			if(bolum>=1){
				
				// canzaman is moved back by kalan, so the 125 seconds already waited count toward
				// the next life and are not lost.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)kalan).ToString());
				
				
				bolum=bolum+PlayerPrefs.GetInt("cansayisi");
				
				
				
				// The new count is capped at maxcansayisi, so with max 5 and 4 lives, earning 2
				// still gives 5.
				if(bolum>maxcansayisi){
					
					bolum=maxcansayisi;
					
				}
				
				
				PlayerPrefs.SetInt("cansayisi",(int)bolum);
				
				
				
			}
			
			
			
		}
		
		
		//Boş can hesaplama-----------------------------------
		
		
		
		
		
		
		
	}
	
}
