/*
 * Owns one banner ad and acts on the reklam command that other scripts set. 0 hides the banner and
 * 1 shows it. 100 also clears both state machines on the reward and retry buttons and destroys the
 * banner. Each handled command is replaced by 500, which matches no case, so it runs only once.
 */
using UnityEngine;

public class level69kodReklam : MonoBehaviour {
	public int reklam;
	private GoogleMobileAds.Api.BannerView bannerView;
	public bool reklamihy;
	// Use this for initialization
	void Start () {
				this.reklam = 500;
				reklamihy = false;

		}
	
	// Update is called once per frame
	void Update () {
		// reklamihy asks for a fresh 300x250 banner at the top of the screen. The flag is cleared
		// so only one request is made per setting.
		if (reklamihy) {
			RequestBanner();
			reklamihy=false;
		}
				switch (this.reklam) {
				case 0:
						bannerView.Hide ();
						this.reklam = 500;
						break;
				case 1:
						bannerView.Show ();	
						this.reklam = 500;
						break;
				case 100://reklami tamamen sil
						  GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm=0;
							GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm1=0;
							GameObject.Find ("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 0;		
							GameObject.Find ("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 0;
						bannerView.Hide();
						bannerView.Destroy();
						this.reklam = 500;
						break;
				}
		}

					void RequestBanner()
					{
							string adUnitId="YOUR_AD_UNIT_ID";
							GoogleMobileAds.Api.AdSize adsize=new GoogleMobileAds.Api.AdSize (300, 250);
							this.bannerView = new GoogleMobileAds.Api.BannerView (adUnitId,adsize , GoogleMobileAds.Api.AdPosition.Top);
							GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder ().Build ();
							this.bannerView.LoadAd (request);
					}

	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
