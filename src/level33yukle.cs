/*
 * On mouse release, stores 33 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level33yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 33);
        SceneManager.LoadScene("yukleniyor");
	}
}
