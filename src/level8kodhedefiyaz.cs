/*
 * Shows the hedefiyaz object for about 3 seconds. It then requests a banner, refreshes the life
 * count and starts level8kodgame at drm 1, or at drm 200 when no lives remain, before destroying
 * hedefiyaz.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class level8kodhedefiyaz : MonoBehaviour {
    string baslamazamani;
    double fark;
	void Start () {
        baslamazamani = System.DateTime.Now.ToString();
        fark = 0;
	}
	
	void Update () {
        // Both times pass through ToString, so fark counts whole seconds.
        fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark >= 3)
        {
            GameObject.Find("script").GetComponent<level8kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level8kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level8kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));
        }
    }

    /// <summary>
    /// Adds one life per full cansure seconds since canzaman, up to maxcansayisi. With cansure 600
    /// and 1500 s elapsed, kalansure is 300 and two lives are added. canzaman moves to now minus
    /// 300 s, so the partial period carries over.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi"), cansure;
        cansure = PlayerPrefs.GetInt("cansure");
        double gecenzaman;
        double kalansure = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            gecenzaman = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansure = gecenzaman % cansure;
            gecenzaman -= kalansure;
            gecenzaman = gecenzaman / cansure;
            if (gecenzaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalansure).ToString());
                gecenzaman += PlayerPrefs.GetInt("cansayisi");
                if (gecenzaman > maxcansayisi)
                {
                    gecenzaman = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)gecenzaman);
            }
        }
    }

    
}
