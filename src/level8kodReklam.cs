/*
 * Owns one banner ad and obeys integer commands written to reklam by other components: 0 hides the
 * banner and 1 shows it. 100 also clears the state fields of the extra-move and retry buttons and
 * destroys the banner. Each handled command resets reklam to 500, which no case matches, so each
 * command runs once. Setting reklamihy creates and loads a new banner on the next frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class level8kodReklam : MonoBehaviour {
	public int reklam;
	 BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start()
	{
		reklam=500;
		reklamihy=false;
		}
		void Update()
		{
			if (reklamihy==true)
			{
				
				RequestBanner();
				reklamihy=false;
			}
			
			switch (this.reklam)
			{
			case 0:
		
				bannerView.Hide();
				this.reklam=500;
				break;
			case 1:
				bannerView.Show();
				
				this.reklam=500;
				break;
			
			case 100:
				GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm =0;
		GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 0;
			bannerView.Hide();
			bannerView.Destroy();
				this.reklam=500;
				break;
			
			}
			
		}
	
	
	/// <summary>
	/// Builds a 300x250 banner anchored at the top and starts loading it with a default request.
	/// </summary>
	void RequestBanner()
    {
        string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		
		AdSize adSize=new AdSize(300,250);
		
		
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();
		
        bannerView.LoadAd(request);
    }

	void OnDestroy()
	{
		if (bannerView!=null)
		{
			bannerView.Destroy();
			bannerView=null;
		}
	}
}
