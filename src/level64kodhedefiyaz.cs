using UnityEngine;

public class level64kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;
	
	// Use this for initialization
	void Start () {	
		baslamazamani=System.DateTime.Now.ToString ();
		fark=0;
	}
	
	// Update is called once per frame
	void Update () {
		// Times are stored as strings and parsed back, so this elapsed value only has whole-second
		// resolution; fark reaches 3 on the third second boundary after Start.
		fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;		
		if(fark>=3){
			GameObject.Find("script").GetComponent<level64kodReklam>().reklamihy=true;	
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level64kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level64kodgame> ().drm = 1;
			}
			// Destroying the hedefiyaz object ends this Update loop, so the lives refill and state
			// change above run only once.
			Destroy(GameObject.Find("hedefiyaz"));
			
		}		
	}
	private void cansayisinihesapla()
	{		
		int maxcansayisi;//can kaç saniade bir atsın
		maxcansayisi=PlayerPrefs.GetInt("cansure");
		int maxcan;
		maxcan=PlayerPrefs.GetInt("maxcansayisi");
		double sayac;
		double kalanmod;		
		kalanmod=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){			
			sayac = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;		
			// Only whole refill periods count; the leftover seconds are kept by moving canzaman
			// back by that remainder. With cansure 300 and 750 seconds elapsed, 2 lives are added
			// and canzaman becomes now minus 150 seconds.
			kalanmod = sayac % maxcansayisi;
			sayac=sayac-kalanmod;
			sayac=sayac/maxcansayisi;		
			// This check needs at least one full period, so a single elapsed period adds a life
			// here.
			if(sayac>=1){
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds((int)(-kalanmod)).ToString());				
				sayac=sayac+PlayerPrefs.GetInt("cansayisi");	
				if( sayac > maxcan){
					sayac=maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)sayac);
			}
		}
	}
}
