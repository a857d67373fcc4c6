/*
 * Holds the level 39 banner ad and acts on commands other scripts write into reklam: 0 hides it, 1
 * shows it, and 100 zeroes the states of the extra-move and retry buttons, then hides and destroys
 * the banner. After each command, reklam falls back to 500, which matches no case and so idles.
 * Setting reklamihy loads a new banner. OnDestroy releases any banner still held.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level39kodReklam : MonoBehaviour
{
    public int reklam;
    BannerView bannerView;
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
        // The flag is cleared right after the request, so each time it is set loads exactly one
        // banner.
        if (reklamihy)
        {
            this.RequestBanner();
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
                GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                
                bannerView.Destroy();
                this.reklam = 500;
                break;
        }
    }

    private void RequestBanner()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";

        // Create a 300x250 banner at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        // The new BannerView overwrites whatever the field held before, and loading starts at once
        // with an empty request.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }

 
}
