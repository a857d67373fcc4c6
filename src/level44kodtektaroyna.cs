/*
 * Drives the level 44 retry button. A click resets the extra-move button's states, hides the
 * banner and restarts level44kodgame with state 1. The drm state counts down to the next
 * regenerated life as mm:ss on "Tekraroynatext". When that countdown runs out, it adds the lives,
 * shows the count and a localized retry label, and enables the button's collider. The drm1 state
 * stamps a time and then tells level44kodReklam to show the banner, and 0 leaves either state
 * idle.
 */
using UnityEngine;

public class level44kodtektaroyna : MonoBehaviour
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
        // The hover enlargement appears only while at least one life is stored.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    private void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    private void OnMouseUp()
    {
        GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level44kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;
    }
    void Start()
    {
        // sure is read only once here, so the countdown does not see a later change to "cansure".
        sure = PlayerPrefs.GetInt("cansure");
    }

    // Update is called once per frame
    void Update()
    {
        string tutuncadet;
        string kalansure;
        switch (drm)
        {
            case 1:
                tutuncadet = "a";
                kalansure = "b";
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                // fark2 now holds the seconds left until the next life. Once it goes negative a
                // life is due, so the count is recomputed and state 50 refreshes the display on
                // the next frame.
                fark2 = sure - fark2;
                if (fark2 < 0)
                {

                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // For example, 125 s left gives (125 - 5) / 60 = 2, padded to "02", and 5
                    // seconds padded to "05", so the text reads "02:05". At 600 s or more the
                    // minutes already have two digits and get no padding.
                    if (fark2 >= 600)
                    {
                        tutuncadet = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        tutuncadet = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        tutuncadet = "00";
                    }

                    if (((fark2) % 60) < 10)
                    {
                        kalansure = "0" + ((fark2) % 60).ToString();
                    }
                    else
                    {
                        kalansure = ((fark2) % 60).ToString();
                    }


                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = tutuncadet + ":" + kalansure;
                }
                break;
            // Recomputes the lives again, shows the count, and picks a retry label from the
            // "dilsecimi" preference, where any other value keeps the default text. Returning drm
            // to 0 makes this a one-frame step.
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
            case 1:
                // State 1 stamps the time and jumps straight to 3, so the banner is requested on
                // the following frame. State 2 runs only if drm1 is set to 2 directly.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 2:
                // Leaves state 2 once more than three whole seconds have passed since zaman1.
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
                GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 1;
                drm1 = 0;
                break;
        }
    }
    /// <summary>
    /// Uses the same regeneration rule as level44kodhedefiyaz: whole cansure intervals since
    /// canzaman become lives, capped at maxcansayisi, and canzaman is backdated by the leftover
    /// seconds. Nothing changes while lives are at the maximum.
    /// </summary>
    private void cansayisinihesapla()
    {
        int canadet;
        int canmax;
        canmax = PlayerPrefs.GetInt("maxcansayisi");
        canadet = PlayerPrefs.GetInt("cansure");
        double fark2;
        double kalansure;
        kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < canmax)
        {

            fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = fark2 % canadet;
            fark2 = fark2 - kalansure;
            fark2 = fark2 / canadet;
            if (fark2 >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-(kalansure)).ToString());

                fark2 = fark2 + PlayerPrefs.GetInt("cansayisi");
                if (fark2 > canmax)
                {
                    fark2 = canmax;
                }


                PlayerPrefs.SetInt("cansayisi", (int)(fark2));

            }
        }
    }
}
