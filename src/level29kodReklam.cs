/*
 * Controls a Google Mobile Ads banner through commands written to public fields, each handled once
 * in Update and then cleared to 500 (idle). reklamihy creates and loads the banner, reklam 0 hides
 * it and 1 shows it. reklam 100 resets the "+1 move" and retry buttons' states and hides and
 * destroys the banner.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class level29kodReklam : MonoBehaviour {
	public int reklam;

	private BannerView bannerView;

	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam=500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		if(reklamihy){
			RequestBanner();
			reklamihy=false;

		}
		switch(reklam){
		case 0:
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
	


			
			reklam=500;
			break;

		}




	}
	private void RequestBanner()
	{
 		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// A 300x250 banner at the top; each request replaces bannerView with a new instance.
		AdSize adSize = new AdSize(300, 250);
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();

		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
