/*
 * Three seconds after Start, sets reklamihy on the script object's level23kodReklam component and
 * tops up the stored life count. It then sets the game's drm to 200 when no lives remain, or to 1
 * otherwise, and destroys the hedefiyaz object. Times are stored as DateTime strings and parsed
 * back, so differences come out in whole seconds.
 */
using UnityEngine;

public class level23kodhedefiyaz : MonoBehaviour {
   private string baslamazamani;
   private double fark;

	// Use this for initialization
	void Start () {
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds; 
		if (fark >= 3) {
			GameObject.Find("script").GetComponent<level23kodReklam> ().reklamihy = true;
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level23kodgame> ().drm = 200;


			} else {
				GameObject.Find ("script").GetComponent<level23kodgame> ().drm = 1;

			}

			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}





	private void cansayisinihesapla(){
		int maxcansayisi1 = PlayerPrefs.GetInt ("maxcansayisi"); 
		int sure1 = PlayerPrefs.GetInt ("cansure");
		double can1;
		double q = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi1) {
			// Turns whole cansure intervals since canzaman into lives. Example: with cansure 300
			// and 700 seconds elapsed, q is 100 and two lives are added. canzaman is then moved to
			// 100 seconds ago so the partial interval carries over.
			can1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			q = can1 % sure1;
			can1 = can1 - q;
			can1 = can1 / sure1;
			if (can1 >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds ((int)(-q)).ToString ());
				can1 = can1 + PlayerPrefs.GetInt ("cansayisi");
				// The total is capped at maxcansayisi, so intervals beyond the cap are dropped.
				if (can1 > maxcansayisi1) {
					can1 = maxcansayisi1;
				}

				PlayerPrefs.SetInt ("cansayisi", (int)can1);

			} 
		}
	}



}
