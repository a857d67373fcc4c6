/*
 * Starts a 3-second timer on Start and, once it passes, asks level34kodReklam to load a banner and
 * tops up lives that have regenerated since the saved "canzaman" time. It then sets
 * level34kodgame's drm to 200 if no lives remain, or 1 otherwise, and destroys the "hedefiyaz"
 * object.
 */
using UnityEngine;

public class level34kodhedefiyaz : MonoBehaviour
{
	string baslamazamani;
	
	double fark;
	
	void Start()
	{
		baslamazamani = System.DateTime.Now.ToString();
		fark = 0;
	}
	
	void Update ()
	{
		// Both times go through ToString and Parse, so sub-second parts are lost and fark counts
		// whole seconds.
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		
		if(fark >= 3)
		{
			GameObject.Find("script").GetComponent<level34kodReklam>().reklamihy = true;
			 cansayisinihesapla();
			
			if(PlayerPrefs.GetInt("cansayisi")==0)
			{
				GameObject.Find("script").GetComponent<level34kodgame>().drm = 200;
			}
			else
			{
				GameObject.Find("script").GetComponent<level34kodgame>().drm = 1;
			}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	
	void cansayisinihesapla()
	{
		int cansure,maxcansayisi;
			 maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		
		 cansure = PlayerPrefs.GetInt("cansure");
	
		
		double fark;
		double artakalan=0;
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			// Example: 250 s elapsed with cansure 100 gives artakalan 50 and fark 2 lives;
			// canzaman is moved back 50 s so the partial progress is kept. A cansure of 0 makes
			// the remainder NaN, the check fails, and nothing changes.
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			artakalan= fark%cansure;
			fark-=artakalan;
			fark/=cansure;
			
			if(fark >= 1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)artakalan).ToString());
				fark+= PlayerPrefs.GetInt("cansayisi");
				
				if(fark>maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi" ,(int) (fark));
			}
		}
	}
}
