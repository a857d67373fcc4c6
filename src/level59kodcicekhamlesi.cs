/*
 * Turns a drag on a flower into a move. While the game script reports move time, a press records
 * the pointer position, and the release compares it with the new position to pick a direction
 * code. The direction and the name of the flower last entered by the pointer are then written to
 * the game script's hareketlicicek and myonu.
 */
using UnityEngine;

public class level59kodcicekhamlesi : MonoBehaviour
{
    float mx1;
    float mx2;
    float my1;
    float my2;
    float mxfark;
    float myfark;
    float mxmutlakfark;
    float mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
    void Update()
    {
        // Move time is copied every frame so the mouse handlers can check it without looking up
        // the game script.
        hamlezamani = GameObject.Find("script").GetComponent<level59kodgame>().hamlezamani;

    }

    void OnMouseEnter()
    {

        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // The name recorded on entry is what the release later sends as the moved flower.
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }

    /// <summary>
    /// A press outside move time is not recorded, and its release is then ignored.
    /// </summary>
    void OnMouseDown()
    {
        basildi = hamlezamani;
        if (hamlezamani == true)
        {

            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }

    }


    void OnMouseUp()
    {
        if (hamlezamani == true && basildi)
        {

            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            if (mxfark > 0)
            {
                mxmutlakfark = mxfark;
            }
            else
            {
                mxmutlakfark = -mxfark;
            }
            if (myfark > 0)
            {
                mymutlakfark = myfark;
            }
            else
            {
                mymutlakfark = -myfark;
            }
            // The larger axis wins; an equal distance counts as horizontal, and no movement
            // sends no move.
            if (mymutlakfark > mxmutlakfark)
            {
                if (myfark > 0)
                {
                    myonu = 1;
                }
                else
                {
                    myonu = 2;
                }
            }
            else
            {
                if (mxfark > 0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
            }



            GameObject.Find("script").GetComponent<level59kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level59kodgame>().myonu = myonu;
        }

    }

}
