/*
 * Shows a 300x250 Google Mobile Ads banner at the top of the screen, driven by two public fields.
 * Setting reklamihy creates and loads a new BannerView on the next frame. reklam picks an action:
 * 0 hides, 1 shows, and 100 clears the level42 retry and extra-move button states, then hides and
 * destroys the banner. Afterwards reklam returns to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;




public class level42kodReklam : MonoBehaviour
{
    public int reklam;
    BannerView bannerView;
    public bool reklamihy;
    void Start()
    {
        // 500 matches no case, so Update does nothing with the banner until another component
        // writes reklam.
        this.reklam = 500;
        reklamihy = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(reklamihy)
        {
            RequestBanner();
            reklamihy=false;
        }
        switch (this.reklam)
        {
            case 0:
                // Cases 0, 1 and 100 call bannerView directly, so RequestBanner must have run
                // before reklam is set.
                this.bannerView.Hide();
                this.reklam = 500;
                break;
            case 1:
                this.bannerView.Show();
                this.reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                this.reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);
        this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
       
        AdRequest request = new AdRequest.Builder()
                  .Build();
        this.bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the banner when this object is destroyed.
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
