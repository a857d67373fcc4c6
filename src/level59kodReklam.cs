/*
 * Owns the banner ad and acts on integer commands that other scripts write into reklam: 0 hides
 * the banner, 1 shows it, and 100 clears the reward and retry button states and destroys it. Each
 * handled command is reset to 500, which matches no case. Setting reklamihy creates and loads a
 * new 300x250 banner at the top, and OnDestroy releases it when the object goes away.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class level59kodReklam : MonoBehaviour
{
    public int reklam;
    public bool reklamihy;
    private GoogleMobileAds.Api.BannerView bannerView;
    void Start()
    {
        reklam = 500;
        reklamihy = false;

    }
    void Update()
    {
        // reklamihy is a one-shot flag, cleared right after the request so each set creates only
        // one banner.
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
                
            GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm1 = 0;
                 GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;

        }

    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        // Create a 300x250 banner at the top of the screen.
        AdSize as30 = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, as30, AdPosition.Top);
        // Load a banner ad.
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
