/*
 * Button that grows to 0.3 scale while hovered, returns to 0.15 on exit, and on click loads the
 * "dilsecimi" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class dunyadilleri : MonoBehaviour
{
    private void OnMouseEnter()
    {

        transform.localScale = new Vector3(0.3f, 0.3f, 1.0f);


    }
    private void OnMouseExit()
    {

        transform.localScale = new Vector3(0.15f, 0.15f, 1.0f);

    }
    private void OnMouseUp()
    {
        SceneManager.LoadScene("dilsecimi", LoadSceneMode.Single);
    }
}
