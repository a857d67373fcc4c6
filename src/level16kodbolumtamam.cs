/*
 * Handles the level-complete button: a click unlocks the next level when this one is the highest
 * reached, adds a life up to the maximum, and loads scene m2.
 */
using UnityEngine;

public class level16kodbolumtamam : MonoBehaviour {

    int oynananlevel;

    // Use this for initialization
    void Start () {
        // A scene named level16 gives 16, and a remainder that is not an integer makes int.Parse
        // throw.
        oynananlevel = int.Parse(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name.ToString().Replace("level", string.Empty));
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(6.15f, 1.95f, 1);
    }

    //fare imlecini üzerinden alınca butonun küçülmesini sağlayan fonk.
    void OnMouseExit()
    {
        transform.localScale = new Vector3(6, 1.8f, 1);
    }

    void OnMouseUp()
    {
        // Replaying an earlier level only stores its number in oynananlevel.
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
        UnityEngine.SceneManagement.SceneManager.LoadScene("m2");
    }
}
