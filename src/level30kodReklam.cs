/*
 * Drives a single AdMob banner from integer commands that other components write into reklam. Each
 * frame it first loads a new banner when reklamihy is set, then acts on reklam and resets it to
 * 500, an idle value that no case matches. Command 0 hides the banner and 1 shows it. Command 100
 * also clears the state fields of the extra-move and retry buttons before hiding and destroying
 * the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level30kodReklam : MonoBehaviour
{
    public int reklam;
   
     BannerView bannerView;
    public bool reklamihy;

    // Use this for initialization
    void Start()
    {
        reklam  = 500;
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
        // Each handled command resets reklam to 500, so each write acts once. Commands 0, 1 and
        // 100 need RequestBanner to have run first, since bannerView is only assigned there.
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
                GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                break;
        }
    }



    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        AdSize reklamboyut = new AdSize(300, 250);
        this.bannerView = new BannerView(adUnitId, reklamboyut,
        AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        this.bannerView.LoadAd(request);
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
