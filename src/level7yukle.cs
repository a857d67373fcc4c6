/*
 * On click release, saves start code 7 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level7yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 7);
        SceneManager.LoadScene("yukleniyor");

    }
}
