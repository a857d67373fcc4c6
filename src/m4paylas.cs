/*
 * On click release, advances a saved levelbolumu of 3 to 4 with levelseviyemax 49, then loads m5.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class m4paylas : MonoBehaviour {

	void OnMouseUp()
	{
		
		if(PlayerPrefs.GetInt("levelbolumu")==3)
			{
			
				PlayerPrefs.SetInt("levelbolumu",4);
				PlayerPrefs.SetInt("levelseviyemax",49);
						
			}
		
		SceneManager.LoadScene("m5",LoadSceneMode.Single);
	}


}
