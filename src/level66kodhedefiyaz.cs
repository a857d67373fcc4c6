/*
 * Three seconds after it starts, one frame makes a hand-off. It sets level66kodReklam.reklamihy
 * and tops up the PlayerPrefs "cansayisi" counter from elapsed time. It then sets
 * level66kodgame.drm to 200 when that counter is 0, or to 1 otherwise, and destroys the object
 * named "hedefiyaz".
 */
using UnityEngine;
using System;

public class level66kodhedefiyaz : MonoBehaviour
{

    private string baslamazamani;
    double fark;

    // Use this for initialization
    void Start () {

        baslamazamani = DateTime.Now.ToString();

        fark = 0;

    }

    // Update is called once per frame
    void Update () {

        // Both timestamps go through the current culture's string form, so the difference is in
        // whole seconds.
        fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark>=3){

            GameObject.Find("script").GetComponent<level66kodReklam>().reklamihy = true;

            cansayisinihesapla();

            if(PlayerPrefs.GetInt("cansayisi") == 0){

                GameObject.Find("script").GetComponent<level66kodgame>().drm = 200;


            }else{
                GameObject.Find("script").GetComponent<level66kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));

        }


    }

    void cansayisinihesapla(){

        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure = PlayerPrefs.GetInt("cansure");
        double fark = 0;
        double fark1 = 0;

        if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi){
            // This counts whole "cansure" intervals since "canzaman". With a cansure of 600 and
            // 1500 s elapsed, fark1 is 300 and fark becomes 2.
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark1 = fark%sure;
            fark = fark - fark1;
            fark = fark/sure;
            if(fark>=1){
                // Moving "canzaman" back by the leftover keeps the partial interval, so the 300 s
                // in the example still counts toward the next increment.
                PlayerPrefs.SetString("canzaman",(DateTime.Now.AddSeconds(System.Convert.ToInt32(-fark1))).ToString() );
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if(fark > maxcansayisi){
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi",System.Convert.ToInt32(fark));
            }


        }
        
        
    }

    

}
