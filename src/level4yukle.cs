/*
 * On click release, saves start code 4 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level4yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 4);
        SceneManager.LoadScene("yukleniyor");

    }
}
