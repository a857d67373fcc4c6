/*
 * On mouse release, stores 36 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level36yukle : MonoBehaviour {

	
	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 36);
        SceneManager.LoadScene("yukleniyor");
	}
}
