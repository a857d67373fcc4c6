/*
 * Language button that stretches slightly while hovered and, when clicked, saves "almanca" as the
 * "dilsecimi" choice and loads scene m1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class almanca : MonoBehaviour {

	void OnMouseEnter(){
		this.transform.localScale =new Vector3 (1f, 1.05f, 1.0f);	}
	void OnMouseExit(){
		this.transform.localScale =new Vector3 (.9f, 1.0f, 1.0f);	}
	void OnMouseUp(){
		PlayerPrefs.SetString("dilsecimi","almanca");
		SceneManager.LoadScene("m1");
	}
}
