/*
 * Requests a 300x250 top banner when reklamihy is raised. It treats reklam as a one-shot command:
 * 0 hides the banner, 1 shows it, and 100 resets both buttons' state values and destroys the
 * banner. Each command returns reklam to 500, which matches no case, so it acts once per
 * assignment.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level27kodReklam : MonoBehaviour {

	private BannerView bannerView;
	public int reklam;
	public bool reklamihy=false;

	// Use this for initialization
	void Start () {
	
		reklam = 500;
		reklamihy = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (reklamihy) {
			RequestBanner ();
			reklamihy = false;
		}
		switch (reklam) {	
		
		case 0:

				// Commands 0, 1 and 100 use bannerView, which is assigned only in RequestBanner,
				// so a request has to come before them.
				bannerView.Hide();
			reklam=500;
			break;
		case 1:

				bannerView.Show();
			reklam=500;
			break;
		case 100:
			GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=0;

			bannerView.Hide();
			bannerView.Destroy ();
			reklam=500;
			break;
		}
		
	}
	#region


	private void RequestBanner(){
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		AdSize adSize = new AdSize (300, 250);
		bannerView = new BannerView (adUnitId, adSize, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}
	#endregion
	/// <summary>
	/// Nulling the field after Destroy keeps a later command or second OnDestroy from reusing the
	/// released banner.
	/// </summary>
	void OnDestroy () {
		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}
}
