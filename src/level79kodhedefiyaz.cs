/*
 * Three seconds after Start, sets reklamihy on the level79kodReklam of the "script" object and
 * recomputes lives. It then sets level79kodgame to state 200 if no lives are stored, or to state 1
 * otherwise, and destroys "hedefiyaz". Times round-trip through DateTime strings, so the fraction
 * of a second is lost.
 */
using UnityEngine;

public class level79kodhedefiyaz : MonoBehaviour {
	 
	private string baslamazamani;
	private double fark;
	// Use this for initialization
	void Start () {
		baslamazamani = System.DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark >= 3)
		{
			GameObject.Find("script").GetComponent<level79kodReklam>().reklamihy = true;
			cansayisinihesapla();
			if (PlayerPrefs.GetInt("cansayisi") == 0)
				GameObject.Find("script").GetComponent<level79kodgame>().drm = 200;
			else
				GameObject.Find("script").GetComponent<level79kodgame>().drm = 1;
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	 /// <summary>
	 /// Adds one life per full "cansure" seconds since "canzaman", capped at "maxcansayisi".
	 /// Example: with an interval of 300 and 750 s elapsed, the remainder is 150 and 2 lives are
	 /// gained. "canzaman" moves to now minus 150 s, so that part still counts toward the next
	 /// life.
	 /// </summary>
	 void cansayisinihesapla()
	{
		int cansayisi;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
			cansayisi = PlayerPrefs.GetInt("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			fark1 = fark%cansayisi;
			fark = fark - fark1;///süresı kalan
			fark = fark / cansayisi;///kaç tane can kazandı
			if (fark >= 1)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-fark1)).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				if (fark>maxcansayisi)
					fark=maxcansayisi;
			PlayerPrefs.SetInt("cansayisi",(int) fark);
			}
		}
	}
}
