/*
 * Handles the level-complete button. The level number comes from the active scene name, so
 * "level80" gives 80. A click saves progress, adds one life if that stays within maxcansayisi,
 * then loads scene m6.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class level80kodbolumtamam : MonoBehaviour {
    int oynananlevel;

    void Start () {
        oynananlevel = Int32.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", string.Empty));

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
        // Only finishing the highest unlocked level raises levelseviyemax by one; replaying an
        // older level just records oynananlevel.
        if (PlayerPrefs.GetInt("levelseviyemax") == oynananlevel)
        {
            PlayerPrefs.SetInt("bolumtamamlandi", 1);
            PlayerPrefs.SetInt("levelseviyemax", oynananlevel + 1);
        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", oynananlevel);
        }

        if (PlayerPrefs.GetInt("cansayisi") + 1 <= PlayerPrefs.GetInt("maxcansayisi"))
        {
            PlayerPrefs.SetInt("cansayisi", PlayerPrefs.GetInt("cansayisi") + 1);
        }
        SceneManager.LoadScene("m6");
    }

}
