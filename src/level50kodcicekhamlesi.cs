/*
 * Turns a press and release on this object into a swipe for level50kodgame. Update copies the
 * game's hamlezamani flag every frame, and hovering stores this object's name. On release, the
 * screen drag decides myonu, which is written to the game script together with the name.
 */
using UnityEngine;

public class level50kodcicekhamlesi : MonoBehaviour {
	
    float mx1,mx2,my1,my2;
    float mxfark,myfark,mxmutlakfark,mymutlakfark;
    int myonu; //  1 yukarı;2 aşağı;3 sağ;4 sol
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level50kodgame>().hamlezamani;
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
        // Remembers whether the press came while hamlezamani was true, so a move is sent only when
        // both the press and the release fall while it holds.
        basildi = hamlezamani;
        if(hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
        
    }
    void OnMouseUp()
    {
        if(hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            // These are screen pixels with y growing upward. For example, a drag of (10, -40) has
            // the larger size on y and a negative y, which gives myonu 2.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
                return;

            if (mxfark > 0)
                mxmutlakfark = mxfark;
            else
                mxmutlakfark = -mxfark;

            if (myfark > 0)
                mymutlakfark = myfark;
            else
                mymutlakfark = -myfark;

            // The larger axis decides the direction; a tie counts as horizontal, and a tap
            // with no movement sends no move.
            if (mymutlakfark > mxmutlakfark)
            {
                if (myfark > 0)
                    myonu = 1;
                else
                    myonu = 2;
            }
            else
            {
                if (mxfark > 0)
                    myonu = 3;
                else
                    myonu = 4;
            }

            // Both values go to the game script on the same release, and nothing here clears them
            // afterward.
            GameObject.Find("script").GetComponent<level50kodgame>().hareketlicicek=hareketlicicek;
            GameObject.Find("script").GetComponent<level50kodgame>().myonu = myonu;
            
        }
    }
}
