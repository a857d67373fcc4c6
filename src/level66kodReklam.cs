using GoogleMobileAds.Api;
using UnityEngine;




/// <summary>
/// Loads the banner once when reklamihy is set, then shows, hides or destroys it by the one-shot
/// command in reklam.
/// </summary>
public class level66kodReklam : MonoBehaviour
{
	
	
	
	public int reklam;
	
	    void Start()
    {
		// 500 matches no case, so it means no pending command; each case sets it back so the
		// command runs only once.
		reklam = 500;
					reklamihy = false;
	}

	
	
	
	
    private BannerView bannerView;
	
	
	public bool reklamihy;
	void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create a 300x250 banner at the top of the screen.
        AdSize adSize = new AdSize(300, 250);
        bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
		
    }
	
	
	
	
	
	// Update is called once per frame
	void Update ()
	{
		
		if(reklamihy)
		{
			
			RequestBanner();
			reklamihy = false;
			
		}
		
		
		 	
				
				switch(reklam)//burada yeni oyun bitince ya da tekrar oyna bitince reklam yoksa reklami ac
				{
					
					case 0:
						// Cases 0, 1 and 100 use bannerView, so RequestBanner must have run first.
						bannerView.Hide();
						reklam = 500;
						break;
					case 1:
						bannerView.Show();
						reklam = 500;
						break;
					// Case 100 also stops the bonus-moves and retry state machines before the
					// banner is destroyed.
					case 100:
						GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm = 0;
						GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm1 = 0;
						GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm = 0;
						GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1 = 0;
						bannerView.Hide();
						bannerView.Destroy();
						reklam = 500;
						break;
				}
			
				
				
				
				
		
	}

	void OnDestroy ()
	{
		if(bannerView != null)
		{
			bannerView.Destroy();
			bannerView = null;
		}
	}
}
