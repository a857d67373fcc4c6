/*
 * Drives the retry button. While drm is 1 it shows an mm:ss countdown to the next life, and once
 * that runs out it recounts lives, shows the translated retry label and enables the button
 * collider. Clicking resets the arti1hamle state machine, hides the banner through
 * level55kodReklam and sets level55kodgame's drm to 1. A second state machine on drm1 records a
 * start time and then asks for the banner to be shown. Life regeneration uses the same PlayerPrefs
 * keys as level55kodhedefiyaz.
 */
using UnityEngine;

public class level55kodtektaroyna : MonoBehaviour
{

    public int drm;
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark;
    private double fark1;
    private double fark2;
    private string zaman1;
    private string zaman2;

    static System.Collections.Generic.Dictionary<string,int> dilsirasi;

    void OnMouseEnter()
    {
        // Hover enlarges the button only while at least one life is stored.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }
    void OnMouseUp()
    {
        // Clears both state machines of arti1hamle and of this object, so none of their countdowns
        // keep running after the click.
        GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level55kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    // Use this for initialization

    void Start()
    {
        // cansure is read once here, so later changes to it are not seen by the countdown.
        sure = PlayerPrefs.GetInt("cansure");

       
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 1:
                string saat = "a";
                string dakika = "b";
                fark2 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // fark2 becomes the seconds left until the next life, and it turns negative once a
                // full cansure period has passed since canzaman.
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    // Recounting lives may add lives and move canzaman, and state 50 then updates
                    // the displays.
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Builds minutes and seconds from fark2. For example, 125 gives 125 % 60 = 5
                    // and (125 - 5) / 60 = 2, shown as 02:05; at 600 or more the minutes already
                    // have two digits, so 754 shows 12:34.
                    if (fark2 >= 600)
                    {
                        saat = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        saat = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        saat = "00";
                    }
                    
                    if (fark2 % 60 < 10)
                    {
                        dakika = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        dakika = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = saat + ":" + dakika;
                }
                    break;
            case 50:
                    cansayisinihesapla();
                    GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                    // Languages not listed keep the default label set just above.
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
                    // Enabling the collider makes the button clickable again, and drm 0 leaves
                    // both cases idle.
                    GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

                    drm = 0;
                    break;
            
        }
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            // While at most 3 s have passed since zaman1 it writes 9 minus the elapsed seconds,
            // then moves to state 3.
            case 2:

                fark1=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;
                if (3 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            // Asks level55kodReklam to show its banner once and returns to idle.
            case 3:
                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }

    /// <summary>
    /// Same life regeneration as in level55kodhedefiyaz: one life per full cansure seconds since
    /// canzaman, capped at maxcansayisi. The leftover seconds are kept by moving canzaman back by
    /// that remainder.
    /// </summary>
    private void cansayisinihesapla()
    {
        int dikkatdagilmaorani;
        int bitircikansayisi = PlayerPrefs.GetInt("maxcansayisi");
        dikkatdagilmaorani = PlayerPrefs.GetInt("cansure");

        double gecengecikmeden;
        double hocamcangelmeden = 0;

        if (PlayerPrefs.GetInt("cansayisi") < bitircikansayisi)
        {
            gecengecikmeden = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            hocamcangelmeden = gecengecikmeden % dikkatdagilmaorani;
            gecengecikmeden = gecengecikmeden - hocamcangelmeden;
            gecengecikmeden = gecengecikmeden / dikkatdagilmaorani;
            if (gecengecikmeden >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)hocamcangelmeden).ToString());
                gecengecikmeden = gecengecikmeden + PlayerPrefs.GetInt("cansayisi");
                if (gecengecikmeden > bitircikansayisi)
                {
                    gecengecikmeden = bitircikansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)gecengecikmeden);
            }
        }
    }


}
