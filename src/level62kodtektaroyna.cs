/*
 * Drives the level 62 retry button. While drm is 1 it shows the time left until the next life,
 * computed from the canzaman and cansure PlayerPrefs. When that time runs out it refreshes the
 * lives count, restores the localized retry label and re-enables the button. A click zeroes the
 * bonus button's counters, sets level62kodReklam.reklam to 0 and restarts level62kodgame in state
 * 1. A separate drm1 counter later sets reklam to 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level62kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// Countdown state: 1 shows the timer, 50 restores the button and 0 is idle.
    /// </summary>
    public int drm;
    public int drm1;
    int sure;
    int maxcansayisi;

    private double fark;
    private double fark1;
    private double fark2;
    string zaman1;
    string zaman2;

    void OnMouseEnter()
    {
        // Hover feedback appears only while at least one life remains.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    void OnMouseUp()
    {
        // Zeroing both counters of the bonus button stops its flow before the level restarts.
        GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level62kodgame>().drm = 1;
        
        drm = 0;
        drm1 = 0;


    }
    // Use this for initialization
    void Start()
    {

        // Seconds needed for one life, read once here, so later changes to cansure don't reach the
        // timer.
        sure = PlayerPrefs.GetInt("cansure");
       
    }

 static Dictionary<string, int> dilsirasi = new Dictionary<string, int>()
        {
        { "cansayisi", 0},
        };
    // Update is called once per frame
    void Update()
    {
        switch (this.drm)
        {
            case 1:
                string saat = "a";
                string dakika = "b";
                // fark2 becomes the whole seconds left until the next life; a negative value means
                // a life is due.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;

                }

                else
                {

                    // Formats fark2 as minutes and seconds, each padded to two digits. Example:
                    // 125 gives 2 and 5, shown as 02:05; 700 gives 11:40; 45 gives 00:45.
                    if (fark2 >= 600)
                    {
                        saat = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        saat = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else {
                        saat = "00";
                    }
                    if ((fark2 % 60) < 10)
                    {
                        dakika = "0" + (fark2 % 60).ToString();
                    }
                    else {
                        dakika = (fark2 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = saat + ":" + dakika;


                }
                break;

            case 50:
               
                    // Refreshes lives again and shows the count. The label keeps its default text
                    // when dilsecimi matches none of the listed keys.
                    cansayisinihesapla();
                    GameObject.Find("cantext1").GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("cansayisi")).ToString();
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

                    // Within this script the collider is re-enabled only here, once the wait for a
                    // life is over.
                    GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                    drm = 0;
                
                break;

        }
        switch (this.drm1)
        {
            case 1:

                // Setting drm1 to 1 records the time and moves to state 3, which sets reklam to 1
                // on the next frame and returns to idle.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((3 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = ((9 - fark1)).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;

                }
                break;

            case 3:
                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 1;
                drm1 = 0;

                break;

        }

    }
    /// <summary>
    /// Same regeneration rule as in level62kodhedefiyaz: each whole multiple of cansure since
    /// canzaman becomes a life, capped at maxcansayisi, and the leftover seconds are kept by moving
    /// canzaman back.
    /// </summary>
    void cansayisinihesapla()
    {
        int canarttirmasuresi, maxcansayisi;

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        canarttirmasuresi = PlayerPrefs.GetInt("cansure");


        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            double fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            double yenican = 0;
            double yuvarla = fark % canarttirmasuresi;
            fark = fark - yuvarla;
            fark = fark / canarttirmasuresi;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", (DateTime.Now.AddSeconds((Int32)(-yuvarla))).ToString());
                yenican = PlayerPrefs.GetInt("cansayisi");
                yenican = yenican + fark;
                if (yenican > maxcansayisi)
                {
                    yenican = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (Int32)yenican);

            }
        }

    }

}
