/*
 * Drives a Google Mobile Ads banner through two public fields that other scripts set. When
 * reklamihy is true, a 300x250 top banner is requested once. reklam 0 hides the banner, 1 shows
 * it, and 100 clears both button scripts' states and then hides and destroys the banner. Each
 * handled command sets reklam back to 500, the idle value that no case matches. OnDestroy releases
 * any banner still held.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level61kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;

	public bool reklamihy=false;

	// Use this for initialization
	void Start () {
		reklam = 500;
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (reklamihy) {
			RequestBanner();
			reklamihy = false;
		}
		
		switch(reklam)
		{
		// Commands 0, 1 and 100 call bannerView directly, so they need RequestBanner to have run
		// first.
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level61kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level61kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level61kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level61kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}


	}

	/// <summary>
	/// Each call builds a new BannerView and stores it in the one field; Hide, Show and Destroy act
	/// only on the most recent one.
	/// </summary>
	void RequestBanner()
	{

		string adUnitId = "YOUR_AD_UNIT_ID";
		
		AdSize adSize = new AdSize(300,250);
		
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}

}
