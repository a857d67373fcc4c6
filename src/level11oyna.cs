/*
 * Level-select button: it grows on hover, and on click it stores 11 under levelbaslat and loads
 * the yukleniyor scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level11oyna : MonoBehaviour {

	public level11oyna () {
	
	
	}

	void OnMouseEnter(){
		transform.localScale = new Vector3(1.2f,1.2f,1.0f);
		
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(1.0f,1.0f,1.0f);
	}
	
	void OnMouseUp(){
		PlayerPrefs.SetInt("levelbaslat",11);
		SceneManager.LoadScene("yukleniyor");
	
	}

}
