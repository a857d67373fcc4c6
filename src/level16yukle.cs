/*
 * On click release, saves start code 1003 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level16yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 1003);
        SceneManager.LoadScene("yukleniyor");

    }
}
