using UnityEngine;
using GoogleMobileAds.Api;
/// <summary>
/// Drives the banner from integer commands; 500 means idle, 0 hides, 1 shows, 100 resets both
/// buttons and destroys the banner.
/// </summary>
public class level22kodReklam : MonoBehaviour {

	// Use this for initialization
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	void Start () {
		this.reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		// Set by the goal script so the banner is created once, after the goal display.
		if(reklamihy)
		{
			this.RequestBanner ();
			reklamihy=false;
		}
		switch(this.reklam)
		{
			case 0:
			// Hide and Show need RequestBanner to have run first, or bannerView is null.
			this.bannerView.Hide ();
			this.reklam=500;
			break;
		case 1:
			this.bannerView.Show ();
			this.reklam=500;
			break;
		case 100:
				
			GameObject.Find("arti1hamle").GetComponent<level22kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level22kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level22kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level22kodtektaroyna>().drm1=0;
			this.bannerView.Hide ();
			this.bannerView.Destroy ();
			this.reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		
		// Fixed 300x250 size, placed at the top of the screen.
		AdSize adaptiveSize = new AdSize (300, 250);
		// Create a 300x250 banner at the top of the screen.
		this.bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, adaptiveSize, AdPosition.Top);
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		
		// Load the banner with the request.
		this.bannerView.LoadAd(request);
		
	}
	void OnDestroy () {
		if(this.bannerView!=null)
		{
			this.bannerView.Destroy ();
			this.bannerView=null;
		}
	}
}
