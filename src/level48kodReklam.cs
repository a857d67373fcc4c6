/*
 * Holds the level 48 banner ad and acts on commands that other components write into reklam.
 * Command 0 hides the banner and 1 shows it. Command 100 clears the states of the extra-move and
 * retry buttons and destroys the banner. After each command reklam returns to the idle value 500.
 * Setting reklamihy creates and loads a new 300x250 banner at the top.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level48kodReklam : MonoBehaviour {
    BannerView bannerView;
    public int reklam;
    public bool reklamihy;
    void Start() {
        
        reklam = 500;
        reklamihy = false;
    }

    void Update() {
        // reklamihy is a one-shot flag, cleared after one request so a new banner is not created
        // every frame.
        if (reklamihy) {
            RequestBanner();
            reklamihy = false;
        }
        switch (reklam)
        {
            case 0:
                // Commands 0, 1 and 100 need a banner created through reklamihy first, because
                // bannerView starts out null.
                bannerView.Hide();
                reklam = 500;
                break;
            case 1:
                bannerView.Show();
                reklam = 500;
                break;

            case 100:

                GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;


                break;
            default:
                break;
        }
       
    }

    void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);

        // Create a 300x250 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);


    }

    void OnDestroy() {
        // Releases the native banner when this component is destroyed; the null check covers a
        // scene where no banner was requested.
        if (bannerView != null) {
            bannerView.Destroy();
            bannerView = null;
        }
    }
}
