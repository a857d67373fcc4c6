/*
 * On click release, saves 52 under levelbaslat, then loads yukleniyor, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level52yukle : MonoBehaviour {



	void OnMouseUp () {

	

		PlayerPrefs.SetInt("levelbaslat",52);
		
		SceneManager.LoadScene("yukleniyor",LoadSceneMode.Single);

	
		
	}
}
