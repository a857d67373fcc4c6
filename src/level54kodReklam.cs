/*
 * Owns the banner ad for this level. Setting reklamihy loads a new 300x250 banner at the top.
 * reklam acts as a one-shot command: 0 hides the banner, 1 shows it, and 100 clears the states of
 * the reward and retry buttons and destroys the banner. Each command returns reklam to the idle
 * value 500. The banner is released when this object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Timers;
using GoogleMobileAds.Api;
public class level54kodReklam : MonoBehaviour {
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(reklamihy)
		{
			RequestBanner();
			reklamihy=false;
		}

		// Cases 0, 1 and 100 call into bannerView, so a banner must first be requested through
		// reklamihy.
		switch(reklam)
		{
		case 0:
			bannerView.Hide();
			reklam =500;
			break;
		case 1:
			bannerView.Show();
			reklam =500;
			break;
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level54kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level54kodartihamlekazanbutonu> ().drm1 = 0;

			GameObject.Find ("Tekraroyna").GetComponent<level54kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level54kodtektaroyna> ().drm1 = 0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		// Create a 300x250 banner at the top of the screen.
		AdSize adSize = new AdSize(300, 250);
		// Each request builds a new BannerView and replaces the stored reference.
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

		AdRequest request = new AdRequest.Builder ().Build ();


		bannerView.LoadAd(request);






	}
	void OnDestroy ()
	{
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}

}
