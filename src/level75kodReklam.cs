/*
 * This owns the level 75 banner. Setting reklamihy loads a new 300x250 banner at the top of the
 * screen. reklam acts as a one-shot command read in Update: 0 hides the banner, 1 shows it, and
 * 100 clears the bonus and retry state machines and destroys the banner. After each command,
 * reklam returns to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class level75kodReklam : MonoBehaviour {

    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;

    // Use this for initialization
    void Start()
    {
        this.reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The flag is cleared after one request so a banner is not loaded again on every frame.
        if (reklamihy == true)
        {
            RequestBanner();
            reklamihy = false;
        }

        switch (this.reklam)
        {
            case 0:
                bannerView.Hide();
                this.reklam = 500;
                break;
            case 1:
                bannerView.Show();
                this.reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                this.reklam = 500;
                break;
        }
    }

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Create a 300x250 banner at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        // Each request makes a new BannerView and replaces the reference to the earlier one.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    /// <summary>
    /// This frees the banner when the script's object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
