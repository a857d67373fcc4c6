/*
 * Controls a 300x250 Google Mobile Ads banner at the top of the screen through two public fields
 * polled in Update. Setting reklamihy to true creates and loads a banner once. reklam 0 hides it,
 * 1 shows it, and 100 zeroes the state fields of the arti1hamle and Tekraroyna controllers before
 * hiding and destroying it. Each command is consumed by setting reklam back to 500, the idle value
 * set in Start.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level28kodReklam : MonoBehaviour
{
    private BannerView bannerView;
    public int reklam;
    public bool reklamihy;


    // Use this for initialization
    void Start()
    {
        this.reklam = 500;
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
            // Cases 0, 1 and 100 call bannerView, so a banner has to be requested through
            // reklamihy first.
            case 0:
                bannerView.Hide();
                reklam = 500;

                break;
            case 1:
                bannerView.Show();
                reklam = 500;
                break;

            case 100:
                GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 0;


                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;

        }
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
       AdSize adSize = new AdSize(300, 250);


        // Create a 300x250 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);


        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the banner when this object goes away and clears the reference.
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
