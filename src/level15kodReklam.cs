using GoogleMobileAds.Api;    // Reklam
using UnityEngine;

public class level15kodReklam : MonoBehaviour
{
    public int reklam;    // drumunu kontrol edecek         
    private BannerView bannerView;
    public bool reklamihy;
    void Start()
    {
        reklam = 500;
        reklamihy = false;
    }

    void Update()
    {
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
                GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    private void RequestBanner()
    {
        #if UNITY_ANDROID
        string adUnitId = "YOUR_ANDROID_AD_UNIT_ID";
        #elif UNITY_IPHONE
            string adUnitId = "ca-app-pub-3940256099942544/6300978111";
        #else
            string adUnitId = "unexpected_platform";
        #endif
        AdSize adaptiveSize = new AdSize(300, 250);

        // Create a 300x250 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
