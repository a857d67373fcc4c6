/*
 * Waits until three seconds have passed since Start. From then on, each Update that runs does four
 * things: it sets reklamihy on the level50kodReklam found on the "script" object, updates the
 * stored lives, sets level50kodgame.drm to 200 when no lives remain or to 1 otherwise, and
 * destroys the "hedefiyaz" object.
 */
using UnityEngine;
using System;

public class level50kodhedefiyaz : MonoBehaviour {
string baslamazamani;
    double fark; 


 
    // Use this for initialization 
	void Start () { 
       baslamazamani = System.DateTime.Now.ToString(); 
        fark = 0;        
        
   	} 
    
    // Update is called once per frame 
	void Update () {  
       // Both times go through ToString and Parse, which drops fractions of a second, so fark
       // grows in whole seconds.
       fark =  (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
       
       if (fark >= 3)
       {
        GameObject.Find("script").GetComponent<level50kodReklam>().reklamihy = true;
        cansayisinihesapla();
           if (PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level50kodgame>().drm = 200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level50kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
       } 
	} 

    /// <summary>
    /// Adds one life for each full cansure seconds since canzaman, capped at maxcansayisi. Example:
    /// cansure 300 and 750 s elapsed give a remainder of 150 and 600/300 = 2 lives. canzaman then
    /// moves to now minus 150 s, so the partial interval carries over.
    /// </summary>
    private void cansayisinihesapla()
    {
        int zaman;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        zaman = PlayerPrefs.GetInt("cansure");
        double saniyefark1;
        double saniyefarkmod = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            saniyefark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            saniyefarkmod = saniyefark1 % zaman;
            saniyefark1 = (saniyefark1 - saniyefarkmod);
            saniyefark1 = saniyefark1 / zaman;
            if (saniyefark1 >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)saniyefarkmod).ToString());
                saniyefark1 = saniyefark1 + PlayerPrefs.GetInt("cansayisi");
                if (saniyefark1 > maxcansayisi)
                    saniyefark1 = maxcansayisi;
                PlayerPrefs.SetInt("cansayisi", (int)saniyefark1);
            }
        }
    }
}
