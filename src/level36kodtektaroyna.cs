/*
 * Drives the retry button. While drm is 1 it shows a mm:ss countdown to the next regenerated unit
 * of "cansayisi". Once the countdown passes zero, case 50 recomputes the count, shows it in
 * "cantext1", relabels the button in the language from "dilsecimi" and re-enables its collider.
 * drm1 runs a short sequence that ends with level36kodReklam.reklam set to 1. Nothing in this
 * class moves drm or drm1 away from 0, so both sequences start only when they are set from
 * outside.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level36kodtektaroyna : MonoBehaviour {
    private static Dictionary<string, int> dilsirasi;

    void OnMouseEnter()
    {
        // The hover enlargement only happens while the count is above 0; OnMouseExit restores the
        // normal scale unconditionally.
        if(PlayerPrefs.GetInt("cansayisi") >0)
            {
                transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
            }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    /// <summary>
    /// The click does not check the count itself; it only arrives while the BoxCollider is enabled,
    /// which case 50 turns back on.
    /// </summary>
    void OnMouseUp()
    {
            GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm1 = 0;
            GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm = 0;
            GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 0;
            GameObject.Find("script").GetComponent<level36kodgame>().drm = 1;
            drm = 0;
            drm1 = 0;           
    }
    public int drm;
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark;
    private double fark1;
    private double fark2;
    private string zaman1;
    private string zaman2;
    void Start()
    {        
        sure = PlayerPrefs.GetInt("cansure");
    }
    // Update is called once per frame
    void Update() {
        switch (drm)
        {
            //zaman metni gelir. zaman azalır ve text azalan zamanı döner.
            case 1:
                string dakika = "a";
                string saniye = "b";
                // fark2 is the time left until one "cansure" period has passed since "canzaman";
                // the string round trip drops fractions, so it is whole seconds.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure-fark2;
                // A negative value means a full period has already passed, so the count is
                // recomputed and case 50 takes over on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }else
                {
                    // Below 600 s the minutes are padded to two digits. For example, 125 s left
                    // gives dakika "02" and saniye "05", shown as 02:05, while 754 s gives 12:34.
                    if (fark2 >= 600)
                    {
                        dakika=((fark2 - (fark2 % 60)) / 60).ToString();
                        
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
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniye = ""+(fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }        
                    break;
                
            case 50:
                //0 a gelip 1 oldu. sürenin biri. şimdi tekrar oyna olması gerektiriyorsa.
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                // The Turkish label is the default; a "dilsecimi" value not listed below keeps it.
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
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                // Setting drm to 0 stops the countdown until it is restarted from outside.
                drm = 0;
                break;
        }
        // drm1 runs after drm in the same frame. Case 1 stamps zaman1 and jumps to 3, and case 3
        // sets reklam to 1 once and returns to 0. Case 2 shows a value and moves to 3 once more
        // than 3 s have passed since zaman1.
        switch (drm1)
        {
            //hamle kazan butonun basılmasıyla.reklam gösteriliyor.
            case 1:                
                zaman1 = DateTime.Now.ToString();
                drm1=3;
                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (3 - fark1 >= 0)
                {                    
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 3)
                {
                   drm1=3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 1;
                drm1=0;
                break;
        }
    }
    //cansayısını hesaplayan kod.zaman bakıyor. hangi zaman ekranı açtığında kaç tane olması lazım hesaplıyor.
    private void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure = PlayerPrefs.GetInt("cansure");
        double fark,kalansure = 0;
        // Nothing is added while the count is at or above "maxcansayisi". When cansure is 0 the
        // double remainder is NaN, the fark >= 1 test fails and nothing is stored.
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = fark % cansure;
            fark = fark - kalansure;
            fark = fark / cansure;
            if (fark >= 1)
            {
                // canzaman moves back by the leftover seconds, so the part of a period already
                // waited carries into the next one.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalansure).ToString());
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
