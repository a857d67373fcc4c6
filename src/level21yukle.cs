/*
 * On mouse release, stores 21 in levelbaslat, then loads yukleniyor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level21yukle : MonoBehaviour {


	void OnMouseUp () {
		PlayerPrefs.SetInt("levelbaslat", 21);
        SceneManager.LoadScene("yukleniyor");
	}
}
