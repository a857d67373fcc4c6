/*
 * On click release, saves start code 1000 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level1yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 1000);
        SceneManager.LoadScene("yukleniyor");

    }
}
