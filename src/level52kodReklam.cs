using GoogleMobileAds.Api;

using UnityEngine;


/// <summary>
/// Owns the level-52 banner ad and acts on a command code that other scripts write into reklam.
/// Setting reklamihy makes the next frame create and load a banner. Code 0 hides the banner, 1
/// shows it, and 100 resets the extra-move and retry button states and then hides and destroys it.
/// After each command reklam returns to 500, which no case handles, so the command runs only once.
/// </summary>
public class level52kodReklam : MonoBehaviour {
	
	public int reklam;
	
	
	
	
	
	
	private BannerView bannerView;
	
	
	//---------
	
	

	
	
	public bool reklamihy;
	
	//---------
	
	
	// Use this for initialization
	void Start () {
		
		
		// 500 means idle, so nothing is done until another script writes a command.
		reklam=500;
		
		
		reklamihy=false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		

		
		//---
		
		if(reklamihy){
			
			RequestBanner();
			
			
			
			// The flag is cleared at once, so a single request creates only one banner.
			reklamihy=false;
			
		}
		
		
		
		//------
		switch(reklam){
			case 0:
				
				
				bannerView.Hide();
				
				reklam=500;
				
			break;
			
			case 1:
			
				
				bannerView.Show();
				
				reklam=500;
				
			break;
			
			
			//-------
			case 100:
				
				GameObject.Find("arti1hamle").GetComponent<level52kodartihamlekazanbutonu>().drm=0;
				
				GameObject.Find("arti1hamle").GetComponent<level52kodartihamlekazanbutonu>().drm1=0;
				
				
			
				
				//-
				
				GameObject.Find("Tekraroyna").GetComponent<level52kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level52kodtektaroyna>().drm1=0;
				
				bannerView.Hide();
				
				bannerView.Destroy();
				
				reklam=500;
				
				
			break;
			
			//------
		}
		
	}
	
	
	
	
	
	void RequestBanner()
        {
		 
		 
			string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
			
			 
			 // The banner size is given as 300 by 250.
			 AdSize adSize= new AdSize(300, 250);
			 
			 
			 
            // Create a 300x250 banner at the top of the screen.
            this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

            
			
			// Create an empty ad request.
			
			
			AdRequest request = new AdRequest.Builder().Build();
			
			


            // Load the banner with the request.


            this.bannerView.LoadAd(request);
        }

	/// <summary>
	/// Frees the native banner when this object goes away, and clears the reference so it is not
	/// freed twice.
	/// </summary>
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
	
	
	
	
}
