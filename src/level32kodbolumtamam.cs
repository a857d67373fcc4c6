/*
 * On click, raises levelseviyemax when this scene's level equals it, or stores the level as
 * oynananlevel otherwise. It then adds one cansayisi without passing maxcansayisi and loads the m3
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class level32kodbolumtamam : MonoBehaviour
{
    int oynananlevel;
    void Start()
    {
        // The level number is the scene name with "level" removed, so level32 gives 32. Any other
        // leftover text makes int.Parse throw.
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", string.Empty));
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
            PlayerPrefs.SetInt("bolumtamamlandi", 1);
            PlayerPrefs.SetInt("levelseviyemax", oynananlevel + 1);
        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", oynananlevel);
        }

        // Example: 4 of 5 becomes 5, while 5 of 5 stays 5.
        if (PlayerPrefs.GetInt("cansayisi") + 1 <= PlayerPrefs.GetInt("maxcansayisi"))
        {
            PlayerPrefs.SetInt("cansayisi", PlayerPrefs.GetInt("cansayisi") + 1);
        }
        SceneManager.LoadScene("m3", LoadSceneMode.Single);
    }
}
