/*
 * Turns a press-and-release on a game piece into a swipe direction and hands it to the game
 * script, but only while the game's hamlezamani flag allows a move. Update copies the flag every
 * frame, and both the press and the release must fall in move time. The piece's name, captured on
 * hover, and the direction code go into the game script's hareketlicicek and myonu fields.
 */
using UnityEngine;

public class level19kodcicekhamlesi : MonoBehaviour
{



    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    int myonu;

    bool hamlezamani;
    bool basildi;

    string hareketlicicek;



    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level19kodgame>().hamlezamani;
    }



    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.55f, 1.55f, 1f);
        hareketlicicek = transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.4f, 1.4f, 1f);


    }
    void OnMouseDown()
    {
        // Remembers whether this press counted, so a release that follows a press made outside
        // move time is ignored.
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
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;

            // Deltas are in screen pixels, and Unity's mouse y grows upward, so a positive myfark
            // is an upward swipe.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;

            if (mxfark > 0) { mxmutlakfark = mxfark; }
            else { mxmutlakfark = -mxfark; }
            if (myfark > 0) { mymutlakfark = myfark; }
            else { mymutlakfark = -myfark; }

            // The larger axis wins and equal movement counts as horizontal. A tap with no movement
            // has no direction and is not reported.
            if (mymutlakfark == 0 && mxmutlakfark == 0) { return; }
            // Codes are 1 up, 2 down, 3 right and 4 left. Example: a press at (100,100) and a
            // release at (130,90) give dx 30 and dy −10; horizontal wins and dx > 0, so the code
            // is 3.
            if (mymutlakfark > mxmutlakfark)
            {//YUKARI  ASŞAĞI YÖNDE HAREKET ETMİŞ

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
                    myonu = 3;//SAĞA HAREKET YÖNÜ

                }
                else
                {
                    myonu = 4;//SOLA HAREKET 
                }
            }//mxmutlakfark kontrolü



            GameObject.Find("script").GetComponent<level19kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level19kodgame>().myonu = myonu;

        }//hamlezamanı
    }//onmouseup


}
