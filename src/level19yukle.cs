/*
 * On click release, saves start code 19 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level19yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 19);
        SceneManager.LoadScene("yukleniyor");

    }
}
