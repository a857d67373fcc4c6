/*
 * Drives one banner ad through the mobile ads plugin, as directed by other scripts that write its
 * public fields. Setting reklamihy requests a banner on the next frame. reklam works as a one-shot
 * command: Update reads it once per frame and resets it to 500, the idle value, after handling it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level60kodReklam : MonoBehaviour
{

    public int reklam;
    private BannerView bannerView;
    public bool reklamihy;
     
    
    // Start is called before the first frame update
    void Start()
    {
        // 500 matches no case in Update, so nothing happens until another script writes 0, 1 or
        // 100.
        reklam = 500;
        reklamihy = false;
        
    }

    // Update is called once per frame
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
            // Before the banner is hidden and destroyed, 100 zeroes both state fields of the
            // extra-move and retry buttons, which stops any countdown or ad sequence they are
            // running.
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }
    void RequestBanner()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        AdRequest request = new AdRequest.Builder()
            .Build();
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
