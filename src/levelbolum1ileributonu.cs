/*
 * Handles the button that leaves a level scene. Releasing it either unlocks the next level, when
 * the current one is the highest reached, or stores the current level as oynananlevel. It then
 * loads scene m2 and adds one life if that stays within maxcansayisi.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum1ileributonu : MonoBehaviour
{
    private int oynananlevel;

    void Start()
    {
        // Scene 'level7' gives 7; a name that is not 'level' followed by digits makes int.Parse
        // throw.
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", System.String.Empty));    //oynanan level        
    }

    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(6.15f, 1.95f, 1f);
    }

    private void OnMouseExit()
    {
        transform.localScale = new Vector3(6f, 1.8f, 1f);
    }

    void OnMouseUp()
    {
        if (PlayerPrefs.GetInt("levelseviyemax") == oynananlevel)//son oynanan level oyuncunun gerçeklestirmis oldugu en yüksek level            
        {
            PlayerPrefs.SetInt("yeniLeveleGecildi", 1);
            PlayerPrefs.SetInt("levelseviyemax", oynananlevel + 1);
            SceneManager.LoadScene("m2");
        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", oynananlevel);
            SceneManager.LoadScene("m2");
        }
        // LoadScene takes effect after this frame, so this life bonus still runs.
        if (PlayerPrefs.GetInt("cansayisi") + 1 <= PlayerPrefs.GetInt("maxcansayisi"))
        {
            PlayerPrefs.SetInt("cansayisi", PlayerPrefs.GetInt("cansayisi") + 1);
        }
    }   
}
