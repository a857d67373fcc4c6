/*
 * This owns the banner ad and acts on command values that other scripts write to reklam. A value
 * of 0 hides the banner and 1 shows it. A value of 100 resets the retry and reward button states,
 * then hides and destroys the banner. Each command returns reklam to 500. Setting reklamihy makes
 * the next frame create and load a new 300x250 banner at the top of the screen.
 */
using UnityEngine;

using GoogleMobileAds.Api;


public class level6kodReklam : MonoBehaviour {
	public int reklam;
	
	private BannerView bannerView;
	
	public bool reklamihy;

		// Use this for initialization
		void Start () {
			// 500 matches no case, so it works as the idle value. The commands 0, 1 and 100 need a
			// banner already created by RequestBanner.
			this.reklam = 500;
			reklamihy=false;
		}
		// Update is called once per frame
		void Update () {
			if(reklamihy)
			{
				RequestBanner();
				reklamihy=false;
			}
			switch (this.reklam) {
				case 0:
	
					this.bannerView.Hide();
					this.reklam = 500;
					break;
					case 1:
					
					  this.bannerView.Show();
					this.reklam = 500;
					break;
					case 100:
			GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm=0;
					GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm1=0;
						GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm=0;
					GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1=0;	
					this.bannerView.Hide();
					this.bannerView.Destroy();
					this.reklam=500;
					break;
			}
		}
		
		private void RequestBanner()
		{
			const string adUnitId = "ca-app-pub-0000000000000000/0000000000";
			//300x250
			AdSize banner = new AdSize(300, 250);
			this.bannerView = new BannerView(adUnitId, banner, AdPosition.Top);
			AdRequest request = new AdRequest.Builder().Build();
			this.bannerView.LoadAd(request);
			
					
					
		}

		void OnDestroy () {
			if(this.bannerView!=null)
			{
				this.bannerView.Destroy();
				this.bannerView=null;
			}
		}

		
}
