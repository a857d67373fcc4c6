/*
 * Waits three seconds after Start, then asks level49kodReklam for a banner, tops up regenerated
 * lives and removes the "hedefiyaz" object. Before that, it sets level49kodgame's drm to 200 when
 * no lives remain, otherwise to 1. Times pass through ToString and Parse, which drops fractions of
 * a second, so the differences come out in whole seconds.
 */
using UnityEngine;

public class level49kodhedefiyaz : MonoBehaviour {
	string baslamazamani; double fark;
	void Start () {
		baslamazamani=System.DateTime.Now.ToString ();
		fark=0;
	}
	void Update () {
		fark = System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
			(System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark>=3) {
			GameObject.Find("script").GetComponent<level49kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if (PlayerPrefs.GetInt("cansayisi")==0) {
				GameObject.Find("script").GetComponent<level49kodgame>().drm=200;
			} else {
				GameObject.Find("script").GetComponent<level49kodgame>().drm=1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla() {
		int a,b; double x;double y;
		b=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi")<b) {
			x=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Counts whole elapsed periods. With cansure 300 and 750 s since canzaman, y=150 and
			// x=2. canzaman then moves to now minus 150 s, so the partial period carries over.
			y=0; y=x%a; x=x-y; x=x/a;
			if (x>=1) {
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)y).ToString());
				x=x+PlayerPrefs.GetInt("cansayisi");
				if (x>b) {x=b;}
				PlayerPrefs.SetInt("cansayisi",(int)x);
			}
		}
	}
}
