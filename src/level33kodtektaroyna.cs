/*
 * Drives a retry button and its life timer. While drm is 1, each frame shows the time until the
 * next life as mm:ss. When that time runs out, lives are recomputed and state 50 shows the count,
 * sets the label by the "dilsecimi" preference and enables the button's collider; the machine then
 * idles at 0. A click clears the "arti1hamle" states, hides the banner and sets level33kodgame.drm
 * to 1. A second machine in drm1 tells level33kodReklam to show the banner.
 */
using UnityEngine;
using System.Collections.Generic;

public class level33kodtektaroyna : MonoBehaviour {

    public int drm;

    public int drm1;

    int sure;

    int maxcansayisi;

    double fark;
    double fark1;
    double fark2;

    string zaman1;
    string zaman2;

    private static Dictionary<string, int> dilsirasi;


    void OnMouseEnter()

    {

        if( PlayerPrefs.GetInt("cansayisi")>0)
        {

            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);

        }

    }


    void OnMouseExit()

    {

        transform.localScale = new Vector3(10f, 2.6f, 1f);

    }


    /// <summary>
    /// Clearing drm and drm1 on both buttons stops any countdown that is still running, so none of
    /// their steps fire after the game has been set going again.
    /// </summary>
    void OnMouseUp()
    {
        
        GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm = 0;

        GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 0;

        GameObject.Find("script").GetComponent<level33kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;

    }




	// Use this for initialization
	void Start () {

        // Read only once here, so a later change to "cansure" is not seen until the component
        // starts again.
        sure = PlayerPrefs.GetInt("cansure");



    }
	
	// Update is called once per frame
	void Update () {

        switch(drm)
        {
            case 1:

                string dakika="a";

                string saniye="b";

               
                
                // Seconds left until the next life: the life length minus the time since
                // "canzaman". The values are whole seconds because the current time is rounded
                // through a string.
                fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                fark2 = sure - fark2;



                // A negative value means at least one life is due, so lives are recomputed and
                // state 50 refreshes the display on the next frame.
                if (fark2 < 0)
                {
                    cansayisinihesapla(); drm = 50;
                }
                else
                {

                


                    // Example: 125 seconds left gives dakika "02" and saniye "05", shown as 02:05.
                    // From 600 seconds on the minutes get no leading zero, so 725 shows as 12:05.
                    if (fark2 >= 600)
                    {
                        dakika = ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else if (fark2 >= 60)
                    {
                        dakika = "0" + ((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        dakika = "00";
                    }

                    if (fark2 % 60 < 10)
                    {
                        saniye = "0" + (fark2 % 60).ToString();
                    }
                    else
                    {
                        saniye = (fark2 % 60).ToString();
                    }



                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;


                }
            break;

            case 50:

                cansayisinihesapla();


                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();


                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

                // The label is first set to the default text and is replaced only when "dilsecimi"
                // matches one of the listed values; any other value keeps the default.
                switch (PlayerPrefs.GetString("dilsecimi"))
                {
                    case "ingilizce":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                        break;
                    case "isponyalca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                        break;
                    case "almanca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                        break;
                    case "cince":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                        break;
                    case "rusca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                        break;


                }

                // Re-enabling the collider lets the button receive mouse events again.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

                // Returning to 0 makes state 50 a one-shot step.
                drm = 0;

            break;

            

            
        }

        switch (drm1)
        {

            // Case 1 jumps straight to 3, so the banner is requested on the following frame.
            case 1:
                zaman1 = System.DateTime.Now.ToString();

                 drm1 = 3;

                


                break;
            case 2:

                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;

                // Shows 9 minus the elapsed seconds while no more than 3 seconds have passed, then
                // moves to state 3 once more than 3 have passed.
                if (3 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();

                }


                if (fark1 > 3)
                {
                    drm1 = 3;
                }


                break;
            case 3:

                GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 1;

                drm1 = 0;


                break;

        }




	
	}

    /// <summary>
    /// Adds one life for each whole "cansure" interval since "canzaman", capped at "maxcansayisi",
    /// as in level33kodhedefiyaz. The leftover seconds are kept by moving "canzaman" to now minus
    /// that remainder.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi;

        int cansure;

        double fark;
        double fark1;

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");

        cansure = PlayerPrefs.GetInt("cansure");

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            fark1 = fark % cansure;

            fark = fark - fark1;

            fark = fark / cansure;

            if (fark >= 1)
            {


                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark1).ToString());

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
