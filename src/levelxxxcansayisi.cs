/*
 * Regenerates lives stored in PlayerPrefs, one every cansure seconds counted from the time saved
 * in canzaman. Awake first credits the whole intervals that passed since that time, then starts
 * the countdown if lives are still below maxcansayisi. Update then shows the remaining time as
 * mm:ss while no lives are left. When an interval ends, it adds a life and moves canzaman forward,
 * stopping at the maximum.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class levelxxxcansayisi : MonoBehaviour
{
    BannerView bannerView;

    /// <summary>
    /// 3 while the countdown runs in Update; 0 stops it.
    /// </summary>
    public int drm;
    /// <summary>
    /// Seconds per life, read from cansure.
    /// </summary>
    int sure;
    int maxcansayisi;

    double fark;
    double saniyefarki;


    void Awake()
    {

        // This runs before the check below, so drm reflects the count after the lives earned while
        // away have been added.
        simdicansayisi();

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            drm = 3;

        }
        else
        {

            drm = 0;

        }



    }

    void simdicansayisi()
    {

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");



        sure = PlayerPrefs.GetInt("cansure");

        saniyefarki = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            // Passing Now through ToString drops fractions of a second, which matches the
            // seconds-only string in canzaman, so fark is whole seconds.
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            // Example: with sure 300 and 1000 s elapsed, saniyefarki is 100 and fark becomes 900 /
            // 300 = 3 whole intervals.
            saniyefarki = fark % sure;
            fark = fark - saniyefarki;
            fark = fark / sure;

            // Only two or more whole intervals are credited here. canzaman is backdated by the
            // leftover seconds, for example to now minus 100 s, so the part-finished interval
            // keeps counting.
            if (fark > 1)
            {


                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)saniyefarki).ToString());

                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {

                    fark = maxcansayisi;

                }


                PlayerPrefs.SetInt("cansayisi", (int)fark);


            }




        }
    }

    void Start()
    {


    }

    void Update()
    {
        switch (drm)
        {

            case 3:




                string dk = "a";
                string sn = "b";



                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                // Seconds left in the current interval. The value goes negative once the interval
                // has run out.
                fark = sure - fark; // geri kalan süre




     
                if (GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled)
                {
                    // Example: fark 125 gives dk "02" and sn "05", shown as "02:05".
                    if (((fark - (fark % 60)) / 60) < 10)
                    {

                        dk = "0" + ((fark - (fark % 60)) / 60).ToString();


                    }
                    else
                    {

                        dk = ((fark - (fark % 60)) / 60).ToString();

                    }



                    if ((fark % 60) < 10)
                    {

                        sn = "0" + (fark % 60).ToString();

                    }
                    else
                    {

                        sn = (fark % 60).ToString();

                    }

                    if (PlayerPrefs.GetInt("cansayisi") == 0)
                    {


                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = (dk + ":" + sn);
                    }

                }



                // The interval has run out, so one life is added and the timer moves on by one
                // interval.
                if (fark < 0)
                {



                    int yeniCanSayisi = PlayerPrefs.GetInt("cansayisi") + 1;

                    if (yeniCanSayisi <= maxcansayisi)
                    {


                                // Moving canzaman forward from its stored value, rather than
                                // setting it to now, keeps later lives on the same interval grid.
                                PlayerPrefs.SetString("canzaman", DateTime.Parse(PlayerPrefs.GetString("canzaman")).AddSeconds(sure).ToString());



                                PlayerPrefs.SetInt("cansayisi", yeniCanSayisi);



                                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;

                                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;


                                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";


                        // Reaching the maximum stops the countdown; below it, the next interval
                        // starts counting at once.
                        if (yeniCanSayisi == maxcansayisi)
                        {

                            drm = 0;

                        }


                    }
                    else
                    {

                        drm = 0;



                    }

                }


                break;

        }



    }





}
