/*
 * Owns one banner view and carries out commands that other scripts write into reklam: 1 shows the
 * banner, 0 hides it, and 100 resets the drm states of both level 51 buttons before hiding and
 * destroying it. Setting reklamihy creates and loads a banner. Each command runs once, because
 * reklam goes back to 500, the idle value.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level51kodReklam : MonoBehaviour {
    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    // Use this for initialization
    void Start ()
    {this.reklam = 500;
        reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
        // Cleared after one request, so one set of reklamihy makes one banner view.
        if (reklamihy == true)
        {
            this.RequestBanner();
            reklamihy = false;
        }
        switch (this.reklam)
        {
            case 0:
                this.bannerView.Hide();
                this.reklam = 500;
                break;
            case 1:
                this.bannerView.Show();
                this.reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1 = 0;
                this.bannerView.Hide();
                this.bannerView.Destroy();
                this.reklam = 500;
                break;
        }
	}
    private void RequestBanner()
    {
        string adUnitId = "YOUR_AD_UNIT_ID"; // Your banner ID
        // A 300 by 250 banner placed at the top of the screen; the request carries no extra
        // options.
        AdSize adSize = new AdSize(300, 250);
        this.bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }
    void OnDestroy ()
    {
        // Destroys the banner along with the component and nulls the field so it is not destroyed
        // twice.
        if (this.bannerView != null)
        {
            this.bannerView.Destroy();
            this.bannerView = null;
        }
    }

}
