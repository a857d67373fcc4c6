/*
 * Owns one banner ad and acts on one-shot commands from other scripts. Setting reklamihy creates
 * and loads the banner; reklam 0 hides it, 1 shows it, and 100 resets the plus-move and retry
 * buttons' states and destroys it. Every command resets reklam to 500, which matches no case, so
 * each command runs once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level37kodReklam : MonoBehaviour
{
    private BannerView bannerView;
    public int reklam;
    public bool reklamihy;
    // Start is called before the first frame update

    void Start()
    {
        this.reklam =500;
        reklamihy = false;
    }
    // Update is called once per frame
    void Update() {
        if (reklamihy)
        {
            Google();
            reklamihy = false;
        }
        switch (reklam) {
            case 0:
                // Commands 0, 1 and 100 use bannerView, so Google() must have run first.
                bannerView.Hide();
                this.reklam = 500;
                break;
            case 1:
                bannerView.Show();
                this.reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<level37kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level37kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level37kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level37kodtektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                this.reklam = 500;
                break;
        }
    }
    void Google()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";
        AdSize adaptiveSize = new AdSize(300,250);
        // Each call replaces bannerView with a new 300 by 250 banner at the top.
        this.bannerView = new BannerView(adUnitId, adaptiveSize, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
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
