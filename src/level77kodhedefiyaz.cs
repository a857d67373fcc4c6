using UnityEngine;

/// <summary>
/// Waits three seconds after the level starts, then recomputes lives and picks the game state from
/// the stored life count.
/// </summary>
public class level77kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	// Update is called once per frame
	void Update () {
		// Both times go through string round-trips, so the difference has whole-second resolution;
		// fractional seconds are dropped.
		fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark>=3)
		{
			GameObject.Find("script").GetComponent<level77kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if (PlayerPrefs.GetInt("cansayisi")==0)
			{ GameObject.Find("script").GetComponent<level77kodgame>().drm=200; }
			else
			{ GameObject.Find("script").GetComponent<level77kodgame>().drm=1; }
			// Removing "hedefiyaz" stops this Update, so the block above runs only once.
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}	
	void cansayisinihesapla(){
		int a;
		int b=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");
		double z;
		double x=0;
		//Can sayısını kontrol et
		if (PlayerPrefs.GetInt("cansayisi")<b)
		{
			z=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example with cansure 600 and 1500 s elapsed: x=300, z becomes 2 whole lives earned,
			// leftover 300 s kept.
			x=z%a;
			z=z-x;
			z=z/a;
			// At least one whole life earned, matching the copy in level77kodtektaroyna which
			// uses >=1.
			if (z>=1){
				// Moves canzaman back by the leftover seconds so partial progress toward the next
				// life is kept.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-x).ToString());
				z=z+PlayerPrefs.GetInt("cansayisi");
				// Never exceeds maxcansayisi.
				if (z>b){ z=b;}
				PlayerPrefs.SetInt("cansayisi",(int) z);
			}
		}
	}
}
