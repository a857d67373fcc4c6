/*
 * Controls one banner ad through two public commands that other scripts write. Setting reklamihy
 * loads a new banner. Setting reklam selects hide, show or teardown, after which it returns to the
 * idle value 500.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class level78kodReklam : MonoBehaviour
{
    public int reklam;

    private BannerView bannerView;

    public bool reklamihy;

    // Use this for initialization
    private void Start()
    {
        reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    private void Update()
    {
        if (reklamihy)
        {
            RequestBanner();
            reklamihy = false;
        }

        // Cases 0, 1 and 100 all use bannerView, so RequestBanner must have run before any of
        // them.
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

            // Teardown also clears both state codes on the extra-move button and on the retry
            // button.
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);
        // Each request builds a new 300 by 250 banner at the top and stores it in the bannerView
        // field.
        this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }

    private void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
