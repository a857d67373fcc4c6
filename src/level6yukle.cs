/*
 * On click release, saves start code 6 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level6yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 6);
        SceneManager.LoadScene("yukleniyor");

    }
}
