/*
 * Runs a three-second delay after the scene starts, then hands control back to the game. Start
 * stores the start time as a string, and Update re-parses it every frame to get the whole seconds
 * elapsed. At three seconds it sets reklamihy on level13kodReklam and brings the stored life count
 * up to date. It then puts level13kodgame into state 200 when no lives are left, or state 1
 * otherwise, and removes the object named "hedefiyaz".
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;
public class level13kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {
		// Formatting and re-parsing the time drops sub-second parts, so fark grows in whole
		// seconds.
		fark=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(baslamazamani))).TotalSeconds;
 
		if (fark>=3) {
		GameObject.Find ("script").GetComponent<level13kodReklam> ().reklamihy=true;



			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find("script").GetComponent<level13kodgame>().drm = 200;
			
			} else {
				GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 1;
			}		

			Destroy (GameObject.Find ("hedefiyaz"));
		}

	}
	/// <summary>
	/// Adds one life for each full "cansure" period since "canzaman", never going past
	/// "maxcansayisi". Example: a period of 600 and 1500 s elapsed give a remainder of 300 and 2
	/// whole periods. "canzaman" is moved to now minus 300 s, so the partial period carries over,
	/// and 2 lives are added.
	/// </summary>
	void cansayisinihesapla(){
		int sure, maxcansayisi;
		double zm,fkcan;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		fkcan=0;
		// When lives are already at the maximum, the timestamp is left alone.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			zm=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;		        
			fkcan=zm%sure;
			zm-=fkcan;
			zm/=sure;
			// A period of 0 makes the modulo NaN, so this test fails and nothing is stored.
			if(zm>=1){
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds(-(int)fkcan).ToString());
				zm+=PlayerPrefs.GetInt("cansayisi") ;
				if(zm>maxcansayisi){zm=maxcansayisi;}
				PlayerPrefs.SetInt("cansayisi", (int)zm);
			}
		}			

	}
}
