/*
 * Drives the retry button for this level: it shows a mm:ss countdown until the next life
 * regenerates, then re-enables itself with a localized label. A click restarts the game, hides the
 * banner and resets the extra-move button. State lives in the public drm and drm1 fields, which
 * other scripts set; each Update acts on the current value and moves it on, so most states run
 * only once. Life counts and the regeneration clock are shared with other scripts through the
 * PlayerPrefs keys cansayisi, cansure and canzaman.
 */
using UnityEngine;

public class level18kodtektaroyna : MonoBehaviour
{
    public int drm;
    public int drm1;
    int sure, maxcansayisi;

    double fark;
    double fark1;
    double fark2;

    string zaman1;
    string zaman2;

    void OnMouseEnter()
    {
        // Enlarges only while at least one life is left; OnMouseExit restores the size
        // unconditionally.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);

    }
    /// <summary>
    /// Clearing drm and drm1 here and on the extra-move button stops both countdowns, so neither
    /// shows the banner or rewrites labels after the restart. A reklam value of 0 tells the ad
    /// script to hide its banner.
    /// </summary>
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level18kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level18kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level18kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level18kodgame>().drm = 1;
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
            case 1:
                string dakika;
                string saniye;
                dakika = "a";
                saniye = "b";



                // Seconds left in the current regeneration period: cansure minus the time since
                // canzaman. Example: cansure 300 with 175 s elapsed leaves 125.
                fark2 = (
                        System.DateTime.Parse(System.DateTime.Now.ToString()) -
                        System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))
                        ).TotalSeconds;
                fark2 = sure - fark2;

                // Once the period has run out, lives are recomputed and state 50 re-enables the
                // button on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {




                    // Example: 125 s gives minutes (125 − 5) / 60 = 2, padded to "02", and seconds
                    // 5, padded to "05", so the label reads "02:05". From 600 s up, the minutes
                    // already have two digits. Both times are parsed from second-precision
                    // strings, so fark2 is a whole number and prints without decimals.
                    if (fark2 >= 600)
                    {//dakika
                        dakika = (((fark2 - fark2 % 60) / 60).ToString());
                    }
                    else if (fark2 >= 60)
                    {//dakika
                        dakika = "0" + (((fark2 - fark2 % 60) / 60).ToString());
                    }
                    else//daiak 0 ise
                    {
                        dakika = "00";

                    }

                    if (fark2 % 60 < 10)
                    {//saniye
                        saniye = "0" + ((fark2 % 60).ToString());
                    }
                    else
                    {
                        saniye = ((fark2 % 60).ToString());
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;


                }//endif






                break;
            // Runs once: it refreshes lives, shows the count and sets the Turkish label. The
            // listed languages override that label, and any other dilsecimi keeps the Turkish
            // text. It then turns the collider back on and returns to idle state 0.
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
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
                drm = 0;
                break;
        }

        //hamle artırma için
        switch (drm1)
        {
            // Case 1 stamps the time and goes straight to case 3. Case 2 runs only if another
            // script sets drm1 to 2, and it moves on to 3 once more than three seconds have
            // passed.
            case 1:
                zaman1 = System.DateTime.Now.ToString();

                drm1 = 3;
                break;
            case 2:
                fark1 = (
                        System.DateTime.Parse(System.DateTime.Now.ToString()) -
                        System.DateTime.Parse(zaman1)
                        ).TotalSeconds;


                if ((3 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }

                if (fark1 > 3)
                {
                    drm1 = 3;
                }


                break;
            // Asks the ad script to show its banner, then returns drm1 to idle.
            case 3:
                GameObject.Find("script").GetComponent<level18kodReklam>().reklam = 1;

                drm1 = 0;
                break;
        }




    }//update











    /// <summary>
    /// Applies the same regeneration rule as the hedefiyaz script: whole periods of cansure seconds
    /// since canzaman become lives, capped at maxcansayisi. The leftover seconds are kept by moving
    /// canzaman back by that amount.
    /// </summary>
    void cansayisinihesapla()
    {//cansayisini hesaplama uzun süreli oynanmadıgı için oylentisi yaptıgı icin girilen kod işe yaramayacak ama kodu oyunda birak hata vermesin 

        int cansayisi;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansayisi = PlayerPrefs.GetInt("cansure");





        double fark1 = 0;
        double bol;


        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        { //cansayisi max sayıdan küçükmü kontrol eder
            fark1 = (
                     System.DateTime.Parse(System.DateTime.Now.ToString()) -
                     System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))
                     ).TotalSeconds;

            // Remainder seconds of the unfinished period; with cansure 0 this is NaN and nothing
            // gets written.
            fark1 = (fark1) % cansayisi;

            bol = (
                   System.DateTime.Parse(System.DateTime.Now.ToString()) -
                   System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))
                   ).TotalSeconds;


            bol = bol - fark1;
            bol = bol / cansayisi;

            if (bol >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark1).ToString());//artık süre burda tesbit edişyor

                bol = bol + PlayerPrefs.GetInt("cansayisi");
                if (bol > maxcansayisi)
                {
                    bol = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)bol);

            }

        }//endif
    }




}//class
