/*
 * On mouse release, stores 45 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level45yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 45);
        SceneManager.LoadScene("yukleniyor");
	}
}
