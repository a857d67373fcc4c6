/*
 * Turns a press and release on a flower object into a move for level45kodgame. Each frame it
 * copies the game's hamlezamani flag, and a press records the pointer position only when moves are
 * allowed. On release it compares the two positions, picks the dominant axis, and writes the
 * flower's name and a direction code into the game. The codes are 1 up, 2 down, 3 right and 4
 * left, measured in screen pixels with y growing upward.
 */
using UnityEngine;

public class level45kodcicekhamlesi : MonoBehaviour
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


    // Update is called once per frame
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level45kodgame>().hamlezamani;
    }
    private void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(1.4f, 1.4f, 1f);
        // Stores this object's own name on hover, and OnMouseUp later sends it as the moved
        // flower.
        hareketlicicek=this.transform.name;
    }
    private void OnMouseExit()
    {
        this.transform.localScale = new Vector3(1.2f, 1.2f, 1f);
    }

    private void OnMouseDown()
    {
        // basildi records whether the press began during move time, so a release cannot use mx1
        // and my1 left over from an earlier press.
        basildi = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;

        }
    }

    private void OnMouseUp()
    {
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;

            // For example, moving from (100, 200) to (130, 150) gives a dx of 30 and a dy of -50.
            // The vertical size is larger and dy is negative, so myonu becomes 2.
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
                mxmutlakfark = -(mxfark);
            }

            if (myfark > 0)
            {
                mymutlakfark = myfark;
            }
            else
            {
                mymutlakfark = -(myfark);
            }
            // A tie in magnitude counts as horizontal, and a zero-length tap sends no move.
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
            GameObject.Find("script").GetComponent<level45kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level45kodgame>().myonu = myonu;
        }
    }


}
