/*
 * Loads, shows, hides and disposes a Google Mobile Ads banner for other scripts. Setting reklamihy
 * loads a 300x250 banner at the top. A command written into reklam runs once in Update and is then
 * parked at 500, which has no case. Command 100 also clears the drm and drm1 states of the
 * "arti1hamle" and "Tekraroyna" scripts before destroying the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class level55kodReklam : MonoBehaviour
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

        if (reklamihy)
        {
            RequestBanner();
            reklamihy = false;
        }





        // Commands 0, 1 and 100 call bannerView directly, so RequestBanner must have run before
        // any of them is sent.
        switch (reklam)
        {
            case 0:
                bannerView.Hide();
                this.reklam = 500;
                break;
            case 1:
                bannerView.Show();
                this.reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm = 0; ;
                GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                this.reklam = 500;
                break;


        }






    }

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        AdSize size = new AdSize(300, 250);
        this.bannerView = new BannerView(adUnitId, size, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        this.bannerView.LoadAd(request);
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
