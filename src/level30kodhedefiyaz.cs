/*
 * Three seconds after Start, sets reklamihy on the script object's level30kodReklam and credits
 * regenerated cansayisi. It then sets level30kodgame's drm to 200 if cansayisi is 0, or to 1
 * otherwise, and destroys hedefiyaz.
 */
using UnityEngine;

public class level30kodhedefiyaz : MonoBehaviour {
	
	private string baslamazamani;
	
	private double fark;
	// Use this for initialization
	void Start () {
		
		baslamazamani = System.DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times round-trip through default strings, which carry no fractional seconds, so
		// fark moves in whole seconds.
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){
			GameObject.Find("script").GetComponent<level30kodReklam>().reklamihy = true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level30kodgame>().drm = 200;
				
			}else{
				GameObject.Find("script").GetComponent<level30kodgame>().drm = 1;	
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}	
	
	void cansayisinihesapla(){///////kalan  Hakkında hesapla
		
		int sure;
		int maxcansayisi;
		
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");
		double fark;
		double calan;
		calan = 0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;	
			// Example: cansure 300 and 730 s elapsed give calan 130 and fark 2, so 2 is added,
			// capped at maxcansayisi, and canzaman moves back 130 s to keep the partial period.
			calan=fark%sure;
			fark = fark - calan;
			fark = fark/sure;
			if(fark >=1 ){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-calan).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");	
				if(fark>maxcansayisi){
					fark = maxcansayisi;	
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
			
		}
		
		
	}
}
