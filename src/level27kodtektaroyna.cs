/*
 * Drives a retry button that also shows the time until the next life. A click zeroes the state
 * fields of the arti1hamle button, sets reklam on level27kodReklam to 0 and sets
 * level27kodgame.drm to 1. Update polls two public state fields. When drm is 1 it counts down to
 * the next life each frame; when the countdown expires it credits lives and moves to 50, which
 * refreshes the lives text, sets the localized label, re-enables the collider and goes idle at 0.
 * When drm1 is 1 it stamps a time and moves to 3, which sets reklam to 1 and goes idle.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class level27kodtektaroyna : MonoBehaviour
{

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

    void OnMouseEnter()
    {
        // The hover enlargement appears only while lives remain, while OnMouseExit restores the
        // scale in every case.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            this.transform.localScale = new Vector3(10.15F, 2.75F, 1.15F);
        }

    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10F, 2.6F, 1F);
    }

    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level27kodReklam>().reklam = 0;

        GameObject.Find("script").GetComponent<level27kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    // Use this for initialization
    void Start()
    {
        // Read once, so the countdown uses the "cansure" value from scene start.
        sure = PlayerPrefs.GetInt("cansure");
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 1:
                string x = "a";
                string y = "b";
                // fark2 becomes the seconds left until the next life, in whole seconds because of
                // the string round-trip.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;

                // A negative value means a full period has passed, so lives are credited and state
                // 50 restores the label on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {


                    // Minutes are padded to two digits below 600 s. Example: 175 s left gives x
                    // "02" and y "55", shown as "02:55", and 754 s gives "12:34".
                    if (fark2 >= 600)
                    {
                        x = ((fark2 - fark2 % 60) / (60)).ToString();

                    }
                    else if (fark2 >= 60)
                    {
                        x = "0"+ ((fark2 - fark2 % 60) / (60)).ToString();

                    }
                    else
                    {
                        x = "00";
                    }
                    if (fark2 % 60 < 10)
                    {
                        y = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        y = (fark2 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = x + ":"+ y;
                   
                    
                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // The default "Tekrar Oyna" stays when "dilsecimi" holds none of the listed keys.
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

                // Re-enabling the collider makes the button clickable again.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                // State 1 jumps straight to 3 and skips 2.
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
                GameObject.Find("script").GetComponent<level27kodReklam>().reklam = 1;

                drm1 = 0;
                break;
        }
    }
    /// <summary>
    /// Uses the same regeneration as level27kodhedefiyaz. Both rewrite "canzaman" and "cansayisi",
    /// so a change to one needs to match the other.
    /// </summary>
    void cansayisinihesapla()
    {



        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");


        int sn;
        sn = PlayerPrefs.GetInt("cansure");




        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            double fk;
            double fk1 = 0;

            fk = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            fk1 = fk % sn;
            fk = fk - fk1;
            fk = fk / sn;

            if (fk >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)fk1).ToString());
                fk = fk + PlayerPrefs.GetInt("cansayisi");
                if (fk > maxcansayisi)
                {
                    fk = maxcansayisi;
                }


                PlayerPrefs.SetInt("cansayisi", (int)fk);




            }



        }


    }
}
