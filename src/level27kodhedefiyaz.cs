/*
 * Three seconds after Start, in a single frame, this sets reklamihy on the level27kodReklam of the
 * object named "script" and credits regenerated lives. It then sets level27kodgame.drm to 200 when
 * "cansayisi" is zero and to 1 otherwise, and destroys the object named "hedefiyaz".
 */
using UnityEngine;
using System;

public class level27kodhedefiyaz : MonoBehaviour
{

    string baslamazamani;
    double fark;

    // Use this for initialization
    void Start()
    {
        baslamazamani = DateTime.Now.ToString();
        fark = 0;
    }

    // Update is called once per frame
    void Update()
    {



        // Both times go through a DateTime string, which drops the fractions, so fark is a whole
        // number of seconds.
        fark =(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds; 


        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level27kodReklam>().reklamihy = true;
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") == 0)
        {
            GameObject.Find("script").GetComponent<level27kodgame>().drm = 200;
        }
        else
        {
        GameObject.Find("script").GetComponent<level27kodgame>().drm = 1;
        }
            Destroy(GameObject.Find("hedefiyaz"));
        }    

    }
    /// <summary>
    /// Adds one life per full "cansure" seconds since "canzaman", capped at "maxcansayisi", and
    /// moves "canzaman" back by the leftover. Example: with cansure 300 and 750 s elapsed, fk1 is
    /// 150 and fk is 2, so two lives are added and 150 s carry over to the next life.
    /// </summary>
    void cansayisinihesapla()
    {

        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");


        int sn;
        sn= PlayerPrefs.GetInt("cansure");




        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            double fk;
            double fk1 = 0;

            fk = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            fk1 = fk % sn;
            fk = fk - fk1;
            fk = fk / sn;

            if (fk >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)fk1).ToString());
                fk = fk+ PlayerPrefs.GetInt("cansayisi");
                if (fk > maxcansayisi)
                {
                    fk = maxcansayisi;
                }


                PlayerPrefs.SetInt("cansayisi", (int)fk);




            }



        }


    }

}
