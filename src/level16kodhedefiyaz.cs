/*
 * After three seconds it asks level16kodReklam for a banner, updates the stored lives, and sets
 * level16kodgame.drm to 200 when cansayisi is 0 and to 1 otherwise. It then destroys the hedefiyaz
 * object.
 */
using UnityEngine;

public class level16kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;

	// Use this for initialization
	void Start () {
		baslamazamani =System.DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Both times pass through ToString and Parse, so the elapsed seconds keep only the
		// precision of that string form.
		fark =  (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		
		if(fark >= 3)
		{

			GameObject.Find("script").GetComponent<level16kodReklam>().reklamihy =true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi") == 0)
			{
				GameObject.Find("script").GetComponent<level16kodgame>().drm = 200;
			}
			else
			{
				GameObject.Find("script").GetComponent<level16kodgame>().drm = 1;
			
			}
			
			Destroy(GameObject.Find("hedefiyaz"));
			
		}
		
	}

    void cansayisinihesapla()
    {
        int sure;
        int max = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");

        double donus;   
        double kalan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < max)
        {
            donus = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // With cansure 300 and 750 seconds elapsed, kalan is 150 and donus becomes 2 whole
            // periods; canzaman is moved back 150 seconds so that time still counts toward the
            // next life.
            kalan = donus % sure;

            donus = donus - kalan;
            donus = donus / sure;

            if (donus >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalan).ToString());
                donus = donus + PlayerPrefs.GetInt("cansayisi");

                if (donus > max)
                {
                    donus = max;
                }
                PlayerPrefs.SetInt("cansayisi", (int)donus);

            }
        }
    }

}
