/*
 * Drives one ad banner from two public fields that other scripts set. reklamihy asks for a new
 * banner on the next frame. reklam is a one-shot command (0 hide, 1 show, 100 tear down) that
 * Update runs and then resets to 500, a value no case matches.
 */
using UnityEngine;

using GoogleMobileAds.Api;
public class level20kodReklam : MonoBehaviour {

	//0 hide,1 show banner,100 destroy banner
	public int reklam;
	BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () 
	{
		reklam =500;
		reklamihy=false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(reklamihy)
		{
			// The request runs before the switch, so a command set in the same frame acts on the
			// new banner.
			RequestBanner();
			reklamihy=false;
		}
		switch(reklam)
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
				// Sets drm and drm1 of both button scripts to 0, which in the extra-move script is
				// the idle state of both of its machines.
				GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1=0;
				bannerView.Hide();
				bannerView.Destroy();
				reklam=500;
			break;
		}
		
	}
	void RequestBanner()
	{
		string adUnitId = "YOUR_AD_UNIT_ID";
		AdSize adPosition = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId,adPosition, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
	bannerView.LoadAd(request);
	}
	void OnDestroy ()
	{
		if(bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
