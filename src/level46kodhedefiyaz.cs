/*
 * Three seconds after this object starts, it asks the script object's ad component to load a
 * banner, then adds any lives earned from elapsed time. It then sets the game component's drm to
 * 200 if no lives are left, or to 1 otherwise, and destroys the "hedefiyaz" object. Lives are kept
 * in PlayerPrefs under "cansayisi", "canzaman", "maxcansayisi" and "cansure".
 */
using UnityEngine;
using System;

public class level46kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;

    void Start () {
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }

    void Update () {
        // Both times go through strings, which drops fractions of a second, so the difference is
        // in whole seconds.
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark >= 3) {
            GameObject.Find("script").GetComponent<level46kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi") == 0) {
                GameObject.Find("script").GetComponent<level46kodgame>().drm = 200;
            } else {
                GameObject.Find("script").GetComponent<level46kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    /// <summary>
    /// Adds one life for each full "cansure" seconds since "canzaman", capped at "maxcansayisi". It
    /// also moves "canzaman" back by the leftover seconds, so partial progress carries over. For
    /// example, with sure 300 and 700 s elapsed, this gives 2 lives and sets canzaman to 100 s
    /// before now.
    /// </summary>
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
