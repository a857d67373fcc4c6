/*
 * Shows the target message for three seconds. It then requests the banner, brings the saved life
 * count up to date, and starts the level7kodgame script in state 1, or in state 200 when no lives
 * remain. Finally it destroys the hedefiyaz object. Lives live in PlayerPrefs: cansayisi is the
 * count, maxcansayisi the cap, cansure the seconds per refill, and canzaman the start of the
 * current refill period.
 */
using UnityEngine;

public class level7kodhedefiyaz : MonoBehaviour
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
        
        // Both times go through strings before subtracting, so the three-second test works in
        // whole seconds.
        fark = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(baslamazamani))).TotalSeconds;
        if (fark >= 3)
        {

            GameObject.Find("script").GetComponent<level7kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level7kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level7kodgame>().drm = 1;

            }

            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    void cansayisinihesapla()
     {
         int maxcan, yenilemesuresi;
         maxcan = PlayerPrefs.GetInt("maxcansayisi");
         yenilemesuresi = PlayerPrefs.GetInt("cansure");
         double kazanilancan;
         double artansure = 0;
         if (PlayerPrefs.GetInt("cansayisi") < maxcan)
         {

             kazanilancan = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
             // Example: cansure 300 and 700 seconds since canzaman give artansure 100 and
             // kazanilancan 2. canzaman then moves to 100 seconds ago, so the partial period
             // carries over.
             artansure = kazanilancan % yenilemesuresi;
             kazanilancan -= artansure;
             kazanilancan /= yenilemesuresi;
             // Grants lives once at least one refill period has passed, matching the >= 1 test
             // in the retry script.
             if (kazanilancan >= 1)
             {

                 PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)-artansure).ToString());
                 kazanilancan += PlayerPrefs.GetInt("cansayisi");
                 // Lives earned over time never push the count past maxcansayisi.
                 if (kazanilancan > maxcan)
                 {
                     kazanilancan = maxcan;
                 }
                 PlayerPrefs.SetInt("cansayisi", (int)kazanilancan);
             }
         }
     }
}
