/*
 * Waits three seconds after Start, then hands control on: it sets reklamihy on level48kodReklam,
 * brings the stored life count up to date from elapsed time, and sets level48kodgame's drm to 200
 * when no lives are left or to 1 otherwise, then destroys the object named hedefiyaz. The life
 * count, its cap, the regeneration interval and the time of the last credited life all live in
 * PlayerPrefs, which the retry button reads and writes too.
 */
using System.Data;
using System;
using UnityEngine;

public class level48kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;

    void Start()
    {
        // The time is kept as text and parsed back in Update, so elapsed time is counted in whole
        // seconds.
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }
    void Update()
    {

        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level48kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level48kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level48kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));

        }
    }
    private void cansayisinihesapla()
    {
        int maxcansayisi;
        int cansure;
        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");
        double count;
        double kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            // canzaman is when the last life was credited. Example: cansure 300 and 700 s elapsed
            // give kalansure 100 and count 2, so two lives are added, capped at maxcansayisi.
            // canzaman moves to 100 s ago, so the partial interval keeps counting toward the next
            // life.
            count = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = count % cansure;
            count = count - kalansure;
            count = count / cansure;
            // Here a single elapsed interval is enough, since count must reach 1, as in the retry
            // button's copy.
            if (count >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalansure).ToString());
                count += PlayerPrefs.GetInt("cansayisi");
                if (count > maxcansayisi)
                {
                    count = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)count);
            }
        }
    }
}
