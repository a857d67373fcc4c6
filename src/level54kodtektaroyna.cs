/*
 * Drives a retry button. While drm is 1 it shows a minutes:seconds countdown to the next refill of
 * "cansayisi". When the countdown runs out it refreshes the count, sets the retry label in the
 * chosen language and re-enables the collider. A press clears the states of the "arti1hamle"
 * script and this script, sets the ad script's reklam to 0 and sets level54kodgame's drm to 1. A
 * second state in drm1 records a time and sets level54kodReklam.reklam to 1.
 */
using UnityEngine;

public class level54kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// drm picks the Update branch: 1 runs the countdown, 50 refreshes the label once, and any
    /// other value does nothing.
    /// </summary>
    public int drm;
    public int drm1;
    int sure, maxcansayisi;
    double fark, fark1,fark2;
    string zaman1, zaman2;
    void OnMouseEnter()
    {
        // The hover enlargement happens only while cansayisi is above zero, but OnMouseExit
        // restores the scale in every case.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }

    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1);
    }
    void OnMouseUp()
    {


        // Clearing both arti1hamle states and this script's drm and drm1 stops any countdown still
        // running before play resumes.
        GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level54kodReklam>().reklam = 0;



        GameObject.Find("script").GetComponent<level54kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    void Start()
    {
        // sure is read once here, so the countdown keeps the "cansure" value from Start, while
        // cansayisinihesapla reads it afresh each call.
        sure = PlayerPrefs.GetInt("cansure");
    }

    void Update()
    {
        switch (drm)
        {

            case 1:

                string dakikastr = "a";
                string saniyestr = "b";

                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // fark2 is now the seconds left until the next refill. Below zero, the count is
                // refreshed and case 50 swaps the label in the next frame.
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {

                    // As an example, 125 seconds left gives minutes (125 - 5) / 60 = 2, written
                    // "02", and seconds 5, written "05", so the label shows "02:05". At 600 or
                    // more, the minutes get no leading zero.
                    if (fark2 >= 600)
                    {
                        dakikastr = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                        if (fark2 >= 60)
                    {
                        dakikastr = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                        dakikastr = "00";
                    if (fark2 % 60 < 10)
                    {
                        saniyestr = "0" + (fark2 % 60).ToString();
                    }
                    else
                        saniyestr = (fark2 % 60).ToString();

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakikastr + ":" + saniyestr;
                }

                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // A dilsecimi value that matches none of these cases keeps "Tekrar Oyna".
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
                // Setting drm back to 0 makes this branch run for one frame only.
                drm = 0;
                break;
        }

        switch (drm1)
        {
                case 1:
                // Case 1 stores the start time and jumps straight to case 3, which sets reklam to
                // 1 and returns drm1 to 0.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;

                break;
                case 2:
                // Case 2 shows 9 minus the seconds since zaman1 while at most three seconds have
                // passed, then moves on to case 3.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                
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
                GameObject.Find("script").GetComponent<level54kodReklam>().reklam = 1;
                drm1 = 0;
                break;

                


        }
        

    }
    /// <summary>
    /// Same refill steps as in level54kodhedefiyaz: whole periods of "cansure" since "canzaman" are
    /// added to cansayisi, capped at maxcansayisi, and the leftover seconds carry over in
    /// "canzaman".
    /// </summary>
    void cansayisinihesapla()
    {
        int sure, maxcansayisi;

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark, farkkalan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            farkkalan = fark % sure;
            fark -= farkkalan;
            fark /= sure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", (System.DateTime.Now.AddSeconds(-(int)farkkalan)).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);

            }
        }

    }
}
