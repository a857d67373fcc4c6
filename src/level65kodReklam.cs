/*
 * Controls the level 65 banner through two public fields that other scripts set. Setting reklamihy
 * builds and loads a 300x250 top banner once. Setting reklam picks a command for the next frame: 0
 * hides the banner, 1 shows it, and 100 also clears both button state machines and destroys it.
 * After any command reklam goes back to 500, which no case handles, so each command runs only
 * once.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level65kodReklam : MonoBehaviour {
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		if (reklamihy) {
			RequestBanner ();
			reklamihy=false;
		}
		switch(reklam){
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:			
			bannerView.Show();			
			reklam=500;			
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId="YOUR_AD_UNIT_ID";
		AdSize customAd = new AdSize(300, 250);
		bannerView = new BannerView(adUnitId, customAd, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder()
			.Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if (bannerView!=null) {
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
