/*
 * Turns a mouse drag on a flower into one of four directions and reports it to the level30kodgame
 * component on the script object. Each frame it copies that component's hamlezamani flag. A press
 * records the start position only while the flag is true. On release, if both press and release
 * happened during the turn, the larger axis of the drag picks the direction. Hover enlarges the
 * flower and remembers its name, which is sent along as hareketlicicek.
 */
using UnityEngine;

public class level30kodcicekhamlesi : MonoBehaviour
{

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

    private void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level30kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.4f, 1.4f, 1);
        hareketlicicek = transform.name;
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.2f, 1.2f, 1);
    }
    void OnMouseDown()
    {
        // basildi ties the release to a press made during a move turn, so a drag begun before the
        // turn opened is ignored.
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
            // Vertical wins only when it is strictly larger. In screen pixels 1 is up, 2 down, 3
            // right and 4 left, so a diagonal of 30 right and 30 up gives 3.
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
                    // A zero swipe never gets here; it returned above.
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
            }
            GameObject.Find("script").GetComponent<level30kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level30kodgame>().myonu = myonu;
        }
        
    }
}
