/*
 * Three seconds after it starts, this script hands control back to the game. It sets reklamihy on
 * level40kodReklam, credits any lives regenerated since the stored timestamp, sets
 * level40kodgame's drm to 200 when no lives remain or to 1 otherwise, and destroys the object
 * named hedefiyaz.
 */
using UnityEngine;

public class level40kodhedefiyaz : MonoBehaviour {

	string baslamazamani;

	double fark;
	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {

		fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds; 
		if(fark>=3.0){
			GameObject.Find("script").GetComponent<level40kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level40kodgame>().drm=200;}
			else{
				GameObject.Find("script").GetComponent<level40kodgame>().drm=1;}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
void cansayisinihesapla(){

		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		int sure=PlayerPrefs.GetInt("cansure");
		
		double fark=0;
		double fark1=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
			  // Whole regeneration periods become lives, and the remainder is kept: with cansure
			  // 600 and 1500 s elapsed, fark1 is 300 and fark becomes 2, so canzaman is set to 300
			  // s ago.
			  fark1=fark%sure;
			fark-=fark1;
			fark/=sure;

			if(fark>=1){
				PlayerPrefs.SetString("canzaman",((System.DateTime.Now.AddSeconds((int)-fark1)).ToString()));
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				
				if(fark>maxcansayisi){fark=maxcansayisi;}
				PlayerPrefs.SetInt("cansayisi",(int)fark);}}

		}
}
