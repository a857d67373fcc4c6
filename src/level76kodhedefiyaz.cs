/*
 * Three seconds after the scene starts, this script sets reklamihy on level76kodReklam and brings
 * the stored cansayisi up to date from elapsed time. It then sets level76kodgame.drm to 200 when
 * the count is zero or to 1 otherwise, and destroys the hedefiyaz object.
 */
using UnityEngine;

public class level76kodhedefiyaz : MonoBehaviour
{
    string baslamazamani;
    double fark;
    // Start is called before the first frame update
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Both times go through ToString and Parse, and the default format drops fractions, so
        // fark is in whole seconds.
        fark = ((System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds);

        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level76kodReklam>().reklamihy = true;

             cansayisinihesapla();

            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level76kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level76kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    /// <summary>
    /// Adds one to cansayisi for each full cansure interval since canzaman, capped at maxcansayisi;
    /// e.g. cansure 300 and 750 s elapsed add 2, and canzaman moves to now minus 150 s so the
    /// partial interval carries over.
    /// </summary>
    private void cansayisinihesapla()
    {
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double zaman;
        double saniye = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            zaman = ((System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds);
            saniye = zaman % sure;
            zaman = zaman - saniye;
            zaman = zaman / sure;
            if (zaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-saniye).ToString());
                zaman = zaman + PlayerPrefs.GetInt("cansayisi");

                if (zaman > maxcansayisi)
                {
                    zaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", Mathf.FloorToInt((int)zaman));
            }
        }
    }
}
