/*
 * Sets the goal, level-complete, extra-moves and retry TextMesh labels on scene load, using the
 * language stored under "dilsecimi"; here the goal text is about destroying bugs. The level number
 * is parsed from the scene name first and inserted into the completion text. The labels are then
 * centered, and one branch per language key overwrites their texts and, in some branches, their
 * font sizes. An unrecognized key leaves every label as the scene defines it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class dillerekodbocekyoket : MonoBehaviour {
    /// <summary>
    /// Level number parsed from the scene name, shown in the completion label.
    /// </summary>
    int oynananlevel;
    private void Awake()
    {
        // Removes "level" from the scene name before parsing, e.g. "level12" becomes 12; any other
        // remainder makes int.Parse throw, so no label is changed.
        oynananlevel = int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", string.Empty));
        // Middle-center anchoring plus centered alignment make the "\n"-split two-line texts sit
        // centered on their objects.
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        GameObject.Find("artibirhamletext").GetComponent<TextMesh>().alignment = TextAlignment.Center;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().alignment = TextAlignment.Center;

        if (PlayerPrefs.GetString("dilsecimi") == "ingilizce")
        {
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "Destroy " + "\n" + "the bugs";
            // For scene "level12" this gives "Level 12", a line break, then " completed".
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "Level " + oynananlevel + "\n" + " completed";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "win extra " + "\n" + " moves";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";

        }
        if (PlayerPrefs.GetString("dilsecimi") == "isponyalca")
        {
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize = 75;
            // The goal label is resized in the "isponyalca", "almanca" and "rusca" branches only;
            // the "ingilizce" and "cince" branches keep the scene's font size.
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().fontSize = 125;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "destruir los"+"\n"+"insectos";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "nivel " +oynananlevel+"\n"+" complettado";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "conseguir" + "\n" +"movimiento extra";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "almanca")
        {
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().fontSize = 110;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "Zurücksetzen "+"\n"+"der Insekten";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "Stufe " + oynananlevel + "\n" + "abgeschlossen";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "Gewinne "+ "\n" + "extra züge";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "rusca")
        {
            // This branch also shrinks the extra-moves and retry labels, while the "isponyalca"
            // branch shrinks only the extra-moves label.
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().fontSize = 60;
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().fontSize = 70;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().fontSize = 125;
            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text =  "едят " + "\n" + "насекомых";
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = "Уровень " + oynananlevel + "\n" + "завершен";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "Выиграть " + "\n" +  "дополнительные ходы";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
        }
        if (PlayerPrefs.GetString("dilsecimi") == "cince")
        {

            GameObject.Find("hedefyaziText2").GetComponent<TextMesh>().text = "重置昆虫";
            // The level number leads here: level 12 gives "12. " followed by the text.
            GameObject.Find("hedeftamamlandi").GetComponent<TextMesh>().text = oynananlevel + ". "+ "级完成";
            GameObject.Find("artibirhamletext").GetComponent<TextMesh>().text = "  " +"赢得额外的动作";
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
        }
    }



}
