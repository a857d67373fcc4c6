using GoogleMobileAds.Api;
using UnityEngine;

public class level26kodReklam : MonoBehaviour
{
	
	public int reklam;
	
	
	private BannerView bannerView;
	
	public bool reklamihy;
	
	
	// Use this for initialization
	void Start ()
	{
		// 500 is the idle value; the default case ignores it, so every command below runs once and
		// then returns here.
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

		//Hide segmentine reklam gösterisini bitir demek.
		switch(reklam)
		{
		//hide
		case 0:
			
			// Hide, Show and Destroy need bannerView, and only RequestBanner sets it, so a command
			// sent before reklamihy has been set finds it null.
			bannerView.Hide();
			
			reklam=500;
			
			break;
		//show
		case 1:
			
			bannerView.Show();
			
			reklam=500;
			
			break;
			default:break;
			
		case 100:
			
			GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm=0;
			
			GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm1=0;
			
			GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm=0;
			
			GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1=0;

			// Case 100 stops both button state machines before it destroys the banner.
			bannerView.Hide();

			bannerView.Destroy();

			reklam=500;
			
			break;

		}


	}
	
	private void RequestBanner()
	{
		
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		
		// Create a banner at the top of the screen.
		
		AdSize aSize=new AdSize(300,250);
		
		// Each request makes a new BannerView and does not destroy the old one.
		bannerView = new BannerView(adUnitId, aSize, AdPosition.Top);
		
		// Create an empty ad request.
		
		AdRequest request = new AdRequest.Builder().Build();

		
		// Load the banner with the request.
		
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
