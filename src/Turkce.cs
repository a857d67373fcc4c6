/*
 * Language button: hovering stretches it, leaving shrinks it, and a click stores "turkce" under
 * the "dilsecimi" preference, then loads scene "m1".
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class turkce : MonoBehaviour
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
        PlayerPrefs.SetString("dilsecimi", "turkce");
       
        SceneManager.LoadScene("m1", LoadSceneMode.Single);
       
    }
}
