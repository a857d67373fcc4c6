/*
 * On mouse release, stores 30 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level30 : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 30);
        SceneManager.LoadScene("yukleniyor");
	}
}
