/*
 * Controls one banner ad through fields other scripts set: reklamihy requests a new banner, and
 * reklam 0 hides it, 1 shows it, and 100 clears the plus-move and retry buttons' states and
 * destroys the banner. Each command resets reklam to 500, which does nothing.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level17kodReklam : MonoBehaviour
{
    public int reklam;

    BannerView bannerView;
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


        // bannerView is assigned only in RequestBanner, so commands 0, 1 and 100 need a request
        // first.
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
                GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 0;

                bannerView.Hide();
                bannerView.Destroy();

                reklam = 500;
                break;
        }
    }
    

    void RequestBanner()
    {

        string adUnitId = "ca-app-pub-0000000000000000/0000000000";


        // A 300 by 250 banner anchored at the top of the screen.
        AdSize adSize = new AdSize(300, 250); // or any size you want
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);



        AdRequest request = new AdRequest.Builder().Build();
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
