/*
 * On mouse release, stores 39 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level39yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 39);
        SceneManager.LoadScene("yukleniyor");
	}
}
