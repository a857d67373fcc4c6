/*
 * Waits three seconds after Start, then asks level47kodReklam for a banner and refreshes the lives
 * stored in PlayerPrefs. It hands level47kodgame state 200 when no lives remain, or state 1
 * otherwise, and then destroys hedefiyaz. Lives regenerate at one per cansure seconds since
 * canzaman, capped at maxcansayisi.
 */
using UnityEngine;

public class level47kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;
	void Start () {
        baslamazamani = System.DateTime.Now.ToString();

        fark = 0;
    }
	
	void Update () {
        // Both times go through ToString and Parse, which drops fractions of a second, so fark is
        // always a whole number of seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level47kodReklam>().reklamihy = true;
                // Lives are refreshed before cansayisi is read, so lives earned while away decide
                // between state 200 and state 1.
                cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level47kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level47kodgame>().drm = 1;
            }
          
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    void cansayisinihesapla()
    {
        int cansayisigecenzamanlainisicin, cansayisi3;
        cansayisigecenzamanlainisicin = PlayerPrefs.GetInt("maxcansayisi"); cansayisi3 = PlayerPrefs.GetInt("cansure");
        double cansayisigecenzamani, bakalim = 0;
        // Regeneration runs only below the cap. For example, cansure 300 and 700 s since canzaman
        // give bakalim 100 and 2 periods, so 2 lives are added and clamped to maxcansayisi, and
        // canzaman moves to now minus 100 s so the partial period carries over.
        if (PlayerPrefs.GetInt("cansayisi") < cansayisigecenzamanlainisicin)
        {
            cansayisigecenzamani = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            bakalim = cansayisigecenzamani % cansayisi3;

            cansayisigecenzamani = cansayisigecenzamani - bakalim;
            cansayisigecenzamani = cansayisigecenzamani / cansayisi3;
            if (cansayisigecenzamani >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-bakalim).ToString());
                cansayisigecenzamani = cansayisigecenzamani + PlayerPrefs.GetInt("cansayisi");
                if (cansayisigecenzamani > cansayisigecenzamanlainisicin)
                {
                    cansayisigecenzamani = cansayisigecenzamanlainisicin;
                }
                PlayerPrefs.SetInt("cansayisi", (int)cansayisigecenzamani);
            }
        }
    }
}
