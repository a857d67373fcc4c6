/*
 * Waits three seconds after Start, then sets level62kodReklam.reklamihy, brings the lives count in
 * PlayerPrefs up to date, and starts level62kodgame in state 1, or state 200 when no lives are
 * left, before destroying the hedefiyaz object.
 */
using UnityEngine;
using System;

public class level62kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;
    // Use this for initialization
    void Start () {
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update () {
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark >= 3)
        {
            GameObject.Find("script").GetComponent<level62kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if((PlayerPrefs.GetInt("cansayisi")) == 0)
            {
                GameObject.Find("script").GetComponent<level62kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level62kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
        
	}
    /// <summary>
    /// Adds one life for each full cansure seconds since canzaman, up to maxcansayisi. It moves
    /// canzaman back by the leftover seconds so partial progress carries over. Example: with
    /// cansure 300 and 750 seconds elapsed, yuvarla is 150 and fark is 2, so canzaman becomes now
    /// minus 150 seconds and two lives are added.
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
                if(yenican > maxcansayisi){
                    yenican = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (Int32)yenican);

            }
        }

    }
}
