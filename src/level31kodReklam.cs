/*
 * Acts on commands other components write into reklam: 0 hides the banner, 1 shows it, and 100
 * zeroes the arti1hamle and Tekraroyna states before destroying it. Each command is handled once
 * and reset to the idle value 500. Setting reklamihy creates and loads a new 300×250 banner at the
 * top.
 */
using UnityEngine;
using GoogleMobileAds.Api;



public class level31kodReklam : MonoBehaviour {
	
	public int reklam;
	private BannerView bannerView;
	
	
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		this.reklam = 500;		
		
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {


		// Commands 0, 1 and 100 call bannerView, so a banner must have been requested here first.
		if(reklamihy){
			RequestBanner();
			reklamihy = false;
		}
		
		
		switch (this.reklam) {
		
		case 0:
			bannerView.Hide ();
			this.reklam = 500;
			break;
		case 1:
			
				bannerView.Show ();
				this.reklam = 500;


			break;
		case 100:
					GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm = 0;
					GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm1 = 0;
			
			
					GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 0;
					GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 0;
			
					bannerView.Hide ();
					bannerView.Destroy();
					this.reklam =  500;
				
				
					break;
		}
		
		



		
	}
	
	
	
	void RequestBanner() {

		
		string adUnitId = "YOUR_AD_UNIT_ID";
		AdSize adSize = new AdSize(300, 250);

		
		bannerView = new BannerView (adUnitId, adSize, AdPosition.Top);
		
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
		
	}

	void OnDestroy () {
		// Releases the banner when this component goes away; the null check covers the case where
		// none was ever requested.
		if(bannerView != null){
			bannerView.Destroy();
			bannerView = null;
		}
	}
	
	
	
}
