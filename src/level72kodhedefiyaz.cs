/*
 * Waits three seconds after this component starts and then acts once per frame from then on. Each
 * time it requests a banner, brings the stored life count up to date and sets level72kodgame to
 * state 200 when no lives remain or to state 1 otherwise. It then destroys the "hedefiyaz" object.
 */
using UnityEngine;
using System;
public class level72kodhedefiyaz : MonoBehaviour {
	private string baslamazamani;
	private double fark;
	// Use this for initialization
	void Start() {
		baslamazamani = DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both times go through DateTime.ToString and Parse, so the difference is counted in whole
		// seconds.
		fark = ((DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (baslamazamani)).TotalSeconds);
		if (fark >= 3) {
			GameObject.Find ("script").GetComponent<level72kodReklam> ().reklamihy = true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level72kodgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<level72kodgame>().drm=1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla(){
		int cansayisi;
		int max = PlayerPrefs.GetInt ("maxcansayisi");
		cansayisi = PlayerPrefs.GetInt ("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt ("cansayisi") < max) {
			fark = ((DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds);
			// Example with 300 seconds per life and 750 seconds elapsed: the remainder is 150,
			// which leaves two whole periods, so two lives are added.
			fark1 = fark % cansayisi;
			fark=fark-fark1;
			fark=fark/cansayisi;
			// At least one, so a single earned life is added here, as in the
			// copy in level72kodtektaroyna.
			if(fark>=1){
				// Backdating by the remainder keeps the 150 seconds already earned toward the next
				// life.
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds(-(int)fark1).ToString ());
				fark=fark+PlayerPrefs.GetInt ("cansayisi");
				if(fark>max){
					fark=max;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
