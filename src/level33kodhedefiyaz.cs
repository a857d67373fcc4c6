/*
 * Waits about three seconds after the component starts and then hands control on. It asks the
 * "script" object's level33kodReklam to request a banner and brings the stored life count up to
 * date. It then sets level33kodgame.drm to 200 when no lives are left, or to 1 otherwise, and
 * destroys the object named "hedefiyaz".
 */
using UnityEngine;

public class level33kodhedefiyaz : MonoBehaviour {

    string baslamazamani;

    double fark;


	// Use this for initialization
	void Start () {

        baslamazamani = System.DateTime.Now.ToString();


        fark = 0;
	
	}
	
	// Update is called once per frame
	void Update () {

        // Going through ToString and Parse drops fractions of a second, so fark grows in whole
        // seconds.
        fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;

        if (fark >= 3)
        {
            GameObject.Find("script").GetComponent<level33kodReklam>().reklamihy = true;
            cansayisinihesapla();
            if (PlayerPrefs.GetInt("cansayisi") == 0)
            {
                GameObject.Find("script").GetComponent<level33kodgame>().drm = 200;

            }
            else
            {
                GameObject.Find("script").GetComponent<level33kodgame>().drm = 1;
            }

            Destroy(GameObject.Find("hedefiyaz"));
        }

	
	}


    void cansayisinihesapla()
    {
        int maxcansayisi;

        int cansure;

        double fark;
        double fark1;

        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");

        cansure= PlayerPrefs.GetInt("cansure");

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {

            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            // Example: with "cansure" 300, 700 seconds since "canzaman" and 2 of 5 lives, fark1 is
            // 100 and fark becomes 2. "canzaman" moves to 100 seconds ago so those seconds count
            // toward the next life, and the lives become 4, capped at "maxcansayisi".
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
