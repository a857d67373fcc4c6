/*
 * Level-complete button: a click records progress, grants a life if that stays within the cap, and
 * loads scene m5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level64kodbolumtamam : MonoBehaviour {

	private int oynananlevel;
	
	
	
	// Use this for initialization
	void Start () {
		
		// The level number comes from the scene name, so level12 gives 12; a name without that
		// pattern makes int.Parse throw.
		oynananlevel=int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level",string.Empty));
	
	}
	
	
	
	
	void  OnMouseEnter () {
		
		 transform.localScale = new Vector3(6.15f,1.95f,1);
   }
   
   void  OnMouseExit () {
		 transform.localScale = new Vector3(6, 1.8f,1);
	
	}
	
	void  OnMouseUp () {
		
		// Only finishing the highest unlocked level unlocks the next one.
		if(PlayerPrefs.GetInt("levelseviyemax")==oynananlevel){
			PlayerPrefs.SetInt ("bolumtamamlandi", 1);
			PlayerPrefs.SetInt ("levelseviyemax", (oynananlevel+1) );
		}else{
			PlayerPrefs.SetInt ("oynananlevel", oynananlevel );
		}
		
		if(PlayerPrefs.GetInt ("cansayisi")+1<=PlayerPrefs.GetInt ("maxcansayisi") ){
			PlayerPrefs.SetInt ("cansayisi",PlayerPrefs.GetInt ("cansayisi")+1  );
		}
		
		SceneManager.LoadScene ("m5");
	}
	
	
	
}
