/*
 * Drives a retry button that grows on hover only while cansayisi is above zero. A click clears the
 * arti1hamle button's drm and drm1, sends reklam 0 to level31kodReklam and sets level31kodgame.drm
 * to 1. Each frame drm picks a mode: 1 shows an mm:ss countdown to canzaman plus cansure, 50
 * refreshes the count, relabels the button and re-enables its collider, and 0 idles. A second
 * field, drm1, runs a short chain that ends by sending reklam 1.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
public class level31kodtektaroyna : MonoBehaviour
{
    public int drm;
    double fark, fark1, fark2;
    string zaman1, zaman2;
    public int drm1;
    /// <summary>
    /// sure is read from cansure only once in Start, so the countdown does not see later changes to
    /// that key.
    /// </summary>
    private int sure, maxcansayisi;
    void OnMouseEnter()
    {
        // With no cansayisi left the hover scale is skipped, though OnMouseExit still restores the
        // normal size.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
        
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1.0f);
    }
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level31kodgame>().drm = 1;
        // Clearing drm and drm1 stops any countdown or drm1 chain running on this button.
        drm = 0;
        drm1 = 0;
    }
    void Start()
    {
        sure = PlayerPrefs.GetInt("cansure");
    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                string dkstr, sthstr;
                dkstr = "a";
                sthstr = "b";
                // These are the seconds left until the current cansure interval ends. They are
                // whole numbers, because both times go through ToString and Parse.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure-fark2;
                
                // Once the interval has passed, the count is refreshed and the next frame takes
                // the drm 50 branch, which refreshes again and restores the label.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else{
                // Example: 125 seconds left gives minutes (125-5)/60 = 2, padded to "02", and
                // seconds 5, padded to "05", shown as 02:05. From 600 up the minutes already have
                // two digits, and under 60 they read "00".
                if(fark2>=600){
                  dkstr=((fark2-(fark2%60))/60).ToString();}
                else if(fark2>=60){
                dkstr="0" +((fark2-(fark2%60))/60).ToString();}
                else{
                dkstr="00";}
                if((fark2%60)<10)
                {
                  sthstr="0"+(fark2%60).ToString();
                }
                else
                {sthstr=(fark2%60).ToString();}
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =dkstr+":"+sthstr;}
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // If dilsecimi matches none of these values, the label set just above stays.
                switch(PlayerPrefs.GetString("dilsecimi")){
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
                // The collider is enabled again so the button takes clicks, and drm returns to 0
                // so this branch runs once.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            // Case 1 stamps zaman1 and jumps straight to 3, so case 2 only runs when drm1 is set
            // to 2 directly.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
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
                // Asks level31kodReklam to show its banner, then idles.
                GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }
    /// <summary>
    /// Whole cansure intervals since canzaman are added to cansayisi, capped at maxcansayisi. The
    /// remainder is kept by moving canzaman back. Example: cansure 60 and 130 s elapsed add two and
    /// set canzaman 10 s before now.
    /// </summary>
    void cansayisinihesapla()
    {
        int cansure;
        int cansayisi = Int32.Parse(PlayerPrefs.GetInt("maxcansayisi").ToString());
        
        cansure = Int32.Parse(PlayerPrefs.GetInt("cansure").ToString());

        if (PlayerPrefs.GetInt("cansayisi") < cansayisi)
        {
            
            double fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            
            double kart=0;
            kart = fark%cansure;
            fark -= kart;
            fark /= cansure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)-kart).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > cansayisi)
                {
                    fark = cansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
            
        }
    }   
}
