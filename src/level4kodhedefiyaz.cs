/*
 * Waits three seconds after start. It then asks level4kodReklam to request a banner, tops up lives
 * from elapsed time, and sets level4kodgame.drm to 200 when no lives remain or 1 otherwise.
 * Finally it destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level4kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;

	// Use this for initialization
	void Start () {
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;
		if (fark >= 3.0) {



			GameObject.Find ("script").GetComponent<level4kodReklam> ().reklamihy = true;

			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0)
				GameObject.Find ("script").GetComponent<level4kodgame> ().drm = 200;
			else
				GameObject.Find ("script").GetComponent<level4kodgame> ().drm = 1;
			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}


	/// <summary>
	/// Adds one life per full cansure seconds since canzaman, capped at maxcansayisi. For example,
	/// with cansure 300, 700 s elapsed and 2 lives, modundan is 100, fark is 2, and lives become 4.
	/// </summary>
	void cansayisinihesapla()
	{

		int cansure;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");  
		
		
		double fark;
		double modundan=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			
			modundan=(fark%cansure);
			fark-=modundan;
			fark=(fark/cansure);
			
			
			if(fark>=1)
			{
				// The clock is moved back by the leftover seconds, so partial progress toward the
				// next life is kept.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int) modundan).ToString() );
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi)
					fark=maxcansayisi;
				
				PlayerPrefs.SetInt("cansayisi",(int) fark);
			}
			
			
		}


        
	}
}
