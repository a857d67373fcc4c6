/*
 * A retry button. When released, it clears the states of the +1-move button and of itself, sets
 * the ad component's reklam to 0 and sets the game component's drm to 1. Update runs two
 * independent state fields. When drm is 1, it shows a mm:ss countdown until the next life is due.
 * When that time passes, drm 50 recounts lives, restores the retry label in the chosen language
 * and re-enables the button's collider. When drm1 is 1, it records the time and jumps to 3, which
 * sets the ad component's reklam to 1 once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level46kodtektaroyna : MonoBehaviour {
    public int drm;
    public int drm1;
    int sure;
    int maxcansayisi;
    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;
    static Dictionary<string, int> dilsirasi;

    void OnMouseEnter() {
        // Hovering enlarges the button only while at least one life is stored; leaving always
        // restores the normal scale.
        if (PlayerPrefs.GetInt("cansayisi") > 0) {
            this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }

    }

    void OnMouseExit() {
        this.transform.localScale = new Vector3(10, 2.6f, 1);
    }

    /// <summary>
    /// Resetting drm and drm1 here, and on the +1-move button, stops every countdown that was
    /// running when retry is pressed.
    /// </summary>
    void OnMouseUp() {
        GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level46kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    void Start () {
        // This field is read once at start; the life helper reads its own local copy from
        // PlayerPrefs each call.
        sure = PlayerPrefs.GetInt("cansure");
    }

    void Update () {
        switch (drm) {
            case 1:
                string dakika = "a";
                string saniye = "b";
                // Seconds remaining = sure minus whole seconds since canzaman. For example, with
                // sure 300 and 75 s elapsed, 225 remains: minutes "0"+"3" = "03" and seconds "45",
                // shown as "03:45".
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means the next life is already due. Lives are recounted and
                // state 50 updates the display on the next frame.
                if (fark2 < 0) {
                    cansayisinihesapla();
                    drm = 50;
                }
                else {
                    // Minutes need padding only below 600 s, where they are a single digit; below
                    // 60 s the label is fixed at "00".
                    if (fark2 >= 600) {
                        dakika = ((fark2 - fark2%60) / 60).ToString();
                    }
                    else if (fark2 >= 60) {
                        dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else {
                        dakika = "00";
                    }

                    // Because fark2 is whole seconds, fark2 % 60 is an integer from 0 to 59, and
                    // values below 10 get a leading zero.
                    if (fark2 % 60 < 10) {
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else {
                        saniye = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                // The default label stays if "dilsecimi" matches none of the language cases below.
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                switch (PlayerPrefs.GetString("dilsecimi")) {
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
                // The collider is turned back on so retry can be clicked again, and drm 0 makes
                // this block run only once.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }

        switch (drm1) {
            case 1:
                // Case 1 records the time and skips straight to 3. Case 2 runs only if drm1 is set
                // to 2 from outside, since this public field is never set to 2 here.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (3 - fark1 >= 0) {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 3) {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 1;
                // Clearing drm1 means reklam is set only once per request.
                drm1 = 0;
                break;
        }
    }

    void cansayisinihesapla() {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure = PlayerPrefs.GetInt("cansure");
        double zaman;
        double zaman1 = 0;
        if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi) {
            zaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            zaman1 = zaman % sure;
            zaman = zaman - zaman1;
            zaman = zaman / sure;
            if(zaman >= 1) {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-zaman1)).ToString());
                zaman = zaman + PlayerPrefs.GetInt("cansayisi");
                if(zaman > maxcansayisi) {
                    zaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)zaman);
            }
        }
    }
}
