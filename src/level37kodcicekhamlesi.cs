/*
 * Turns a press and release on a flower into a swipe direction for level37kodgame. Each frame it
 * copies hamlezamani from level37kodgame, and a press is only recorded while that flag is true.
 * The release reports this object's name in hareketlicicek and a direction code in myonu.
 */
using UnityEngine;

public class level37kodcicekhamlesi : MonoBehaviour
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
    // Update is called once per frame
    void Update()
    {
        //diğer scriptden çekiyor.
        hamlezamani = GameObject.Find("script").GetComponent<level37kodgame>().hamlezamani;
    }
    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        // The name is stored on hover, before any press on this collider, so it names the flower
        // that is pressed.
        hareketlicicek = transform.name;
    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }
    private void OnMouseDown()
    {
        // basildi latches whether moves were allowed at press time, so a release only counts if
        // both the press and the release fall in a move window.
        basildi = hamlezamani;
        if (hamlezamani == true)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    private void OnMouseUp()
    {
        // Unity calls OnMouseUp on the pressed collider even if the pointer is released elsewhere,
        // so drags that leave the flower still count.
        if (hamlezamani == true && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            // A release at the exact press position is ignored and sends nothing.
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            //eksileri artyatırıyor o değeri.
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
            // mutlak fark y farkı x farkından büyükse hangi tarafa gideceğinin belirlemesi.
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
            //x farkı y farkından büyükse hangi tarafa gideceğinin belirlemesi.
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
            GameObject.Find("script").GetComponent<level37kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level37kodgame>().myonu = myonu;
        }
    }
}
