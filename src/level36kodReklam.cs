using UnityEngine;

using GoogleMobileAds;
using GoogleMobileAds.Api;

public class level36kodReklam : MonoBehaviour {

	// Use this for initialization
	public int reklam;


	private BannerView bannerView;

	public bool reklamihy;

	void Start () {

		// 500 is the idle value; each handled state sets it back so the action runs once.
		reklam = 500;


		reklamihy = false;
	
	}
	
	// Update is called once per frame
	void Update () {

		// One banner request per raised flag; the flag is cleared right after.
		if (reklamihy) {

			RequestBanner ();
			reklamihy = false;
		}

	
		switch (reklam) {

		case 0:

			// bannerView is set only by RequestBanner, so states 0, 1 and 100 need reklamihy
			// raised first.
			bannerView.Hide();

			reklam = 500;
			break;
		case 1:

			bannerView.Show();

			reklam = 500;


			break;
		case 100:

			// State 100 stops both button state machines before hiding and destroying the banner.
			GameObject.Find ("arti1hamle").GetComponent<level36kodartihamlekazanbutonu> ().drm = 0;

			GameObject.Find ("arti1hamle").GetComponent<level36kodartihamlekazanbutonu> ().drm1 = 0;

			GameObject.Find ("Tekraroyna").GetComponent<level36kodtektaroyna> ().drm = 0;

			GameObject.Find ("Tekraroyna").GetComponent<level36kodtektaroyna> ().drm1 = 0;

			bannerView.Hide();
			bannerView.Destroy();

			reklam = 500;

			break;



						
		}

	
	}

	private void RequestBanner()
	{
		string adUnitId = "YOUR_AD_UNIT_ID";

		// Create a 300x250 banner at the top of the screen.
		AdSize adSize = new AdSize (300, 250);

		// Each request replaces bannerView without destroying the previous one.
		this.bannerView = new BannerView (adUnitId, adSize, AdPosition.Top);







		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		this.bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}
	}
