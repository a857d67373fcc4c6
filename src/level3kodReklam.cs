/*
 * Owns one Google Mobile Ads banner and acts on two public flags that other scripts set. reklamihy
 * requests a new banner, and reklam carries a one-shot command: 0 hides it, 1 shows it, and 100
 * idles the arti1hamle and retry buttons' machines and destroys the banner. After a command,
 * reklam returns to 500, which matches no case.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level3kodReklam : MonoBehaviour {
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam = 500;
		reklamihy = false;
	}
	
	void Update(){
		if (reklamihy) {
			RequestBanner();
			reklamihy = false;
		}
		
		switch (reklam) {
		case 0:
			bannerView.Hide ();
			reklam=500;
			break;
		case 1:
			bannerView.Show ();
			reklam=500;
			break;
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level3kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level3kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level3kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level3kodtektaroyna> ().drm1 = 0;
			bannerView.Hide ();
			bannerView.Destroy();
			reklam=500;
			break;
			
		}
		
	}
	
	
	
	
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		AdSize size = new AdSize(300, 250);
		bannerView = new BannerView(adUnitId, size, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	/// <summary>
	/// Releases the native banner when this object goes away.
	/// </summary>
	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}
	
}
