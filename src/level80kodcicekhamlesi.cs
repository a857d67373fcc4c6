/*
 * Turns a drag on a flower object into a swipe direction for level80kodgame. Each frame it copies
 * the game's hamlezamani flag. A press records the start position only while that flag is on. The
 * release compares end and start screen positions and writes the hovered object's name and a
 * direction code back into the game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level80kodcicekhamlesi : MonoBehaviour {
    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;

    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level80kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {

        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(1.3f, 1.3f, 1f);

    }

    void OnMouseDown()
    {
        // basildi keeps a release that follows a press made outside a move turn from counting as a
        // swipe.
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
            // A release at the press point is not a swipe and leaves the game fields unchanged.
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

            // The larger axis wins and ties go horizontal. Screen y grows upward, so 1 is up, 2
            // down, 3 right and 4 left; dx -40 with dy 25 gives 4.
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
            GameObject.Find("script").GetComponent<level80kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level80kodgame>().myonu = myonu;

        }
    }
}
