/*
 * On mouse release, stores 27 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level27yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 27);
        SceneManager.LoadScene("yukleniyor");
	}
}
