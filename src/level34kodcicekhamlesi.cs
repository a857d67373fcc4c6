/*
 * Turns a press and release on this piece into a swipe direction for level34kodgame. Each frame it
 * copies hamlezamani from the game. Hovering enlarges the piece and records its name, and the
 * press stores the pointer's screen position. The release compares the two positions and writes
 * the name and the direction into the game's hareketlicicek and myonu fields.
 */
using UnityEngine;



public class level34kodcicekhamlesi : MonoBehaviour {

    float mx1;
    float mx2;

    float my1;
    float my2;

    float mxfark;
    float myfark;

    float mxmutlakfark;
    float mymutlakfark;

    int myonu;

    bool hamlezamani;
    bool basildi;

    string hareketlicicek;


	
	void Update ()
    {

        hamlezamani = GameObject.Find("script").GetComponent<level34kodgame>().hamlezamani;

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
        // basildi records whether the press began while moves were allowed, so a release counts
        // only when both the press and the release fall inside that time.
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

            // Example: pressed at (100, 200) and released at (130, 180) gives mxfark 30 and myfark
            // -20. Since 20 is not above 30, the move is horizontal and myonu is 3.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;

            if (mxfark > 0)
                mxmutlakfark = mxfark;
            else
                mxmutlakfark = -mxfark;


            if (myfark > 0)
                mymutlakfark = myfark;
            else
                mymutlakfark = -myfark;


            // A zero-length tap is not a move.
            if (mxmutlakfark == 0 && mymutlakfark == 0)
                return;

            // Vertical wins only when strictly larger, so a tie
            // counts as horizontal. Screen y grows upward: 1 is up, 2 down, 3 right, 4 left.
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

            GameObject.Find("script").GetComponent<level34kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level34kodgame>().myonu = myonu;

        }

    }
}
