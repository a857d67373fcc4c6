/*
 * Owns one banner view and drives it from two public fields polled each frame. reklamihy true
 * creates and loads a new banner. reklam 0 hides the banner and 1 shows it; 100 zeroes the level46
 * bonus and retry buttons' states, then hides and destroys it. Each action sets reklam back to
 * 500, so it runs once per write.
 */
using GoogleMobileAds.Api;
using UnityEngine;


public class level46kodReklam : MonoBehaviour {
    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    // Use this for initialization
    void Start () {
        // 500 matches no case, so nothing happens until another script writes reklam.
        reklam = 500;
        reklamihy = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (reklamihy)
        {
            RequestBanner();
            reklamihy = false;
        }
        switch (reklam)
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
                GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {
        string  adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300,250);
        this.bannerView = new  BannerView(adUnitId, adSize,AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the native banner when this component goes away; nulling the field prevents a
    /// second Destroy.
    /// </summary>
    void OnDestroy () {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
