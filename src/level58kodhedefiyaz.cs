/*
 * Once three seconds have passed since Start, each frame asks the ad script for a banner, brings
 * the stored life count up to date from elapsed time, puts the game script into state 200 when no
 * lives remain or state 1 otherwise, and destroys the object named hedefiyaz. The timer and the
 * life refill share only PlayerPrefs keys with the other scripts, and the refill routine matches
 * the retry button's.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
 


public class level58kodhedefiyaz : MonoBehaviour
{
    string baslamazamani;
    double fark = 0;
     
    void Start()
    {
        baslamazamani = DateTime.Now.ToString();
        fark = 0; 
   }
   
   void Update() {
// Both times pass through the same string format, so the difference comes out in whole seconds.
fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;

  if (fark >= 3)
    {
        GameObject.Find("script").GetComponent<level58kodReklam>().reklamihy = true;
        cansayisinihesapla();
          if (PlayerPrefs.GetInt("cansayisi") == 0)
        {
        GameObject.Find("script").GetComponent<level58kodgame>().drm = 200;
        }
        else
        {
        GameObject.Find("script").GetComponent<level58kodgame>().drm = 1;
        }
        Destroy(GameObject.Find("hedefiyaz"));
    }
	}
	
	
    void cansayisinihesapla()
    {
int i;
int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
 i = PlayerPrefs.GetInt("cansure");
    double fark = 0;
    double zaman = 0;

    if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
    {
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
        zaman = fark % i;
        fark = fark - zaman;
        fark = fark / i;
        if (fark >= 1)
        {
            PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)zaman).ToString());
            fark = fark + PlayerPrefs.GetInt("cansayisi");
            if (fark > maxcansayisi)
            {
                fark = maxcansayisi;
            }
            PlayerPrefs.SetInt("cansayisi", (int)fark);
        }
    }

    }
}
