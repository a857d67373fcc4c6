/*
 * Owns the Google Mobile Ads banner for level 5. Setting reklamihy requests a 300x250 banner at
 * the top. Other scripts then set reklam to 0 to hide it, 1 to show it, or 100 to reset the
 * extra-move and retry buttons and destroy it. Each command runs once before reklam returns to the
 * idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level5kodReklam : MonoBehaviour
{
	public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
	void Start() {
		reklam=500;
		reklamihy=false;
	}
	void Update() {
		if (reklamihy) {
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam) {
			case 0:
				bannerView.Hide();
				reklam=500;
				break;
			case 1:
				bannerView.Show();
				reklam=500;
				break;
				
			case 100:
				GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1=0;
				bannerView.Hide();bannerView.Destroy();
				reklam=500;
				break;
		}
	}
	private void RequestBanner()
	    {
	        string adUnitId = "YOUR_AD_UNIT_ID";
			AdSize adSize = new AdSize(300, 250);
	        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
	        AdRequest request = new AdRequest.Builder().Build();
	        bannerView.LoadAd(request);
		}
	void OnDestroy() {
		if (bannerView!=null) {
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
