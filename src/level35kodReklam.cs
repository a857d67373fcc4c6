/*
 * Controls one banner ad through commands written into the public reklam field by other
 * components: 0 hides the banner, 1 shows it, and 100 clears the timer states of arti1hamle and
 * Tekraroyna and destroys the banner. Each command is handled once and then reset to the idle
 * value 500. Setting reklamihy loads a new 300x250 banner at the top of the screen.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class level35kodReklam : MonoBehaviour 
{
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	void Start () 
	{
		reklam = 500;
		reklamihy = false;
	}
	
	void Update ()
	{
		if(reklamihy)
		{
			RequestBanner();
			// reklamihy is cleared right away, so one request loads one banner.
			reklamihy = false;
		}
		switch(reklam)
		{
			case 0: 
					bannerView.Hide();
					reklam = 500;
					break;
					
			case 1: 
					bannerView.Show();
					reklam = 500;
					break;
					
			case 100:
					GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm = 0;
					GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm1 = 0;
					GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 0;
					GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 0;
					
					bannerView.Hide();
					bannerView.Destroy();
					reklam = 500;
			        break;
		}
	}
	
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		
		AdSize adSize = new AdSize(300, 250);
		
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();

		// Load the banner with the request.
		bannerView.LoadAd(request);
	}

	void OnDestroy ()
	{
		// bannerView exists only after a request was made, so the check skips destroying when no
		// banner was ever loaded.
		if(bannerView != null)
		{
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
