/*
 * On click release, saves start code 2 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level2yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 2);
        SceneManager.LoadScene("yukleniyor");

    }
}
