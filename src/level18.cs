/*
 * On click release, saves start code 18 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level18 : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 18);
        SceneManager.LoadScene("yukleniyor");

    }
}
