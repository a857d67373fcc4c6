/*
 * On click release, saves start code 3 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level3yukle : MonoBehaviour {

	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 3);
        SceneManager.LoadScene("yukleniyor");

    }
}
