/*
 * Owns a banner from the Google Mobile Ads library and acts on commands that other scripts write
 * into its public fields. reklamihy requests a new banner. reklam 0 hides it, 1 shows it, and 100
 * resets the arti1hamle and Tekraroyna buttons and then hides and destroys the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level76kodReklam : MonoBehaviour
{
    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;

    void Start () 
    {
        // 500 matches no case, so it means no pending command; each handled command is reset to
        // 500 so it runs only once.
        reklam=500;	
        reklamihy=false;
    }
	void Update () 
    {
        if(reklamihy)
        {
            RequestBanner();
            reklamihy=false;
        }

        switch(reklam)
        {
            case 0: 
            bannerView.Hide();
            reklam=500;
            break;

            case 1:
            bannerView.Show();
            reklam=500;
            break;

            case 100:
            GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm=0;
            GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm1=0;

            GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm=0;
            GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1=0;
        
            bannerView.Hide();
            bannerView.Destroy();
            reklam=500;
            break;
        }
	}

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Fixed 300 by 250 size.
        GoogleMobileAds.Api.AdSize adSize = new GoogleMobileAds.Api.AdSize(300, 250);

        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);  // bubu en üste koyar

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd( request );  
        
    }

    void OnDestroy ()
    {
        // Releases the native banner when this object goes away.
        if(bannerView!=null)
        {
            bannerView.Destroy();
            bannerView=null;
        }
    }
}
