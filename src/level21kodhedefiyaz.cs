/*
 * Waits three seconds after this component starts, then passes control back to the level. It flags
 * a banner request on level21kodReklam and tops up the stored lives. It then sets level21kodgame's
 * state to 200 if no lives remain, or to 1 otherwise. Finally it destroys the hedefiyaz object.
 */
using UnityEngine;

public class level21kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	// Update is called once per frame
	void Update () {
		// Both times go through their string form, so the elapsed time is counted in whole
		// seconds.
		fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
			GameObject.Find("script").GetComponent<level21kodReklam>().reklamihy=true;
			cansayisinihesapla ();
			if(PlayerPrefs.GetInt ("cansayisi")==0)
			{
				GameObject.Find("script").GetComponent<level21kodgame>().drm=200;
			}
			else
			{
				GameObject.Find("script").GetComponent<level21kodgame>().drm=1;
			}
			// Until hedefiyaz is gone, this block repeats on every frame once three seconds have
			// passed.
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla ()
		{
			int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
			int can_aziliyor_suresi;
			can_aziliyor_suresi=PlayerPrefs.GetInt ("cansure");
			double fark;
			double kalan;
			double toplamcan;
			kalan=0;
			
			
			if(PlayerPrefs.GetInt ("cansayisi")<maxcansayisi)
			{
				fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				// Example: with cansure 300 and 750 seconds since canzaman, kalan is 150 and fark
				// becomes 600/300 = 2 lives to add.
				kalan=fark%can_aziliyor_suresi;
				fark=fark-kalan;
				fark=fark/can_aziliyor_suresi;
				if(fark>=1)
				{
					// canzaman moves to now minus the 150 leftover seconds, so the partial
					// interval still counts toward the next life.
					PlayerPrefs.SetString ("canzaman",System.DateTime.Now.AddSeconds(-((int)kalan)).ToString());
					toplamcan=fark+PlayerPrefs.GetInt ("cansayisi");
					if(toplamcan>maxcansayisi)
					{
						toplamcan=maxcansayisi;
					}
					PlayerPrefs.SetInt ("cansayisi",((int)toplamcan));
				}
			}
		}
}
