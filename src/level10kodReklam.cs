using UnityEngine;

using GoogleMobileAds.Api;

public class level10kodReklam : MonoBehaviour {
	private BannerView bannerView;
	public int reklam;
	public bool reklamihy;

	void Start () {
		reklam=500;
		reklamihy=false;
	}
	void Update () {
		if(reklamihy)
		{
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam)
		{
			case 0:
			bannerView.Hide();
			reklam=500;
			break;
			case 1:
			bannerView.Show();
			reklam=500;
			break;
			case 100:
			GameObject.Find ("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm=0;
			GameObject.Find ("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find ("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=0;
			GameObject.Find ("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;
			break;
		}
	}
	private void RequestBanner()
	{
		#if UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_BANNER_AD_UNIT_ID_2";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/2934735716";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create a 300x250 banner at the top of the screen.
		AdSize adSize = new AdSize(300, 250);
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	void OnDestroy () {
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
