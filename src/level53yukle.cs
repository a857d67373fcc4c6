/*
 * On click release, saves 53 under levelbaslat, then loads yukleniyor, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level53yukle : MonoBehaviour {



	void OnMouseUp () {

	

		PlayerPrefs.SetInt("levelbaslat",53);
		
		SceneManager.LoadScene("yukleniyor",LoadSceneMode.Single);

	
		
	}
}
