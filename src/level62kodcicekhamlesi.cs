/*
 * Turns a press and release on a flower into a swipe direction by comparing the two screen
 * positions, with the larger axis picking up, down, right or left. The flower's name and the
 * direction code are written to hareketlicicek and myonu on level62kodgame, but only when its
 * hamlezamani flag was true at both the press and the release.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public class level62kodcicekhamlesi : MonoBehaviour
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
    private bool basmahamlede;
    private string hareketlicicek;



    

    

    void Update()
    {
        // The flag is copied every frame, so the press and release checks use the value from the
        // latest frame.
        hamlezamani = GameObject.Find("script").GetComponent<level62kodgame>().hamlezamani;
    }

    private void OnMouseEnter()
    {
        
        transform.localScale = new UnityEngine.Vector3(1.5f, 1.5f, 1f);
        // The name is captured when the pointer enters, before any press on this collider.
        hareketlicicek = transform.name;
    }
    private void OnMouseExit()
    {

        transform.localScale = new UnityEngine.Vector3(1.3f, 1.3f, 1f);
    }

    private void OnMouseDown()
    {
        // Remembering whether the press came during move time keeps a release during move time
        // from using mx1 and my1 left over from an earlier press.
        basmahamlede = hamlezamani;
        if (hamlezamani == true)
        {
            
            mx1 = UnityEngine.Input.mousePosition.x;
            my1 = UnityEngine.Input.mousePosition.y;        
        }
    }

    private void OnMouseUp()
    {
        
        


        if (hamlezamani == true && basmahamlede == true)
        {
            mx2 = UnityEngine.Input.mousePosition.x;
            my2 = UnityEngine.Input.mousePosition.y;

            // Differences are in screen pixels; a drag from (100, 200) to (130, 190), for example,
            // gives 30 and -10.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }

            // In that example 30 beats 10, so the move is horizontal and myonu becomes 3.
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

            // The larger axis wins, and a tie counts as horizontal. 1 is up, 2 is down, 3 is right
            // and 4 is left. A tap with no movement at all has already returned and sends
            // nothing.
            if (mymutlakfark> mxmutlakfark) {
                if(myfark>0){
                    myonu = 1;
                }
                else
                {
                    myonu = 2;
                }

            }
            else
            {
                if (mxfark>0){
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }

            }



            GameObject.Find("script").GetComponent<level62kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level62kodgame>().myonu = myonu;
        }


    }
}
