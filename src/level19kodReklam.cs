/*
 * Owns one Google Mobile Ads banner and acts on commands that other scripts write into its public
 * fields. reklamihy requests a new banner, and reklam selects hide (0), show (1) or tear-down
 * (100). Every handled command resets reklam to 500, a value no case matches, so each command runs
 * once.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class level19kodReklam : MonoBehaviour
{
    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    void Start()
    {

        reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {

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
                // Besides tearing down the banner, case 100 clears the state fields of the
                // extra-move and retry buttons.
                GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 0;
                bannerView.Hide();

                bannerView.Destroy();
                reklam = 500;
                break;

        }
    }

    /// <summary>
    /// Builds a 300x250 banner anchored to the top of the screen and starts loading it; the new
    /// view replaces whatever bannerView held.
    /// </summary>
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create a 300x250 banner at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Load a banner ad.
        AdRequest request1 = new AdRequest.Builder().Build();
        bannerView.LoadAd(request1);

    }

    /// <summary>
    /// Releases the native banner when this object is destroyed.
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
