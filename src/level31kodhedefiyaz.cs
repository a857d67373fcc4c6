/*
 * Three seconds after Start, it asks the script object's level31kodReklam to request a banner and
 * refreshes the stored cansayisi count. It then sets level31kodgame.drm to 200 if that count is
 * zero, or to 1 otherwise, and destroys the object named hedefiyaz.
 */
using UnityEngine;
using System;
public class level31kodhedefiyaz : MonoBehaviour
{
    string baslamazamani;
    double fark;
    void Start()
    {
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }
    void Update()
    {
        // Both times go through ToString and Parse, so fark counts whole seconds only.
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level31kodReklam>().reklamihy = true;
            
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level31kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level31kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    /// <summary>
    /// Adds one to cansayisi for each full cansure seconds since canzaman, up to maxcansayisi. It
    /// moves canzaman back by the leftover seconds so partial time carries over, and changes
    /// nothing at or above the max. Example: cansure 300 and 710 s elapsed give kart 110 and two
    /// added.
    /// </summary>
    void cansayisinihesapla()
    {
        int cansure;
        int cansayisi = Int32.Parse(PlayerPrefs.GetInt("maxcansayisi").ToString());
        
        cansure = Int32.Parse(PlayerPrefs.GetInt("cansure").ToString());

        if (PlayerPrefs.GetInt("cansayisi") < cansayisi)
        {
            
            double fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            
            double kart=0;
            kart = fark%cansure;
            fark -= kart;
            fark /= cansure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)-kart).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > cansayisi)
                {
                    fark = cansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
            
        }
    }   
}
