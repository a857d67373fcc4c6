/*
 * Counts three seconds from Start, then sets reklamihy on the 'script' object's ad component, adds
 * any regenerated lives, sets the game component's drm to 200 when no lives remain (1 otherwise)
 * and destroys the 'hedefiyaz' object.
 */
using UnityEngine;

public class level9kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;

    // Start is called before the first frame update
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Both times go through ToString and Parse, so the difference comes out in whole seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;

        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level9kodReklam>().reklamihy = true;
            cansayisinihesapla();
            // The life count is read after regeneration, so a life regained during play avoids the
            // 200 branch.
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level9kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level9kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    void cansayisinihesapla()
    {   //hesaplama yap
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cazamaniarilik = PlayerPrefs.GetInt("cansure");
        double fark_;

        fark_ = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            double hesah;

            hesah = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            // Only whole cansure intervals count and the leftover is kept: with cansure 300 and
            // 770 s elapsed, fark_ is 170 and hesah becomes 2.
            fark_ = hesah % cazamaniarilik;
            hesah = hesah - fark_;
            hesah = ((hesah / cazamaniarilik));

            if (hesah >= 1)
            {
                // canzaman moves back by the leftover 170 s so progress toward the next life is
                // kept; the new total is capped at maxcansayisi.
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
