/*
 * Waits three seconds after Start, then sets reklamihy on the level80kodReklam script and refills
 * lives from elapsed time. It sends level80kodgame to state 200 when no lives remain and to state
 * 1 otherwise, and finally destroys the object named hedefiyaz.
 */
using UnityEngine;

public class level80kodhedefiyaz : MonoBehaviour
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
        // Seconds elapsed since Start, computed by parsing the string forms of both times.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level80kodReklam>().reklamihy = true;

            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level80kodgame>().drm = 200;//oyunBacklitMenuGelsinveiReklamlargelsin
            }
            else
            {
                GameObject.Find("script").GetComponent<level80kodgame>().drm = 1;

            }
           
         
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    /// <summary>
    /// Turns whole cansure periods into lives. For example, cansure 300 and 750 seconds since
    /// canzaman give md 150 and j 2. Two lives are added, capped at maxcansayisi, and canzaman
    /// becomes now minus 150 seconds, so the partial interval still counts toward the next life.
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
