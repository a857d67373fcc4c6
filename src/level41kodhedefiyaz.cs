/*
 * Waits about three seconds after Start, then does a one-time handoff. It sets reklamihy on the
 * level41kodReklam component of "script" and tops up the stored cansayisi count. It sets
 * level41kodgame drm to 200 when cansayisi is zero and to 1 otherwise, then destroys "hedefiyaz".
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class level41kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;

    // Use this for initialization
    void Start() {
        // Kept as a string and parsed back in Update, so fark has whole-second resolution.
        baslamazamani = DateTime.Now.ToString();
        fark=0;
    }

    // Update is called once per frame
    void Update() {
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark>=3)
        {
            GameObject.Find("script").GetComponent<level41kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level41kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level41kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    /// <summary>
    /// Adds one to cansayisi per full cansure seconds since canzaman, capped at maxcansayisi. For
    /// example, with cansure 300 and 700 s elapsed, temp is 100 and hesap is 2. canzaman then moves
    /// to now minus 100 s, so the leftover counts toward the next gain.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure=PlayerPrefs.GetInt("cansure");
        double hesap;
        double temp=0;
        if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
        {
            hesap = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            temp=hesap%sure;
            hesap=hesap-temp;
            hesap = hesap / sure;
            if (hesap >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(temp) * (-1)).ToString());
                hesap = hesap + PlayerPrefs.GetInt("cansayisi");
                if (hesap > maxcansayisi)
                {
                    hesap = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)(hesap));
            }
        }
    }
}
