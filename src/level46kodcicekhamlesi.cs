/*
 * Turns a press and release on this object into one of four swipe directions and passes it, with
 * the object's name, to level46kodgame. Update copies that component's hamlezamani each frame, and
 * a swipe counts only if the flag was true at both press and release. The larger of the horizontal
 * and vertical mouse deltas picks the axis: myonu 1 is up, 2 down, 3 right and 4 left.
 */
using UnityEngine;

public class level46kodcicekhamlesi : MonoBehaviour {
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

    // Update is called once per frame
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level46kodgame>().hamlezamani;

    }
    void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // The name is captured on hover, so the reported object is the last one the pointer
        // entered.
        hareketlicicek = this.transform.name;
    }
    void OnMouseExit()
    {
        this.transform.transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }
    void OnMouseDown()
    {
        basildi = hamlezamani;
        if(hamlezamani)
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
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            // A release at the exact press point is ignored and reports nothing.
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
            // Ties go horizontal; e.g. a delta of (30, -30) gives myonu 3.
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
            GameObject.Find("script").GetComponent<level46kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level46kodgame>().myonu = myonu;
        }
    }
}
