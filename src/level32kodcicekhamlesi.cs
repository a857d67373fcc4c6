/*
 * Turns a press and release on this object into a swipe direction and hands it, with this object's
 * name, to level32kodgame on the script object. Swipes count only if level32kodgame's hamlezamani
 * flag is true at both press and release. Update copies that flag every frame.
 */
using UnityEngine;
public class level32kodcicekhamlesi : MonoBehaviour
{
    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level32kodgame>().hamlezamani;

    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        // Stores this object's name for OnMouseUp to report.
        hareketlicicek = transform.name;
        
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }
    void OnMouseDown()
    {
        // The start point is only recorded while moves are allowed. Otherwise mx1 and my1 keep
        // their previous values, and the release is ignored.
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

            // Unity calls OnMouseUp on the object that got OnMouseDown, wherever the release
            // happens, so the drag may end off this object.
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
            // The larger axis wins, and a tie counts as horizontal. A zero swipe sends nothing.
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
            // Screen y grows upward, so the codes are 1 up, 2 down, 3 right and 4 left. Example:
            // pressing at (100, 100) and releasing at (130, 180) gives 30 and 80, so the vertical
            // axis wins and myonu is 1.
            GameObject.Find("script").GetComponent<level32kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level32kodgame>().myonu = myonu;
        }
    }
}
