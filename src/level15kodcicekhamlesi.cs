/*
 * Turns a press-and-release on a tile into a swipe direction for level15kodgame. Each frame it
 * copies hamlezamani from the game script. A press records the mouse position only when moves are
 * allowed, and a release works out the larger axis of movement. The result is 1 for up, 2 for
 * down, 3 for right or 4 for left. That code is written with the name of the last tile the pointer
 * entered.
 */
using UnityEngine;

public class level15kodcicekhamlesi : MonoBehaviour
{

    private float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    private int myonu;
    bool hamlezamani;
    private bool basildi;
    private string hareketlicicek;



    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level15kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.75f, 1.75f, 1);
        // The name comes from the last tile entered, not necessarily the one pressed.
        hareketlicicek = name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.6f, 1.6f, 1);
    }
    void OnMouseDown()
    {
        // Both the press and the release must happen while moves are allowed; otherwise no
        // direction is sent.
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
            // Screen y grows upward, so a positive myfark means up. On a tie, horizontal wins: dx
            // -30 with dy 30 gives 4.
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
                // A release with no movement has already returned, so it is never reported as 4.
                if (mxfark > 0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
            }
            GameObject.Find("script").GetComponent<level15kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level15kodgame>().myonu = myonu;
        }
    }
}
