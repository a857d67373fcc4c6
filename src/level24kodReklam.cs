/*
 * Owns the banner ad. When reklamihy is true, a 300x250 banner is requested at the top of the
 * screen. Other scripts steer it by writing reklam: 0 hides it, 1 shows it, and 100 clears the
 * bonus and retry buttons' states and destroys the banner. Each handled command sets reklam back
 * to 500, which matches no case, so it runs only once.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using GoogleMobileAds;
public class level24kodReklam : MonoBehaviour
{

	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;

	private void RequestBanner()
	{
		string adUnitId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// Create a 300x250 banner at the top of the screen.
		AdSize myadsize1 = new AdSize (300, 250);
		bannerView = new BannerView (adUnitId, myadsize1, AdPosition.Top);
		// Load a banner ad.

		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	void Start()
	{
		// Commands 0, 1 and 100 call bannerView, so a banner has to have been requested first.
		reklam = 500;
		reklamihy = false;



	}

	// Update is called once per frame

	void Update()

	{ 

		if(reklamihy){
			RequestBanner ();
			// Cleared at once so that only one banner is requested for each time reklamihy is set.
			reklamihy = false;
		}


		switch (this.reklam) {
		case 0:
			{

				bannerView.Hide();
				this.reklam=500;
				break;
			}

		case 1:
			{

				bannerView.Show();
				this.reklam=500;
				break;
			}

		//ilk yüklerken
		case 100:
			{
				GameObject.Find ("arti1hamle").GetComponent<level24kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level24kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level24kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level24kodtektaroyna> ().drm1 = 0;
				bannerView.Hide();
				bannerView.Destroy();
				//işlem sonlandırma
				this.reklam=500;
				break;

			}


		}


	}

	/// <summary>
	/// Destroys the banner when this object goes away, and clears the field so it is not destroyed
	/// twice.
	/// </summary>
	void OnDestroy()
	{
		if(bannerView != null){
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
