/*
 * This is the retry button for level 74. While the player waits for a life, it shows a mm:ss
 * countdown to the next refill; when that ends it recomputes lives, shows the count and a
 * localized retry label, and re-enables its collider. Clicking it resets the bonus button's
 * states, tells level74kodReklam to hide the banner and sets level74kodgame's state to 1. A second
 * state machine in drm1 records a start time and then asks for the banner to be shown. Lives and
 * timing come from the same PlayerPrefs keys that cansayisinihesapla updates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class level74kodtektaroyna : MonoBehaviour {

    double fark;
    double fark1;
    double fark2;

    string zaman1;
    string zaman2;

    /// <summary>
    /// Countdown state: 1 runs the refill countdown every frame, 50 finishes it in one frame, and
    /// any other value is idle. It is public so other objects can start it, and it is cleared on
    /// click.
    /// </summary>
    public int drm;

    /// <summary>
    /// Banner state: 1 stamps a start time, 2 runs a three-second timer, and 3 shows the banner and
    /// returns to 0.
    /// </summary>
    public int drm1;

    static Dictionary<string, int> dilsirasi;

    int sure;
    int maxcansayisi;

    void OnMouseEnter()
    {
        // Hovering only enlarges the button while lives remain; the click handler itself does not
        // check lives.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10.0f, 2.6f, 1.0f);
    }

    void OnMouseUp()
    {
        //Oyunu yeniden başlat
        GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level74kodgame>().drm = 1;

        this.drm = 0;
        this.drm1 = 0;
    }


    // Use this for initialization
    void Start()
    {
        // This is read once, so a cansure change after Start is not seen by the countdown.
        sure = PlayerPrefs.GetInt("cansure");
    }

    // Update is called once per frame
    void Update()
    {
        switch (this.drm)
        {
            case 1:
                //zaman
                string deger1 = "a";
                string deger2 = "b";

                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // This gives the seconds left in the current refill period; the value goes
                // negative once a whole period has passed since canzaman.
                fark2 = (double)sure - fark2;

                if (fark2 < 0.0d)
                {
                    //1 can arttır
                    cansayisinihesapla();
                    //Oyunu başlat
                    this.drm = 50;
                }
                else
                {
                    if (fark2 >= 600.0d)
                    {
                        // Example: 754 s left gives 12 and 34, shown as "12:34"; 125 s gives
                        // "02:05"; 30 s gives "00:30". The values are whole seconds because of the
                        // ToString and Parse round trip.
                        deger1 = ((fark2 - fark2 % 60.0d) / 60.0d).ToString();
                    }
                    else if (fark2 >= 60.0d)
                    {
                        deger1 = "0" + ((fark2 - fark2 % 60.0d) / 60.0d).ToString();
                    }
                    else
                    {
                        deger1 = "00";
                    }

                    if (fark2 % 60.0d < 10.0d)
                    {
                        deger2 = "0" + (fark2 % 60.0d).ToString();
                    }
                    else
                    {
                        deger2 = (fark2 % 60.0d).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = deger1 + ":" + deger2;
                }
                break;
            case 50:

                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("cansayisi")).ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // The Turkish label written above stays for any dilsecimi value other than these
                // five.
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
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                this.drm = 0;
                break;
        }

        switch (this.drm1)
        {
            case 1:
                zaman1 = DateTime.Now.ToString();

                // This jumps straight to 3, so the timer in case 2 is not run from this path.
                this.drm1 = 3;
                break;
            case 2:

                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                // While at most three seconds have passed, this shows 9 minus the elapsed time, so
                // the label runs from 9 down to 6.
                if (3.0d - fark1 >= 0.0d)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9.0d - fark1).ToString();
                }

                if (fark1 > 3.0d)
                {
                    this.drm1 = 3;
                }
                break;

            case 3:
                GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 1;

                this.drm1 = 0;
                break;
        }
    }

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
