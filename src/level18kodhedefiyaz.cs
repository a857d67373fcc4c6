/*
 * After three seconds of wall-clock time, asks the banner script to request an ad, refreshes the
 * stored life count and hands control to the game script, then destroys the object named
 * hedefiyaz. The game script gets state 200 when no lives remain and state 1 otherwise. Lives
 * regenerate from timestamps kept in PlayerPrefs, so cansayisinihesapla runs before cansayisi is
 * read.
 */
using UnityEngine;
using System;

public class level18kodhedefiyaz : MonoBehaviour
{
    string baslamazamani;
    double fark;
    void Start()
    {
        // Stored as text and parsed back each frame, so elapsed time is counted in whole seconds.
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;

    }
    void Update()
    {
        fark = (
               System.DateTime.Parse(System.DateTime.Now.ToString()) -
               System.DateTime.Parse(baslamazamani)
               ).TotalSeconds;

        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level18kodReklam>().reklamihy = true;
            cansayisinihesapla();

            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level18kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level18kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));

        }



    }
    /// <summary>
    /// Adds one life for each full period of cansure seconds since canzaman, capped at
    /// maxcansayisi, and only while lives are below that cap. Example: period 300 and 750 s elapsed
    /// give a remainder of 150 and 600 / 300 = 2 lives added. canzaman then moves to now minus 150,
    /// so the partial period carries over.
    /// </summary>
    void cansayisinihesapla()
    {//cansayisini hesaplama uzun süreli oynanmadıgı için oylentisi yaptıgı icin girilen kod işe yaramayacak ama kodu oyunda birak hata vermesin 

        int cansayisi;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        // Despite the variable's name, this holds the regeneration period in seconds, not a life
        // count.
        cansayisi = PlayerPrefs.GetInt("cansure");





        double fark1 = 0;
        double bol;


        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        { //cansayisi max sayıdan küçükmü kontrol eder
            fark1 = (
                     System.DateTime.Parse(System.DateTime.Now.ToString()) -
                     System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))
                     ).TotalSeconds;

            // If cansure is 0, the double modulo gives NaN, the bol >= 1 test fails and nothing is
            // written.
            fark1 = (fark1) % cansayisi;

            bol = (
                   System.DateTime.Parse(System.DateTime.Now.ToString()) -
                   System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))
                   ).TotalSeconds;


            bol = bol - fark1;
            bol = bol / cansayisi;

            if (bol >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark1).ToString());//artık süre burda tesbit edişyor

                bol = bol + PlayerPrefs.GetInt("cansayisi");
                if (bol > maxcansayisi)
                {
                    bol = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)bol);

            }

        }//endif
    }


}
