/*
 * On mouse release, stores 24 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level24yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 24);
        SceneManager.LoadScene("yukleniyor");
	}
}
