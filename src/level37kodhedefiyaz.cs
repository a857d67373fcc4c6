/*
 * Waits three seconds after the object starts. It then sets the ad script's reklamihy flag, tops
 * up the stored lives from elapsed time, sets the game script's drm to 200 when no lives remain or
 * to 1 otherwise, and destroys the object named hedefiyaz. Times are round-tripped through
 * DateTime text, so they count whole seconds.
 */
using UnityEngine;
using System;

public class level37kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
			GameObject.Find ("script").GetComponent <level37kodReklam>().reklamihy = true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0)
			{
				GameObject.Find ("script").GetComponent <level37kodgame>().drm =200;
			}
			else
			{
				GameObject.Find ("script").GetComponent <level37kodgame>().drm =1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}
	/// <summary>
	/// Adds one life for each full cansure seconds since canzaman, capped at maxcansayisi, and
	/// moves canzaman back by the leftover seconds so that partial time carries over. Example: with
	/// cansure 300 and 750 s elapsed, 2 lives are added, the remainder is 150, and canzaman becomes
	/// now minus 150 s.
	/// </summary>
	void cansayisinihesapla()
	{
		int can,maxcan;
		maxcan = PlayerPrefs.GetInt("maxcansayisi");
		can = PlayerPrefs.GetInt("cansure");
		double kalan;
		double kalan2=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan)
		{
			kalan = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan2 =  kalan%can;
			kalan-=kalan2;
			kalan/=can;
			// Requires at least one whole interval, so one or more earned lives are added here.
			if(kalan>=1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan2)).ToString());
				kalan+=PlayerPrefs.GetInt("cansayisi");
				if(kalan>maxcan)
				{
					kalan=maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)kalan);
				
			}
		}
	}
}
