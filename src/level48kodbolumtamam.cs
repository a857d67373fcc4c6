using UnityEngine;
using UnityEngine.SceneManagement;//Required to use SceneManager for loading levels

public class level48kodbolumtamam : MonoBehaviour
{

    int oynananlevel;
    // Use this for initialization
    void Start()
    {
        // The scene name must be "level" followed by a number, or int.Parse throws.
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level",string.Empty));//butona basýnca <oynanan level> yazýyor
    }


    void OnMouseEnter() // mouse ucu hedefe çarpýnca büyüyor
    {
        transform.localScale = new Vector3(6.15f, 1.95f, 1);
    }

    void OnMouseExit() // mouse ucu hedeften çýkýnca küçülüyor
    {
        transform.localScale = new Vector3(6, 1.8f, 1);
    }

    void OnMouseUp()
    {

        // Only finishing the highest unlocked level unlocks the next one; replaying an earlier
        // level just records it.
        if (PlayerPrefs.GetInt("levelseviyemax") == oynananlevel)
        {
            PlayerPrefs.SetInt("bolumtamamlandi", 1);
            PlayerPrefs.SetInt("levelseviyemax", oynananlevel + 1);

        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", oynananlevel);
        }
        // Finishing a level returns one life, without going above the maximum.
        if ((PlayerPrefs.GetInt("cansayisi") + 1) <= PlayerPrefs.GetInt("maxcansayisi"))
                PlayerPrefs.SetInt("cansayisi", PlayerPrefs.GetInt("cansayisi") + 1);
        SceneManager.LoadScene("m4");
    }



}
