/*
 * On mouse release, stores 23 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level23yukle : MonoBehaviour {
	

	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 23);
        SceneManager.LoadScene("yukleniyor");
	}
}
