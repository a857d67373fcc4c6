/*
 * Shows, hides and destroys a 300x250 banner at the top of the screen when other components write
 * a command into reklam: 0 hides, 1 shows, and 100 also resets the state machines on arti1hamle
 * and Tekraroyna and destroys the banner. After each command reklam returns to 500, which matches
 * no case, so a command runs once. Setting reklamihy requests a new banner on the next frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level23kodReklam : MonoBehaviour {



	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	
	
	
	// Use this for initialization
	void Start () {
		this.reklam = 500;
		reklamihy = false;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}
		
		switch (this.reklam) {
		case 0:
			bannerView.Hide();
			this.reklam = 500;
			break;
		case 1:
			bannerView.Show();
			this.reklam = 500;
			break;
		case 100:
			GameObject.Find ("arti1hamle").GetComponent<level23kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level23kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna> ().drm1 = 0;
			bannerView.Hide();
			bannerView.Destroy ();
			this.reklam = 500;
			break;
			
		}
		
	}
	
	
	
	void RequestBanner()
	{
		string adString = "ca-app-pub-0000000000000000/0000000000";
		AdSize adSize = new AdSize(300, 250);
		bannerView = new BannerView(adString, adSize, AdPosition.Top);
		
		
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}
}
