/*
 * Three seconds after the scene starts, this asks level74kodReklam for a banner and tops up the
 * stored lives for the time that has passed. It then sets level74kodgame's state to 200 when no
 * lives are left, or to 1 otherwise, and destroys the "hedefiyaz" object. The lives, their cap,
 * the refill period and the refill clock are all kept in PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class level74kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;
	// Use this for initialization
	void Start () {
        baslamazamani = DateTime.Now.ToString();
        fark = 0.0d;

    }
	
	// Update is called once per frame
	void Update () {
        //zaman
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;

        // Converting the time with ToString and back with Parse drops fractions of a second, so
        // fark moves in whole seconds.
        if(fark >= 3.0d)
        {
            //banner reklamı
            //reklamı göster
            GameObject.Find("script").GetComponent<level74kodReklam>().reklamihy = true;


            //can sayısını hesapla
            cansayisinihesapla();

            if(PlayerPrefs.GetInt("cansayisi") == 0)
            {
                //yanlış
                GameObject.Find("script").GetComponent<level74kodgame>().drm = 200;
            }
            else
            {
                //oyunu başlat
                GameObject.Find("script").GetComponent<level74kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));
        }
	}

    /// <summary>
    /// Example with cansure 300 and 750 s since canzaman: the remainder is 150 and there are two
    /// whole periods. Two lives are added, capped at maxcansayisi, and canzaman moves to 150 s ago
    /// so the partial period is kept.
    /// </summary>
    private void cansayisinihesapla()
    {
        int maxcans = PlayerPrefs.GetInt("maxcansayisi");
        int dkcans = PlayerPrefs.GetInt("cansure");

        double hesap;
        double artide = 0.0d;

        if (PlayerPrefs.GetInt("cansayisi") < maxcans)
        {
            hesap = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            artide = hesap % dkcans;

            hesap -= artide;
            hesap = hesap / dkcans;
            if (hesap >= 1.0d)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)artide).ToString());
                hesap += PlayerPrefs.GetInt("cansayisi");
                if (hesap > maxcans)
                {
                    hesap = maxcans;
                }
                PlayerPrefs.SetInt("cansayisi", (int)hesap);
            }
        }
    }
}
