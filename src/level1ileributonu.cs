/*
 * Next button. On release it raises the stored highest level from 1 to 2 and flags a new level, or
 * otherwise records level 1 as played. Either way it loads scene m2 and grants one life if none
 * remain.
 */
using UnityEngine;

public class level1ileributonu : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseEnter() {
		transform.localScale = new Vector3 (6.15f, 1.95f, 1f);
	}
	void OnMouseExit() {
		transform.localScale = new Vector3 (6f, 1.8f, 1f);
	}
	void OnMouseUp() {
		if (PlayerPrefs.GetInt ("levelseviyemax") == 1) 
		{
			PlayerPrefs.SetInt ("levelseviyemax",2);
			PlayerPrefs.SetInt ("yeniLeveleGecildi",1);
			Application.LoadLevel("m2");
		}
		else
		{
			PlayerPrefs.SetInt ("oynananlevel",1);
			Application.LoadLevel("m2");
		}
		if(PlayerPrefs.GetInt("cansayisi")==0)
		{
			PlayerPrefs.SetInt("cansayisi",1);
		}
	}
}
