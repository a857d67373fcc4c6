/*
 * Owns one Google Mobile Ads banner and obeys a command code that other scripts write into reklam:
 * 0 hides the banner, 1 shows it, and 100 resets the level77 replay and extra-move buttons and
 * then destroys it. Each command is followed by 500, which is idle. Setting reklamihy requests a
 * new banner on the next frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class level77kodReklam : MonoBehaviour
{
    public int reklam;
    BannerView bannerView;
    public bool reklamihy;
    // Start is called before the first frame update
    void Start()
    {
        // Starts idle so that no command touches bannerView before one exists.
        this.reklam = 500;
        reklamihy = false;
       
    }

    // Update is called once per frame
    void Update()
    {
        if(reklamihy)
        {
            RequestBanner();
            reklamihy = false;
        }

        switch (this.reklam)
        {
            case (0):
              
                // Commands 0, 1 and 100 all use bannerView, so RequestBanner must have run first.
                bannerView.Hide();
                
                this.reklam = 500;
                break;
            case (1):

                bannerView.Show();
                
                this.reklam = 500;
                break;
            case (100):
                GameObject.Find("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();

                this.reklam = 500;
                break;



        }
    }
    void RequestBanner()
    {
      

        string adUnitId = "YOUR_AD_UNIT_ID";
        // Create a 300x250 banner at the top of the screen.
        AdSize adaptiveSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the banner when this component is destroyed; the null check covers the case where
    /// no banner was ever requested.
    /// </summary>
    void OnDestroy()
    {
        if(bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
