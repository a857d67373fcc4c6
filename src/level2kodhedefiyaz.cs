/*
 * Three seconds after Start, measured on a string-based clock, it requests a banner and refills
 * lives. It then sets the game script's drm to 200 if no lives remain, or to 1 otherwise, and
 * destroys hedefiyaz.
 */
using UnityEngine;

public class level2kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () 
	{
		baslamazamani = System.DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
			GameObject.Find ("script").GetComponent<level2kodReklam>().reklamihy =true;
			cansayisinihesapla ();
			if(PlayerPrefs.GetInt("cansayisi")==0)
				GameObject.Find ("script").GetComponent<level2kodgame>().drm=200;
			else
				GameObject.Find ("script").GetComponent<level2kodgame>().drm=1;
			Destroy(GameObject.Find ("hedefiyaz"));
		}
	}
	
	void cansayisinihesapla()
	{
		
		int maxcansayisi,cansure;
		double fark,kok=0;
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		// One life is added per full cansure seconds since canzaman. Example: cansure 600, 1500 s
		// elapsed, 2 of 5 lives. kok is 300 and fark becomes 1200/600 = 2, so lives become 4, and
		// canzaman moves to 300 s ago so the partial interval carries over.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kok = fark % cansure;
			fark -= kok;
			fark/=cansure;
			if(fark >= 1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-kok).ToString());
				fark += PlayerPrefs.GetInt("cansayisi");
				if(fark > maxcansayisi)
					fark = maxcansayisi;
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
		
	}
}
