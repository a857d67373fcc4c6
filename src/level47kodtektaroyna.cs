/*
 * Drives the level 47 retry button: a click resets the extra-move button and level47kodReklam and
 * puts level47kodgame in state 1. Each frame, drm state 1 shows a mm:ss countdown to the next
 * regenerated life. When that countdown runs out, state 50 refreshes the lives count, writes it
 * and a localized retry label, and re-enables the button's collider. A separate machine, drm1,
 * records a time and then asks level47kodReklam to show its banner. Lives are kept in PlayerPrefs
 * and shared with the other level scripts through the same keys.
 */
using UnityEngine;
using System.Collections.Generic; //Required for dictionaries

public class level47kodtektaroyna : MonoBehaviour {
    /// <summary>
    /// 0 leaves both switches in Update idle; a click and the end of each state sequence set them
    /// back to 0.
    /// </summary>
    public int drm, drm1;
    int sure;
    int maxcansayisi;
    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;
    static Dictionary<string, int> dilsirasi;
    /// <summary>
    /// The button grows only while cansayisi is above zero, but OnMouseExit always restores the
    /// normal size.
    /// </summary>
    void OnMouseEnter() // mouse ucu hedefe çarpýnca büyüyor
    {
        if(PlayerPrefs.GetInt("cansayisi") > 0)
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit() // mouse ucu hedeften çýkýnca küçülüyor
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }

    /// <summary>
    /// Clearing drm and drm1 here stops a running life countdown or banner request on this button.
    /// </summary>
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level47kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;

    }
    void Start()
    {
        // sure is read once, so a change to cansure during the scene is not seen by the countdown.
        sure = PlayerPrefs.GetInt("cansure");
    }
    void Update () {
        switch (drm)
        {
            case 1:
                string m="a"; string s = "b";
                // fark2 holds the seconds left until the next life: cansure minus the whole
                // seconds since canzaman.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means at least one period has passed, so the lives are
                // refreshed and state 50 runs on the next frame.
                if(fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                  
                }
                else
                {
                    // Minutes are zero-padded only below 600 s, and seconds only below 10. For
                    // example, 125 s gives 02:05, 45 s gives 00:45 and 630 s gives 10:30.
                    if (fark2 >= 600)
                    {
                        m = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        m = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else
                    {
                        m = "00";
                    }
                    if ((fark2 % 60) < 10)
                    {
                        s = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        s = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = m + ":" + s;
                }
                
              break;
            case 50:

                    // State 50 runs once, then drm returns to 0. The Turkish label written first
                    // stays when dilsecimi matches none of the cases.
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
            
            default:
                break;
        }
        switch (drm1)
        {
            case 1:

                // zaman1 is the start time read by case 2, while case 1 itself goes straight to
                // state 3.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
               
                break;
            case 2:

                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // While at most 3 s have passed, the text shows 9 minus the elapsed seconds; after
                // more than 3 s, state 3 follows.
                if(3-fark1 >= 0)
                GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                if (fark1 > 3)
                {
                    drm1 = 3;
                  
                   
                }
                break;

            case 3:
                // Asks level47kodReklam to show its banner a single time, then drm1 goes idle.
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 1;
                drm1 = 0;

                break;
            default:
                break;
        } }
    void cansayisinihesapla()
    {
        int cansayisigecenzamanlainisicin, cansayisi3;
        // Uses the same regeneration as level47kodhedefiyaz: whole cansure periods since canzaman
        // are added to cansayisi up to maxcansayisi. canzaman is set back by the leftover seconds
        // so partial progress is kept.
        cansayisigecenzamanlainisicin = PlayerPrefs.GetInt("maxcansayisi"); cansayisi3 = PlayerPrefs.GetInt("cansure");
        double cansayisigecenzamani, bakalim = 0;
        if (PlayerPrefs.GetInt("cansayisi") < cansayisigecenzamanlainisicin)
        {
            cansayisigecenzamani = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            bakalim = cansayisigecenzamani % cansayisi3;
          
            cansayisigecenzamani = cansayisigecenzamani - bakalim;
            cansayisigecenzamani = cansayisigecenzamani / cansayisi3;
            if (cansayisigecenzamani >= 1)
            {
               

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-bakalim).ToString());
                cansayisigecenzamani = cansayisigecenzamani + PlayerPrefs.GetInt("cansayisi");
                if (cansayisigecenzamani > cansayisigecenzamanlainisicin)
                {
                    cansayisigecenzamani = cansayisigecenzamanlainisicin;
                }

                PlayerPrefs.SetInt("cansayisi", (int)cansayisigecenzamani);
            }
        }
    }
}
