/*
 * Waits three seconds from scene start, then starts play: it asks the banner script to load an ad,
 * tops up the saved life count from elapsed time, and sets the game's state to 200 when no lives
 * remain and to 1 otherwise. It then destroys the "hedefiyaz" object. Until that happens, Update
 * repeats the elapsed-time check every frame.
 */
using UnityEngine;
using System;
using System.Text;

public class level39kodhedefiyaz : MonoBehaviour {
    private string baslamazamani;
    private double fark;
    // Use this for initialization
    void Start () {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }
	
	// Update is called once per frame
	void Update () {
        // Both times go through ToString and Parse, so the difference is counted in whole seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark >= 3){
            //başlama animasyonu bitince oyunu başlatır.
            GameObject.Find("script").GetComponent<level39kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi") == 0){
                GameObject.Find("script").GetComponent<level39kodgame>().drm = 200;
            }else{
                GameObject.Find("script").GetComponent<level39kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
	}
    void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure;
        double fark;
        double fark1 = 0;
        cansure = PlayerPrefs.GetInt("cansure");
        if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi){
            // Lives refill one per cansure seconds since canzaman. For example, cansure 300 and
            // 700 s elapsed give a remainder of 100 and two whole periods, so two lives are added
            // and canzaman moves to now minus 100 s, carrying the partial period over.
            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark1 = fark % cansure;
            fark = fark - fark1;
            fark = (fark/cansure);
            if(fark >= 1){
                PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)(fark1)).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if(fark > maxcansayisi){
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi",(int)fark);
            }
        }
    }
}
