/*
 * Turns a press and release on a flower into a swipe direction for the game controller. Update
 * copies the controller's hamlezamani flag every frame. A press records the pointer only while a
 * move is allowed, and the release checks the flag again before comparing positions. The larger of
 * the horizontal and vertical movement decides the direction, which is sent to the controller's
 * myonu along with the flower's object name.
 */
using UnityEngine;

public class level13kodcicekhamlesi : MonoBehaviour {
    float mx1, mx2, my1, my2, mxfark, myfark;
    float mxmutlakfark, mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basladi;
    string hareketlicicek;
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level13kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.95f, 1.95f, 1.0f);
        // The name is taken on hover, so the flower under the pointer at the press is the one
        // reported.
        hareketlicicek = transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.8f, 1.8f, 1.0f);
    }
    void OnMouseDown()
    {
        // basladi stops a release from counting when the press came while moves were not allowed.
        basladi = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    void OnMouseUp()
    {
        if (hamlezamani && basladi)
        {
            basladi = false;
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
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
            // Vertical wins only when strictly larger, so ties go horizontal. Screen y grows
            // upward, so 1 is up, 2 down, 3 right and 4 left; for example, dx 30 and dy -50 give
            // 2.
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
            // The name and direction are written together only when a move was allowed at press and release
            // and the pointer moved.
            if (mxfark != 0 || myfark != 0)
            {
                GameObject.Find("script").GetComponent<level13kodgame>().hareketlicicek = hareketlicicek;
                GameObject.Find("script").GetComponent<level13kodgame>().myonu = myonu;
            }
        }
    }
}
