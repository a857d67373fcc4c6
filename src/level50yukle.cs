/*
 * On click release, saves 50 under levelbaslat, then loads yukleniyor, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level50yukle : MonoBehaviour {



	void OnMouseUp () {

	

		PlayerPrefs.SetInt("levelbaslat",50);
		
		SceneManager.LoadScene("yukleniyor",LoadSceneMode.Single);

	
		
	}
}
