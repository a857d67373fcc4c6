/*
 * Drives a retry button with two state machines advanced each frame. drm counts down to the next
 * cansayisi gain from canzaman and cansure, writing mm:ss to "Tekraroynatext". In state 50 it
 * shows the new count, sets the label for the chosen language and re-enables the button's
 * collider. drm1 stamps a time, then sets level41kodReklam reklam to 1. This class never moves
 * either field off 0, so another caller starts them. Releasing the button clears the drm states on
 * "arti1hamle", sets reklam to 0 and sets level41kodgame drm to 1.
 */
using UnityEngine;
using System;

public class level41kodtektaroyna : MonoBehaviour
{
    public int drm;
    public int drm1;
    /// <summary>
    /// Read once in Start from cansure; case 1 of Update measures the countdown against it.
    /// </summary>
    int sure;
    int maxcansayisi;
    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;
    void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            // Grows only while cansayisi is positive; OnMouseExit restores the normal size either
            // way.
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    /// <summary>
    /// Clearing drm and drm1 here stops both countdowns on this object.
    /// </summary>
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level41kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    // Use this for initialization
    void Start()
    {
        sure = PlayerPrefs.GetInt("cansure");
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            // fark2 becomes the seconds left until canzaman plus sure. For example, sure 300 and
            // 125 s since canzaman give 175, drawn as "02:55".
            case 1://geriye sayma göz bak can bitmisse
                string a="a";
                string b="b";
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure-fark2;
                if(fark2<0)
                {
                    // Once the wait is over, the count is recomputed and state 50 runs on the next
                    // frame.
                    cansayisinihesapla();
                    drm=50;//süre bitmiş can artmış 
                }else
                {
                    // a holds the whole minutes, with a leading zero from one to nine minutes and
                    // "00" under a minute; b holds the remaining seconds, zero-padded below ten.
                    if(fark2>=600)
                    {
                        a = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if(fark2>=60)
                    {
                        a = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }else
                    {
                        a = "00";
                    }
                    if ((fark2%60) < 10)
                    {
                        b = "0" + (fark2%60).ToString();
                    }
                    else
                    {
                        b=(fark2%60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =a+":"+b;//geriye saymaya yaz
                }
                break;
            case 50:
                // Recomputes before writing, so cantext1 shows the count after any gain. The
                // default label stays when dilsecimi matches none of the cases.
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();//can sayisini yaz
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case "ingilizce":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";//ingilizce dil secimi
                        break;
                    case "isponyalca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";//ispanyolca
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
                // Makes the retry button clickable again and returns drm to idle.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            // Goes straight to 3, so the next frame sets reklam to 1 and drm1 goes idle.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                // Seconds since zaman1; state 3 follows once more than three have passed.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((3 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 1;
                drm1 = 0;
                break;
                
        }
    }
    /// <summary>
    /// Same computation as cansayisinihesapla in level41kodhedefiyaz: one gain per full cansure
    /// seconds since canzaman, capped at maxcansayisi. canzaman is moved back by the leftover
    /// seconds.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure=PlayerPrefs.GetInt("cansure");
        double hesap;
        double temp=0;
        if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
        {
            hesap = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            temp=hesap%sure;
            hesap=hesap-temp;
            hesap = hesap / sure;
            if (hesap >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(temp) * (-1)).ToString());
                hesap = hesap + PlayerPrefs.GetInt("cansayisi");
                if (hesap > maxcansayisi)
                {
                    hesap = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)(hesap));
            }
        }
    }
}
