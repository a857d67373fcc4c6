using UnityEngine;
using GoogleMobileAds.Api;


public class level79kodReklam : MonoBehaviour {


	//tavsan metodu
	//tanimla
	public int reklam;
	//reklamin degiskenlerini tut
	private BannerView bannerView;


	//reklam mi geldi gelmediginin kontrolu
	public bool reklamihy;
	// Use this for initialization
	void Start () {

		//reklam yossa bunu gonder
		reklam = 500;

		//baslangicta once reklam yok
		reklamihy = false;
		

	}
	
	// Update is called once per frame
	void Update () {

		// The banner is requested once when the flag is raised, and the flag is then cleared, so
		// each raise creates exactly one BannerView.
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}



		//tavsan metodu
		switch (reklam) {
		// Every command resets reklam to 500, an idle value, so each Hide, Show or Destroy runs
		// only once per request.
		case 0:

			// Cases 0, 1 and 100 dereference bannerView, so RequestBanner must have run before any
			// of them is sent.
			bannerView.Hide();
			reklam = 500;
			break;

		case 1:
			bannerView.Show();
			reklam = 500;
			break;

		case 100:

			GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna>().drm1=0;
			
			bannerView.Hide();
			// After Destroy the same bannerView field still points at the destroyed view until a
			// new request replaces it.
			bannerView.Destroy();
			reklam = 500;
			break;
		}
	}

	//image
	private void RequestBanner()
	{
		//hangi id cagiriliyor
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		
		//icindeki reklam boyutu
		AdSize adSize = new AdSize(300, 250);
		//reklam sayisi ;300-250 veya 320-320  yapiyoruz
		//bannerview i olustur diyoruz ve icini degerlerl dolduruyoruz
		//reklam nere gozuksun onu secmek
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		
		// Initialize an AdRequest.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		//requesti eklememizin sebebi bannervewi surekli acip kapatmamizdir
		//bunu olusturmadan once yapip
		//acip kapatmamiz icin request i kullaniyoruz
		this.bannerView.LoadAd(request);
	}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}


}
