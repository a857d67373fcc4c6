/*
 * Drives the retry button: it enlarges on hover only while at least one life is stored, and a
 * click hides the banner, clears the reward button's states and puts the game script into state 1.
 * State 1 of drm shows an mm:ss countdown to the next life, measured from the canzaman timestamp
 * and the cansure period. When the countdown runs out, the life count is refilled and state 50
 * restores the localized label and the collider. A separate drm1 sequence records a time and then
 * asks the ad script to show its banner.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
 


public class level58kodtektaroyna : MonoBehaviour
{
    public int drm;
     static Dictionary<string, int> dilsirasi;
    int sure;
    int maxcansayisi;
    double fark = 0;
    public int drm1;
//yan tuslar

    double fark1 = 0;
    double fark2 = 0;
    string zaman1;
    string zaman2;
//yan tuslar sonu
 
    void OnMouseEnter()
    {
     if (PlayerPrefs.GetInt("cansayisi") > 0)
     {
         transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
     }
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    /// <summary>
    /// Zeroing drm and drm1 here stops any running countdown or banner request on this button.
    /// </summary>
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level58kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level58kodgame>().drm = 1;
        drm = 0;

        drm1 = 0;
    }

    void Start()
    {
        sure = PlayerPrefs.GetInt("cansure");
    }

    void Update()
    {
        switch (drm)
        {
            case 1:
                string a = "a";
                string b = "b";
                // Seconds left until the next life are the period minus the time since canzaman;
                // because both times are round-tripped through strings, the value is in whole
                // seconds.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: 725 s left gives 725 % 60 = 5 and (725 - 5) / 60 = 12, so "12:05";
                    // 125 s gives "02:05"; below 60 s the minutes show as "00".
                    if (fark2 >= 600)
                    {

                        a = "" + ((fark2 - fark2 % 60.0) / 60.0);
                    }
                    else if (fark2 >= 60)
                    {
                        a = "0" + ((fark2 - fark2 % 60.0) / 60.0);
                    }
                    else
                    {
                        a = "00";
                    }
                    // Seconds under ten get a leading zero so the label always shows two digits
                    // after the colon.
                    if ((fark2 % 60) < 10)
                    {
                        b = "0" + (fark2 % 60.0);
                    }
                    else
                    {
                        b = "" + (fark2 % 60.0);
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = a + ":" + b;

                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // Any language not listed here keeps the Turkish label set just above.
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
                // OnMouse events need an active collider, so enabling it makes the button
                // clickable again.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                
                drm = 0;
                break;
          }

        switch (drm1)
        {
            // Case 1 stores the start time and jumps straight to case 3, which requests the banner
            // and ends the sequence.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((double)3.0 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = "" + ((double)9.0 - fark1);
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level58kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }


    /// <summary>
    /// Refills lives: each whole cansure period since canzaman is worth one life, capped at
    /// maxcansayisi, and nothing happens once the count is at the cap.
    /// </summary>
    void cansayisinihesapla()
    {
        int i;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        i = PlayerPrefs.GetInt("cansure");
        double fark;
        double zaman = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Example: a cansure of 300 and 750 s elapsed give a remainder of 150 and (750 - 150)
            // / 300 = 2 lives.
            zaman = fark % i;
            fark = fark - zaman;
            fark = fark / i;
            if (fark >= 1)
            {
                // canzaman moves to now minus the remainder, so the leftover 150 s still counts
                // toward the next life; if cansure is 0, the modulo yields NaN, the check fails
                // and nothing changes.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)zaman).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }


    }
}
