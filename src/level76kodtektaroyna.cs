/*
 * Drives a replay button that counts down to the next cansayisi increase, then shows a
 * language-dependent label and enables its collider. Update runs two independent integer state
 * machines, drm and drm1; other scripts start each one by writing the public field, and each steps
 * itself back to 0. Clicking resets the arti1hamle button's states, sends reklam 0 to
 * level76kodReklam and sets level76kodgame.drm to 1. cansayisinihesapla reads and writes the same
 * PlayerPrefs keys as the method of that name in level76kodhedefiyaz.
 */
using System.Collections.Generic;
using UnityEngine;

public class level76kodtektaroyna : MonoBehaviour
{
    static Dictionary<string, int> dilsirasi;

    public int drm;
    public int drm1;

    private int sure;
    private int maxcansayisi;

    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;

    private void OnMouseEnter()
    {
        // The hover growth is skipped while cansayisi is 0.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }

        
    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(10.0f, 2.6f, 1f);
    }
    private void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 0;

        GameObject.Find("script").GetComponent<level76kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    // Start is called before the first frame update
    void Start()
    {
        // Read once here and used by case 1 of drm, while cansayisinihesapla reads the key again
        // on its own.
        sure = PlayerPrefs.GetInt("cansure");
    }

    // Update is called once per frame
    void Update()
    {
        string dakika = "a";
        string saniye = "b";

        switch (drm)
        {
            case 1:

                // fark2 ends up as the seconds left until the next increase: cansure minus whole
                // seconds since canzaman. A value below zero means at least one interval has
                // passed.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: with 125 s left, minutes are (125 - 5) / 60 = 2, padded to "02",
                    // and seconds are 5, padded to "05", so the text reads 02:05. From 600 s on,
                    // minutes have two digits and get no padding.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        dakika = "00";
                    }
                    if ((fark2 % 60) < 10)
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
            // This case lasts a single frame: it refreshes the count, shows it in cantext1, labels
            // the button and enables its collider, then drm returns to 0.
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // The label stays "Tekrar Oyna" when dilsecimi matches none of these cases.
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
                drm = 0;
                break;
        }
        switch(drm1)
        {
            // Case 1 jumps straight to 3, so case 2 runs only when another script writes drm1 = 2
            // directly.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
               
                    if ((3 - fark1) >= 0)
                    {
                       GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();                   
                    }               
                if (fark1 > 3)
                {
                    drm1 = 3;
                }

                break;
            // Sends reklam 1 to level76kodReklam once, then goes idle.
            case 3:
                GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }

    /// <summary>
    /// Does nothing when cansayisi has already reached maxcansayisi or less than one full cansure
    /// interval has passed. canzaman moves only when units are added.
    /// </summary>
    private void cansayisinihesapla()
    {
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double zaman;
        double saniye = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            zaman = ((System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds);
            saniye = zaman % sure;
            zaman = zaman - saniye;
            zaman = zaman / sure;
            if (zaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-saniye).ToString());
                zaman = zaman + PlayerPrefs.GetInt("cansayisi");

                if (zaman > maxcansayisi)
                {
                    zaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", Mathf.FloorToInt((int)zaman));
            }
        }
    }
}
