/*
 * Turns a drag on a flower into a move direction for the level 39 game script. On hover, the
 * flower under the pointer is remembered by name. The press position is stored only while the
 * game's hamlezamani flag allows moves. On release, the larger of the horizontal and vertical
 * drags decides the direction, which is written to the game script together with the flower's
 * name.
 */
using UnityEngine;

public class level39kodcicekhamlesi : MonoBehaviour
{
    float mx1, mx2, my1,my2;
    float mxfark, myfark,mxmutlakfark,mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
	
	// Update is called once per frame
	void Update ()
    {
        // Copies the game's move-allowed flag every frame so the mouse handlers can check it.
        hamlezamani = GameObject.Find("script").GetComponent<level39kodgame>().hamlezamani;
	}

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        hareketlicicek=transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }
	void OnMouseDown()
    {
        // Remembers whether the press began during move time, so a release only counts when both
        // the press and the release fall within it.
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
            // A click without any movement sets no move.
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            if (mxfark > 0)
            {
                mxmutlakfark = mxfark;
            }
            else { mxmutlakfark = -mxfark; }
            if (myfark > 0)
            {
                mymutlakfark = myfark;
            }
            else { mymutlakfark = -myfark; }

            // Screen y grows upward, so 1 is up, 2 down, 3 right and 4 left; equal drags on both
            // axes count as horizontal.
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
            GameObject.Find("script").GetComponent<level39kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level39kodgame>().myonu = myonu;
           
        }
    }
}
