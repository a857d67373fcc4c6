/*
 * Owns one Google Mobile Ads banner and acts on one-shot commands that other scripts write into
 * its public fields. Setting reklamihy requests a new banner. Setting reklam to 0 hides it, 1
 * shows it, and 100 clears drm and drm1 on the arti1hamle and Tekraroyna scripts before hiding and
 * destroying it. After each command, reklam returns to 500, which Update ignores.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class level67kodReklam : MonoBehaviour
{

    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
    
    
    // Use this for initialization
    void Start () {

        reklam = 500;
        reklamihy = false;

    }

    // Update is called once per frame
    void Update () {

        // The flag is cleared after one request, so each setting loads only one banner. Every
        // request replaces the previous bannerView reference.
        if(reklamihy == true){
            RequestBanner();

            reklamihy = false;
        }

        switch(reklam){         
            
            // Cases 0, 1 and 100 dereference bannerView, so a banner must have been requested
            // before any of these values is written.
            case 0:
                bannerView.Hide();
                reklam = 500;
            break;

            case 1:
                bannerView.Show();

                reklam = 500;
            break;

            case 100:
                GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm1 = 0;
                
                GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1 = 0;

                bannerView.Hide();
                bannerView.Destroy();

                reklam = 500;
            break;
        }
    }
    
    private void RequestBanner() {
        string adUnitId = "YOUR_AD_UNIT_ID";
        
        // A 300 by 250 banner anchored at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        
        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }

    void OnDestroy () {
        if(bannerView != null){
            bannerView.Destroy();
            bannerView = null;
        }
    }

}
