/*
 * On click release, saves start code 8 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level8yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 8);
        SceneManager.LoadScene("yukleniyor");

    }
}
