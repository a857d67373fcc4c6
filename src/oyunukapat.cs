/*
 * A clickable sprite that grows slightly while hovered and quits the application when the mouse is
 * released over it.
 */
using UnityEngine;

public class oyunukapat : MonoBehaviour {



	void OnMouseEnter()
    {

        transform.localScale = new Vector3(0.4f, 0.4f, 1f);
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(0.35f, 0.35f, 1f);


    }

    void OnMouseUp()
    {


        Application.Quit();


    }
}
