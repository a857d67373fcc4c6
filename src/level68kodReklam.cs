using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Owns the banner. Other scripts drive it through "reklam": 0 hides it, 1 shows it, 100 tears it
/// down and resets both buttons. After each command it returns to the idle value 500.
/// </summary>
public class level68kodReklam : MonoBehaviour {
	
	public bool reklamihy;


	public int reklam;
	BannerView bannerView;

	// Use this for initialization
	void Start () {
		reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		
		// A new banner is requested only once per flag set. Commands 0, 1 and 100 need a banner
		// that has already been requested.
		if(reklamihy==true){
			RequestBanner();
			reklamihy=false;
		}
		switch (reklam){
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level68kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level68kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level68kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level68kodtektaroyna>().drm1=0;
			// After Destroy the same banner cannot be used again until RequestBanner runs.
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	void RequestBanner()
	{
		
		// Create a 300x250 banner at the top of the screen.
		string adUnitId = "YOUR_AD_UNIT_ID";
		
		AdSize bnrsize = new AdSize (300,250);
		
		bannerView = new BannerView (adUnitId, bnrsize, AdPosition.Top);
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();
		// Load the banner with the request.
		bannerView.LoadAd (request);
		
	}
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
