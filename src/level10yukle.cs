/*
 * On click release, saves start code 1001 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level10yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 1001);
        SceneManager.LoadScene("yukleniyor");

    }
}
