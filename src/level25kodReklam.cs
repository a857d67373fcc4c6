/*
 * Drives one AdMob banner through two public fields. Setting reklamihy builds and loads a new
 * 300x250 banner at the top of the screen. reklam works as a one-shot command: 0 hides the banner,
 * 1 shows it, and 100 clears the +1 move and retry button states before hiding and destroying the
 * banner. Each command is reset to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class level25kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;


	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam = 500;
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The request is handled before the reklam switch, so a Show issued in the same frame acts
		// on the new banner.
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}
				switch(reklam){
		case 0:
			// Cases 0, 1 and 100 need RequestBanner to have run first, because bannerView is unset
			// until then.
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm=0;
			GameObject.Find ("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find ("Tekraroyna").GetComponent<level25kodtektaroyna>().drm=0;
			GameObject.Find ("Tekraroyna").GetComponent<level25kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		
		}
	}
	void RequestBanner()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		AdSize adSize = new GoogleMobileAds.Api.AdSize(300,250);
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build() ;

		bannerView.LoadAd(request);

	}
	/// <summary>
	/// The banner is released here only if one was created. Setting the field to null stops it from
	/// being destroyed a second time.
	/// </summary>
	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}


}
