/*
 * Drives one banner ad through command values that other scripts write into its public fields.
 * Setting reklamihy creates and loads the banner on the next frame. Setting reklam to 0, 1 or 100
 * hides, shows, or hides and destroys it, and each handled command resets reklam to the idle value
 * 500. Codes 0, 1 and 100 call bannerView, so the banner must be requested first.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class level1kodReklam : MonoBehaviour
{
   public int reklam;
   public bool reklamihy;
   private BannerView bannerView;
    void Start()
    {
        reklam = 500;
        reklamihy = false;

    }
    void Update()
    {
        
        if (reklamihy==true)
        {
            RequestBanner();
            reklamihy = false;
        }
        // Code 100 also zeroes drm and drm1 on the extra-moves and retry button scripts before
        // tearing the banner down.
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
                GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }

    #region Helper methods

    private void RequestBanner()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";


        // Create a 300x250 banner at the top of the screen.
        AdSize adaptiveSize = new AdSize(300,250);
        bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);

        // Load a banner ad.
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        if (bannerView!=null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}

#endregion
