/*
 * Replay button that reacts only while lives remain. It hides the level1cansayisi banner and sets
 * gamelevel1's drm to 60.
 */
using UnityEngine;

public class level1tektaroyna : MonoBehaviour {
	void OnMouseEnter() {
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (12.15f, 2.75f, 1.15f);
		}
	}
	void OnMouseExit() {
		transform.localScale = new Vector3 (12f, 2.6f, 1f);
	}
	void OnMouseUp() {
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			GameObject.Find ("Hamlesifirlandi").GetComponent<level1cansayisi> ().reklam = 0;
			GameObject.Find("script").GetComponent<gamelevel1>().drm=60;
		}
	}
}
