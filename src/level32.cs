/*
 * On mouse release, stores 32 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level32 : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 32);
        SceneManager.LoadScene("yukleniyor");
	}
}
