/*
 * On mouse release, moves levelbolumu from 2 to 3 with levelseviyemax 33; otherwise it sets
 * oynananlevel to 33. Either way it loads m4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m3paylasSahneAc : MonoBehaviour {
	
	

	void OnMouseUp () {
		
		if(PlayerPrefs.GetInt("levelbolumu")==2){
			
			PlayerPrefs.SetInt("levelbolumu", 3);
			PlayerPrefs.SetInt("levelseviyemax", 33);
			 SceneManager.LoadScene("m4");
		}else{
			
			PlayerPrefs.SetInt("oynananlevel",33);
			 SceneManager.LoadScene("m4");
			}
		
		
		}
}
