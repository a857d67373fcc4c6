/*
 * Writes the level start prompt about gathering flowers for bees into "yazi1" in Awake, with the
 * language taken from "dilsecimi"; other codes leave the scene text.
 */
using UnityEngine;


public class dilleregorekodlevel1basla : MonoBehaviour {

	void Awake(){
		
		switch(PlayerPrefs.GetString("dilsecimi")){
		case "ingilizce":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Gather Flowers for Bees";
			break;
		case "isponyalca":
			// Runs of spaces after the line break indent the second line of the two-line
			// translations.
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Reúna las flores para \n                       las abejas";
			break;
		case "almanca":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Sammle Blumen\n                      für Bienen";
			break;
		case "rusca":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Собирайте цветы \n                       для пчел";
			break;
		case "cince":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="为蜜蜂收集鲜花";
			break;
		default:
			break;
		}
	}
	
}
