/*
 * On click release, saves 51 under levelbaslat, then loads yukleniyor, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level51yukle : MonoBehaviour {



	void OnMouseUp () {

	

		PlayerPrefs.SetInt("levelbaslat",51);
		
		SceneManager.LoadScene("yukleniyor",LoadSceneMode.Single);

	
		
	}
}
