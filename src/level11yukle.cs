/*
 * On click release, saves start code 1002 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level11yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 1002);
        SceneManager.LoadScene("yukleniyor");

    }
}
