/*
 * Drives the retry button and its countdown. When drm is 1, each frame shows the minutes and
 * seconds left until the next life. Once that time has passed, drm becomes 50, which refreshes the
 * life count, writes the retry label in the chosen language, enables the button's collider and
 * goes idle. A click resets the "arti1hamle" button's states and the ad state, then tells
 * level14kodgame to continue with drm 1. drm1 is a separate small timer that ends by setting the
 * ad state to 1.
 */
using UnityEngine;

public class level14kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// Other scripts set these states; 0 is idle for both switches.
    /// </summary>
    public int drm = 0,drm1 = 0;
    private int sure,maxcansayisi;
    private double fark,fark1,fark2;
    private string zaman1, zaman2;
    /// <summary>
    /// The hover enlargement is only shown while at least one life is stored, but exit always
    /// restores the normal size.
    /// </summary>
    void OnMouseEnter()
    {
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
        GameObject.Find("arti1hamle").GetComponent<level14kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level14kodartihamlekazanbutonu>().drm = 0;
        // Resetting reklam and both states of "arti1hamle" stops any offer or ad sequence that was
        // running before the retry.
        GameObject.Find("script").GetComponent<level14kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level14kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
        
    }
    void Start()
    {
        sure = PlayerPrefs.GetInt("cansure");
    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                string dakika = "a"; ;
                string saniye = "b";
       
                // fark2 ends up as the seconds left until cansayisinihesapla would credit the next
                // life, measured from the stored "canzaman".
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // A negative value means the wait is over, so lives are updated here and again in
                // state 50 on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else 
                {
                    // Builds a two-digit minute field. With 125 s left: 125 % 60 is 5, and (125 -
                    // 5) / 60 gives "02"; seconds give "05", shown as "02:05". From 600 s up, the
                    // minutes already have two digits.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if(fark2 >= 60)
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
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // Any language value not listed keeps the "Tekrar Oyna" text set just above.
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
        // State 1 records the current time and then goes to 3, which sets the ad state to 1 and
        // returns to idle on the next frame.
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;

            case 2:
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
                GameObject.Find("script").GetComponent<level14kodReklam>().reklam = 1;
                drm1 = 0;
                break;

        }


    }
    /// <summary>
    /// Same life-recharge calculation as in level14kodhedefiyaz: whole cansure intervals since
    /// canzaman are added, capped at maxcansayisi, and the leftover seconds carry into the new
    /// canzaman.
    /// </summary>
    private void cansayisinihesapla() 
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure = PlayerPrefs.GetInt("cansure");
        
        double zaman;
        double sayi = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            zaman = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            sayi = zaman % sure;
            zaman = zaman - sayi;
            zaman = zaman / sure;
            if (zaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", (System.DateTime.Now.AddSeconds(-(int)sayi)).ToString());
                zaman = zaman + PlayerPrefs.GetInt("cansayisi");
                if (zaman > maxcansayisi)
                {
                    zaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)zaman);
            }
        } 
    }
}
