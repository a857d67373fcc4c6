/*
 * Owns a banner ad and acts on commands that other scripts write into its public fields, polled
 * every frame. Setting reklamihy creates and loads a new banner. reklam 0 hides the banner and 1
 * shows it; 100 also clears both state fields of the extra-move and retry buttons and destroys the
 * banner. Each command is then reset to 500, the idle value.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level18kodReklam : MonoBehaviour
{
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start()
	{
		reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(reklamihy)
		{
			RequestBanner ();
			reklamihy=false;
		}
		switch (reklam)
		{
		// Cases 0, 1 and 100 use bannerView, so a banner must have been requested before any of
		// them is set.
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level18kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level18kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level18kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level18kodtektaroyna>().drm1=0;
			
			bannerView.Hide();

			bannerView.Destroy();
			reklam=500;
			break;

		}
	}
	private void RequestBanner()
	{
		string adUnitId;
		adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

		// Create a 300x250 banner at the top of the screen.
		AdSize arac = new AdSize(300, 250);
		// Each call replaces the reference, so only the latest banner is hidden, shown or
		// destroyed by this script.
		bannerView = new BannerView(adUnitId, arac, AdPosition.Top);
	
		// Load a banner ad.
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
		
	}
	void OnDestroy()
	{
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
	
	
	
}
