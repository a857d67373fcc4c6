/*
 * Turns a press and release on a flower object into a swipe direction for level76kodgame. Each
 * frame it copies the game's hamlezamani flag. A press records the pointer position and whether
 * moves were allowed at that moment. A release acts only if moves are allowed both at press and at
 * release: it compares the two positions and writes this object's name and a direction code into
 * level76kodgame.
 */
using UnityEngine;

public class level76kodcicekhamlesi : MonoBehaviour 
{
     private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
    private int myonu;
    private bool hamlezamani;
    private bool basildi;
    private string hareketlicicek;

    void Update()
    {
        hamlezamani=GameObject.Find("script").GetComponent<level76kodgame>().hamlezamani;
    }
    
    void OnMouseEnter ()
    {
        transform.localScale=new Vector3(1.5f,1.5f,1);
        // Captured on hover, so the name sent on release is this object's own.
        hareketlicicek=transform.name;
    }
    
    void OnMouseExit ()
    {
        transform.localScale=new Vector3(1.3f,1.3f,1);
    }

    void OnMouseDown ()
    {
        // Remembered so that a press made while moves were off cannot complete a swipe after they
        // turn on.
        basildi=hamlezamani;
        if(hamlezamani)
        {
            mx1=Input.mousePosition.x;
            my1=Input.mousePosition.y;
            
        }
    }

    void OnMouseUp ()
    {
        if(hamlezamani && basildi)
        {
            mx2=Input.mousePosition.x;
            my2=Input.mousePosition.y;

            mxfark=mx2-mx1;
            myfark=my2-my1;
            if(mxfark==0 && myfark==0)
                return;

            // These absolute differences are compared below to choose the dominant axis.
            if(mxfark>0)
                mxmutlakfark=mxfark;
            else
                mxmutlakfark=-mxfark;

             if(myfark>0)
                 mymutlakfark=myfark;
            else
                mymutlakfark=-myfark;

            // The larger axis wins; ties go to horizontal. 1 means up, 2 down, 3 right and 4 left.
            // A release with no movement sends nothing.
            if(mymutlakfark>mxmutlakfark)
            {
                if(myfark>0)
                {
                    myonu=1;
                }
                else
                {
                    myonu=2;
                }
            }
            else
            {
                if(mxfark>0)
                {
                   myonu=3;
                }
                else
                {
                    myonu=4;
                }
            }

           GameObject.Find("script").GetComponent<level76kodgame>().hareketlicicek=hareketlicicek;
           GameObject.Find("script").GetComponent<level76kodgame>().myonu=myonu;
             
        }
            
    }
}
