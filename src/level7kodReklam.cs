/*
 * Owns the level's banner ad and is driven by two public fields that are polled every frame.
 * reklamihy requests a new banner, created and loaded at 300 by 250 at the top of the screen.
 * reklam is a one-shot command: 0 hides, 1 shows, and 100 resets the button scripts' states and
 * destroys the banner. After any command it falls back to the idle value 500.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level7kodReklam : MonoBehaviour {
public int reklam; 
private BannerView bannerView;
public bool reklamihy;

// Use this for initialization
 void Start () 
        {
        reklam=500;
        reklamihy=false;
        }


void Update () 
    {


        if (reklamihy == true) 
        {
        RequestBanner();
        reklamihy = false;
        }
       
       
	switch (reklam) 
        {
        // Hide, Show and Destroy need a banner created by RequestBanner first, because bannerView
        // stays null until then.
        case 0:
        bannerView.Hide();
        reklam = 500;
            break;
        case 1:
        bannerView.Show();
        reklam = 500;
            break;
       



    case 100:
            GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm=0;
            GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm1=0;
            GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm=0;
            GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1=0;
        bannerView.Hide();
        bannerView.Destroy();
        reklam = 500;
        break;
        }	
	}


void RequestBanner()
    {			
string adUnitId = "YOUR_AD_UNIT_ID";		
	
	  AdSize adaptiveSize = new AdSize(300, 250);
      bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);

        // Load a banner ad.
        AdRequest request = new AdRequest.Builder().Build();
	
        bannerView.LoadAd(request);

    }


void OnDestroy ()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }



}
