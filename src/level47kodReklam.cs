/*
 * Manages one 300x250 banner at the top of the screen. Setting reklamihy requests a new banner.
 * reklam is a one-shot command read each frame: 0 hides the banner, 1 shows it, and 100 clears
 * both buttons' state fields, then hides and destroys the banner. After each command reklam
 * returns to 500, which matches no case, so it stays idle.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level47kodReklam : MonoBehaviour {
    public int reklam;
    BannerView bannerView;
    public bool reklamihy;
    
    void Start () {
        reklam = 500;
        reklamihy = false;
    }
	
	void Update () {
        if (reklamihy) {
            RequestBanner();
            reklamihy = false;
        }
        // Cases 0, 1 and 100 call bannerView, which is unset until RequestBanner has run, so a
        // banner has to be requested first.
        switch (reklam) {
            case 0:
                bannerView.Hide();
                reklam = 500;
                break;
            case 1:
                bannerView.Show();
                reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }

    private void RequestBanner() {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    /// <summary>
    /// Destroys the native banner when this object goes away and clears the reference.
    /// </summary>
    void OnDestroy () {
        if (bannerView != null) {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
