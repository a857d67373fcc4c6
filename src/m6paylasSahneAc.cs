/*
 * On click, opens m6paylas while "levelbolumu" is still 5; otherwise goes straight to m7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m6paylasSahneAc : MonoBehaviour {


	void OnMouseUp(){
		if(PlayerPrefs.GetInt("levelbolumu")==5){
			SceneManager.LoadScene("m6paylas");


		}else{
			SceneManager.LoadScene("m7");
		}
		
		
	}
}
