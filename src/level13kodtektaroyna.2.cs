/*
 * Runs the retry button: once drm is 50, Update shows a mm:ss countdown to the next life, and
 * while drm1 is 1 and a life is stored, a trigger entry stops level13kodgame and raises the ad
 * flag. Lives are refilled from the PlayerPrefs time stamp shared with the other level classes.
 */
using UnityEngine;
using System;

public class level13kodtektaroyna : MonoBehaviour
{

	public int drm1, drm, drm2;
	int sure;
	double fark1;
	string s, d;
	
	// Use this for initialization
	void Start ()
	{
		ilk ();
		drm2 = 0;
		drm = 0;
		drm1 = 1;
	}

	void Update(){
		switch (drm) {
		case 50:
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 51;
			break;
		case 51:
			fark1 = (DateTime.Parse (System.DateTime.Now.ToString()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			
			// Seconds left until the next life; e.g. cansure 600 with 535 s elapsed leaves 65,
			// shown as 01:05, and 754 shows 12:34. Once it goes negative lives are refilled and
			// drm becomes 1, which Update does not handle.
			fark1 = sure - fark1;

			if(fark1 < 0)
			{
				cansayisinihesapla();
				drm = 0;
				GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 0;
				drm = 1;
			}
			else{
				if(fark1 >= 600){
					s = ((fark1-fark1%60) / 60).ToString();	
				}
				else if(fark1 >= 60){
					s = "0" + ((fark1-fark1%60) / 60).ToString();
				}
				else{
					s = "00";
				}
				
				if (fark1 % 60 < 10) {
					d = "0" + (fark1 % 60).ToString ();
				}
				else{
					d = (fark1 % 60).ToString();
				}
				
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = s+":"+d;
			}
			
			break;
		}
	}
	
	void OnTriggerEnter ()
	{
		if(drm1 == 1)
		{
			if(PlayerPrefs.GetInt("cansayisi") > 0)
			{
				
				GameObject.Find("gee").GetComponent<AudioSource>().Play();
				GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 0;
				GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 1;
				drm2 = 1;
			}
		}
	}
	
	void ilk(){
	}
	
	/// <summary>
	/// Adds lives only while the count is below maxcansayisi, carrying the unfinished part of the
	/// interval into the new canzaman.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt ("cansure");
		
		double fark;
		double fark1 = 0;
		
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = fark % sure;
			fark = fark - fark1;
			fark = fark / sure;
			if(fark >= 1)
			{
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-fark1).ToString());
				
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				
				if(fark > maxcansayisi){
					fark = maxcansayisi;
				}
				
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
}
