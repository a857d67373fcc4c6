/*
 * Loads m3 when a click is released. A chapter-1 save is first moved to chapter 2 with level 17
 * unlocked and a pan pending; any other save instead marks level 17 as the node to centre on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class m2paylasSahneAc : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseUp()
	{
		if ( PlayerPrefs.GetInt ("levelbolumu") == 1)
		{
			PlayerPrefs.SetInt ("levelbolumu",2);
			PlayerPrefs.SetInt ("levelseviyemax",17);
			PlayerPrefs.SetInt ("yeniLeveleGecildi",1);
			
			SceneManager.LoadScene("m3");
		}
		else
		{
			PlayerPrefs.SetInt ("oynananlevel",17);
			SceneManager.LoadScene("m3");
		}
	}
}
