/*
 * Drives a level's retry button. While lives are refilling it shows a minutes:seconds countdown to
 * the next life; when that runs out it recomputes lives, relabels the button in the chosen
 * language and enables its collider. Other components start these steps by setting the public
 * fields drm and drm1, and each step resets its field so it runs once. A click zeroes the
 * extra-move button's state fields, sets the banner field reklam to 0 and sets the game
 * controller's drm to 1. Lives use the PlayerPrefs keys canzaman, cansure, cansayisi and
 * maxcansayisi.
 */
using UnityEngine;

public class level12kodtektaroyna : MonoBehaviour {
    public int drm;
    int sure;
    int maxcansayisi;
    double fark, fark1, fark2;
    string zaman1, zaman2;
    public int drm1;
    void OnMouseEnter()
    {
        // The hover enlargement appears only while at least one life is left.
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
        GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm = 0;

        GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level12kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;

    }
    // Use this for initialization
    void Start () {
        sure = PlayerPrefs.GetInt("cansure");
    }
	
	// Update is called once per frame
	void Update () {
        switch(drm)
        {
            case 1:
                string dk = "a"; string sn = "b";
                // fark2 becomes the seconds left until the next life: cansure minus the whole
                // seconds since canzaman.
                fark2 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means a life is due, so lives are recomputed and state 50
                // refreshes the button on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: 725 seconds left gives 725 - 5 = 720 and 720 / 60 = 12, shown as
                    // 12:05. 125 seconds goes through the padded branch as 02:05, and 40 seconds
                    // shows as 00:40.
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
                // Shows the refreshed life count, then sets the Turkish label, which stays unless
                // dilsecimi matches one of the five language keys below.
                GameObject.Find("cantext1").GetComponent<TextMesh>().text= PlayerPrefs.GetInt("cansayisi").ToString();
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
                // Enabling the collider makes the button clickable again; drm returns to 0 so this
                // refresh runs once.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }

        switch (drm1)
        {
            // drm1 1 stores the start time and jumps straight to 3, which sets reklam to 1 and
            // returns drm1 to idle.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            // In state 2 the label shows 9 minus the elapsed seconds during the first 3 seconds,
            // after which drm1 moves to 3.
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
                GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }

    }
    
    void cansayisinihesapla()
    {
        // Example: cansure 300, 950 seconds since canzaman and 1 of 5 lives give remainder 50 and
        // 3 periods, so lives become 4 and canzaman is set 50 seconds back.
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark2=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // If cansure is 0, the double remainder is NaN, the comparison with 1 below fails and
            // nothing is stored.
            fark2 = fark % sure;
            fark = fark - fark2;
            fark = fark / sure;
            if (fark >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-((int)fark2)).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                // A sum over the maximum is clamped: 4 lives plus 3 periods with a maximum of 5
                // stores 5.
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);

            }

        }
    }
}
