/*
 * Shows a goal message for three seconds, then hands control to level15kodgame: state 200 when no
 * lives remain, otherwise state 1. Before that it asks level15kodReklam for a banner and refreshes
 * the life count, and it finally destroys the hedefiyaz object.
 */
using UnityEngine;

public class level15kodhedefiyaz : MonoBehaviour {
	
	string baslamazamani;
	double fark;
	
	void Start () {
		baslamazamani= System.DateTime.Now.ToString();
		fark=0;
	}
	
	void Update () {
		fark=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(baslamazamani))).TotalSeconds;
		if(fark>=3){
			GameObject.Find("script").GetComponent<level15kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level15kodgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<level15kodgame>().drm=1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}

	/// <summary>
	/// Adds one life per whole cansure seconds since canzaman, capped at maxcansayisi. With cansure
	/// 300 and 750 s elapsed, two lives are added and canzaman moves to 150 s ago, so the partial
	/// period carries over.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		int sureler=PlayerPrefs.GetInt("cansure");
		double fark=0;
		double fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sureler;
			fark=fark-fark1;
			fark=fark/sureler;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",(System.DateTime.Now.AddSeconds(-((int)fark1))).ToString());
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
	
}
