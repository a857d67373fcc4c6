/*
 * Runs a retry button that also shows the wait until the next life. Hovering enlarges it only
 * while a life remains. Releasing it clears drm and drm1 here and on 'arti1hamle', sets reklam to
 * 0 and sets the game component's drm to 1. Each frame, Update steps two independent state
 * machines: drm counts down to the next life and then restores the localized label, and drm1 times
 * a short window before setting reklam to 1.
 */
using UnityEngine;

public class level9kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// Public state selectors, where 0 leaves each idle; drm uses 1 and 50, drm1 uses 1, 2 and 3.
    /// </summary>
    public int drm, drm1;
    private int sure;
    private int maxcansayisi;
    private double fark, fark1, fark2;
    private string zaman1, zaman2;

    private void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }

    private void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    private void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level9kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
        return;
    }

    void Start()
    {
        // The countdown uses this cached value, while cansayisinihesapla reads the key afresh.
        sure = PlayerPrefs.GetInt("cansure");
    }

    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakikabilgisi, saniyebilgisi;
                dakikabilgisi = "a";
                saniyebilgisi = "b";
                // Seconds left until the next life, built from whole elapsed seconds, so fark2 is
                // a whole number and the text shows no decimals.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // Regeneration and the switch to 50 happen only once the interval has fully
                // passed; at exactly 0 the text still reads 00:00.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Trace: 725 s left gives 12 and 05, shown as 12:05; 125 s gives 02:05; 45 s
                    // gives 00:45.
                    if (fark2 >= 600)
                    {
                        dakikabilgisi = ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dakikabilgisi = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else
                    {
                        dakikabilgisi = "00";
                    }

                    if (fark2 % 60 < 10)
                    {
                        saniyebilgisi = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniyebilgisi = (fark2 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakikabilgisi + ":" + saniyebilgisi;    //zaman textini ayarla
                }
                break;
            case 50:
                cansayisinihesapla();
                // Case 50 lasts one frame: it refreshes the life text, sets the Turkish label and
                // replaces it for a known dilsecimi value (any other value keeps the Turkish one),
                // re-enables the BoxCollider on 'Tekraroyna' and goes idle.
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                //dil desteği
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

                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;    //oyunu tekrar oyna butonun collider'ını açıyoruz
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // Case 1 stamps the time and goes straight to 3, so state 2 runs only when drm1 is
                // set to 2 directly, and then it uses zaman1 from an earlier stamp.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // Within the first 3 s the text shows 9 minus the elapsed time, counting from 9
                // down to 6.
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
                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }

    /// <summary>
    /// Adds one life per whole cansure interval since canzaman, up to maxcansayisi, and moves
    /// canzaman back by the leftover seconds. When cansure is 0 the remainder is NaN, the hesah
    /// &gt;= 1 test fails and nothing changes.
    /// </summary>
    void cansayisinihesapla()
    {   //hesaplama yap
        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cazamaniarilik = PlayerPrefs.GetInt("cansure");
        double fark_;

        fark_ = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            double hesah;

            hesah = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            fark_ = hesah % cazamaniarilik;
            hesah = hesah - fark_;
            hesah = ((hesah / cazamaniarilik));

            if (hesah >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-((int)fark_)).ToString());
                hesah = hesah + PlayerPrefs.GetInt("cansayisi");
                if (hesah > maxcansayisi)
                {   //hesaplanan candegeri can sayisindan fazla ise
                    hesah = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)hesah);
            }
        }
    }
}
