/*
 * Translates the loading label "hedefyaziText" in Awake according to "dilsecimi"; if no language
 * code matches, the label keeps its scene text.
 */
using UnityEngine;


public class dilleregorekodyukleniyor : MonoBehaviour {

	void Awake(){
		
		// Codes are compared exactly, so a code in a different case also goes to default.
		switch(PlayerPrefs.GetString("dilsecimi")){
		case "ingilizce":
			GameObject.Find("hedefyaziText").GetComponent<TextMesh>().text="loading... ";
			break;
		case "isponyalca":
			GameObject.Find("hedefyaziText").GetComponent<TextMesh>().text="cargando... ";
			break;
		case "almanca":
			GameObject.Find("hedefyaziText").GetComponent<TextMesh>().text="Laden... ";
			break;
		case "rusca":
			GameObject.Find("hedefyaziText").GetComponent<TextMesh>().text="Погрузка... ";
			break;
		case "cince":
			GameObject.Find("hedefyaziText").GetComponent<TextMesh>().text="加载... ";
			break;
		default:
			break;
		}
	}
	
}
