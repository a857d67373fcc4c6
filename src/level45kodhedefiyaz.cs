/*
 * Waits three whole seconds after Start. Then it flags a banner request on the level45kodReklam
 * component and tops up the time-regenerated "cansayisi" count. It sets level45kodgame.drm to 200
 * when that count is zero, or to 1 otherwise, and then destroys the "hedefiyaz" object.
 */
using UnityEngine;

public class level45kodhedefiyaz : MonoBehaviour {
    private string baslamazamani;
    private double fark;

    void Start()
    {
        // Stored as text at second precision, so the later Parse of Now.ToString() gives
        // whole-second differences.
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
    }
    void Update()
    {
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark>=3)
        {
            GameObject.Find("script").GetComponent<level45kodReklam>().reklamihy = true;
            cansayisinihesapla();
           
            if (PlayerPrefs.GetInt("cansayisi") == 0)
                GameObject.Find("script").GetComponent<level45kodgame>().drm =200;
            else
                GameObject.Find("script").GetComponent<level45kodgame>().drm=1;
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    private void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure = PlayerPrefs.GetInt("cansure");
        double fark1;
        double fark2=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Splits elapsed seconds into whole periods and a remainder: with cansure 300 and 700
            // s elapsed, fark2 is 100 and fark1 becomes 2.
            fark2 =  fark1 % cansure;
            fark1 = (fark1 - fark2)/ cansure;
            if (fark1 >= 1)
            {
                // Backdating the stamp by the leftover seconds keeps partial progress toward the
                // next period instead of losing it.
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark2).ToString());
                fark1 = fark1 + PlayerPrefs.GetInt("cansayisi");
                if (fark1 > maxcansayisi)
                    fark1 = maxcansayisi;
                PlayerPrefs.SetInt("cansayisi", (int)fark1);
            }
        }
    }
}
