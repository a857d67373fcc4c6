/*
 * Turns a press and release on a piece into a swipe direction for level55kodgame. Each frame it
 * copies hamlezamani from level55kodgame. A press records the start pointer position only while
 * that flag is set. If both the press and the release fell within that time, the release writes
 * this object's name into hareketlicicek and the direction code into myonu.
 */
using UnityEngine;

public class level55kodcicekhamlesi : MonoBehaviour
{
    private float mx1;
    private float my1;
    private float mx2;
    private float my2;
    private float mxfark;
    private float myfark;
    private float mxmutlakfark;
    private float mymutlakfark;
    private int myonu;

    private bool hamlezamani;
    private bool basildi;
    private string hareketlicicek;
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level55kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // Taking the name on hover records this object itself, since only the hovered object gets
        // the event.
        hareketlicicek = transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }
    void OnMouseDown()
    {
        // basildi remembers whether the press came during move time, so a release after the flag
        // turns on does not use an old start position.
        basildi = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    /// <summary>
    /// Unity calls OnMouseUp on the object that was pressed even when the pointer is released
    /// elsewhere, so a swipe may end off the piece.
    /// </summary>
    void OnMouseUp()
    {
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            // For example, dragging from (100, 100) to (130, 180) gives differences of 30 and 80;
            // the vertical one is larger, so myonu becomes 1.
            if (mxfark > 0)
            {
                mxmutlakfark = mxfark;
            }
            else
                mxmutlakfark = -mxfark;
            if (myfark > 0)
            {
                mymutlakfark = myfark;
            }
            else
                mymutlakfark = -myfark;

            // The larger axis decides the direction: 1 up, 2 down, 3 right, 4 left. A tie counts
            // as horizontal, and a zero-length tap reports nothing.
            if (mymutlakfark > mxmutlakfark)
            {
                if (myfark > 0)
                {
                    myonu = 1;
                }
                else
                    myonu = 2;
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
            // The name is written before the direction, and both go to level55kodgame on every
            // counted swipe.
            GameObject.Find("script").GetComponent<level55kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level55kodgame>().myonu = myonu;


         
        }





    }
}
