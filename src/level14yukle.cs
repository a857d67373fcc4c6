/*
 * On click release, saves start code 14 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level14yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 14);
        SceneManager.LoadScene("yukleniyor");

    }
}
