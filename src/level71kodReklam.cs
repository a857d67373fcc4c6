using UnityEngine;
using GoogleMobileAds.Api;

public class level71kodReklam : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		
		// No case matches 500, so it is the idle value each command returns to after running once.
		this.reklam = 500;
		reklamihy=false;
	}
	
	
	private BannerView bannerView;
	
	public bool reklamihy;
	
	public int reklam;
	
	
	// Update is called once per frame
	void Update () {
		
		// Each time the flag is set, a new banner is created and the flag is cleared, giving one
		// request per set.
		if(reklamihy){
			
			
			this.RequestBanner();
			reklamihy=false;
			
		}
		switch (this.reklam)
		{
			
		// Cases 0, 1 and 100 need RequestBanner to have run first, otherwise bannerView is null.
		case 0:

			bannerView.Hide();
			this.reklam=500;
			break;
			
			
		case 1:
			
			
			bannerView.Show();
			this.reklam=500;
			break;
			
			
		// Case 100 also stops the extra-move and retry state machines before the banner is
		// destroyed.
		case 100:
			
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy();
			this.reklam=500;
			break;
			
		}
		
	}
	
	private void RequestBanner()
	{

		string adUnitId = "YOUR_AD_UNIT_ID";
		
		// Create a 300x250 banner at the top of the screen.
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
