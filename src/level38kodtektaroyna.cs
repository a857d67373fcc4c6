/*
 * Drives the level 38 retry button. Hovering enlarges it only while lives remain, and releasing it
 * zeroes the extra-move button's states, sets the ad script's reklam to 0 and sets the game state
 * to 1. Update runs two separate state machines. In drm, a mm:ss countdown to the next life runs
 * and, once it expires, the life count is refreshed and the localized label and the collider are
 * restored. In drm1, a time is stamped and the ad script's reklam is then set to 1. Lives
 * regenerate with the same PlayerPrefs keys and arithmetic as the hedefiyaz script.
 */
using UnityEngine;
using System;

public class level38kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// Life countdown state: 1 counts down, 50 refreshes the button, 0 idles.
    /// </summary>
    public int drm;
    /// <summary>
    /// Banner step state: 1 stamps the time, 3 sets reklam to 1, 0 idles.
    /// </summary>
    public int drm1;
    int sure;
    int maxcansayisi;
    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;

    void OnMouseEnter()
    {
        // The button only grows on hover while at least one life is stored.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1);
    }
    void OnMouseUp()
    {
        
        GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm = 0;

        GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 0;

        GameObject.Find("script").GetComponent<level38kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    // Use this for initialization
    void Start()
    {
        sure = PlayerPrefs.GetInt("cansure");


    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakika = "a";
                string saniye = "b";

                // Seconds left until the next life: cansure minus the whole seconds since
                // canzaman. Once this is negative a life is due, so lives are recalculated and
                // state 50 refreshes the button on the next frame.
                fark2 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {

                    // Formats fark2 as mm:ss. fark2 is a whole number because both times went
                    // through ToString. Example: 125 seconds left gives minutes (125 - 5) / 60 =
                    // 2, padded to 02, and seconds 5, padded to 05, which shows 02:05. At 600 or
                    // more, the minutes need no padding.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        if (fark2 >= 60)
                        {
                            dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                        }
                        else
                        {
                            dakika = "00";
                        }
                    }

                    if (fark2 % 60 < 10)
                    {
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniye = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }
                break;

            // A life has come back: shows the new count and resets the label to the Turkish text,
            // replacing it for the other stored languages. It then re-enables the collider so the
            // button can be pressed again and returns to idle.
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case "ingilizce":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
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
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // Stamps the time and jumps straight to state 3, which sets the ad script's reklam
                // to 1 on the next frame.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                // Whole seconds since zaman1; moves to state 3 once more than 3 have passed.
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((3 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }


    }
    /// <summary>
    /// Same life regeneration as in the hedefiyaz script, but it also refreshes the sure field that
    /// the countdown in Update reads.
    /// </summary>
    void cansayisinihesapla()
    {
        // canların hesaplanması

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double saniyeharcanan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            saniyeharcanan = fark % sure;
            fark = fark - saniyeharcanan;
            fark = fark / sure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", (System.DateTime.Now.AddSeconds((int)-saniyeharcanan).ToString()));
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                { fark = maxcansayisi; }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
