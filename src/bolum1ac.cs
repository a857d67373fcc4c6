/*
 * Logs a message and loads scene m2 when a click is released here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class bolum1ac : MonoBehaviour {

	void OnMouseUp()
	{
		Debug.Log ("ddd");
		SceneManager.LoadScene("m2");

	}
}
