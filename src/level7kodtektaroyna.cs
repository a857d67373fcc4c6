/*
 * Runs the retry button and its countdown to the next life. While drm is 1, it shows the time left
 * as mm:ss on the button each frame. Once that time has passed, it refills lives, and state 50
 * updates the life text, sets the label in the chosen language and enables the collider. A click
 * clears the move-reward button's states, hides the banner and restarts the level7kodgame script
 * in state 1. drm1 is a short chain that ends by showing the banner.
 */
using UnityEngine;
using System.Collections.Generic;
using GoogleMobileAds.Api;
public class level7kodtektaroyna : MonoBehaviour {
    public int drm;
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark, fark1, fark2;
    private string zaman1, zaman2;
    private static Dictionary<string, int> dilsirasi;
    
    void OnMouseEnter()
    {
        // The hover enlargement appears only while at least one life is left.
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
        GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm = 0;
        // Command 0 hides the banner before the level restarts.
        GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level7kodgame>().drm = 1;
       
        drm = 0;
        drm1 = 0;
    }


    // Use this for initialization
    void Start()
    {
        // The refill period is read once at Start, and case 1 uses that saved value.
        sure = PlayerPrefs.GetInt("cansure");

        
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakika = "a";
                string saniye = "b";
                // Elapsed whole seconds since canzaman; subtracting this from sure gives the
                // seconds left until the next life.
                fark2 = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;

                fark2 = sure - fark2;
                // This branch runs only after more than a full period has passed, not at exactly 0
                // seconds left.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: with 125 seconds left, the value is below 600 but at least 60, so
                    // the minutes are "0" + 2 = "02". Then 125 % 60 = 5, which is below 10, so the
                    // seconds are "05" and the text reads "02:05". From 600 up the minutes need no
                    // padding.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if ((fark2 >= 60))
                    {
                        dakika = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else
                    {
                        dakika = "00";
                    }

                    if ((fark2 % 60) < 10)
                    {
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniye = (fark2 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }



                break;
                
            case 50 :
                cansayisinihesapla();

                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // Any language value not listed keeps the Turkish label set just above.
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

                // The button becomes clickable here, only after the life count has been refreshed.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;


    }

        switch (drm1)
        {
            // Case 1 records a time and jumps straight to 3, which shows the banner on the next
            // frame and ends the chain.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(zaman1))).TotalSeconds;
                if (3 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }

                if (fark1 > 3)
                { 
                    drm1 = 3;
                }
                break;
             case 3 :
                GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }

    /// <summary>
    /// Same refill arithmetic as in level7kodhedefiyaz: whole periods since canzaman are added to
    /// cansayisi up to maxcansayisi, and canzaman keeps the leftover seconds.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcan, yenilemesuresi;
        maxcan = PlayerPrefs.GetInt("maxcansayisi");
        yenilemesuresi = PlayerPrefs.GetInt("cansure");
        double kazanilancan;
        double artansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {

            kazanilancan = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
            artansure = kazanilancan % yenilemesuresi;
            kazanilancan -= artansure;
            kazanilancan /= yenilemesuresi;
            if (kazanilancan >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-artansure).ToString());
                kazanilancan += PlayerPrefs.GetInt("cansayisi");
                if (kazanilancan > maxcan)
                {
                    kazanilancan = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)kazanilancan);
            }
        }
    }
}
