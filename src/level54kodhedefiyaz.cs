/*
 * Three seconds after Start, it asks level54kodReklam for a banner through reklamihy and brings
 * the stored "cansayisi" count up to date. It then sets level54kodgame's drm to 200 when the count
 * is zero, or to 1 otherwise, and destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level54kodhedefiyaz : MonoBehaviour
{
    string baslamazamani;
    double fark;
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    void Update()
    {
        // Both times go through ToString and Parse, which drops fractions of a second, so fark
        // grows in whole seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level54kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level54kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level54kodgame>().drm = 1;
            }
            
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    void cansayisinihesapla()
    {
        int sure, maxcansayisi;
        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark, farkkalan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            // Refills by whole elapsed periods. With cansure 300 and 750 s since "canzaman",
            // farkkalan is 150 and two are added, up to maxcansayisi. "canzaman" then moves to now
            // minus 150 s, so the partial period carries over.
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
