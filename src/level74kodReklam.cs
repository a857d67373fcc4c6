/*
 * Owns a single banner view, created on demand when reklamihy is set. Other scripts drive it by
 * writing a command into reklam: 0 hides the banner, 1 shows it, and 100 resets both buttons'
 * state machines and destroys the banner. After each command, reklam is set back to 500, which
 * matches no case, so every command runs once.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class level74kodReklam:MonoBehaviour
{
	public int reklam;
	private BannerView bannerView;
	
	
	public bool reklamihy;
	
	
	
	
	// Use this for initialization
	void Start ()  
	{
		// 500 is the idle value, so nothing happens until another script writes a command.
		this.reklam=500;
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
		
		// Commands 0, 1 and 100 call bannerView directly, so RequestBanner must have run first.
		switch(this.reklam)
		{
			
		case 0:
			
			bannerView.Hide();
			this.reklam=500;
			break;		
			
		case 1:
			
			
			bannerView.Show();
			this.reklam=500;
			break;	
			
			
		
			
			
		case 100:
			
			
			GameObject.Find ("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm =0;
			GameObject.Find ("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm1 =0;
			GameObject.Find ("Tekraroyna").GetComponent<level74kodtektaroyna>().drm =0;
			GameObject.Find ("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 =0;
			
			
			
			bannerView.Hide();
			bannerView.Destroy();
			this.reklam=500;
			break;	
			
			
		}
	}
	
	
	
	
	private void RequestBanner()
	{
		
		
		string adUnitId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		AdSize bannerboyutu=new AdSize(300, 250);
		// A 300×250 ad is placed at the top of the screen, replacing the reference to any earlier
		// view.
		bannerView = new BannerView(adUnitId, bannerboyutu, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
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
