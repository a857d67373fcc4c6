/*
 * Waits five frames, then loads one scene chosen by the integer stored under the PlayerPrefs key
 * "levelbaslat". Update counts frames in sayac; once it reaches 5, the next call raises it to 6
 * and runs the switch, so the lookup happens a single time per component instance. Values 1 to 80
 * load the scene "level" plus that number, and 1000 to 1003 load four separately named scenes.
 * Every load uses LoadSceneMode.Single, so the scene holding this component is unloaded once the
 * new one is in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Must sit as an enabled component in a loaded scene for the countdown to run, because Unity calls
/// Update only on enabled MonoBehaviours.
/// </summary>
public class oyunubaslat : MonoBehaviour {
	/// <summary>
	/// Frame counter that starts at the int default of 0 and is never reset: 0 to 4 means still
	/// waiting, 5 means the load runs on this call, and 6 means done. It stops at 6, so it cannot
	/// overflow.
	/// </summary>
	int sayac;
	/// <summary>
	/// Start does no setup, so the countdown depends only on the field default and begins with the
	/// first Update.
	/// </summary>
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Trace: Update calls one to five raise sayac from 0 to 5, and the sixth call takes the
		// branch below.
		if(sayac < 5)
		{
			sayac++;
		}
		else if(sayac == 5)
		{
			// Raising sayac to 6 before loading makes later Update calls match neither branch, so
			// the load is requested once even if this object keeps updating until the new scene
			// replaces it.
			sayac++;
			// GetInt returns 0 when the key has never been set; 0, negative numbers and any
			// unlisted value match no case, and there is no default, so nothing loads and this
			// scene stays open.
			switch(PlayerPrefs.GetInt("levelbaslat"))
			{
			    case 1:
				    // Each level case maps its number to the scene name "level" plus that number,
				    // so a stored 7 loads "level7". The name must match a scene added to the
				    // build, or Unity logs an error and the scene does not change.
				    SceneManager.LoadScene("level1", LoadSceneMode.Single);
				    break;
			    case 2:
				    SceneManager.LoadScene("level2", LoadSceneMode.Single);
				    break;

			    case 3:
				    SceneManager.LoadScene("level3", LoadSceneMode.Single);
				    break;

			    case 4:
				    SceneManager.LoadScene("level4", LoadSceneMode.Single);
				    break;

			    case 5:
				    SceneManager.LoadScene("level5", LoadSceneMode.Single);
				    break;

			    case 6:
				    SceneManager.LoadScene("level6", LoadSceneMode.Single);
				    break;

			    case 7:
				    SceneManager.LoadScene("level7", LoadSceneMode.Single);
				    break;

			    case 8:
				    SceneManager.LoadScene("level8", LoadSceneMode.Single);
				    break;

			    case 9:
				    SceneManager.LoadScene("level9", LoadSceneMode.Single);
				    break;

			    case 10:
				    SceneManager.LoadScene("level10", LoadSceneMode.Single);
				    break;

			    case 11:
				    SceneManager.LoadScene("level11", LoadSceneMode.Single);
				    break;

			    case 12:
				    SceneManager.LoadScene("level12", LoadSceneMode.Single);
				    break;

			    case 13:
				    SceneManager.LoadScene("level13", LoadSceneMode.Single);
				    break;

			    case 14:
				    SceneManager.LoadScene("level14", LoadSceneMode.Single);
				    break;

			    case 15:
				    SceneManager.LoadScene("level15", LoadSceneMode.Single);
				    break;

			    case 16:
				    SceneManager.LoadScene("level16", LoadSceneMode.Single);
				    break;
					
					
			    // Values 1000 to 1003 lie outside the 1 to 80 level range and load four scenes
			    // whose names carry no number.
			    case 1000:
				    SceneManager.LoadScene("level1basla", LoadSceneMode.Single);
				    break;
			    case 1001:
				    SceneManager.LoadScene("jokerkullanimi", LoadSceneMode.Single);
				    break;
			    case 1002:
				    SceneManager.LoadScene("joker2", LoadSceneMode.Single);
				    break;
			    case 1003:
				    SceneManager.LoadScene("hedefhucre", LoadSceneMode.Single);
				    break;
					
					
			    // A switch matches by value, not by position, so these cases still work after the
			    // 1000-series entries; level numbers continue from 17 without gaps to 80.
			    case 17:
				    SceneManager.LoadScene("level17", LoadSceneMode.Single);
				    break;

			    case 18:
				    SceneManager.LoadScene("level18", LoadSceneMode.Single);
				    break;

			    case 19:
				    SceneManager.LoadScene("level19", LoadSceneMode.Single);
				    break;

			    case 20:
				    SceneManager.LoadScene("level20", LoadSceneMode.Single);
				    break;

			    case 21:
				    SceneManager.LoadScene("level21", LoadSceneMode.Single);
				    break;

			    case 22:
				    SceneManager.LoadScene("level22", LoadSceneMode.Single);
				    break;

			    case 23:
				    SceneManager.LoadScene("level23", LoadSceneMode.Single);
				    break;

			    case 24:
				    SceneManager.LoadScene("level24", LoadSceneMode.Single);
				    break;

			    case 25:
				    SceneManager.LoadScene("level25", LoadSceneMode.Single);
				    break;

			    case 26:
				    SceneManager.LoadScene("level26", LoadSceneMode.Single);
				    break;

			    case 27:
				    SceneManager.LoadScene("level27", LoadSceneMode.Single);
				    break;

			    case 28:
				    SceneManager.LoadScene("level28", LoadSceneMode.Single);
				    break;

			    case 29:
				    SceneManager.LoadScene("level29", LoadSceneMode.Single);
				    break;

			    case 30:
				    SceneManager.LoadScene("level30", LoadSceneMode.Single);
				    break;

			    case 31:
				    SceneManager.LoadScene("level31", LoadSceneMode.Single);
				    break;

			    case 32:
				    SceneManager.LoadScene("level32", LoadSceneMode.Single);
				    break;

			    case 33:
				    SceneManager.LoadScene("level33", LoadSceneMode.Single);
				    break;

			    case 34:
				    SceneManager.LoadScene("level34", LoadSceneMode.Single);
				    break;

			    case 35:
				    SceneManager.LoadScene("level35", LoadSceneMode.Single);
				    break;

			    case 36:
				    SceneManager.LoadScene("level36", LoadSceneMode.Single);
				    break;

			    case 37:
				    SceneManager.LoadScene("level37", LoadSceneMode.Single);
				    break;

			    case 38:
				    SceneManager.LoadScene("level38", LoadSceneMode.Single);
				    break;

			    case 39:
				    SceneManager.LoadScene("level39", LoadSceneMode.Single);
				    break;

			    case 40:
				    SceneManager.LoadScene("level40", LoadSceneMode.Single);
				    break;

			    case 41:
				    SceneManager.LoadScene("level41", LoadSceneMode.Single);
				    break;

			    case 42:
				    SceneManager.LoadScene("level42", LoadSceneMode.Single);
				    break;

			    case 43:
				    SceneManager.LoadScene("level43", LoadSceneMode.Single);
				    break;

			    case 44:
				    SceneManager.LoadScene("level44", LoadSceneMode.Single);
				    break;

			    case 45:
				    SceneManager.LoadScene("level45", LoadSceneMode.Single);
				    break;

			    case 46:
				    SceneManager.LoadScene("level46", LoadSceneMode.Single);
				    break;

			    case 47:
				    SceneManager.LoadScene("level47", LoadSceneMode.Single);
				    break;

			    case 48:
				    SceneManager.LoadScene("level48", LoadSceneMode.Single);
				    break;

			    case 49:
				    SceneManager.LoadScene("level49", LoadSceneMode.Single);
				    break;

			    case 50:
				    SceneManager.LoadScene("level50", LoadSceneMode.Single);
				    break;

			    case 51:
				    SceneManager.LoadScene("level51", LoadSceneMode.Single);
				    break;

			    case 52:
				    SceneManager.LoadScene("level52", LoadSceneMode.Single);
				    break;

			    case 53:
				    SceneManager.LoadScene("level53", LoadSceneMode.Single);
				    break;

			    case 54:
				    SceneManager.LoadScene("level54", LoadSceneMode.Single);
				    break;

			    case 55:
				    SceneManager.LoadScene("level55", LoadSceneMode.Single);
				    break;

			    case 56:
				    SceneManager.LoadScene("level56", LoadSceneMode.Single);
				    break;

			    case 57:
				    SceneManager.LoadScene("level57", LoadSceneMode.Single);
				    break;

			    case 58:
				    SceneManager.LoadScene("level58", LoadSceneMode.Single);
				    break;

			    case 59:
				    SceneManager.LoadScene("level59", LoadSceneMode.Single);
				    break;

			    case 60:
				    SceneManager.LoadScene("level60", LoadSceneMode.Single);
				    break;

			    case 61:
				    SceneManager.LoadScene("level61", LoadSceneMode.Single);
				    break;

			    case 62:
				    SceneManager.LoadScene("level62", LoadSceneMode.Single);
				    break;

			    case 63:
				    SceneManager.LoadScene("level63", LoadSceneMode.Single);
				    break;

			    case 64:
				    SceneManager.LoadScene("level64", LoadSceneMode.Single);
				    break;

			    case 65:
				    SceneManager.LoadScene("level65", LoadSceneMode.Single);
				    break;

			    case 66:
				    SceneManager.LoadScene("level66", LoadSceneMode.Single);
				    break;

			    case 67:
				    SceneManager.LoadScene("level67", LoadSceneMode.Single);
				    break;

			    case 68:
				    SceneManager.LoadScene("level68", LoadSceneMode.Single);
				    break;

			    case 69:
				    SceneManager.LoadScene("level69", LoadSceneMode.Single);
				    break;

			    case 70:
				    SceneManager.LoadScene("level70", LoadSceneMode.Single);
				    break;

			    case 71:
				    SceneManager.LoadScene("level71", LoadSceneMode.Single);
				    break;

			    case 72:
				    SceneManager.LoadScene("level72", LoadSceneMode.Single);
				    break;

			    case 73:
				    SceneManager.LoadScene("level73", LoadSceneMode.Single);
				    break;

			    case 74:
				    SceneManager.LoadScene("level74", LoadSceneMode.Single);
				    break;

			    case 75:
				    SceneManager.LoadScene("level75", LoadSceneMode.Single);
				    break;

			    case 76:
				    SceneManager.LoadScene("level76", LoadSceneMode.Single);
				    break;

			    case 77:
				    SceneManager.LoadScene("level77", LoadSceneMode.Single);
				    break;

			    case 78:
				    SceneManager.LoadScene("level78", LoadSceneMode.Single);
				    break;

			    case 79:
				    SceneManager.LoadScene("level79", LoadSceneMode.Single);
				    break;

			    case 80:
				    SceneManager.LoadScene("level80", LoadSceneMode.Single);
				    // 80 is the highest level handled; a stored 81 or more falls through like an
				    // unknown value and leaves this scene loaded.
				    break;
			}
		}
	}
}
