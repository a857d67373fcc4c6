/*
 * Drives the retry button. State 1 shows an mm:ss countdown to the next regained life, and state
 * 50 then refreshes the lives count, shows a localized retry label and enables clicking. A click
 * clears the states of level56kodartihamlekazanbutonu, sets level56kodReklam.reklam to 0 and
 * starts level56kodgame in state 1. drm and drm1 are public state codes set from outside. Update
 * advances each by one step per frame and returns it to 0 when done.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class level56kodtektaroyna : MonoBehaviour {

	public int drm;
    public int drm1;
    private int sure;
    private int maxcansayisi;
    private double fark;
    private double fark1;
    private double fark2;
    private string zaman1;
    private string zaman2;
	static Dictionary <string, int> fz;
	void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }


    /// <summary>
    /// Clearing this component's own drm and drm1 stops its countdown and its reklam step along
    /// with the other resets.
    /// </summary>
    void OnMouseUp()
	{
        GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level56kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }


	void Start () {
        sure = PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update ()
    {
        switch (drm)
        {
            case 1:

                string dakika = "a";
                string saniye = "b";
                // Gives the seconds left until the next life, which is cansure minus the time
                // since canzaman. A negative value means a life is due, so regeneration runs and
                // state 50 shows the result on the next frame.
                fark2 = (DateTime.Parse(DateTime.Now.ToString())).Subtract(DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if(fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    
                    // Minutes get a leading zero below 600 seconds, and seconds below 10 get one
                    // too. Examples: 125 s left gives "02:05", 754 s gives "12:34", and under 60 s
                    // the minutes are "00".
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - fark2 % 60) / 60).ToString();      
                    }
                    else if (fark2 >= 60)
                    {
                        dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString();

                    }
                    else
                    {
                      dakika = "00";
                    }
                    if (fark2 % 60 < 10)
                    {
                        saniye = "0" +(fark2 % 60).ToString();
                    }
                    else
                    {
                       saniye = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;
                }
               
                break;
            // Recomputes lives, then sets the label to the Turkish default, which the dilsecimi
            // key overrides for the listed languages. It then re-enables the Tekraroyna collider
            // and goes idle.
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

        switch (drm1)
        {
            // State 1 stamps zaman1 and jumps to 3, which sets level56kodReklam.reklam to 1 and
            // then goes idle.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
              
                break;
            case 2:
                // State 2 writes 9 minus the elapsed seconds to the countdown text while at most 3
                // s have passed, and moves to state 3 after 3 s.
                fark1 = (DateTime.Parse(DateTime.Now.ToString())).Subtract(DateTime.Parse(zaman1)).TotalSeconds;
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
                  GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
	}

    /// <summary>
    /// Whole cansure periods since canzaman each add one life, up to maxcansayisi, and canzaman
    /// keeps the leftover seconds. If cansure is 0 the remainder is NaN, the comparison fails and
    /// nothing is stored.
    /// </summary>
    private void cansayisinihesapla()
    {
        
        int cansure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");

        double sayi;
        double sayi2 = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            sayi = DateTime.Parse(DateTime.Now.ToString()).Subtract(DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            sayi2 = sayi % cansure;
            sayi -= sayi2;
            sayi /= cansure;
            if (sayi >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)sayi2).ToString());
                sayi += PlayerPrefs.GetInt("cansayisi");
                if (sayi > maxcansayisi)
                {
                    sayi = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)sayi);
            }

        }



    }
}
