/*
 * Turns a press-and-release on a flower object into one of four swipe directions and passes the
 * direction, with the flower's name, to level60kodgame. The move-allowed flag is copied from that
 * script every frame. A swipe counts only if moves were allowed both at press and at release.
 */
using UnityEngine;

public class level60kodcicekhamlesi : MonoBehaviour
{
    
    /// <summary>
    /// Screen-pixel positions at press and release, their differences, and the absolute values of
    /// those differences.
    /// </summary>
    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
    

    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level60kodgame>().hamlezamani;
    }

    void OnMouseEnter() // fare objenin üzerindelikemn buyusun.
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        hareketlicicek = transform.name; //hareket ettirilen cicegin adını alır.
    }

    void OnMouseExit() //kucusacak.
    {

        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }

    void OnMouseDown()
    {
        // Remembered so that a press begun outside move time cannot complete a move if move time
        // starts before the release.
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
            // The larger absolute difference picks the axis, and a tie goes horizontal. For a drag
            // from (100,100) to (130,60), dx is 30 and dy is -40, so the move is vertical and
            // myonu is 2.
            if (mymutlakfark > mxmutlakfark)
            {
                // dikey       
                if (myfark > 0)
                {
                    //yukarı doğru
                    myonu = 1;
                }
                else
                {
                    //aşağı doğru
                    myonu = 2;
                }
            }

            else
            {
                //yatay           
                if (mxfark > 0)
                {
                    //sağ doğru
                    myonu = 3;
                }
                else
                {
                    //sol doğru
                    myonu = 4;

                }

            }
            //en yakın hareket ettirir
            GameObject.Find("script").GetComponent<level60kodgame>().hareketlicicek = hareketlicicek;
            // A release with no movement has returned above, so it sends no move.
            GameObject.Find("script").GetComponent<level60kodgame>().myonu = myonu;
        }
    }


}
