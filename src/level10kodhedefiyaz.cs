/*
 * Shows the target screen for three seconds. It then sets reklamihy on level10kodReklam and
 * refreshes the life count. Next it sets level10kodgame.drm to 1, or to 200 when no lives remain,
 * and destroys the hedefiyaz object.
 */
using UnityEngine;
using System;


public class level10kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;


	public level10kodhedefiyaz () { 
	
	
	}

	void Start () {
	
	
		// The timestamp is stored as text and parsed again each frame, so elapsed time is measured
		// in whole seconds.
		baslamazamani=DateTime.Now.ToString();
		fark=0;
	}
	
	
	void Update () {
	

        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){

			GameObject.Find("script").GetComponent<level10kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level10kodgame>().drm=200;
			}
			else{
				GameObject.Find("script").GetComponent<level10kodgame>().drm=1;
			}
			
			Destroy(GameObject.Find("hedefiyaz"));
		}
	

	}


	/// <summary>
	/// Adds one life for each full cansure seconds since canzaman, capped at maxcansayisi. For
	/// example, with cansure 300 and 700 seconds elapsed, it adds 2 lives and moves canzaman to 100
	/// seconds ago, so the partial period carries over.
	/// </summary>
	private void cansayisinihesapla(){
		int cansure;
		int maxcan=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double fark;
		double kalan=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){
			fark= (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan=(fark)%cansure;
			fark=fark-kalan;
			fark=fark/(double)cansure;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan)).ToString() );
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcan){fark=(double)maxcan;}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
				
			}

		}
	}

}
