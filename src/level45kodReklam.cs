/*
 * Owns the level 45 banner ad and carries out the commands other scripts write into reklam. A
 * value of 0 hides the banner and 1 shows it. A value of 100 resets the extra-move and retry
 * buttons' states, then hides and destroys the banner. After any command, reklam returns to 500, a
 * value no case handles. Setting reklamihy requests a fresh banner exactly once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level45kodReklam : MonoBehaviour
{
    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    // Use this for initialization
    void Start()
    {
        this.reklam = 500;
        reklamihy = false;
    }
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
                GameObject.Find("arti1hamle").GetComponent<level45kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level45kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level45kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level45kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }


    }
    /// <summary>
    /// Builds a 300x250 banner anchored at the top of the screen and loads it with an empty
    /// request, replacing the bannerView reference.
    /// </summary>
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);
        // Create a 300x250 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the native banner when this object goes away and clears the field so a later check
    /// sees no banner.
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
