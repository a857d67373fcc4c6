/*
 * Waits three seconds after the scene starts and then hands control back to the level. It asks
 * level14kodReklam for a banner through reklamihy. It then brings the stored life count up to date
 * and sets level14kodgame.drm to 200 when no lives are left, or to 1 otherwise. Last, it destroys
 * the "hedefiyaz" object, so this runs only once.
 */
using UnityEngine;

public class level14kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark = 0;
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    
    void Update()
    {
        // Both times are turned into strings and parsed back, which drops fractions of a second,
        // so fark counts whole seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level14kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level14kodgame>().drm = 200; 
            }
            else
            {
                GameObject.Find("script").GetComponent<level14kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    /// <summary>
    /// Credits one life for each full "cansure" interval since "canzaman", up to "maxcansayisi".
    /// With cansure 300 and 730 s elapsed: sayi 130, two lives added, and canzaman becomes now
    /// minus 130 s, so the part-interval carries over.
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
