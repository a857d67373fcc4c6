/*
 * Manages a banner ad for the level through the Google Mobile Ads API. When another script sets
 * reklamihy, a 300x250 banner is created at the top and loaded. Setting reklam to 0 hides it, 1
 * shows it, and 100 clears the retry and extra-move buttons' states, then hides and destroys it.
 * The banner is also destroyed together with this object.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level38kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		this.reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		if(reklamihy)
		{
			RequestBanner();
			reklamihy=false;
		}
		// Each command runs once and then falls back to the idle value 500, so an unchanged value
		// does nothing on later frames.
		switch(this.reklam)
		{
		case 0 :
			bannerView.Hide();
			this.reklam=500;
			break;
		case 1 :
			bannerView.Show();
			this.reklam=500;
			break;
		case 100 :
			GameObject.Find ("arti1hamle").GetComponent <level38kodartihamlekazanbutonu>().drm=0;
			GameObject.Find ("arti1hamle").GetComponent <level38kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find ("Tekraroyna").GetComponent <level38kodtektaroyna>().drm=0;
			GameObject.Find ("Tekraroyna").GetComponent <level38kodtektaroyna>().drm1=0;

			bannerView.Hide();
			bannerView.Destroy();
			this.reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{	
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		AdSize adaptiveSize =new AdSize(300, 250);
		bannerView = new BannerView (adUnitId, adaptiveSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
