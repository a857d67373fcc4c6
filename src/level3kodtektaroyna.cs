/*
 * Handles the retry button and its lives timer. A click idles both extra-move state fields, hides
 * the ad and sets level3kodgame.drm to 1 to restart. While drm is 1, each frame shows the time
 * until the next life as mm:ss. When that time runs out, it recalculates lives, and state 50
 * updates the lives text, restores the localized caption and re-enables the collider. drm1, once
 * set to 1, tells the ad component to show its banner.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
public class level3kodtektaroyna : MonoBehaviour
{

    public int drm;
    public int drm1;
    int sure;
    int maxcansayisi;
    double fark;
    double fark1;
    double fark2;
    private string zaman1;
    private string zaman2;
    static Dictionary<string, int> dilsirasi;

    void OnMouseEnter()
    {
        // Grows on hover only when at least one life remains.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1f);
    }
    void OnMouseUp()
    {
        // Zeroes both state fields of the extra-move button before the level restarts.
        GameObject.Find("arti1hamle").GetComponent<level3kodartihamlekazanbutonu>().drm1 = 0;

        GameObject.Find("arti1hamle").GetComponent<level3kodartihamlekazanbutonu>().drm = 0;


        GameObject.Find("script").GetComponent<level3kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level3kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    void Start()
    {
        // Read once here, so a later change to cansure in the same scene does not reach the
        // countdown.
        sure = PlayerPrefs.GetInt("cansure");


    }
    private void Update()
    {
        switch (drm)//süre
        {
            case 1:
                String dakika = "a";
                String saniye = "b";
                // Seconds left until the next life: cansure minus the time since canzaman. The
                // value is in whole seconds because both times pass through DateTime strings.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means at least one interval has passed, so lives are
                // recalculated and state 50 refreshes the button.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {

                    // Formats mm:ss by hand. With 125 seconds left, dakika is "02" and saniye is
                    // "05", shown as 02:05. Minutes of 10 or more get no leading zero.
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
                    if (fark2 % 60 < 10)
                    {
                        saniye = "0" + (fark2 % 60);
                    }
                    else
                    {
                        saniye = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }


                break;
            case 50:
                // Runs the refill again, writes the life count and replaces the timer text with
                // the retry caption.
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // The default caption set just above stays when dilsecimi matches none of the
                // listed languages.
                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case "ingilizce":
                        {
                            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                            break;
                        }
                    case "isponyalca":
                        {
                            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                            break;
                        }
                    case "almanca":
                        {
                            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                            break;
                        }
                    case "cince":
                        {
                            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                            break;
                        }
                    case "rusca":
                        {
                            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку"; break;
                        }
                }
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                // drm 0 stops the countdown until drm is set to 1 again.
                drm = 0;

                break;


        }

        // drm1 goes from 1 to 3 to 0: the start time is stored, then the next frame sets the ad
        // command to 1 and idles.
        switch (drm1)//hamlekazanmabutonu
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();

                drm1 = 3;
                break;
            case 2:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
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
                GameObject.Find("script").GetComponent<level3kodReklam>().reklam = 1;
                drm1 = 0;
                break;

        }
    }

    /// <summary>
    /// Adds one life per full cansure seconds since canzaman, keeps the leftover by moving canzaman
    /// back by it, and caps the total at maxcansayisi. Nothing changes when lives are already at
    /// the cap or less than one interval has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        int sure;
        int maxcan = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double geri = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {


            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            geri = fark % sure;//geri
            fark = fark - geri;
            fark = fark / sure;

            if (fark >= 1)
            {
                // Casting geri to int drops any fraction; on this whole-second clock the fraction
                // is zero.
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)geri).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcan)
                {
                    fark = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
