/*
 * Sets the "yazi1" text in Awake to a ladybug helper message in the language stored under
 * "dilsecimi"; an unknown or missing code leaves the text unchanged.
 */
using UnityEngine;


public class dilleregorekodjoker : MonoBehaviour {

	void Awake(){
		
		switch(PlayerPrefs.GetString("dilsecimi")){
		case "ingilizce":
			// The spaces after the line break shift the second line of the English message.
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="ladybug Has \n       Come to Help...";
			break;
		case "isponyalca":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="la mariquita \nha venido para la ayudar...";
			break;
		case "almanca":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Marienkäfer \nist zu helfen";
			break;
		case "rusca":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="Божья коровка\n пришла помочь";
			break;
		case "cince":
			GameObject.Find("yazi1").GetComponent<TextMesh>().text="瓢虫有来帮忙";
			break;
		default:
			break;
		}
	}
	
}
