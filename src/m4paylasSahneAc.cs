/*
 * On click release, loads m5; if levelbolumu is 3 it first becomes 4 with levelseviyemax 49,
 * otherwise oynananlevel is set to 49.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class m4paylasSahneAc : MonoBehaviour {

	void OnMouseUp()
	{
		
		if(PlayerPrefs.GetInt("levelbolumu")==3)
		{
			
			PlayerPrefs.SetInt("levelbolumu",4);
			PlayerPrefs.SetInt("levelseviyemax",49);
			
			SceneManager.LoadScene("m5",LoadSceneMode.Single);
		}
		else
		{
			
			PlayerPrefs.SetInt("oynananlevel",49);
			SceneManager.LoadScene("m5",LoadSceneMode.Single);
			
		}
	}

}
