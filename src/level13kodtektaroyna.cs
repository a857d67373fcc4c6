/*
 * Controls the retry button of this level. While lives are refilling it shows how long until the
 * next life as minutes:seconds. When the wait ends it recomputes lives, shows the new count,
 * labels the button in the language stored under dilsecimi and re-enables its collider. Other
 * components start these steps by setting drm and drm1, and each step clears its own field so it
 * runs once. A click sets the game controller's drm to 1 after resetting the extra-move button and
 * hiding the banner.
 */
using UnityEngine;

public class level13kodtektaroyna : MonoBehaviour
{
    public int drm;
    int sure;
    int maxcansayisi;
    double fark, fark1, fark2;
    string zaman1, zaman2;
    public int drm1;
    void OnMouseEnter()
    {
        // Hover feedback is given only while at least one life remains.
        if(PlayerPrefs.GetInt("cansayisi")>0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
        
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10.0f, 2.6f, 1.0f);
        
    }
    void OnMouseUp()
    {
        // Zeroing both fields leaves the extra-move button's sequences idle, and reklam 0 makes
        // the banner component hide its ad.
        GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm = 0;

        GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level13kodgame>().drm = 1;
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
                string dk = "a"; string sn = "b";
                // Seconds left until the next life: cansure minus the whole seconds since the
                // stored canzaman.
                fark2 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // Once the wait is over, lives are recomputed and state 50 updates the button on
                // the following frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: 600 seconds left shows as 10:00, 61 seconds takes the padded branch
                    // as 01:01, and 59 seconds shows as 00:59.
                    if (fark2 >= 600)
                    {
                        dk = ((fark2 - (fark2 % 60)) / 60.0).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dk = "0" + ((fark2 - (fark2 % 60)) / 60.0).ToString();
                    }
                    else
                    {
                        dk = "00";
                    }
                    if (fark2 % 60 < 10)
                    {
                        sn = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        sn = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk + ":" + sn;
                    
                }
                break;
            case 50:
                cansayisinihesapla();
                // The Turkish label set next is kept unless dilsecimi matches one of the five
                // language keys.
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
                // The collider is turned back on so the button takes clicks again; drm 0 stops
                // this branch repeating.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            // Storing the time and jumping to 3 means drm1 1 leads on the next frame to reklam 1
            // and then idle.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            // State 2 shows 9 minus the elapsed seconds on the extra-move timer for up to 3
            // seconds, then moves to 3.
            case 2:
                fark1 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;
                if ((3 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }

    }
    
    /// <summary>
    /// Example: cansure 600, 1300 seconds since canzaman and 2 of 3 lives give remainder 100 and 2
    /// periods. The sum 4 is clamped to 3, and canzaman becomes now minus 100 seconds.
    /// </summary>
    void cansayisinihesapla()
    {
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark2=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            // With cansure 0 the remainder is NaN, so the check below fails and PlayerPrefs is
            // left unchanged.
            fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark2 = fark % sure;
            fark = fark - fark2;
            fark = fark / sure;
            if (fark >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-((int)fark2)).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);

            }

        }
    }
}
