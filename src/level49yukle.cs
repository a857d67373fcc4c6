/*
 * On click release, saves 49 under levelbaslat, then loads yukleniyor, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level49yukle : MonoBehaviour {



	void OnMouseUp () {

	

		PlayerPrefs.SetInt("levelbaslat",49);
		
		SceneManager.LoadScene("yukleniyor",LoadSceneMode.Single);

	
		
	}
}
