/*
 * Shows, hides or removes a Google Mobile Ads banner on command. Setting reklamihy makes a new
 * 300x250 banner at the top. reklam holds a one-shot code that Update runs once before returning
 * to the idle value 500: 0 hides, 1 shows, and 100 also resets the level21 button states and
 * destroys the banner.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class level21kodReklam : MonoBehaviour {

//	-------------------------- reklam -------------------------------
	
	private BannerView bannerView;

	public int reklam;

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

		// Codes 0, 1 and 100 all use bannerView, so a banner must have been requested first.
		switch(reklam){
				
			case 0:{

				
				bannerView.Hide();
				
				
				reklam=500;
				
				break;
				
			}
			case 1:{

				

				bannerView.Show();

				reklam=500;
				
				break;
				
			}
			case 100:{

				GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm=0;
				
				GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm1=0;
				
				GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm=0;
				
				GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1=0;
				
				
				
				bannerView.Hide();

				bannerView.Destroy();
				
				
				reklam=500;
				
				break;
				
			}
				
				
				
			}
	
		
	}

	private void RequestBanner()
	{
		
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		AdSize adSize = new AdSize(300, 250);
		
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		
		
		AdRequest request = new AdRequest.Builder().Build();
		

		bannerView.LoadAd(request);
		
		
	}

	void OnDestroy () {
		// Releases the banner when this object goes away.
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
	
	
}
