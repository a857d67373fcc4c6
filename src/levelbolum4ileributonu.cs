/*
 * On release, it compares the current level, parsed from the scene name ("level50" gives 50), with
 * levelseviyemax. If they match, it unlocks the next level and sets yeniLeveleGecildi; otherwise
 * it saves the level in oynananlevel. Either way it loads m5 and adds one life, up to
 * maxcansayisi.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum4ileributonu : MonoBehaviour {

    int oynananlevel;

    void Start()
    {
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", ""));


    }


    void OnMouseEnter()
    {

        transform.localScale = new Vector3(6.15f, 1.95f, 1f);
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(6f, 1.8f, 1f);

    }

    void OnMouseUp()
    {

        if (PlayerPrefs.GetInt("levelseviyemax") == oynananlevel)
        {


            PlayerPrefs.SetInt("yeniLeveleGecildi", 1);

            // Example: with levelseviyemax at 50, finishing level 50 raises it to 51. Replaying
            // level 40 takes the else branch instead.
            PlayerPrefs.SetInt("levelseviyemax", oynananlevel + 1);



            SceneManager.LoadScene("m5");





        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", oynananlevel);
            SceneManager.LoadScene("m5");


        }

            // This still runs after LoadScene, because the scene only switches on a later frame.
            if (PlayerPrefs.GetInt("cansayisi") + 1 <= PlayerPrefs.GetInt("maxcansayisi"))
            {
                PlayerPrefs.SetInt("cansayisi", PlayerPrefs.GetInt("cansayisi") + 1);
            }

    }


}
