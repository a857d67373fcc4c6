/*
 * A clickable sprite that grows from scale 1.5 to 1.75 while hovered and, on release, opens a
 * fixed Google+ share address in the browser.
 */
using UnityEngine;

public class gpluspaylass : MonoBehaviour
{



   


    void OnMouseEnter()
    {

        transform.localScale = new Vector3(1.75f, 1.75f, 1f);
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(1.5f, 1.5f, 1f);

    }


    void OnMouseUp()
    {

        Application.OpenURL(("https://plus.google.com/share?url=https://play.google.com/store/apps/details?id=com.bees.daisies"));



    }


}
