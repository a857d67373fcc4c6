/*
 * On click release, saves start code 9 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level9yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 9);
        SceneManager.LoadScene("yukleniyor");

    }
}
