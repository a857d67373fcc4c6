/*
 * Runs the Tekraroyna button and the countdown shown on it until the next life. drm 1 shows the
 * time left as mm:ss. Once that time passes, it recomputes lives and switches to drm 50, which
 * writes the new count, sets the label by language and enables the button's collider. A click
 * cancels the arti1hamle reward machines, hides the banner and restarts level8kodgame at drm 1.
 * The separate drm1 machine shows the banner.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class level8kodtektaroyna : MonoBehaviour {
    public int drm, drm1;
    int sure,maxcansayisi;
    double fark, fark1, fark2;
    string zaman1, zaman2;
    static Dictionary<string, int> dilsirasi;


    void OnMouseEnter()
    {
        // The hover effect appears only while at least one life is left.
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
        // Zeroing the arti1hamle script's drm and drm1 before the restart leaves its reward
        // sequence idle.
        GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level8kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level8kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    void Start()
    {
        // sure is read once at start, so the countdown does not see a later change to cansure.
        sure = PlayerPrefs.GetInt("cansure");
    }

    void Update()
    {
        switch (drm)
        {
            case 1:
                string dk = "a", sn = "b";
                fark2 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // fark2 is the whole seconds left until the next life; a negative value means a
                // life is due.
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // With 125 seconds left, dk is "02" and sn is "05", so the label reads 02:05.
                    // With 700 seconds it reads 11:40, with no padding on the minutes.
                    if (fark2 >= 600)
                    {
                        dk = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dk = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        dk = "00";
                    }

                    if ((fark2 % 60) < 10)
                    {
                        sn = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        sn = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk + ":" + sn;
                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString(); ;
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // A dilsecimi value that matches no case keeps the default label set just above.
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

        switch (drm1)
        {
            // State 1 jumps straight to 3, so one frame later the banner is shown and drm1 returns
            // to idle.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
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
                GameObject.Find("script").GetComponent<level8kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }

    }

    /// <summary>
    /// Uses the same life refill as level8kodhedefiyaz. Whole cansure periods since canzaman are
    /// added, up to maxcansayisi, and canzaman moves back by the leftover seconds so partial
    /// progress is kept. Nothing changes when lives are already at the maximum.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi"), cansure;
        cansure = PlayerPrefs.GetInt("cansure");
        double gecenzaman;
        double kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            gecenzaman = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = gecenzaman % cansure;
            gecenzaman -= kalansure;
            gecenzaman = gecenzaman / cansure;
            if (gecenzaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalansure).ToString());
                gecenzaman += PlayerPrefs.GetInt("cansayisi");
                if (gecenzaman > maxcansayisi)
                {
                    gecenzaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)gecenzaman);
            }
        }
    }



}
