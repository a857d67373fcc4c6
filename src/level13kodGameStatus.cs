/*
 * Holds static game settings that outlive scene loads: Awake marks GameControl as 1, keeps this
 * object across loads and resets the counters to fixed defaults.
 */
using UnityEngine;

public class level13kodGameStatus : MonoBehaviour {
	public static int GameControl, drm;
	public static int Credits;
	public static int Sure;
	public static int artikactasa;
	public static bool reklam;
	
	// Use this for initialization
	void Awake () {

		if (GameControl != 1) {
			GameControl = 1;
		}
		DontDestroyOnLoad (gameObject);
	
		drm = 0;
			Sure = 10;
		Credits = 40;
		artikactasa = 3;
		reklam = false;
	}
}
