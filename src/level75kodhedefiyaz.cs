/*
 * Waits three seconds after the object starts, then sets reklamihy on the level75kodReklam
 * component of "script", brings the PlayerPrefs "cansayisi" count up to date, and sets
 * level75kodgame.drm to 200 if that count is zero or to 1 otherwise, before destroying
 * "hedefiyaz".
 */
using UnityEngine;
using System;

public class level75kodhedefiyaz : MonoBehaviour
{
    private string baslamazamani;
    private double fark;

    void Start () 
    {
        // The start time is kept as a string and parsed back each frame, so the elapsed time is
        // measured in whole seconds.
        baslamazamani=System.DateTime.Now.ToString();
        fark=0f;

    }
	
	// Update is called once per frame
	void Update () 
    {
        fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(baslamazamani)).TotalSeconds;

        if(fark>=3f)
        {
            GameObject.Find("script").GetComponent<level75kodReklam>().reklamihy=true;
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi")==0)
            {
                GameObject.Find("script").GetComponent<level75kodgame>().drm=200;
            }
            else
            {
                GameObject.Find("script").GetComponent<level75kodgame>().drm=1;
            }

            Destroy(GameObject.Find("hedefiyaz"));
        }
	}

    private void cansayisinihesapla()
    {
         int maxcansayisi, cansure;

         maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
         cansure=PlayerPrefs.GetInt("cansure");
         double deksayisi, kalanzaman;

         kalanzaman=0;
         
                
        if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
        {
          deksayisi=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
          // Only whole intervals of "cansure" seconds since "canzaman" are added, and canzaman is
          // moved back by the leftover so partial progress carries over. For example, with cansure
          // 300 and 750 s elapsed, kalanzaman is 150, two are added and canzaman becomes now minus
          // 150 s.
          kalanzaman=deksayisi%cansure;

          deksayisi=deksayisi - (deksayisi%cansure);
          deksayisi=deksayisi/cansure;

          if(deksayisi>=1)
          {
            PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-kalanzaman).ToString());
            deksayisi=deksayisi + PlayerPrefs.GetInt("cansayisi");
            if(deksayisi>maxcansayisi)
              deksayisi=(int)maxcansayisi;
            PlayerPrefs.SetInt("cansayisi",(int)deksayisi);
          }
        }
    }
}
