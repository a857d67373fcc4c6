/*
 * Relabels four TextMesh objects when the level scene loads: the goal text, the level-complete
 * text, the extra-moves offer and the retry label. The language comes from the key saved under the
 * "dilsecimi" preference. Awake first reads the level number from the scene name so the completion
 * text can include it. It then centers the texts and runs one branch per known language key. Only
 * one branch can match, since each compares the same stored string, and an unknown key leaves the
 * scene's own texts in place.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class dilleregorekokkavanoztopla : MonoBehaviour {
    /// <summary>
    /// Level number taken from the active scene's name; used only in the completion text.
    /// </summary>
    int oynananlevel;
    private void Awake()
    {
        // Strips "level" from the scene name and parses the rest, so "level7" gives 7; a name
        // whose remainder isn't an integer makes int.Parse throw and stops Awake before any text
        // is set.
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", string.Empty));
        // Middle-center anchor plus centered alignment keep the two-line strings below, split by
        // "\n", centered on each object's position.
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().alignment = TextAlignment.Center;

        if (PlayerPrefs.GetString("dilsecimi") =="ingilizce")
        {
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "Find "+"\n"+"the jars";
            // With scene "level7" this reads "Level 7", a line break, then " completed".
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "Level " + oynananlevel +"\n"+ " completed";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "win extra " + "\n" + " moves";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";

        }
        if (PlayerPrefs.GetString("dilsecimi") == "isponyalca")
        {
            // Only the "isponyalca" and "rusca" branches resize artibirhamletext; the other keys
            // keep the size set in the scene.
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize = 75;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "Encuentra "+"\n" + "los tarros";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text ="nivel "+ oynananlevel + "\n"+" complettado";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "conseguir" + "\n" + "movimiento extra";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "almanca")
        {
           
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "finden "+ "\n" + "jars";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text ="Stufe "+oynananlevel + "\n" + "abgeschlossen";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "Gewinne " + "\n" + "extra züge";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "rusca")
        {
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize = 60;
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().fontSize = 70;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "Найти " + "\n" + "банку";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "Уровень " + oynananlevel + "\n" +"завершен";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "Выиграть " + "\n" + "дополнительные ходы";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "cince")
        {

            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "找到罐子";
            // Here the number comes first: level 7 gives "7. " followed by the text.
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = oynananlevel + ". " + "级完成";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "  " + "赢得额外的动作";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
        }
    }



}
