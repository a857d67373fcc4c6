/*
 * Owns a 300x250 banner at the top of the screen. Setting reklamihy makes the next Update request
 * a new banner. reklam acts as a one-shot command: 0 hides the banner, 1 shows it, and 100 clears
 * the state fields of the plus-one-move and retry scripts before hiding and destroying it.
 */
using UnityEngine;


using GoogleMobileAds.Api;
public class level33kodReklam : MonoBehaviour
{
	
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	void Start ()
	{
		// 500 matches no case, so each command runs once and then the script idles.
		reklam = 500;
		reklamihy= false;


	}
	void Update ()
	{
		if (reklamihy) {
						RequestBanner ();
			reklamihy=false;
				}


		// Every command uses bannerView, so a banner must have been requested first.
		switch (reklam) {
		case 0:
				bannerView.Hide ();
				reklam = 500;
				break;
		case 1:
				bannerView.Show ();
				reklam = 500;
				break;
		case 100:
		
				GameObject.Find ("arti1hamle").GetComponent<level33kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level33kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level33kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level33kodtektaroyna> ().drm1 = 0;
				bannerView.Hide ();
				bannerView.Destroy ();
				reklam = 500;
				break;

		}


	}

	private void RequestBanner ()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		AdSize adSize = new AdSize (300, 250);
		bannerView = new BannerView (adUnitId, adSize, AdPosition.Top);


		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();

		// Load the banner with the request.
		bannerView.LoadAd (request);
	}

	void OnDestroy ()
	{
		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}

}
