/*
 * Three seconds after the component starts, it sets reklamihy on level61kodReklam, refreshes the
 * stored life count, sets level61kodgame's state to 200 when no lives are left or to 1 otherwise,
 * and destroys the object named "hedefiyaz". Lives are kept in PlayerPrefs: "cansayisi" grows by
 * one for each full "cansure" seconds since the "canzaman" stamp, up to "maxcansayisi".
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using Google.Play.Review;

public class level61kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;

    }

   
    void Update()
    {


        // Both times go through ToString and Parse, so the elapsed value has no fractions of a
        // second.
        fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;

        if (fark >= 3)
        {



            GameObject.Find("script").GetComponent<level61kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level61kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level61kodgame>().drm = 1;
            }



            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    void cansayisinihesapla()
    {



        int sure;
        int maxhak = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double kalansure=0;

        if (PlayerPrefs.GetInt("cansayisi") < maxhak)
        {
            fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman")))
            .TotalSeconds;
            // Example with cansure 300 and 750 s since canzaman: kalansure is 150, fark becomes
            // 600 / 300 = 2 lives, and canzaman is moved to 150 s ago so the partial interval
            // counts toward the next life.
            kalansure = fark % sure;


            fark = fark - kalansure;
            fark = fark / sure;


            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-kalansure).ToString());

                fark = fark + PlayerPrefs.GetInt("cansayisi");

                if (fark > maxhak)
                {
                    fark = maxhak;
                }

                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }


    }







    

}
