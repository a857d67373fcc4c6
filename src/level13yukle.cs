/*
 * On click release, saves start code 13 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level13yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 13);
        SceneManager.LoadScene("yukleniyor");

    }
}
