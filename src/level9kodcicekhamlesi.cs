/*
 * Turns a drag on a flower into a move direction. Hovering records the flower's name. A press
 * records the screen position, but only while level9kodgame reports move time. On release, the
 * drag's dominant axis becomes a direction code: 1 up, 2 down, 3 right, 4 left. The flower name
 * and that code are then written into level9kodgame.
 */
using UnityEngine;

public class level9kodcicekhamlesi : MonoBehaviour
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
    
    void Update()
    {
        // Copied every frame so the mouse handlers see the current move-time flag.
        hamlezamani = GameObject.Find("script").GetComponent<level9kodgame>().hamlezamani;    
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.95f,1.95f,1f);     
        // The name sent on release belongs to the flower most recently entered, not necessarily
        // the one pressed.
        hareketlicicek = transform.name;
    }
    
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.8f,1.8f,1f);
    }
    
    void OnMouseDown()
    {
        // Remembers whether the press began during move time, so a release is ignored if move time
        // started only after the press.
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
            // Input.mousePosition has its origin at the bottom left, so a positive myfark means an
            // upward drag.
            mxfark = mx2-mx1;
            myfark = my2-my1;
            if(mxfark==0 && myfark==0)
            {
                return;
            }
            
            if(mxfark>0)
            {
                mxmutlakfark = mxfark;
            }
            else
            {
                mxmutlakfark = -mxfark;
            }
            
            if(myfark>0)
            {
                mymutlakfark = myfark;
            }
            else
            {
                mymutlakfark = -myfark;
            }
            
            // The larger axis wins, and a tie goes to horizontal. For example, dx = 30 and dy =
            // -50 gives 2 (down). With no movement at all, nothing is sent.
            if(mymutlakfark>mxmutlakfark)
            {
                if(myfark>0)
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
                if(mxfark>0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
            }
            
            
            GameObject.Find("script").GetComponent<level9kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level9kodgame>().myonu = myonu;
            
        }
    }
}
