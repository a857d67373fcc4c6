/*
 * Language button: a click saves "ingilizce" as the "dilsecimi" preference, which the level text
 * scripts compare against, then loads scene "m1"; hovering only resizes it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class ingilizce : MonoBehaviour
{
    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.0f, 1.05f, 1.0f);


    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

    }
    private void OnMouseUp()
    {
        PlayerPrefs.SetString("dilsecimi","ingilizce");
        SceneManager.LoadScene("m1", LoadSceneMode.Single);
       
    }
}
