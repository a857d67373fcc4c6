/*
 * Shows, hides and tears down a top banner ad on command from other scripts. They write a code
 * into reklam (0 hide, 1 show, 100 reset the two button scripts and destroy the banner) or set
 * reklamihy to load a new banner. Update applies each command once, then parks reklam at 500,
 * which no case matches.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level50kodReklam : MonoBehaviour
{

    BannerView bannerView;
    public int reklam;
    public bool reklamihy = false;
    void Start()
    {
        reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The load runs before the switch, so a show or hide written in the same frame acts on the
        // new banner.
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

            // Zeroing both buttons' state fields stops their countdowns and the reward sequence
            // before the banner goes away.
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level50kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level50kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level50kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level50kodtektaroyna>().drm1 = 0;

                bannerView.Hide();
                bannerView.Destroy();

                reklam = 500;
                break;


        }

    }

    private void RequestBanner()
    {
        string adBannerUnitId = "YOUR_AD_UNIT_ID";
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adBannerUnitId, adSize, AdPosition.Top);

        AdRequest adRequest = new AdRequest.Builder().Build();
        bannerView.LoadAd(adRequest);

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
