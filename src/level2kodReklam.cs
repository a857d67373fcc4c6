using UnityEngine;
using GoogleMobileAds.Api;
public class level2kodReklam : MonoBehaviour {
	public int reklam;

	private BannerView bannerView ;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam=500;
		reklamihy=false;
	
	
	}
	
	// Update is called once per frame
	void Update () {
		if(reklamihy){RequestBanner();
			reklamihy=false;}
		switch (reklam){
		case 0:
			
			bannerView.Hide();
			reklam=500;
			break;
		case 1:
			
			bannerView.Show();
			reklam=500;
			break;
			
			
		case 100:GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1=0;
			
			bannerView.Hide();
			bannerView.Destroy();
			reklam=500;	
			break;
		}
		
	}

	private void RequestBanner()
	{
		#if UNITY_EDITOR
		string adUnitId = "YOUR_AD_UNIT_ID";
		#elif UNITY_ANDROID
		
		string adUnitId = "YOUR_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "INSERT_IOS_BANNER_AD_UNIT_ID_HERE";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create a 300x250 banner at the top of the screen.
		AdSize adSize = new AdSize(300, 250);
		
			bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

		// Load a banner ad.
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
