using UnityEngine;
using GoogleMobileAds.Api;

public class level64kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		this.reklam=500;
		reklamihy=false;
	}
	// Update is called once per frame
	void Update () {
		
		if(reklamihy){
			RequestBanner();
			reklamihy=false;
		}
	
	
		switch(this.reklam){
			case 0:
			bannerView.Hide();
			this.reklam=500;
			break;
			case 1:
			bannerView.Show();
			this.reklam=500;
			break;
			
			case 100:
			
			GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm=0;	
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm1=0;	
			
			bannerView.Hide();
			bannerView.Destroy();
			this.reklam=500;
			
			
			
			break;
		}
	}
	
	private void RequestBanner()
    {

		
		
        #if UNITY_EDITOR
            string adUnitId = "unused";
		
		
        #elif UNITY_ANDROID
		
            string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        #elif UNITY_IPHONE
            string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        #else
            string adUnitId = "unexpected_platform";
        #endif

        // Create a 300x250 banner at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		
	
		
		
		// Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
		#if UNITY_EDITOR
		
		#else
		 bannerView.LoadAd(request);
		#endif
		
       
    }

	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
	
	
}
