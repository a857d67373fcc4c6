/*
 * Owns a banner ad and acts on one-shot commands. Setting reklamihy requests a new banner; reklam
 * 0 hides it, 1 shows it, and 100 first clears the state fields of the "arti1hamle" and
 * "Tekraroyna" buttons, then hides and destroys it. Each command resets reklam to 500, which no
 * case matches, so it runs once.
 */
using UnityEngine;

using GoogleMobileAds.Api;
using Unity.VisualScripting;

public class level62kodReklam : MonoBehaviour
{
    public int reklam=0;
    private BannerView bannerView;

    public bool reklamihy=false;
    // Start is called before the first frame update
    void Start()
    {
        reklam = 500;
        reklamihy = false;

    }

    // Update is called once per frame
    void Update()
    {
        if(reklamihy == true)
        {
            RequestBanner();
            reklamihy = false;
        }
        switch (reklam)
        {
            // Cases 0, 1 and 100 use bannerView, so a banner must be requested before these
            // commands are sent.
            case 0:
                bannerView.Hide();
                reklam = 500;
                break;


            case 1:
                bannerView.Show();
                reklam = 500;

                break;

            case 100:
                GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm1 = 0;

                GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1 = 0;

                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;


                break;


        }
    }
    private void RequestBanner()
    {
        string _adUnitId = "YOUR_AD_UNIT_ID";
        // The banner has a fixed 300 by 250 size and is anchored at the top of the screen.
        AdSize adaptiveSize = new AdSize(300, 250);
        bannerView = new BannerView(_adUnitId, adaptiveSize, AdPosition.Top);

        

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }
    void OnDestroy()
    {
        if(bannerView != null)
        {
            bannerView.Destroy();
            bannerView = null;
        }
    }


}
