/*
 * Waits three seconds after the object starts, then asks the level's banner script to load an ad,
 * tops up lives from elapsed time, and sets the game script to state 200 when no lives remain or 1
 * otherwise, before destroying the "hedefiyaz" object.
 */
using UnityEngine;

public class level42kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;

	void Start () {
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;

	}
	
	void Update () { // Bu sadece 3 sn bekleme amacıyla eklendi.

		// Both times pass through text, so the difference counts whole seconds.
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;
		if (fark >= 3) {
			GameObject.Find("script").GetComponent<level42kodReklam>().reklamihy = true;
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level42kodgame> ().drm = 200;
			}else{
				GameObject.Find ("script").GetComponent<level42kodgame> ().drm = 1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));

		}
	}
	void cansayisinihesapla(){
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int sure;
		sure = PlayerPrefs.GetInt("cansure");
		double fark;
		double kalansure = 0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example with cansure 600 and 1500 seconds since canzaman: the remainder is 300, 1200
			// / 600 gives 2 lives to add, and canzaman moves to now minus 300 so the partial
			// period carries over.
			kalansure = (fark%sure);
			fark -= kalansure;
			fark = fark/sure;
			if (fark>=1){
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalansure).ToString() );
				fark = fark+PlayerPrefs.GetInt("cansayisi");
				if (fark > maxcan){fark =maxcan;} // can sayısı maksimum dan büyükse maksimuma eşitliyoruz.
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
}
