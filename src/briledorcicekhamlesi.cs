/*
 * Turns a press and release on a flower into a swipe direction for briledorgame. Update mirrors
 * briledorgame.hamlezamani each frame. A press records the pointer position only during the move
 * phase. The release compares the two positions and writes this object's name and a direction code
 * back to briledorgame.
 */
using UnityEngine;

public class briledorcicekhamlesi : MonoBehaviour {
    private float mx1;
    private float mx2;
    private float my1;
    private float my2;
    private float mxfark;
    private float myfark;
    private float mxmutlakfark;
    private float mymutlakfark;
    private int myonu;
    /// <summary>
    /// Copy of briledorgame.hamlezamani, refreshed every frame.
    /// </summary>
    private bool hamlezamani;
    /// <summary>
    /// Records whether the press came during the move phase, so a release can't use a stale start
    /// position from an earlier press.
    /// </summary>
    private bool baslangicgecerli;
    private string hareketlicicek;

    // Update is called once per frame
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<briledorgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        // Each instance stores its own name, which is later reported as the moved flower.
        hareketlicicek = this.transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }
    void OnMouseDown()
    {
        baslangicgecerli = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    /// <summary>
    /// Unity sends OnMouseUp to the collider that received OnMouseDown even when the pointer is
    /// released elsewhere, so a swipe may end off the flower.
    /// </summary>
    void OnMouseUp()
    {
        if (hamlezamani && baslangicgecerli)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            // Example: press at (100, 200), release at (130, 190): mxfark is 30 and myfark is -10,
            // their absolute values are 30 and 10, so the move is horizontal and myonu is 3.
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
            // The larger axis wins; a tie counts as horizontal. myonu: 1 up, 2 down, 3 right, 4
            // left; a zero move sends nothing.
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

            // Sent on every release during the move phase, but not for a tap with no movement.
            GameObject.Find("script").GetComponent<briledorgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<briledorgame>().myonu = myonu;
        }

    }
}
