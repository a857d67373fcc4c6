/*
 * Owns the level's banner ad. Setting reklamihy requests a new 300x250 banner at the top of the
 * screen. Setting reklam to 0, 1 or 100 hides the banner, shows it, or hides and destroys it; 100
 * also zeroes the state fields of the extra-move and retry buttons. Each handled command puts
 * reklam back to the idle value 500, so it acts on one frame only.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level13kodReklam : MonoBehaviour
{

    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    // Use this for initialization
    void Start()
    { reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (reklamihy == true)
        {
            RequestBanner();
            reklamihy = false;
        }
        // These commands use bannerView, so a banner must have been requested through reklamihy
        // first.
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
                GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm1 = 0;

                GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {

        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Create a 300x250 banner at the top of the screen.
        AdSize adsize = new AdSize(300, 250);

        // Each request builds a new BannerView and replaces the reference held in bannerView.
        bannerView = new BannerView(adUnitId, adsize, AdPosition.Top);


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
