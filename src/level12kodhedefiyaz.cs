/*
 * Waits three seconds after the scene starts, then requests a banner, brings the stored life count
 * up to date and sets the game controller's drm to 200 when no lives are left or to 1 otherwise.
 * It then destroys the object named hedefiyaz. Lives regrow from the PlayerPrefs timestamp
 * canzaman, one per cansure seconds, up to maxcansayisi.
 */
using UnityEngine;

public class level12kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;
	// Use this for initialization
	void Start () {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
        
        // Both times pass through ToString and Parse, so the difference is counted in whole
        // seconds.
        fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
           GameObject.Find("script").GetComponent<level12kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level12kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level12kodgame>().drm = 1;
            }
            Object.Destroy(GameObject.Find("hedefiyaz"));
        }

    }
    /// <summary>
    /// Adds one life per full cansure period since canzaman, and only while the count is below
    /// maxcansayisi.
    /// </summary>
    void cansayisinihesapla()
    {
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark2=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Example: cansure 300 and 700 seconds elapsed give a remainder of 100 and 2 whole
            // periods; canzaman moves to now minus 100 seconds so the partial period still counts.
            fark2 = fark % sure;
            fark = fark - fark2;
            fark = fark / sure;
            if (fark >= 1)
            {
                
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-((int)fark2)).ToString());
                fark = fark+ PlayerPrefs.GetInt("cansayisi");
                if(fark>maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);

            }

        }
    }
}
