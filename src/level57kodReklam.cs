/*
 * Owns one Google Mobile Ads banner and takes commands through public fields that are polled each
 * frame. Setting reklamihy requests a new 300x250 banner at the top. reklam 0 hides the banner, 1
 * shows it, and 100 clears the level 57 bonus and retry button states and then hides and destroys
 * it. Each command is reset to 500, which matches no case, so it runs only once.
 */
using UnityEngine;

public class level57kodReklam : MonoBehaviour {
    public int reklam;
    private GoogleMobileAds.Api.BannerView bannerView;
    public bool reklamihy;
	// Use this for initialization
	void Start () {
        reklam = 500;
        reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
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
                GameObject.Find("arti1hamle").GetComponent<level57kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level57kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level57kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level57kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
	}

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        GoogleMobileAds.Api.AdSize adSize = new GoogleMobileAds.Api.AdSize(300, 250);
        bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, adSize, GoogleMobileAds.Api.AdPosition.Top);
        // Load a banner ad.
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        bannerView.LoadAd(request);

    }

    /// <summary>
    /// Releases the native banner view when this component is destroyed.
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
