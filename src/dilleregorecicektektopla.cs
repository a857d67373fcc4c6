/*
 * Sets the goal, completion, extra-moves and retry texts of a level scene in Awake for the
 * language stored under "dilsecimi". The level number is read from the scene name before any text
 * is written, because the completion line includes it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class dilleregorecicektektopla : MonoBehaviour {

	/// <summary>
	/// Parsed once from the scene name and inserted into the completion text.
	/// </summary>
	int oynananlevel;
	void Awake(){
		// Removing "level" from a name such as "level7" leaves "7"; a name with any other
		// characters makes int.Parse throw a FormatException.
		oynananlevel = int.Parse(SceneManager.GetActiveScene ().name.ToString ().Replace ("level", string.Empty));
		
		// MiddleCenter anchoring with centred alignment keeps multi-line texts balanced around
		// each object's position.
		GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().anchor = TextAnchor.MiddleCenter;
		GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().alignment = TextAlignment.Center;
		GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().anchor = TextAnchor.MiddleCenter;
		GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().alignment = TextAlignment.Center;
		GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().anchor = TextAnchor.MiddleCenter;
		GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().alignment = TextAlignment.Center;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().alignment = TextAlignment.Center;
		// An unknown or missing language code reaches default, so nothing is translated and the
		// scene's own texts remain.
		switch (PlayerPrefs.GetString ("dilsecimi")) {
		case "ingilizce":
			GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().text = "  Gather \n flower";
			// Concatenation turns level 7 into "Level 7", with "completed" on a second line.
			GameObject.Find ("hedeftamamlandi").GetComponent<TextMesh> ().text = "Level " + oynananlevel + "\n completed";
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().text = "win extra \n moves"; 
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
			break;
		case "isponyalca":
			// Spanish and Russian alter fontSize; for the other languages the size set on the
			// object is kept.
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().fontSize = 75;
			GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().text = "  recoger\n flor";
			GameObject.Find ("hedeftamamlandi").GetComponent<TextMesh> ().text = "nivel " + oynananlevel + "\n complettado";
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().text = "conseguir\nmovimiento extra"; 
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
			break;
		case "almanca":
			GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().text = "  Blumen \nsammeln";
			GameObject.Find ("hedeftamamlandi").GetComponent<TextMesh> ().text = "Stufe " + oynananlevel + "\nabgeschlossen";
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().text = "Gewinne \nextra züge"; 
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
			break;
		case "rusca":
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().fontSize = 60;
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().fontSize = 70;
			GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().text = "    Собирать\nцветы";
			GameObject.Find ("hedeftamamlandi").GetComponent<TextMesh> ().text = "Уровень "+oynananlevel+"\nзавершен";
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().text = "Выиграть \nдополнительные ходы"; 
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
			break;
		case "cince":
			GameObject.Find ("hedefyaziText2").GetComponent<TextMesh> ().text = "收集花";
			// The number comes before the Chinese text, so level 7 shows "7. 级完成".
			GameObject.Find ("hedeftamamlandi").GetComponent<TextMesh> ().text = oynananlevel+". 级完成";
			GameObject.Find ("artibirhamletext").GetComponent<TextMesh> ().text = "  赢得额外的动作";
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
			break;
		default:
			break;
		}
	}
}
