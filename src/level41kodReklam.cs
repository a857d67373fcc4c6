/*
 * Owns the level's banner ad and is driven through two public fields. Setting reklamihy builds and
 * loads a 300x250 banner at the top. Setting reklam to 0, 1 or 100 hides it, shows it, or resets
 * the retry and extra-move buttons and destroys it. Each command runs once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level41kodReklam : MonoBehaviour {
	
	public int reklam;
	private BannerView bannerView;
	
	public bool reklamihy;
	
	void Start () {
		// The value 500 matches no case, so nothing runs until another script writes reklam.
		this.reklam=500;
		reklamihy=false;
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		if(reklamihy){
			RequestBanner();
			reklamihy=false;}
		
		switch (this.reklam) {
			
		case 0:
			bannerView.Hide();
			this.reklam=500;
			break;
			
		case 1:
			bannerView.Show();
			this.reklam=500;
			break;

		case 100:
			GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1=0;
			bannerView.Hide();
			bannerView.Destroy ();
			this.reklam=500;
			break;}}
	
	
	private void RequestBanner() {
		string adUnitId = "YOUR_AD_UNIT_ID";
		
		AdSize adSize = new AdSize(300,250);
		
		bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
		
		AdRequest request = new AdRequest.Builder().Build();
		
		
		bannerView.LoadAd(request);}

	void OnDestroy () {
		if(bannerView!=null){
			bannerView.Destroy ();
			bannerView=null;
		}
	}
}
