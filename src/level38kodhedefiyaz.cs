/*
 * Three seconds after this component starts, it asks the level38 ad script to request a banner and
 * tops up the stored life count. It then sets the level38 game script's state to 200 when no lives
 * are left, or to 1 otherwise, and destroys the object named hedefiyaz. Lives are kept in
 * PlayerPrefs and come back one per cansure seconds, counted from the time stored in canzaman.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class level38kodhedefiyaz : MonoBehaviour
{
    /// <summary>
    /// Start time kept as text and parsed back each frame, so the elapsed time in fark moves in
    /// whole seconds.
    /// </summary>
    string baslamazamani;
    double fark;
  
    // Use this for initialization
    void Start ()
    {
        baslamazamani=System.DateTime.Now.ToString ();
        fark = 0;
    }
	
	// Update is called once per frame
	void Update ()
    {
        fark = (DateTime.Parse(System.DateTime.Now.ToString ()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level38kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level38kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level38kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
	}
    /// <summary>
    /// Adds one life for each full cansure interval since canzaman, capped at maxcansayisi, and
    /// moves canzaman forward by whole intervals only, so a partial interval carries over. Example:
    /// with cansure 300 and 750 seconds elapsed, the remainder is 150 and there are 2 intervals;
    /// canzaman becomes now minus 150 seconds and two lives are added. Nothing changes when lives
    /// are already at the maximum or less than one interval has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        // canların hesaplanması
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double saniyeharcanan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            saniyeharcanan = fark % sure;
            fark = fark - saniyeharcanan;
            fark = fark / sure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", (System.DateTime.Now.AddSeconds((int)-saniyeharcanan).ToString()));
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                { fark = maxcansayisi; }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
