/*
 * Turns a mouse drag that starts on a piece into a direction. It passes that direction, together
 * with the piece name, to level56kodgame as myonu and hareketlicicek. Each frame it copies
 * hamlezamani from level56kodgame, and presses and releases are acted on only while that flag is
 * true.
 */
using UnityEngine;

public class level56kodcicekhamlesi : MonoBehaviour
{
    private float mx1, mx2, my1, my2;//mousebaslangic,mousebitis
    private float mxfark, myfark, mxmutlakfark, mymutlakfark;
    private int myonu;
    private bool hamlezamani;
    private bool basildi;
    private string hareketlicicek;

    // Update is called once per frame
    void Update()
    {
        // Polled every frame so the press and release handlers see the current move-time flag.
        hamlezamani = GameObject.Find("script").GetComponent<level56kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // Records this object's name, which OnMouseUp later reports as the moved piece.
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }

    void OnMouseDown()
    {

        // A press outside move time is not recorded, so its release is ignored.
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
            basildi = false;
            // Unity sends OnMouseUp to the object that received the press, so the release point
            // may lie outside this piece. For example, a drag from (100, 100) to (130, 90) gives
            // dx 30 and dy -10, which the rule below turns into 3.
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
            // The larger axis decides the direction: 1 up, 2 down, 3 right, 4 left in screen
            // coordinates. On a tie the horizontal axis wins, and a click without movement reports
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

            // Both fields are written together on each reported drag.
            GameObject.Find("script").GetComponent<level56kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level56kodgame>().myonu = myonu;

        }

    }

}
