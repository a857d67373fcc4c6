/*
 * Waits three seconds after start, then asks level71kodReklam for a banner and refreshes the
 * stored life count. It then sets level71kodgame to state 1, or to state 200 when no lives remain,
 * and destroys the hedefiyaz object.
 */
using System;
using UnityEngine;

public class level71kodhedefiyaz : MonoBehaviour {
    private String baslamazamani;
	private double fark;
	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times pass through ToString and Parse, so the difference has whole-second
		// resolution.
		fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark >= 3){
			GameObject.Find("script").GetComponent<level71kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level71kodgame>().drm=200;
			}
			else{
				GameObject.Find("script").GetComponent<level71kodgame>().drm=1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}	
	}
	/// <summary>
	/// Adds one life per full cansure seconds since canzaman, capped at maxcansayisi, and moves
	/// canzaman back by the leftover seconds so partial progress carries over. Example: with
	/// cansure 300 and 750 s elapsed, the remainder is 150 and two periods have passed, so two
	/// lives are added and canzaman becomes now minus 150 s.
	/// </summary>
	void cansayisinihesapla(){
		// can sayisini hesapla zamana göre
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure;
		cansure = PlayerPrefs.GetInt("cansure");
		double skor;
		double skor1;
		skor1=0;                             
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){      
			skor = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			skor1=skor%cansure;
			skor -= skor1;
			skor /=cansure;
			//kaç defa o zaman geçmiş
			if(skor>=1){			
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-skor1 ).ToString());
				skor +=PlayerPrefs.GetInt("cansayisi");
				if(skor>maxcansayisi){
					skor=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)skor);
			}
		}
	}
}
