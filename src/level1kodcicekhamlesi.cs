/*
 * Turns a drag that starts and ends on this flower into a direction code for level1kodgame. Update
 * mirrors level1kodgame.hamlezamani each frame, and the press records the start position only when
 * moves are allowed. On release, if the press was also allowed, it writes this object's name and
 * the direction to level1kodgame.
 */
using UnityEngine;

public class level1kodcicekhamlesi : MonoBehaviour {
    float mx1, mx2, my1, my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;

    private void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level1kodgame>().hamlezamani;
    }
    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.95f, 1.95f, 1f);
        hareketlicicek = transform.name;

    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(1.8f, 1.8f, 1f);

    }

    private void OnMouseDown()
    {
        // Remembers whether the press began during move time, so a release after hamlezamani turns
        // true cannot use stale start coordinates.
        basildi = hamlezamani;
        if (hamlezamani == true)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    private void OnMouseUp()
    {
        if (hamlezamani == true && basildi)
        {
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
            // A release at the exact press point sends nothing.
            if (mxmutlakfark == 0 && mymutlakfark == 0)
            {
                return;
            }
            // Larger vertical travel gives 1 (up) or 2 (down), otherwise 3 (right) or 4 (left);
            // equal travel counts as horizontal. For example, dx = 30 and dy = -80 give 2.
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
            GameObject.Find("script").GetComponent<level1kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level1kodgame>().myonu = myonu;
        }
    }
}
