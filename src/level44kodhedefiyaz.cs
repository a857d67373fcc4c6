/*
 * Three seconds after it starts, this script hands control back to the level 44 game. It flags
 * level44kodReklam to request a banner, brings the stored life count up to date, and sets
 * level44kodgame's state to 200 when no lives remain or to 1 otherwise. It then destroys the
 * "hedefiyaz" object.
 */
using UnityEngine;

public class level44kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;
    // Use this for initialization
    void Start()
    {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Both times are parsed from DateTime strings, which drop fractional seconds, so fark
        // rises in whole-second steps.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level44kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level44kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level44kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    /// <summary>
    /// Turns the time since "canzaman" into regenerated lives, one per "cansure" seconds, capped at
    /// "maxcansayisi". For example, 250 s elapsed with cansure 100 leaves a remainder of 50 and
    /// gives 2 lives, and canzaman is moved to now minus 50 s so the unfinished interval carries
    /// over.
    /// </summary>
    private void cansayisinihesapla()
    {
        int canadet;
        int canmax;
        double fark2;
        double kalansure;
        canmax = PlayerPrefs.GetInt("maxcansayisi");
        canadet = PlayerPrefs.GetInt("cansure");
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
