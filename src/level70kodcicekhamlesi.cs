/*
 * Turns a press, drag and release on a flower object into one of four swipe directions. It passes
 * that direction and the object's name to the level70kodgame script. Update copies the game's
 * hamlezamani flag every frame, and a swipe counts only if that flag was true at both press and
 * release.
 */
using UnityEngine;

public class level70kodcicekhamlesi : MonoBehaviour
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
    private bool basildi;
    private string hareketlicicek;

          
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level70kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.4f, 1.4f, 1f);
        // The name is taken on hover, so the name reported is that of the object the pointer
        // entered.
        hareketlicicek = transform.name ;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.2f, 1.2f, 1f);

    }

    void OnMouseDown()
    {
        // basildi records whether the press itself came during move time. A press before move time
        // followed by a release during it sends nothing.
        basildi = hamlezamani;
        if (hamlezamani == true)
        {
            mx1 = (Input.mousePosition.x);
            my1 = (Input.mousePosition.y);
        }
    }

    void OnMouseUp()
    {
        if (hamlezamani == true && basildi)
        {
            mx2 = (Input.mousePosition.x);
            my2 = (Input.mousePosition.y);

            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            // A release at the exact press position is a tap and sends nothing.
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

            // Equal movement counts as horizontal; a simple tap with no movement has already
            // returned.
            if (mymutlakfark > mxmutlakfark)
            {
                // Input.mousePosition has y growing upward, so 1 is up and 2 is down, while 3 is
                // right and 4 is left. For example, press at (100,100) and release at (130,90)
                // gives dx 30 and dy -10; |dy| < |dx| and dx > 0, so the result is 3.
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
            GameObject.Find("script").GetComponent<level70kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level70kodgame>().myonu = myonu;
        }
    }
}
