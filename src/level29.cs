/*
 * On mouse release, stores 29 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level29 : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 29);
        SceneManager.LoadScene("yukleniyor");
	}
}
