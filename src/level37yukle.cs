/*
 * On mouse release, stores 37 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level37yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 37);
        SceneManager.LoadScene("yukleniyor");
	}
}
