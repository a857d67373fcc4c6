/*
 * Owns the level 12 banner ad and acts on one-shot commands that other scripts write into its
 * public fields, resetting each back to idle.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level12kodReklam : MonoBehaviour {
	BannerView bannerView;
	/// <summary>
	/// Command code: 0 hides, 1 shows, and 100 clears the reward and retry button states, then
	/// hides and destroys the banner. 500 means idle.
	/// </summary>
	public int reklam;
	public bool reklamihy;
	void Start () {
		reklam = 500;
		reklamihy = false;
	}

	void Update () {
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}
		switch (reklam) {
		case(0):
			bannerView.Hide ();
			reklam = 500;
			break;
		case(1):
			bannerView.Show ();
			reklam = 500;
			break;
		case(100):
			GameObject.Find ("arti1hamle").GetComponent<level12kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level12kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level12kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level12kodtektaroyna> ().drm1 = 0;
			bannerView.Hide ();
			bannerView.Destroy ();
			reklam = 500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		AdSize adSize = new AdSize (300,250);
		// A 300 by 250 banner at the top of the screen, loaded right after it is created.
		bannerView = new BannerView (adUnitId,adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}
}
