using UnityEngine;

/// <summary>
/// level43
/// </summary>
public class level43kodhedefiyaz : MonoBehaviour {
	
	
	string baslamazamani;
	double fark;
	
	// Use this for initialization
	void Start () {
		
		//baslama zamani
		baslamazamani = System.DateTime.Now.ToString();
		fark = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Seconds since Start; both times go through ToString and Parse, so whole seconds only and
		// sub-second parts are dropped.
		fark = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (baslamazamani)).TotalSeconds;
		
		// After 3 seconds the banner is requested, lives are refreshed and the game is told which
		// state to enter.
		if (fark >= 3) {
			GameObject.Find("script").GetComponent<level43kodReklam>().reklamihy = true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt ("cansayisi")== 0){
				// State 200 is used when no lives remain, 1 otherwise; lives are recalculated
				// first so a regenerated life counts.
				GameObject.Find("script").GetComponent<level43kodgame>().drm = 200;
			} else {
				GameObject.Find("script").GetComponent<level43kodgame>().drm =1;
			}
			
			Destroy (GameObject.Find("hedefiyaz"));
		}
		
		
	}
	
	private void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int bitiszaman;
		double fark;
		bitiszaman = PlayerPrefs.GetInt ("cansure");
		
		double zamanfark2 =0;
		
		//karakter
		//1 can icin gereken sureyi hesaplayalim
		//gecen zaman yuvarlanmis saniye / karakter icin gereken saniye sonucu karaktere eklersek can sayisini buluruz.
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = System.DateTime.Parse (System.DateTime.Now.ToString ()).Subtract (System.DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example: cansure 300, 750 s elapsed gives a remainder of 150 and 2 whole lives
			// (750-150)/300.
			zamanfark2 = fark % bitiszaman;
			
			fark = fark - zamanfark2;
			
			fark = fark / bitiszaman;
			
			if(fark >= 1) {
				// The start time moves back by the leftover seconds so partial progress toward the
				// next life is kept.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)zamanfark2).ToString());
				
				fark += PlayerPrefs.GetInt ("cansayisi");
				// Lives never exceed maxcansayisi.
				if(fark > maxcansayisi){
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}	
			
		}
		
	}
	
}
