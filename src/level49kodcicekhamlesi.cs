/*
 * Turns a mouse drag that starts and ends on this object into a move request for level49kodgame.
 * Each frame copies level49kodgame's hamlezamani flag, and a drag counts only if that flag was
 * true both at press and at release. On release, the drag in screen pixels picks a direction code.
 * This object's name and that code are then written into level49kodgame's hareketlicicek and
 * myonu.
 */
using UnityEngine;

public class level49kodcicekhamlesi : MonoBehaviour
{
    private float mx1;
    private float mx2;
    private float my1;
    private float my2;
    private float mxfark;
    private float myfark;
    private float mxmutlakfark;
    private float mymutlakfark;
    private int myonu;
    private bool hamlezamani;
    private string hareketlicicek;
    private bool basildi;

    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level49kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.45f, 1.45f, 1);
        // The name captured on hover is what gets reported as the moved object.
        hareketlicicek = name;
    }

    private void OnMouseExit()
    {
        transform.localScale = new Vector3(1.25f, 1.25f, 1);
    }

    void OnMouseDown()
    {
        // Remembers whether the press came during move time, so a drag begun before hamlezamani
        // turned true is ignored at release.
        basildi = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    void OnMouseUp()
    {
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            // Example: a press at (100, 200) and a release at (130, 190) give mxfark 30 and myfark
            // -10. The absolute values are 30 and 10, so the drag is horizontal and positive,
            // giving 3.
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

            // The larger axis decides the direction, and ties go to horizontal. myonu: 1 up, 2
            // down, 3 right, 4 left; a zero-length swipe sends nothing.
            if (mymutlakfark > mxmutlakfark)
            {
                if (myfark > 0)
                {
                    myonu = 1;// yukarı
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
            // Both fields are written together, and only for an accepted, non-zero drag.
            GameObject.Find("script").GetComponent<level49kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level49kodgame>().myonu = myonu;
        }
    }
}
