/*
 * Drives one banner ad from commands that other scripts write into reklam, plus a request flag in
 * reklamihy. Each frame, Update first builds and loads the banner if the flag is set. It then runs
 * the command in reklam once and resets it to 500. No case matches 500, so it means idle: 0 hides,
 * 1 shows, and 100 resets the move-reward and retry scripts and destroys the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level70kodReklam : MonoBehaviour
{
    public int reklam;

    private BannerView bannerView;
    public bool reklamihy; 
    // Use this for initialization
    void Start()
    {
        reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {
        // This runs before the command switch, so a banner requested and shown in the same frame
        // already exists when Show runs.
        if (reklamihy == true)
        {
            RequestBanner();
            reklamihy = false;
        }
        switch (this.reklam)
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
                GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 0;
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
        AdSize ldsize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, ldsize, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        // The null test and the reset to null mean the native banner is destroyed at most once
        // here.
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
