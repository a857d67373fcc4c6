/*
 * On click, saves 16 as levelbaslat and loads the yukleniyor scene in place of the current one.
 */
using UnityEngine;

public class level16play : MonoBehaviour {

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat",16);
		UnityEngine.SceneManagement.SceneManager.LoadScene("yukleniyor", UnityEngine.SceneManagement.LoadSceneMode.Single);
	}
}
