/*
 * Drives the retry button of the game-over panel and its timers. In state drm 1 it shows a
 * minutes:seconds countdown to the next life, worked out from the saved canzaman and cansure
 * values. Once that countdown passes zero, the life count is recomputed and state 50 enables the
 * button with its label in the chosen language. Clicking resets the extra-move button and the ad
 * script, hides the banner and sets the game state to 1. A second state, drm1, switches the banner
 * on shortly after it is set to 1.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

public class level39kodtektaroyna : MonoBehaviour {
    public int drm;// 1 süre göstergesi, 50 tekrar oyna
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark; // süre hesabı için ilk değerden sonraki değer arasında geçen zaman
    private double fark1; // süre hesabı için ilk değerden sonraki değer arasında geçen zaman
    private double fark2; // süre hesabı için ilk değerden sonraki değer arasında geçen zaman
    private string zaman1; // geçen zamanı hesaplamak için başlangıç zamanı
    private string zaman2; // geçen zamanı hesaplamak için başlangıç zamanı
    // Use this for initialization
    //key value ikilisiyle renk kodunu verdik.
    private static Dictionary<string, int> dilsirasi = new Dictionary<string, int>
             {
                {"red",0},
                {"green",1},
                {"yellow",2},
                {"blue",3}
     };
    /// <summary>
    /// The button grows on hover only while the saved life count is above zero; leaving it always
    /// restores the normal scale.
    /// </summary>
    void OnMouseEnter(){
        // farenin üzerine geldiği zaman büyür
        if(PlayerPrefs.GetInt("cansayisi")>0){
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit(){
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    /// <summary>
    /// Cancels both state machines of the extra-move button and sends code 0 so the banner script
    /// hides the ad. It also sets the game state to 1 and clears this button's own states, so no
    /// countdown or retry text runs afterwards.
    /// </summary>
    void OnMouseUp(){
        GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level39kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    void Start () {
        // Life refill period in seconds, read once; the countdown uses it as the full wait.
        sure = PlayerPrefs.GetInt("cansure");
    }
	
	// Update is called once per frame
	void Update () {
        switch(drm){
            case 1://süre göstergesi
            string dakika="a";
            string saniye="b";
            // Remaining time is cansure minus the seconds since canzaman, both at whole-second
            // resolution, so fark2 holds whole numbers.
            fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark2 = sure - fark2;//kalan süre
            // Below zero a full period has passed: the life count is updated and state 50 takes
            // over on the next frame.
            if(fark2 < 0){
                cansayisinihesapla();
                drm = 50;
            }else{
                // Minutes and seconds under ten get a leading zero, so 125 gives "02:05" and 660
                // gives "11:00".
                if(fark2 >= 600){
                    dakika = (((fark2-(fark2 % 60)) / 60)).ToString();
                }else if(fark2 >= 60){
                    dakika = ("0"+((fark2-(fark2 % 60)) / 60)).ToString();
                }else{
                    dakika = ("00");
                }
                if(fark2 % 60<10){
                    saniye = "0"+(fark2 % 60).ToString();
                }else{
                    saniye = (fark2 % 60).ToString();
                }
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
            }
            break;
            case 50://tekrar oynama
            // Runs once: it refreshes the lives label, sets the Turkish text and overrides it for
            // the known language keys. It then enables the collider and returns to idle state 0.
            cansayisinihesapla();
            GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
            switch (PlayerPrefs.GetString("dilsecimi")){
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

        switch(drm1){//ek hamle reklamı
            case 1://zamanı sıfırla
            // Stores the start time and goes straight to state 3, which sends code 1 to the banner
            // script on the next frame and then idles.
            zaman1 = System.DateTime.Now.ToString();
            drm1 = 3;
            break;
            case 2:
            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
            if((3-fark1)>=0){
            GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
            }
            if(fark1> 3){//3 saniye doldu sıfırla ve değiştir
                drm1 = 3;
            }
            break;
            case 3:
            GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 1;
            drm1 = 0;
            break;
        }
	}
    /// <summary>
    /// Uses the same refill calculation as the start-up script: whole periods of cansure seconds
    /// since canzaman are added to cansayisi, capped at maxcansayisi, and canzaman keeps the
    /// leftover seconds. With cansure 0 the remainder is NaN, no comparison holds and nothing is
    /// saved.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure;
        double fark;
        double fark1 = 0;
        cansure = PlayerPrefs.GetInt("cansure");
        if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi){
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
