/*
 * Owns one banner ad and applies one-frame commands that other scripts write into reklam: 0 hides,
 * 1 shows, and 100 clears drm and drm1 on the arti1hamle and Tekraroyna components, then hides and
 * destroys the banner. After each command reklam is reset to 500, which matches no case, so the
 * command runs once. Setting reklamihy loads a new 300 by 250 banner at the top of the screen.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level32kodReklam : MonoBehaviour
{
    public int reklam;
    BannerView bannerView;
	public bool reklamihy;
    void Start()
    {
        reklam = 500;
		reklamihy=false;
    }
    void Update()
    {
        if (reklamihy)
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
                GameObject.Find("arti1hamle").GetComponent<level32kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level32kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level32kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level32kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {

        string adUnitId = "YOUR_AD_UNIT_ID";
        AdSize adSize = new AdSize(300,250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
    /// <summary>
    /// Releases the banner when this component is destroyed.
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
