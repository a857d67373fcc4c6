/*
 * Saves the key "isponyalca" under "dilsecimi" on click, the exact spelling the level text scripts
 * test for, then loads scene "m1".
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class ispanyolca : MonoBehaviour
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
        PlayerPrefs.SetString("dilsecimi","isponyalca");
        SceneManager.LoadScene("m1", LoadSceneMode.Single);
    }
}
