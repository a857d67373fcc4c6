/*
 * On click release, saves start code 21 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level21 : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 21);
        SceneManager.LoadScene("yukleniyor");

    }
}
