/*
 * Three seconds after start, asks level22kodReklam for a banner, brings the saved life count up to
 * date, then puts level22kodgame in state 200 if no lives remain or 1 otherwise, and destroys the
 * hedefiyaz object.
 */
using UnityEngine;
using System;

public class level22kodhedefiyaz : MonoBehaviour {

	private string  baslamazamani;  
	double fark;

	// Use this for initialization
	void Start () {
		baslamazamani = DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (baslamazamani)).TotalSeconds;
		if (fark >= 3) {
			GameObject.Find("script").GetComponent<level22kodReklam> ().reklamihy = true;
			cansayisinihesapla();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level22kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level22kodgame> ().drm = 1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}
	/// <summary>
	/// Adds one life per full cansure seconds since canzaman, capped at maxcansayisi, and moves
	/// canzaman back by the leftover so partial progress is kept; e.g. cansure 300 with 750 s
	/// elapsed gives bol 150, two lives, and canzaman = now − 150 s.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcansayisi;
		int bekleyecegisure;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		bekleyecegisure=PlayerPrefs.GetInt ("cansure");
		double fark;
		double bol = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			bol = fark%bekleyecegisure;
			fark = fark - bol;
			fark =fark/bekleyecegisure;
			
			if (fark >=1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-bol)).ToString ());
				
				fark= fark +PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi" , (int)fark);
				
				
				
				
			}
		}
		
	}
}
