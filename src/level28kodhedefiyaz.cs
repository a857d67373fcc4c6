/*
 * Three seconds after start, asks level28kodReklam to load a banner and tops up the stored life
 * count. It then moves level28kodgame to state 200 if no lives are left, or to state 1 otherwise,
 * and destroys the "hedefiyaz" object.
 */
using UnityEngine;
using System;

public class level28kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;

	// Use this for initialization
	void Start () {
		baslamazamani=DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {
		fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){

			GameObject.Find("script").GetComponent<level28kodReklam>().reklamihy=true;

			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level28kodgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<level28kodgame>().drm=1;
			}
			Destroy (GameObject.Find("hedefiyaz"));
		}



	}
	
	/// <summary>
	/// Credits one life per "cansure" seconds elapsed since "canzaman", only while below
	/// "maxcansayisi", and caps the total there. Leftover seconds are kept by moving "canzaman"
	/// back by that amount: with cansure 300 and 700 s elapsed, two lives are added and canzaman
	/// becomes now minus 100 s.
	/// </summary>
	private void cansayisinihesapla(){
		int cansuresi;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		cansuresi=PlayerPrefs.GetInt("cansure");
		double oyunacansayisi;
		double arti;
		arti=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			
			oyunacansayisi=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			arti=oyunacansayisi%cansuresi;
			oyunacansayisi-=arti;
			oyunacansayisi/=cansuresi;
			if(oyunacansayisi>=1){
				
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)arti).ToString());
				oyunacansayisi+=PlayerPrefs.GetInt("cansayisi");
				if(oyunacansayisi>maxcansayisi){
					oyunacansayisi=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)oyunacansayisi);
				
				
			}
			
			
			
			
		}
		
		
		
		
	}

}
