/*
 * Waits three seconds after the scene starts, then sets reklamihy on level36kodReklam, brings the
 * stored count in "cansayisi" up to date and sets level36kodgame.drm to 200 when that count is 0
 * and to 1 otherwise. It then destroys the object named "hedefiyaz".
 */
using UnityEngine;
using System;

public class level36kodhedefiyaz : MonoBehaviour {
    private string baslamazamani;

    private double fark;

    void Start()
    {
        baslamazamani = DateTime.Now.ToString();
            fark = 0;
     }

    // Update is called once per frame
    void Update() {
        //zaman hesaplamaları.
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;

        // The string round trip drops fractions of a second, so fark counts whole seconds.
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level36kodReklam>().reklamihy = true;
                 cansayisinihesapla();
                if (PlayerPrefs.GetInt("cansayisi") == 0)
                {
                  GameObject.Find("script").GetComponent<level36kodgame>().drm = 200;                  
                    }
                else
                {
                GameObject.Find("script").GetComponent<level36kodgame>().drm = 1;   
                    }
                Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    private void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure = PlayerPrefs.GetInt("cansure");
        double fark,kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Each whole period of "cansure" seconds since "canzaman" adds one. For example, with
            // cansure 300, 700 s elapsed, count 2 and max 5: the remainder is 100, that is 2
            // periods, canzaman moves to now minus 100 s and the count becomes 4.
            kalansure = fark % cansure;
            fark = fark - kalansure;
            fark = fark / cansure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalansure).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
