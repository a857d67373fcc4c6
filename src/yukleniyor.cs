using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class yukleniyor : MonoBehaviour {
	int sayac = 0;
	int yuzde = 0;



    private BannerView bannerView;

    void Awake()
    {
        RequestBanner();
    }

    private void RequestBanner()
    {
#if UNITY_EDITOR
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
#elif UNITY_ANDROID
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
#elif UNITY_IPHONE
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
#else
        string adUnitId = "unexpected_platform";
#endif

        bannerView = new BannerView(adUnitId, new AdSize(350, 300), AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }



	// Update is called once per frame
	void Update () {
		sayac++;
		yuzde++;
		if (yuzde <= 100)
		{
			GameObject.Find ("TextAlani1").GetComponent<TextMesh> ().text = "%"+yuzde.ToString();
		}
		if (yuzde == 99)
		{
            bannerView.Hide();
            bannerView.Destroy();
        }
		
		if (yuzde > 100)
		{



	        switch (PlayerPrefs.GetInt("levelbolumu")) {
				case 1:
                        SceneManager.LoadScene("m2");
					break;
				case 2:
                        SceneManager.LoadScene("m3");
					break;
				case 3:
                        SceneManager.LoadScene("m4");
					break;
				case 4:
                        SceneManager.LoadScene("m5");

					break;
				case 5:
                        SceneManager.LoadScene("m6");
					break;

				}



		}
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
