/*
 * Localizes the texts of a level's goal and result panels in Awake, using the language code stored
 * under "dilsecimi". The level number comes from the active scene's name and is written into the
 * completion message.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class dilegorekodcicektopla : MonoBehaviour {
	/// <summary>
	/// Level number taken from the scene name, used only in the completion message.
	/// </summary>
	int oynananlevel;
	void Awake(){
		// A scene named "level12" gives 12; if any other characters remain after "level" is
		// removed, int.Parse throws.
		oynananlevel=int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level",string.Empty));

		// Anchor and alignment are set before any language is chosen, so they apply even when no
		// translation matches.
		GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
		GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().alignment = TextAlignment.Center;
		GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
		// GetString returns an empty string for a missing key, which falls to default and leaves
		// the texts as placed in the scene.
		switch(PlayerPrefs.GetString("dilsecimi")){
		case "ingilizce":
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text="Gather\nflowers";
			GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text="Level "+oynananlevel+"\n completed";
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text="win extra \n moves"; 
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
			break;
		case "isponyalca":
			// Only Spanish and Russian change font sizes; other languages keep the sizes set on
			// the objects in the scene.
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize=75;
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text="recoger\nflores";
			GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text="nivel "+oynananlevel+"\n complettado";
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text="conseguir\nmovimiento extra"; 
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
			break;
		case "almanca":
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text="Blumen \nsammeln";
			GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text="Stufe "+oynananlevel+"\nabgeschlossen";
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text="Gewinne \nextra züge"; 
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
			break;
		case "rusca":
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize=60;
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().fontSize=70;
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().fontSize=130;
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text="Собирать \nцветы";
			GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text="Уровень "+oynananlevel+"\nзавершен";
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text="Выиграть \nдополнительные ходы"; 
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
			break;
		case "cince":
			GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text="收集花";
			// Chinese places the number first, so level 3 reads "3. 级完成".
			GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text=oynananlevel+". 级完成";
			GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text="  赢得额外的动作";
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
			break;
		default:
			break;
		}
		
	}
}
