using UnityEngine;
using GoogleMobileAds.Api;

public class level40kodReklam : MonoBehaviour {
	private BannerView bannerView;
	public int reklam;
	public bool reklamihy;

	
	// Use this for initialization
	void Start () {
		reklam = 500;
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (reklamihy == true) {
			RequestBanner();	
			reklamihy = false;
		}


		switch(reklam)
		{
			
		case 0:
			
			
			this.bannerView.Hide();
			reklam=500;
			break;
			
		case 1:
			
			this.bannerView.Show();
			
			reklam=500;
			break;

		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level40kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level40kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level40kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level40kodtektaroyna> ().drm1 = 0;
			this.bannerView.Hide();
			this.bannerView.Destroy();
			reklam=500;
			break;
			
		}
		
		

		
	}
	
	
	
	
	
	
	
	
	
	
	private void RequestBanner()
	{
		string adUnitId;
		#if UNITY_EDITOR
		adUnitId = "ca-app-pub-3940256099942544/6300978111";
		#elif UNITY_ANDROID
		adUnitId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		#elif UNITY_IPHONE
		adUnitId = "ca-app-pub-3940256099942544/6300978111";
		#else
		adUnitId = "unexpected_platform";
		#endif
		
		// Create a 300x250 banner at the top of the screen.
		this.bannerView = new BannerView(adUnitId, new AdSize(300,250), AdPosition.Top);
		
		// Load a banner ad.
		AdRequest request = new AdRequest.Builder().Build();
		this.bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if (this.bannerView != null) {
			this.bannerView.Destroy();
			this.bannerView = null;
		}
	}
	
	
	
	
}
