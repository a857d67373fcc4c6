/*
 * Shows the level's goal for three seconds, then starts the level. It asks the ad component to
 * request a banner and refills lives from the elapsed time. It then sets level3kodgame.drm to 200
 * when no lives remain or to 1 otherwise, and destroys the hedefiyaz object.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
public class level3kodhedefiyaz : MonoBehaviour
{
    String baslamazamani;
    double fark;
    // Use this for initialization
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level3kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level3kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level3kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    void cansayisinihesapla()
    {
        int sure;
        int maxcan = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double geri = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {


            // Lives come back one per cansure seconds since canzaman. With sure 300 and 750
            // seconds elapsed, geri is 150 and two lives are added. canzaman moves to 150 seconds
            // ago so the partial interval carries over, and the total is capped at maxcansayisi.
            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            geri = fark % sure;//geri
            fark = fark - geri;
            fark = fark / sure;

            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)geri).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcan)
                {
                    fark = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
