/*
 * Owns the banner ad and acts on command codes that other scripts write into reklam: 0 hides the
 * banner, 1 shows it, and 100 clears the extra-move and retry button states and destroys the
 * banner. Each command is consumed by resetting reklam to the idle value 500, so it runs only
 * once. Setting reklamihy creates and loads a new 300 by 250 banner at the top of the screen.
 */
using UnityEngine;
using GoogleMobileAds.Api;



public class level4kodReklam : MonoBehaviour {
  public int reklam;
  private BannerView bannerView;
  public bool reklamihy;

    // Use this for initialization
    void Start () {
      reklam = 500;//hiç bir işlem yapma
      reklamihy = false;
    }
    void Update(){
      if(reklamihy){//reklam yükle
        RequestBanner();
        reklamihy = false;
      }
      switch(this.reklam)
      {
        case 0://sakla
        bannerView.Hide();
        this.reklam = 500;
        break;
        case 1://göster
        bannerView.Show();
        this.reklam = 500;
        break;
        case 100:
        GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 0;
        bannerView.Hide();
        bannerView.Destroy();
        this.reklam = 500;
        break;
      }
    }

    //bütün aplikasyonlarda gösterilme reklamı

    private void RequestBanner()
    {
    string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

    AdSize adSize = new AdSize(300, 250);

    bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
    AdRequest request = new AdRequest.Builder().Build();
    bannerView.LoadAd(request);
    }

    /// <summary>
    /// Frees the native banner when this object goes away; setting the field to null keeps it from
    /// being destroyed a second time.
    /// </summary>
    void OnDestroy(){
      if(bannerView != null){
        bannerView.Destroy();
        bannerView = null;
      }
    }


}
