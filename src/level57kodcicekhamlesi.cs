/*
 * Turns a mouse drag on this object into a move for level57kodgame. Each frame copies the game's
 * hamlezamani flag, and a press records its start position only while that flag is set. A release
 * with the flag still set computes the drag and writes this object's name and a direction code
 * into the game's hareketlicicek and myonu fields.
 */
using UnityEngine;

public class level57kodcicekhamlesi : MonoBehaviour {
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
    private bool basildi;
    private string hareketlicicek;
    void Update()
    {
       hamlezamani = GameObject.Find("script").GetComponent<level57kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f,  1f);
        // The object's own name is stored on hover, and that name is what gets sent with the move.
        hareketlicicek = transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }
    void OnMouseDown()
    {
        // basildi records whether the press began while hamlezamani was set, so a release is
        // ignored when the press started outside that time, even if the flag is set by then.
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
            // The absolute deltas are used for the axis comparison below.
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
            // The larger axis decides the direction: 1 up, 2 down, 3 right, 4 left. Ties fall
            // to horizontal, and a zero-length tap sends no move.
            if (mymutlakfark > mxmutlakfark)//////////////y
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
            else ////////////////////x
            if (mxfark > 0)
            {
                myonu = 3;
            }
            else
            {
                myonu = 4;
            }
            GameObject.Find("script").GetComponent<level57kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level57kodgame>().myonu = myonu;
        }
    }



}
