/*
 * Owns a Google Mobile Ads banner and acts on commands that other scripts write into reklam: 0
 * hides it, 1 shows it, and 100 resets the arti1hamle and Tekraroyna states and destroys the
 * banner. Each command returns to the idle value 500 after one frame. Setting reklamihy creates
 * and loads the banner; bannerView is assigned only there, so this must happen before any command.
 */
using UnityEngine;

public class level11kodReklam : MonoBehaviour {
	public int reklam;
	
	
	private GoogleMobileAds.Api.BannerView bannerView;
	
	public bool reklamihy;
	
	public level11kodReklam () {
	
	
	}

	void Start () {
	reklam=500;
		
		reklamihy=false;
	}
	
	void Update () {
		if(reklamihy){RequestBanner();reklamihy=false;}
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
			GameObject.Find("arti1hamle").GetComponent<level11kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level11kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level11kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level11kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		// A 300x250 banner anchored at the top of the screen.
		GoogleMobileAds.Api.AdSize banner = new GoogleMobileAds.Api.AdSize(300,250);
		bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, banner,GoogleMobileAds.Api.AdPosition.Top);
		GoogleMobileAds.Api.AdRequest request =new GoogleMobileAds.Api.AdRequest.Builder().Build();
		bannerView.LoadAd(request);


	}

	/// <summary>
	/// Releases the native banner when this object is destroyed.
	/// </summary>
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}

}
