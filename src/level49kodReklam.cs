/*
 * Owns a Google Mobile Ads banner and acts on one-shot commands that other scripts write into its
 * public fields. reklamihy requests a new banner. reklam selects hide (0), show (1) or teardown
 * (100), and each command returns reklam to 500, the idle value. Commands 0, 1 and 100 call into
 * bannerView, so a banner must have been requested first.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level49kodReklam : MonoBehaviour
{

    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    void Start()
    {
        reklam = 500;
        reklamihy = false;
    }
    void Update()
    {
        if (reklamihy == true)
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
                // Teardown also zeroes both state fields of the arti1hamle and Tekraroyna scripts
                // before hiding and destroying the banner.
                GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adaptiveSize =
        new AdSize(300, 250);
        // A fixed 300 by 250 banner placed at the top of the screen.
        bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();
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
