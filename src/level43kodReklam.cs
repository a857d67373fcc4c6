/*
 * Shows, hides and destroys a 300x250 top banner in response to integer commands that the level's
 * button scripts write into reklam, with 500 as the idle value each command returns to. Setting
 * reklamihy creates and loads a fresh banner once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level43kodReklam : MonoBehaviour {
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	/*
	 * reklam = 1 olunca başlat
	 * reklam = 0 olunca sakla
	 * 
	 * 030418// kod projeye dahil edildi.
	 */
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
		// These cases use bannerView, which only RequestBanner assigns, so reklamihy must have
		// been set first.
		case 0:
			bannerView.Hide ();
			reklam = 500;
			break;
		case 1:
			bannerView.Show ();
			reklam = 500;
			break;
		// Besides removing the banner, this clears the state fields of the +1 move and retry
		// buttons.
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level43kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level43kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level43kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level43kodtektaroyna> ().drm1 = 0;
			bannerView.Hide ();
			bannerView.Destroy ();
			reklam = 500;

			break;
		}
	}

	private void RequestBanner()

	{

		string id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

		AdSize adsize = new AdSize (300, 250);

		// Create a 300x250 banner at the top of the screen.

		bannerView = new BannerView(id, adsize, AdPosition.Top);

		// Load a banner ad.

		AdRequest request = new AdRequest.Builder().Build();

		bannerView.LoadAd(request); // reklamı yükle

	}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}
}
