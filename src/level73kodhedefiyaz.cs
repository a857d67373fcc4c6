/*
 * Three seconds after Start, asks the ad script to load a banner, brings the saved life count up
 * to date, and then hands control to the game script before destroying the "hedefiyaz" object. The
 * game enters state 200 when no lives remain and state 1 otherwise.
 */
using UnityEngine;

public class level73kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;


	public level73kodhedefiyaz()
	{
	}

	// Use this for initialization
	void Start () {

		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;



	
	}
	
	// Update is called once per frame
	void Update () {

			// Both times go through ToString and Parse, so fark is counted in whole seconds.
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
			
			
			if(fark >=3)
			{
				
				GameObject.Find ("script").GetComponent<level73kodReklam> ().reklamihy = true;
				
				
				cansayisinihesapla();
				
				
				
				// The life count is read only after cansayisinihesapla has added any lives earned
				// while away.
				if(PlayerPrefs.GetInt("cansayisi")==0)
				{
					
					
					
					GameObject.Find ("script").GetComponent<level73kodgame> ().drm = 200;
				}
				else
				{
					
					GameObject.Find ("script").GetComponent<level73kodgame> ().drm = 1;
					
				}
				
				Destroy(GameObject.Find ("hedefiyaz"));
			}
	}


	void cansayisinihesapla()
	{
		
		
		
		int cansure;
		int maxcansayisi;
		double pfark;
		double sonker;
		
		maxcansayisi= PlayerPrefs.GetInt ("maxcansayisi");
		
		cansure=PlayerPrefs.GetInt("cansure");
		
		
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
			
		{
			
			
			pfark=	(	System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse( PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// The elapsed time is split into whole refill periods and a remainder. For example,
			// with cansure 300 and 750 s elapsed, sonker is 150 and pfark becomes 2.
			sonker=pfark%cansure;
			
			pfark=pfark-sonker;
			
			pfark=pfark/cansure;
			
			
			if(pfark>=1)
				
			{
				// canzaman is moved back by the remainder, so the 150 s already earned still count
				// toward the next life.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-sonker)).ToString());
				
				pfark=pfark+PlayerPrefs.GetInt("cansayisi");
				
				if(pfark>maxcansayisi)
					
				{
					pfark=maxcansayisi;
				}
				
				
				PlayerPrefs.SetInt("cansayisi",(int)pfark);
				
			}
			
			
			
		}	
		
		
		
		
	}
}
