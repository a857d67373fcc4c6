/*
 * Holds a target screen for three seconds, then refreshes the regenerating life count kept in
 * PlayerPrefs and hands control back to briledorgame, whose drm becomes 200 when no lives remain
 * and 1 otherwise. Update polls the start time stamped in Start and, once the time is up, also
 * raises briledorReklam's reklamihy flag and destroys the object named hedefiyaz.
 */
using System;
using UnityEngine;

public class briledorhedefiyaz : MonoBehaviour {
	//zaman ile ilgili değişkenler
	string baslamazamani;
	private double fark;
	
	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		fark=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani) ).TotalSeconds;
		
		if(fark>=3){
			GameObject.Find("script").GetComponent<briledorReklam>().reklamihy=true;
		
			cansayisinihesapla();
			
			if(PlayerPrefs.GetInt ("cansayisi")==0){
				GameObject.Find("script").GetComponent<briledorgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<briledorgame>().drm=1;
			}
				
			Destroy(GameObject.Find("hedefiyaz"));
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
			// Counts whole refill periods and keeps the remainder: with cansure 300 and 700 s
			// since canzaman, kalan is 100 and fark becomes 2, and canzaman is moved to 100 s
			// before now so the partial period carries over.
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
