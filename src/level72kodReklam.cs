/*
 * Owns the level's banner ad and acts on two fields that other scripts set. Setting reklamihy
 * requests a new 300x250 banner at the top. reklam is a one-shot command: 0 hides the banner, 1
 * shows it, and 100 resets the level72 button states and destroys it. After each command it
 * returns to the idle value 500.
 */
using UnityEngine;

using GoogleMobileAds;
using GoogleMobileAds.Api;
public class level72kodReklam : MonoBehaviour {
    public int reklam;
	private BannerView bannerView;
	public bool reklamihy;
    // Use this for initialization
    void Start () {
		reklam=500;
		reklamihy=false;
    }
	
	// Update is called once per frame
	void Update () {
		if(reklamihy==true){
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam)
		{
			case 0:
				bannerView.Hide();
				reklam=500;
				break;
			case 1:
				bannerView.Show();
				reklam=500;
				break;
			case 100: 
				GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=0;
				bannerView.Hide();
				bannerView.Destroy();
				reklam=500;
				break;
		}
    }
	private void RequestBanner()
    {
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		AdSize adSize = new AdSize(300, 250); // 自行設定尺寸，並非 adClient 裡提供尺寸，而是純文字

	    // 指定廣告大小, 自訂位置
	    bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);  // 自訂義廣告大小, 並非固定

		// 產生廣告要求
	    AdRequest request = new AdRequest.Builder().Build();
	    bannerView.LoadAd(request);
    }
	/// <summary>
	/// Releases any banner still held when this component is destroyed.
	/// </summary>
	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
