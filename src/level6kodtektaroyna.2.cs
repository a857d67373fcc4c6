/*
 * Controls the retry button and its lives countdown. While drm is 1, it shows in mm:ss the time
 * until the next life, worked out from canzaman and cansure in PlayerPrefs. When that time runs
 * out, it recomputes lives, restores the retry label in the chosen language and re-enables the
 * button. drm1 is a short path that shows the banner through level6kodReklam. Clicking resets the
 * extra-move button, hides the banner and restarts the game at state 1.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class level6kodtektaroyna : MonoBehaviour
{
    public int drm;
    public int drm1;
    int sure;
    int maxcansayisi;

    double fark,fark1,fark2;
    string zaman1,zaman2;



    static Dictionary<string, int> dilsirasi;


    void OnMouseEnter() // fare objenin üzerindelikemn buyusun.
    {
        // Grows on hover only while at least one life is left, so with no lives the button gives
        // no hover feedback.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }

    void OnMouseExit() //kucusacak.
    {

        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    void OnMouseUp()
    {

        GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm1 = 0; //beklemiyordu için bir soruna sebep oldu eğer kullanıcı tamam butonuna basmadan tekrar oynat butonuna basarsa taban sayisina butondan rezulet geliyordu bunu slindi
        GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level6kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;

    }


    void Start()
    {
        
        // Read once at Start: a later change to cansure is seen by cansayisinihesapla but not by
        // the countdown in state 1.
        sure = PlayerPrefs.GetInt("cansure");
        

    }


    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakika = "a", saniye = "b";
                // Seconds until the next life: cansure minus the time since canzaman. The result
                // is in whole seconds because both times pass through the general date format.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Minutes are padded to two digits below 600 seconds: 125 seconds shows 02:05,
                    // and 725 shows 12:05.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dakika = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else
                    {
                        dakika = "00";
                    }
                    if ((fark2 % 60) < 10)
                    {
                        saniye = "0" + ((fark2 % 60)).ToString();
                    }
                    else
                    {
                        saniye = ((fark2 % 60)).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }


                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString(); ;
                // The label is first set to the default text, then replaced when dilsecimi names
                // one of the five listed languages; any other value keeps the default.
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case ("ingilizce"):
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                        break;
                    case ("isponyalca"):
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                        break;
                    case ("almanca"):
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                        break;
                    case ("cince"):
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                        break;
                    case ("rusca"):
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                        break;
                }

                // Re-enabled here so retry becomes clickable once the countdown ends; drm 0 then
                // stops the loop.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;

                break;

        }


        switch (drm1)
        {
            // Setting drm1 to 1 shows the banner two frames later, because this state jumps to 3,
            // which sends the command and returns to idle.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;


                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

                if (3 - fark1 >= 0)
                {

                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();

                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 1;
                drm1 = 0;
                break;


        }



    }

    /// <summary>
    /// Same top-up as in level6kodhedefiyaz: whole cansure periods since canzaman become lives,
    /// capped at maxcansayisi, and the leftover seconds are kept by moving canzaman back. If
    /// cansure is 0, the double remainder is NaN, the check fails and nothing is stored.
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
