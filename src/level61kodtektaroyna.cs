/*
 * Drives the retry button: while a refill countdown runs it shows the minutes and seconds until
 * the next life, and when the wait ends it refreshes the life count, restores the localized retry
 * label and re-enables the button's collider. Clicking it clears its own state fields and those of
 * the "arti1hamle" button, sets reklam on level61kodReklam to 0 and sets level61kodgame's state to
 * 1. Nothing in this class sets drm or drm1 to 1, so those sequences begin only when a 1 is
 * written into these public fields. Each sequence ends in a state no case handles, so its final
 * work runs once.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Numerics;
using Google.Play.Review;

public class level61kodtektaroyna : MonoBehaviour
{
    public int drm = 0;
    public int drm1 = 0;
    private static Dictionary<string, int> dilsirasi;
    private int sure;
    private int maxcansayisi;
    private double fark = 0;
    private double fark1 = 0;
    private double fark2 = 0;
    private string zaman1;
    private string zaman2;




    /// <summary>
    /// The hover enlargement shows only while at least one life remains, but leaving always
    /// restores the normal scale.
    /// </summary>
    private void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new UnityEngine.Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    private void OnMouseExit()
    {

        transform.localScale = new UnityEngine.Vector3(10f, 2.6f, 1f);
    }


    private void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level61kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level61kodartihamlekazanbutonu>().drm = 0;

        GameObject.Find("script").GetComponent<level61kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level61kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }


    void Start()
    {
        // cansure is read once here, so the countdown in Update keeps the value stored when the
        // scene started.
        sure = PlayerPrefs.GetInt("cansure");

    }

    void Update()
    {

        switch (drm)
        {
            case 1:
                string dakika = "a";
                string saniye = "b";

                // fark2 becomes the seconds left until the next life: cansure minus the whole
                // seconds since canzaman.
                fark2 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;

                // Once the countdown passes zero, the life count is recomputed and state 50
                // refreshes the button on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;

                }
                else
                {


                    // Example: 225 s left gives dakika "03" and saniye "45", shown as "03:45";
                    // from 600 s upward the minutes get no leading zero, so 754 s shows "12:34".
                    if (fark2 >= 600)
                    {
                        dakika = (((int)fark2 - (int)fark2 % 60) / 60).ToString();
                       
                    }
                    else if (fark2 >= 60)
                    {
                        dakika = "0" + (((int)fark2 - (int)fark2 % 60) / 60).ToString();
                        
                    }
                    else
                    {
                        dakika = "00";
                        
                    }
                    if (fark2%60 < 10)
                    {
                        saniye = "0"+((int)fark2 % 60).ToString();
                        
                    }
                    else
                    {
                        saniye = ((int)fark2 % 60).ToString();
                        
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }
                break;

            // The Turkish label is written first and stays for any language setting not listed
            // below.
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
              
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case "ingilizce":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                        break;
                    case "isponyalca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                        break;
                    case "almanca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                        break;
                    case "cince":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                        break;
                    case "rusca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                        break;
                }


                // Re-enabling the collider makes the button clickable again, and drm 0 stops this
                // refresh from repeating.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;

                break;
        }

        switch (drm1)
        {
            // State 1 only stamps the time and jumps straight to 3. State 2 runs only if drm1 is
            // set to 2 directly; it counts down for three seconds and then moves to 3.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

                break;

            case 2:
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

                // Example: after 1.4 s the text shows 7, because 9 minus 1.4 is truncated.
                if (3 - fark1 >= 0)// 3 saniyeyi bekleyen kısım
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = ((int)(9 - fark1)).ToString();
                }

                if (fark1 > 3)
                {
                    drm1 = 3;
                }

                break;



            case 3://3 saniye bekleme bittikten biraz sonra oyunda reklamı tekrar aç
                GameObject.Find("script").GetComponent<level61kodReklam>().reklam = 1;
                drm1 = 0;
                break;


        }

    }
    /// <summary>
    /// Applies the same refill rule as level61kodhedefiyaz: whole cansure intervals since canzaman
    /// are added to cansayisi and capped at maxcansayisi, and canzaman keeps the leftover seconds.
    /// Nothing changes while lives are at the cap or less than one interval has passed.
    /// </summary>
    void cansayisinihesapla()
    {



        int sure;
        int maxhak = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double kalansure = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxhak)
        {
            fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman")))
            .TotalSeconds;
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
