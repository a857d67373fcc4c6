using UnityEngine;
using System;

using GoogleMobileAds.Api;

public class level1cansayisi : MonoBehaviour {
	private BannerView bannerView;
	public int drm;
	int sure;
	int maxcansayisi;
	public int reklam;

	void Start () {
		maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		drm=0;
		RequestBanner();
		reklam=0;
	}
	void Update()
	{
		switch(drm)
		{
			case 0:
			if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
			{
				double dakika;
				dakika=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				double kalan=dakika%sure;
				dakika=dakika-kalan;
				dakika=dakika/sure;
				if(dakika>1)
				{
					PlayerPrefs.SetString ("canzaman",DateTime.Now.AddSeconds((int)(-kalan)).ToString());
					dakika=dakika+PlayerPrefs.GetInt("cansayisi");
					if(dakika>maxcansayisi)
					{
						dakika=maxcansayisi;
					}
					PlayerPrefs.SetInt("cansayisi",(int)dakika);
				}
			}
			drm=1;
			break;
			case 1:
			if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
			{
				drm=2;
			}
			break;
			case 2:
			string dakika1="a";
			string saniye1="b";
			double kalan1;
			kalan1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			kalan1=sure-kalan1;
			if(GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled==true)
			{
				if(((kalan1-(kalan1%60))/60)<10)
				{
					dakika1="0"+((kalan1-(kalan1%60))/60).ToString();
				}
				else
				{
					dakika1=((kalan1-(kalan1%60))/60).ToString();
				}
				if((kalan1%60)<10)
				{
					saniye1="0"+(kalan1%60).ToString();
				}
				else
				{
					saniye1=(kalan1%60).ToString();
				}
				
				if(PlayerPrefs.GetInt("cansayisi")==0)
				{
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
				}
			}
			if(kalan1<0)
			{
				PlayerPrefs.SetString ("canzaman",DateTime.Now.ToString());
				PlayerPrefs.SetInt ("cansayisi", PlayerPrefs.GetInt ("cansayisi") + 1);
				GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				GameObject.Find ("cantext").GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("cansayisi").ToString();
				drm=1;
			}
			break;
		}
		switch(reklam)
		{
			case 0:
			bannerView.Hide();
			break;
			case 1:
			if(PlayerPrefs.GetInt("cansayisi")==0&&GameObject.Find("arti1hamle").GetComponent<level1artihamlekazanbutonu>().drm==6&&GameObject.Find ("script").GetComponent<gamelevel1> ().hamlesayisi==0)
			{
				bannerView.Show();
			}
			reklam=100;
			break;
			case 2:
			bannerView.Show();
			reklam=100;
			break;
		}
	}
	private void RequestBanner()
	{
		#if UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_BANNER_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/2934735716";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create a 300x250 banner at the top of the screen.
		 AdSize adSize = new AdSize(300, 250);
		 bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

		 AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
	void OnDestroy()
	{
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
