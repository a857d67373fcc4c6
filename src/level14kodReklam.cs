/*
 * Owns a 300×250 banner ad placed at the top of the screen and acts on commands that other scripts
 * write into its public fields. Setting reklamihy builds and loads a new banner on the next frame.
 * reklam works as a one-shot command: 0 hides the banner, 1 shows it, and 100 resets the states of
 * the move-offer and retry components before hiding and destroying the banner. Each command is
 * answered once, because reklam then drops back to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds;
public class level14kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		// 500 matches no case, so no command runs until another script writes one.
		reklam = 500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		if(reklamihy){
			RequestBanner ();
			// Cleared at once so only one banner is requested for each trigger.
			reklamihy=false;
		}
			switch (reklam) {
			case 0:
				bannerView.Hide ();
				reklam = 500;
				break;
			case 1:
				bannerView.Show ();
				reklam = 500;
				break;
			case 100:
				GameObject.Find("arti1hamle").GetComponent<level14kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level14kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level14kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level14kodtektaroyna>().drm1=0;
				bannerView.Hide();
			bannerView.Destroy();
				reklam=500;
				break;
			}
	}
	private void RequestBanner()
	{
		string adUnitId="YOUR_AD_UNIT_ID";
		
		AdSize adSize = new AdSize(300, 250);
		this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		
		AdRequest request = new AdRequest.Builder().Build();
		this.bannerView.LoadAd(request);
		
		
	}
	/// <summary>
	/// Releases the native banner when this object goes away and clears the reference.
	/// </summary>
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
