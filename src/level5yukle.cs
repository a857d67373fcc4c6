/*
 * On click release, saves start code 5 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level5yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 5);
        SceneManager.LoadScene("yukleniyor");

    }
}
