/*
 * On click release, saves start code 15 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level15yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 15);
        SceneManager.LoadScene("yukleniyor");

    }
}
