/*
 * Drives the retry button. While drm is 1, Update counts down to the next life as mm:ss on
 * Tekraroynatext. Once that interval has passed, state 50 credits lives, writes the label in the
 * chosen language and re-enables the button's collider. A release zeroes the states of this button
 * and the one on arti1hamle, then sets level48kodgame's drm to 1. drm1 runs a separate short timer
 * that ends by setting level48kodReklam.reklam to 1, and both states rest at 0.
 */
using System.Data;
using System;
using UnityEngine;

public class level48kodtektaroyna : MonoBehaviour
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

    private void OnMouseEnter()
    {
        // The button grows on hover only when at least one life is stored. OnMouseExit restores
        // the size either way.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    void OnMouseUp()
    {
        // Zeroes both states here and on the arti1hamle script, so this button's own timers stop
        // before level48kodgame is given drm 1.
        GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level48kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }

    void Start()
    {
        // Read once at Start, so a later change to cansure does not reach the countdown, although
        // cansayisinihesapla rereads it.
        sure = PlayerPrefs.GetInt("cansure");
    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakika = "a";
                string saniye = "b";
                // Seconds left until the next life: cansure minus the time since canzaman, in
                // whole seconds because both times pass through ToString.
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means the interval is over: lives are credited and state 50
                // updates the label on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: 754 s gives 754 % 60 = 34 and (754 - 34) / 60 = 12, shown as 12:34.
                    // 125 s gives 02:05 and 45 s gives 00:45. From 600 s up, minutes are written
                    // without padding.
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
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniye = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
                }
                break;
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                // The Turkish label is written first and stays when dilsecimi matches none of the
                // cases below.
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
                // The collider is enabled again so the button can be clicked, and drm 0 leaves
                // this state idle.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }


        switch (drm1)
        {
            // Case 1 jumps straight to 3, so case 2's timer runs only when drm1 is set to 2 from
            // outside.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

                // During the first three seconds it writes a count to artibirhamletextzaman. After
                // that, case 3 runs once and returns drm1 to 0.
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
                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }
    /// <summary>
    /// Credits whole cansure intervals passed since canzaman to cansayisi, up to maxcansayisi. It
    /// moves canzaman forward by exactly those intervals so the leftover seconds still count.
    /// Nothing changes when lives are already at the cap or less than one interval has passed.
    /// </summary>
    private void cansayisinihesapla()
    {
        int maxcansayisi;
        int cansure;
        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");
        double count;
        double kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            count = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = count % cansure;
            count = count - kalansure;
            count = count / cansure;
            if (count >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalansure).ToString());
                count += PlayerPrefs.GetInt("cansayisi");
                if (count > maxcansayisi)
                {
                    count = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)count);
            }
        }

    }
}
