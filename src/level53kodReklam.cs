/*
 * Owns one banner ad view and drives it from public flags set by other scripts. Setting reklamihy
 * to true requests a new 300x250 banner at the top. A reklam value of 0, 1 or 100 hides, shows, or
 * hides and destroys the banner, and each case then parks reklam at 500, which matches no case.
 * Case 100 also zeroes both state machines on the extra-move and retry buttons.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class level53kodReklam : MonoBehaviour {

	private BannerView bannerView;
	public int reklam;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
		reklam = 500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () {
		if (reklamihy==true)
		{
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam)
		{
			case 0:
			bannerView.Hide();
			reklam = 500;
			break;
			case 1:
			bannerView.Show();
			reklam = 500;
			break;
			case 100:
			GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 0;
			bannerView.Hide(); 
			bannerView.Destroy();
			reklam = 500;
			break;
		}
	}
	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		AdSize adSize = new AdSize(300,250);
		this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder()
        .Build();
		bannerView.LoadAd(request);
	}
	/// <summary>
	/// Releases the banner when this object is destroyed, and clears the reference.
	/// </summary>
	void OnDestroy () {
		if (bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
