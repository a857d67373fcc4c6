/*
 * Owns one banner ad view and lets other scripts control it through two public fields checked each
 * frame. Setting reklamihy requests and loads a new banner. reklam selects a one-shot action (0
 * hide, 1 show, 100 reset the button state machines and destroy the banner), after which reklam
 * returns to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level56kodReklam : MonoBehaviour
{

    private BannerView bannerView;
    public int reklam;

    public bool reklamihy;
    void Start()
    {

        reklam = 500;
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
        // Cases 0, 1 and 100 use bannerView, which is only assigned in RequestBanner.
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
                GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // A 300 by 250 banner placed at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);



        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }
    void OnDestroy()
    {
        // Releases the native banner when this object is destroyed.
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
