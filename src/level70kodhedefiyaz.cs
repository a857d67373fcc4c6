/*
 * Waits three seconds after the object starts, then asks the ad script to load a banner, credits
 * lives regenerated by elapsed time, and sends the game script to state 200 when no lives remain
 * or state 1 otherwise, and finally destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level70kodhedefiyaz : MonoBehaviour {

	
	
	private string baslamazamani;
	private double fark;

	// Use this for initialization
	void Start () {
		
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {

		// Both times go through ToString and Parse, so the difference comes out in whole seconds.
		fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		

		if(fark>=3){
			GameObject.Find("script").GetComponent<level70kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level70kodgame>().drm=200;
				
			}else{
				GameObject.Find("script").GetComponent<level70kodgame>().drm=1;
			}
			Object.Destroy(GameObject.Find("hedefiyaz"));
		}

	
	}

	private void cansayisinihesapla(){
		int cansure;
		int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
		cansure=PlayerPrefs.GetInt ("cansure");
		double fark;
		double fark1=0;

		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example: cansure 300 and 700 seconds since canzaman give fark1 100 and fark 2, so
			// two lives are added and canzaman moves to 100 seconds ago, which keeps the partial
			// interval.
			fark1=fark%cansure;
			fark-=fark1;
			fark/=cansure;
			
			// At least one full interval must pass here, as in the copy in level70kodtektaroyna
			// which uses >=.
			if(fark>=1){
				
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)fark1).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	
	}
}
