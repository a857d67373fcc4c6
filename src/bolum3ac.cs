/*
 * Replaces the open scenes with scene m4 when a click releases here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class bolum3ac : MonoBehaviour {

	void OnMouseUp () {



		SceneManager.LoadScene("m4",LoadSceneMode.Single);

	
		
	}
}
