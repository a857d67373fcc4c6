/*
 * Drives a button whose click resets the level45 ad, game and bonus-button states and clears its
 * own two state fields. While drm is 1, it shows an mm:ss countdown to the end of the current
 * "cansayisi" period, measured from the stored "canzaman" stamp. When that runs out, state 50
 * refreshes the count and the "cantext1" display, sets the button label from the "dilsecimi"
 * preference, enables the collider and returns to idle. The second field, drm1, stamps a start
 * time and then sets the ad component's reklam to 1.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class level45kodtektaroyna : MonoBehaviour
{
    public int drm;
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark;
    private double fark1;
    private double fark2;
    private string zaman1;
    private string zaman2;
    private static Dictionary<string, int> dilsirasi;

    /// <summary>
    /// Hover enlargement happens only when the stored count is above zero, while exit restores the
    /// base scale regardless.
    /// </summary>
    void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10, 2.6f, 1);
    }
    /// <summary>
    /// Clearing drm and drm1 here stops this object's own countdown and ad sequence. The bonus
    /// button's states are zeroed, the ad component gets reklam 0 and the game gets drm 1.
    /// </summary>
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level45kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level45kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level45kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }


    void Start()
    {
        // The period length is read once, so a later change to "cansure" is not seen by the
        // countdown.
        sure = PlayerPrefs.GetInt("cansure");
    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                string sonuc1 = "a";
                string sonuc2 = "b";
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // fark2 becomes the seconds left in the current period; e.g. sure 300 and 250 s
                // since "canzaman" gives 50.
                fark2 = sure - fark2;
                // A negative value means at least one period has finished, so the count is
                // recalculated and state 50 updates the display on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm =50;
                }
                else
                {
                    // Minutes stay unpadded from 10 up and are zero-padded below; e.g. 125 s left
                    // gives sonuc1 "02" and sonuc2 "05", shown as 02:05.
                    if (fark2 >= 600)
                    {
                        sonuc1 = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        sonuc1 = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else
                    {
                        sonuc1 = "00";
                    }
                    if (fark2 % 60 < 10)
                    {
                        sonuc2 = "0" + (fark2 % 60);
                    }
                    else
                    {
                        sonuc2 = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sonuc1 + ":" + sonuc2;
                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                // This default label is written first; the switch overwrites it only for the
                // listed "dilsecimi" values, and any other value keeps the default.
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
                // Re-enabling the collider makes the button clickable again once the count has
                // been refreshed.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        // drm1 1 stamps zaman1 and jumps to 3, which sets reklam to 1 once and then idles at 0.
        switch (drm1)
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
                if(fark1 > 3)
                {
                    drm1 =3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }

    }
    /// <summary>
    /// Adds the whole periods elapsed since "canzaman" to "cansayisi", capped at "maxcansayisi",
    /// and backdates the stamp by the leftover seconds. Nothing changes when the count is already
    /// at the cap or less than one period has passed.
    /// </summary>
    private void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure = PlayerPrefs.GetInt("cansure");
        double fark1;
        double fark2 = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark2 = fark1 % cansure;
            fark1 = (fark1 - fark2) / cansure;
            if (fark1 >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark2).ToString());
                fark1 = fark1 + PlayerPrefs.GetInt("cansayisi");
                if (fark1 > maxcansayisi)
                    fark1 = maxcansayisi;
                PlayerPrefs.SetInt("cansayisi", (int)fark1);
            }
        }
    }
}
