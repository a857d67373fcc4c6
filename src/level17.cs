/*
 * On click release, saves start code 17 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class level17 : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 17);
        SceneManager.LoadScene("yukleniyor");
    }
}
