/*
 * A clickable sprite that grows from scale 1.5 to 1.75 while hovered and, on mouse release, opens
 * the Facebook feed dialog in the browser with a query string built from the fields below.
 */
using UnityEngine;

public class facebookpaylass : MonoBehaviour
{



    string AppId = "YOUR_FACEBOOK_APP_ID";
    string Link = "https://play.google.com/store/apps/details?id=com.bees.daisies";
    string picture = "http://i.hizliresim.com/5g3pXL.png";
    string caption = "Bee's Daisies";
    string description = "Gather Flowers for Bees";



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

        // The query is assembled in the order app_id, link, picture, caption, description, with
        // each field appended as it stands.
        Application.OpenURL("https://www.facebook.com/dialog/feed?app_id=" + AppId + "&link=" + Link + "&picture=" + picture + "&caption=" + caption + "&description=" + description);


    }


}
