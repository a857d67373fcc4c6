/*
 * Owns a banner ad made through the Google Mobile Ads API and takes one-frame commands through
 * reklam, where 500 is the idle value. Command 0 hides the banner and 1 shows it. Command 100
 * clears the state machines of the "arti1hamle" and "Tekraroyna" buttons, then hides and destroys
 * the banner. Setting reklamihy requests a new 300x250 banner at the top of the screen.
 */
using UnityEngine;

public class level34kodReklam : MonoBehaviour {

    public int reklam;

    GoogleMobileAds.Api.BannerView bannerView;


    public bool reklamihy;


	// Use this for initialization
	void Start () {

        reklam = 500;

        reklamihy = false;

	
	}
	
	// Update is called once per frame
	void Update () {

        if (reklamihy)
        {
            RequestBanner();
            reklamihy = false;
        }


        // Each command resets reklam to 500 so that it runs only once. The cases use bannerView,
        // which stays null until RequestBanner has run.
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

            case 100: //Menuye donus
                GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;


                


        }

	
	}


    void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        GoogleMobileAds.Api.AdSize adSize = new GoogleMobileAds.Api.AdSize(300, 250);
        bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, adSize, GoogleMobileAds.Api.AdPosition.Top);

        // Create an empty ad request.
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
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
