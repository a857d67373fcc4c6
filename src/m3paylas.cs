/*
 * On mouse release, moves levelbolumu from 2 to 3 with levelseviyemax 33, then loads m4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m3paylas : MonoBehaviour {
	
	

	void OnMouseUp () {
		
		if(PlayerPrefs.GetInt("levelbolumu")==2){
			
			PlayerPrefs.SetInt("levelbolumu", 3);
			PlayerPrefs.SetInt("levelseviyemax", 33);
		}
		 SceneManager.LoadScene("m4");
		
		
		}
}
