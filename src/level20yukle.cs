/*
 * On click release, saves start code 20 and loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level20yukle : MonoBehaviour {
	
	void OnMouseUp()
	{
        PlayerPrefs.SetInt ("levelbaslat", 20);
        SceneManager.LoadScene("yukleniyor");

    }
}
