/*
 * Closes a level scene. On release it sets reklam to 100 on the level-specific ad component of the
 * 'script' object for levels 17 to 32. After 0.1 s it stores the level number as oynananlevel and
 * loads scene m3. Hovering enlarges the button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum2kapatbutonu : MonoBehaviour
{    
    /// <summary>
    /// Called through Invoke by name, so renaming it also requires changing the 'calis' string
    /// below.
    /// </summary>
    void calis()
    {
        // The level number comes from the scene name again, using the same 'level' plus digits
        // rule as OnMouseUp.
        PlayerPrefs.SetInt("oynananlevel",int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", System.String.Empty)));
        SceneManager.LoadScene("m3");
    }

    void OnMouseUp()
    {
        //reklam acilsin
        switch (int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", System.String.Empty)))
        {
            case 17:
                GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 100;
                break;
            case 18:
                GameObject.Find("script").GetComponent<level18kodReklam>().reklam = 100;
                break;
            case 19:
                GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 100;
                break;
            case 20:
                GameObject.Find("script").GetComponent<level20kodReklam>().reklam = 100;
                break;
            case 21:
                GameObject.Find("script").GetComponent<level21kodReklam>().reklam = 100;
                break;
            case 22:
                GameObject.Find("script").GetComponent<level22kodReklam>().reklam = 100;
                break;
            case 23:
                GameObject.Find("script").GetComponent<level23kodReklam>().reklam = 100;
                break;
            case 24:
                GameObject.Find("script").GetComponent<level24kodReklam>().reklam = 100;
                break;
            case 25:
                GameObject.Find("script").GetComponent<level25kodReklam>().reklam = 100;
                break;
            case 26:
                GameObject.Find("script").GetComponent<level26kodReklam>().reklam = 100;
                break;
            case 27:
                GameObject.Find("script").GetComponent<level27kodReklam>().reklam = 100;
                break;
            case 28:
                GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 100;
                break;
            case 29:
                GameObject.Find("script").GetComponent<level29kodReklam>().reklam = 100;
                break;
            case 30:
                GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 100;
                break;
            case 31:
                GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 100;
                break;
            case 32:
                GameObject.Find("script").GetComponent<level32kodReklam>().reklam = 100;
                break;
        }

        // The 0.1 s delay gives the ad component a few frames to react to reklam before the scene
        // is replaced.
        Invoke("calis", 0.1f);
    }

    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(2.15f, 2.15f, 1f);
    }

    private void OnMouseExit()
    {
        transform.localScale = new Vector3(2f, 2f, 1f);
    }
}
