/*
 * On click release, saves start code 12 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level12yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 12);
        SceneManager.LoadScene("yukleniyor");

    }
}
