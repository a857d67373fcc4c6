/*
 * Waits three seconds after the object starts, then asks level55kodReklam for a banner, brings the
 * stored life count up to date, and sets level55kodgame's drm to 200 when no lives remain or to 1
 * otherwise, before destroying the object named hedefiyaz. Elapsed time is measured by parsing
 * DateTime strings, and lives are refilled from the time stored under canzaman in PlayerPrefs.
 */
using UnityEngine;

public class level55kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;
    // Use this for initialization
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Both times go through ToString and Parse, so fractions of a second are dropped and the
        // difference is in whole seconds.
        fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level55kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level55kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level55kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }

    }

    /// <summary>
    /// Adds one life for each full cansure seconds since canzaman, capped at maxcansayisi. For
    /// example, with cansure 300, 700 s elapsed and 2 lives, the remainder is 100 s and 2 periods
    /// have passed, so canzaman moves to 100 s ago and lives become 4.
    /// </summary>
    private void cansayisinihesapla()
    {
        int dikkatdagilmaorani;
        int bitircikansayisi = PlayerPrefs.GetInt("maxcansayisi");
        dikkatdagilmaorani = PlayerPrefs.GetInt("cansure");

        double gecengecikmeden;
        double hocamcangelmeden = 0;

        if (PlayerPrefs.GetInt("cansayisi") < bitircikansayisi)
        {
            gecengecikmeden = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            hocamcangelmeden = gecengecikmeden % dikkatdagilmaorani;
            gecengecikmeden = gecengecikmeden - hocamcangelmeden;
            gecengecikmeden = gecengecikmeden / dikkatdagilmaorani;
            if (gecengecikmeden >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)hocamcangelmeden).ToString());
                gecengecikmeden = gecengecikmeden + PlayerPrefs.GetInt("cansayisi");
                if (gecengecikmeden > bitircikansayisi)
                {
                    gecengecikmeden = bitircikansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)gecengecikmeden);
            }
        }
    }



}
