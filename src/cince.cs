/*
 * Language button that stretches on hover and, when clicked, stores "cince" under "dilsecimi" and
 * loads scene m1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class cince : MonoBehaviour {


	void OnMouseEnter(){
		this.transform.localScale =new Vector3 (1f, 1.05f, 1.0f);	}
	void OnMouseExit(){
		this.transform.localScale =new Vector3 (.9f, 1.0f, 1.0f);	}
	void OnMouseUp(){
		PlayerPrefs.SetString("dilsecimi","cince");
		SceneManager.LoadScene("m1");
		
	}
}
