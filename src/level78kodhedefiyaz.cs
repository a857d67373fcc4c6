using UnityEngine;
using System;

public class level78kodhedefiyaz : MonoBehaviour {

	// Use this for initialization


	string baslamazamani;
	double fark;
	void Start () {
	

		baslamazamani=DateTime.Now.ToString();
		fark=0f;



	}
	
	// Update is called once per frame
	void Update () {
		
		// Both times go through ToString and Parse, so whole seconds are compared; the target
		// banner is removed three seconds after Start.
		fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark >= 3) {
			GameObject.Find ("script").GetComponent<level78kodReklam>().reklamihy = true;

			cansayisinihesapla ();
			// With no lives left the game controller gets state 200, otherwise 1.
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level78kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level78kodgame> ().drm = 1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));

		}
	}

	//-can sayisini hesaplar-
	void cansayisinihesapla(){

		//maximum can sayisini cagiriyoruz olmasi gereken sayi
		int maxcansayisi;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");



		//can yenilenme suresi
		int cansure;
		cansure = PlayerPrefs.GetInt ("cansure");

		//fark
		double fark=0f;

		//bolunen kalan
		double fark1 = 0f;

		//can sayisina tanimliyoruz
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			// Lives refill in steps of cansure seconds counted from canzaman. Example: cansure 300
			// and 700 s elapsed gives 2 lives and 100 s left over.
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

			// A cansure of 0 makes the remainder NaN, so no life is ever added.
			fark1=fark%cansure;
			fark=fark-fark1;
			fark=fark/cansure;



			if (fark >= 1)
			{
				//yeni saat zamanini ayarliyoruz
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-fark1).ToString());
				//can sayisina tanimliyoruz
				fark+=PlayerPrefs.GetInt("cansayisi");
				// The count is clamped, so a long absence never gives more than maxcansayisi.
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
				
				
				
			}

		}

	}
}
