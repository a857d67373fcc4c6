/*
 * Three seconds after Start, sets reklamihy on level56kodReklam, brings the stored life count up
 * to date, and puts level56kodgame into state 200 if no lives remain or state 1 otherwise, then
 * destroys the "hedefiyaz" object. Times are kept as DateTime strings, so elapsed time is counted
 * in whole seconds.
 */
using UnityEngine;
using System;

public class level56kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;


    void Start () {
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }
	
	// Update is called once per frame
	void Update ()
    {
        fark = ((DateTime.Parse(DateTime.Now.ToString())) - (DateTime.Parse(baslamazamani))).TotalSeconds;
        if(fark >= 3)
        {
            GameObject.Find("script").GetComponent<level56kodReklam>().reklamihy = true;
            // Lives are recomputed before the zero check so that lives regained since canzaman are
            // counted.
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level56kodgame>().drm = 200;
            }
            else
            {
            GameObject.Find("script").GetComponent<level56kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
	}


    /// <summary>
    /// Adds one life per full cansure seconds since canzaman, capped at maxcansayisi, and moves
    /// canzaman back by the leftover seconds so partial progress is kept. Example: cansure 300 and
    /// 700 s elapsed give a leftover of 100 and two lives added, and canzaman becomes now minus 100
    /// s.
    /// </summary>
    private void cansayisinihesapla()
    {
        int cansure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");

        double sayi;
        double sayi2 = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            sayi = DateTime.Parse(DateTime.Now.ToString()).Subtract(DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            sayi2 = sayi % cansure;
            sayi -= sayi2;
            sayi /= cansure;
            if(sayi >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)sayi2).ToString());
                sayi += PlayerPrefs.GetInt("cansayisi");
                if (sayi > maxcansayisi)
                {
                    sayi = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)sayi);
            }

        }

       

    }


}
