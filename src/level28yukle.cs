/*
 * On mouse release, stores 28 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level28yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 28);
        SceneManager.LoadScene("yukleniyor");
	}
}
