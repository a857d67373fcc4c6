using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class levelbaslamasi : MonoBehaviour {

	public float sayac;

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

        bannerView = new BannerView(adUnitId, new AdSize(300, 150), AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }

    // Use this for initialization
    void Start () {
		
	  
	   if (!PlayerPrefs.HasKey("canzaman")) {PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());}

	   PlayerPrefs.DeleteKey("oynananlevel");


	   PlayerPrefs.SetInt("cansure", 1200);//01. Sistemdeki Degerler
	   
	   PlayerPrefs.SetInt("maxcansayisi",4);


	   if (!PlayerPrefs.HasKey("cansayisi")) {PlayerPrefs.SetInt("cansayisi",4);}	
	   if (!PlayerPrefs.HasKey("levelseviyemax")) {PlayerPrefs.SetInt("levelseviyemax",1);}
	   if (!PlayerPrefs.HasKey("levelbolumu")) {PlayerPrefs.SetInt("levelbolumu",1);} 


		PlayerPrefs.DeleteKey("bolumtamamlandi");
		PlayerPrefs.DeleteKey("levelyonu");


		sayac = 0f;

        bannerView.Show();
        

		 
	}
	
	// Update is called once per frame
	void Update () {
	
		sayac = sayac + Time.deltaTime;
		
		if (sayac > 3.0f)
		{
            bannerView.Hide();
            bannerView.Destroy();


            if (!PlayerPrefs.HasKey("dilsecimi"))
            {
                SceneManager.LoadScene("dilsecimi");
            }
            else
            {


                switch (PlayerPrefs.GetInt("levelbolumu"))
                {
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
                    case 6:
                        SceneManager.LoadScene("m6");
                        break;
                }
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
