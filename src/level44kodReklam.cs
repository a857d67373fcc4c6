/*
 * Manages a single Google Mobile Ads banner through two public fields that other scripts write.
 * Raising reklamihy creates a 300x250 top banner and loads an ad; reklam 0 hides it, 1 shows it,
 * and 100 resets the bonus and retry button states before hiding and destroying it.
 */
using UnityEngine;
//admob kutuphaneleri.
//import googlemobileads
using GoogleMobileAds.Api;


/// <summary>
/// level44
/// </summary>
/*
 * reklam 
 * 0 banner gizlenecek
 * 1 ekranda gosterilecek
 * 100 tum bannerin gizlenerek ram temizlenecek
 * 
 * */
public class level44kodReklam : MonoBehaviour {
	
	public int reklam;
	
	private BannerView bannerView;  
	
	public bool reklamihy;
	
	// Use this for initialization
	void Start () {
		// 500 matches no case, so it is the idle value every handled command returns to.
		reklam = 500;
		reklamihy = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Cleared right after the request so one raise loads one banner.
		if(reklamihy == true){
			RequestBanner();
			reklamihy = false;
		}
		
		
		switch(reklam){
		case 0:
			bannerView.Hide();
			reklam = 500;
			break;
		case 1:
			bannerView.Show();
			reklam = 500;
			break;
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level44kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level44kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level44kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level44kodtektaroyna> ().drm1 = 0;
			
			bannerView.Hide();
			bannerView.Destroy();
			reklam = 500;
			break;
		}
	}
	private void RequestBanner()  
	{  
		
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";  
		
		
		AdSize adSize = new AdSize(300, 250);    
		
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);    
		
		AdRequest request = new AdRequest.Builder().Build();  
		
		
		
		bannerView.LoadAd (request);  
		
	} 
	void OnDestroy () {
		if(bannerView != null){
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
