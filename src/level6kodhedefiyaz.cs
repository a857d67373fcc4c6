/*
 * Three seconds after Start, requests the banner and tops up the lives stored in PlayerPrefs. It
 * then sends level6kodgame to state 200 when no lives remain, or to state 1 otherwise, and
 * destroys the hedefiyaz object.
 */
using UnityEngine;
using System;
using System.Timers;

public class level6kodhedefiyaz : MonoBehaviour
{
    
    string baslamazamani;
    double fark;

    void Start()
    {
        
        baslamazamani = DateTime.Now.ToString();
        fark = 0;

    }

	
	void Update() 
    {

        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;

        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level6kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level6kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level6kodgame>().drm = 1;

            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    /// <summary>
    /// Adds one life per full cansure seconds since canzaman, up to maxcansayisi. With cansure 300
    /// and 750 seconds elapsed, two lives are added and 150 seconds are left over. canzaman moves
    /// to 150 seconds ago, so that partial progress carries over. Nothing changes below one full
    /// period or at the cap.
    /// </summary>
    void cansayisinihesapla()
    {

        int punanki, s1;
        punanki = PlayerPrefs.GetInt("maxcansayisi");
        s1 = PlayerPrefs.GetInt("cansure");
        double dd;
        double dsn = 0;
        if (PlayerPrefs.GetInt("cansayisi") < punanki)
        {
            dd = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            dsn = dd % s1;
            dd = dd - dsn;
            dd = dd / s1;
            if (dd >= 1)
            {


                PlayerPrefs.SetString("canzaman", (DateTime.Now.AddSeconds(-(int)dsn).ToString()));
                dd = dd + PlayerPrefs.GetInt("cansayisi");
                if (dd > punanki)
                {
                    dd = punanki;

                }
                PlayerPrefs.SetInt("cansayisi", (int)dd);
            }


        }




    }



}
