/*
 * Turns a press-and-release on this object into a move for level28kodgame. Update copies the
 * game's hamlezamani flag each frame, and hovering enlarges the object and records its name. A
 * press stores the mouse position only while moves are allowed, and the release works out a
 * direction code and writes the name and the code into the game component.
 */
using UnityEngine;

public class level28kodcicekhamlesi : MonoBehaviour
{

    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;

    int myonu;

    bool hamlezamani;
    bool basildi;

    string hareketlicicek;


    // Update is called once per frame
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level28kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(1.6F, 1.6F, 1F);
        // OnMouseUp sends this name, which is set only after the pointer has entered the object.
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(1.45F, 1.45F, 1F);
    }
    void OnMouseDown()
    {
        // basildi records whether the press began during move time, so the release is ignored when
        // no start position was stored.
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
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }

            // Example: a press at (100, 100) and a release at (160, 130) give differences of 60
            // and 30, so the move is horizontal with code 3.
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

            // The larger axis decides the direction, and ties go horizontal. Codes are 1 up, 2
            // down, 3 right and 4 left, since screen y grows upward. A tap with no movement sends
            // nothing.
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
            GameObject.Find("script").GetComponent<level28kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level28kodgame>().myonu = myonu;
        }
    }
}
