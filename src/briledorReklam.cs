using UnityEngine;
using GoogleMobileAds.Api;
public class briledorReklam : MonoBehaviour
{
    public int reklam;
    
    BannerView bannerView;
    public bool reklamihy = false;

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
        switch (reklam)
        {
            case 0:
                bannerView.Hide();
                reklam = 500;
                break;

            //5 hamle bedavadan tıklanıldığında faydalı(tamam) bannerda reklam göster.
            case 1:
                bannerView.Show();
                reklam = 500;
                break;
            case 100:
                GameObject.Find("arti1hamle").GetComponent<briledorartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<briledorartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<briledortektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<briledortektaroyna>().drm1 = 0;
                bannerView.Hide();
                bannerView.Destroy();
                reklam = 500;
                
                break;
        }
	}
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        AdSize adSize = new AdSize(300, 250);
#if UNITY_EDITOR
        adUnitId = "unused";
#endif

        // Create a 300x250 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Load a banner ad.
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
