/*
 * On mouse release over this object's collider, loads scene m3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class bolum2ac : MonoBehaviour {
	
	void OnMouseUp () {
		 SceneManager.LoadScene("m3");
	}
}
