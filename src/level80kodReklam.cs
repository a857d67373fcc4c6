/*
 * Drives a Google Mobile Ads banner from two public fields that other scripts write: reklamihy
 * asks for a new 300x250 banner at the top of the screen, and reklam is a command code read every
 * frame. Each handled code resets reklam to 500, which has no case, so each command runs once.
 */
using UnityEngine;

public class level80kodReklam : MonoBehaviour {

    private GoogleMobileAds.Api.BannerView bannerView;
    public bool reklamihy;
    public int reklam;

    void Start () {
        reklam = 500;
        reklamihy = false;

    }
	
	
	void Update ()
    {
        // The request runs before the reklam switch, so a request and a show command set in the
        // same frame act on the new banner.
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
                GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;

                break;
        }

    }


    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        GoogleMobileAds.Api.AdSize adSize = new GoogleMobileAds.Api.AdSize(300, 250);

        bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, adSize, GoogleMobileAds.Api.AdPosition.Top);
        // Create an empty ad request.
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    void OnDestroy ()
    {
        // The null check lets the object be destroyed without a banner ever having been requested.
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }

}
