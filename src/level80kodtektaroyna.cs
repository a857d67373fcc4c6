/*
 * Drives a retry button gated by lives. While drm is 1 it shows a mm:ss countdown to the next
 * life; once the wait ends it refills lives, shows the count and a localized retry label, and
 * enables the collider. Clicking zeroes the button and ad states and restarts level80kodgame at
 * state 1. drm1 separately passes a show request to the ad script.
 */
using UnityEngine;

public class level80kodtektaroyna : MonoBehaviour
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
    /// <summary>
    /// The hover enlargement only happens while at least one life is left, while OnMouseExit always
    /// restores the normal size.
    /// </summary>
    void OnMouseEnter()
    {
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);

        }
      
    }
    void OnMouseExit() { transform.localScale = new Vector3(10f, 2.6f, 1f); }
    void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level80kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
        
	}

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
                string basadeger = "a";
                string deger = "b";
                // fark2 becomes the seconds left until the next life: cansure minus the time since
                // canzaman. A negative value means a life is due, so lives are recalculated and
                // state 50 follows.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                if (fark2 < 0)
                {
					cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Example: sure 300 and 75 seconds elapsed give fark2 225, which is at least
                    // 60 but under 600. That yields "0" plus 3 for minutes and 45 for seconds, so
                    // "03:45"; with 5 seconds left the text is "00:05".
                    if (fark2 >= 600)
                    { basadeger = ((fark2 - (fark2 % 60)) / 60).ToString(); }
                    else if (fark2 >= 60)
                    { basadeger = "0" + ((fark2 - (fark2 % 60)) / 60).ToString(); }
                    else { basadeger = "00"; }

                    if ((fark2 % 60) < 10) { deger = "0" + (fark2 % 60).ToString(); }
                    else { deger = (fark2 % 60).ToString(); }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = basadeger + ":" + deger;
                }
                break;
            case 50:
                cansayisinihesapla();
                // Runs once: shows the updated life count, sets the default label and overrides it
                // for the listed stored languages, enables the collider, and returns to idle state
                // 0.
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

                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;//tekraroynamaktif
                drm = 0;
                break;
             
        }

        // State 1 stores the time and jumps straight to state 3, so the state 2 countdown runs
        // only when drm1 is set to 2.
        switch (drm1)
        {
            case 1://butonu basiliyo
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // For the first 3 seconds the text shows 9 minus the elapsed seconds, so it runs
                // from 9 down to 6; after that, state 3 follows.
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
                GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 1;
                drm1 = 0;
                break;
         

        }
    }
    /// <summary>
    /// Same refill rule as in level80kodhedefiyaz. At cansure 300, 750 elapsed seconds add 2 lives
    /// capped at maxcansayisi and leave 150 seconds toward the next.
    /// </summary>
    void cansayisinihesapla()
    {
        int canbeklemesuresi;//yeni can gelmesi iicn bekleyecegimiz sure
        int maxcan = PlayerPrefs.GetInt("maxcansayisi");//can sayisi maximum olan deger       
        canbeklemesuresi = PlayerPrefs.GetInt("cansure");
        double j;
        double md = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            j = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            md = j % canbeklemesuresi;
            j = j - md;
            j = j / canbeklemesuresi;

            if (j >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-md)).ToString());//md miktarini  cikartiyorumki  milisaniyelik dilimlerin kaybolmamasi ve dogruluk payini korumak icin
                j = j + PlayerPrefs.GetInt("cansayisi");
                if (j > maxcan)
                { j = maxcan; }

                PlayerPrefs.SetInt("cansayisi", (int)j);
            }
        }
    }
}
