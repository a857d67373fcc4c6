/*
 * Controls one Google Mobile Ads banner through the public reklam field, which Update polls each
 * frame and sets back to the idle value 500 after acting. Setting reklamihy requests a new banner
 * once. A value of 0 hides the banner, 1 shows it, and 100 also resets the drm and drm1 fields of
 * the arti1hamle and Tekraroyna components before destroying the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level16kodReklam : MonoBehaviour {

	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;

	void Start (){
		reklam=500;
		reklamihy=false;
	}

	void Update(){
		if(reklamihy){
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam){
		// Commands 0, 1 and 100 call into bannerView, so a banner must be requested first.
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	
	private void RequestBanner()
	{
		string adUnitId = "YOUR_AD_UNIT_ID";
		// Create a 300x250 banner at the top of the screen.
		this.bannerView = new BannerView(adUnitId, new GoogleMobileAds.Api.AdSize(300, 250), AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		this.bannerView.LoadAd(request);
	}

	void OnDestroy(){
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
