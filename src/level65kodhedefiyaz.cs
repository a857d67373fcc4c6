/*
 * Shows a target screen for three seconds, then hands control to the level's other scripts. Once
 * three seconds have passed since Start, it asks level65kodReklam to request a banner and credits
 * any lives earned over time. It then sets level65kodgame to state 200 when no lives are left, or
 * to state 1 otherwise, and destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level65kodhedefiyaz : MonoBehaviour
{
 
   
	
	string baslamazamani;
	double fark;

	// Use this for initialization
	void Start ()
	{
		baslamazamani = System.DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// Both times go through ToString and Parse, so the gap is counted in whole seconds.
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;

		if(fark>=3)
		{

			GameObject.Find ("script").GetComponent<level65kodReklam>().reklamihy = true;
			cansayisinihesapla ();
			
			if(PlayerPrefs.GetInt ("cansayisi")==0)
			{
				GameObject.Find ("script").GetComponent<level65kodgame>().drm = 200;//tekrar oyna zaman sayimi acildi
				
			}
			else
			{
				GameObject.Find ("script").GetComponent<level65kodgame>().drm = 1;//oyun acilmaya haaz	
			}
			
			
			
			
			
			
			
			Destroy (GameObject.Find ("hedefiyaz"));
		}
		
	}
	
	
	void cansayisinihesapla()
	{
		
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		
		double fark;	
		double kalanzaman=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// For example, with cansure 300 and 750 seconds elapsed, kalanzaman is 150 and fark
			// becomes 2. canzaman moves to 150 seconds ago so the partial interval carries over,
			// and two lives are added, capped at maxcansayisi.
			kalanzaman = fark % cansure;
			fark = fark-kalanzaman;
			fark = fark/cansure;
			
			if(fark>=1)//can eklenmeli
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)kalanzaman).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				
				if(fark>maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi",(int)fark);
				
			}
			
			
			
		}	
		
		
			
		
		
		
		
	}
	
	
	
}
