/*
 * Owns one Google Mobile Ads banner and acts on numeric commands that other scripts write to
 * reklam. A value of 0 hides the banner and 1 shows it. A value of 100 also resets the reward and
 * retry buttons and destroys the banner. Each command is then cleared back to the idle value 500.
 * Setting reklamihy requests a new banner once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level73kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		this.reklam = 500;
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}
		switch(this.reklam){
		case 0:
			// These commands use bannerView, which only RequestBanner assigns, so a request must
			// come before them.
			bannerView.Hide();
			this.reklam=500;
			break;
		case 1:
			bannerView.Show();
			this.reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			this.reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		AdSize adSize = new AdSize(300, 250);
		this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		this.bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
