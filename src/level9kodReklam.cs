/*
 * Controls one Google Mobile Ads banner through two public fields. Setting reklamihy loads a new
 * 300x250 banner at the top. reklam acts as a command: 0 hides the banner, 1 shows it, and 100
 * zeroes both button scripts' states and destroys the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level9kodReklam : MonoBehaviour
{
    BannerView bannerView;
   public int reklam;
    public bool reklamihy;
    void Start() { reklam = 500; reklamihy = false; }

    // Update is called once per frame
    void Update()
    {
        if (reklamihy == true)
        {
            RequestBanner();
            reklamihy = false;
        }

        // Each command is reset to the idle value 500 after it runs, so it acts on a single frame.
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
                GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm1 = 0;

                GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }




    }

    private void RequestBanner()
    {
        string ReklamId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
        AdSize reklambuyukluk = new AdSize(300, 250);
        this.bannerView = new BannerView(ReklamId, reklambuyukluk, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    /// <summary>
    /// Destroys the banner along with this object, if one was created.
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
