/*
 * On click, a player still in section 5 is moved to section 6 with level 81 unlocked, and scene m7
 * loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m6paylas : MonoBehaviour {
	

	void OnMouseUp(){
		if(PlayerPrefs.GetInt("levelbolumu")==5){
			PlayerPrefs.SetInt("levelbolumu",6);
			PlayerPrefs.SetInt("levelseviyemax",81);
		}
		SceneManager.LoadScene("m7");
	
	
	}
	
	
	
	
	
	
}
