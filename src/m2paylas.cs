/*
 * Loads m3, first advancing a chapter-1 save to chapter 2 with level 17 unlocked and a pan
 * pending.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m2paylas : MonoBehaviour {

	void OnMouseUp()
	{

		if ( PlayerPrefs.GetInt ("levelbolumu") == 1)
		{
			PlayerPrefs.SetInt ("levelbolumu",2);
			PlayerPrefs.SetInt ("levelseviyemax",17);
			PlayerPrefs.SetInt ("yeniLeveleGecildi",1);
		}

		SceneManager.LoadScene("m3");
	}
}
