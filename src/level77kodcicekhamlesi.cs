/*
 * Turns a press and release on this object into one of four directions. It passes that direction
 * and this object's name to level77kodgame as myonu and hareketlicicek. Update copies
 * level77kodgame.hamlezamani every frame. A release counts only if hamlezamani was true both at
 * the press and at the release.
 */
using UnityEngine;

public class level77kodcicekhamlesi : MonoBehaviour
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
        hamlezamani = GameObject.Find("script").GetComponent<level77kodgame>().hamlezamani;
    }
    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // The name stored on hover is the one OnMouseUp reports as the moved object.
        hareketlicicek = this.transform.name;
    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }
    private void OnMouseDown()
    {
        basildi = hamlezamani;
        if(hamlezamani) {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }

    private void OnMouseUp()
    {
        if(hamlezamani && basildi) {
        mx2 = Input.mousePosition.x;
        my2 = Input.mousePosition.y;
        mxfark = mx2 - mx1;
        myfark = my2 - my1;
        if (mxfark == 0 && myfark == 0)
        {
            // A release at the press point sends nothing.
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
        if(myfark>0)
        {
            mymutlakfark = myfark;
        }
        else
        {
            mymutlakfark = -myfark;
        }

        // The larger screen delta decides the axis, and a tie goes horizontal. Example: a press at
        // (100, 100) and a release at (130, 40) give dx 30 and dy -60, so myonu is 2. The other
        // values are 1 for up, 3 for right and 4 for left.
        if (mymutlakfark > mxmutlakfark)
        {
                //aşşağı veya yukarı
                if (myfark>0)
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
                    //sağ veya sol
                if (mxfark>0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
        }
        GameObject.Find("script").GetComponent<level77kodgame>().hareketlicicek = hareketlicicek;
        GameObject.Find("script").GetComponent<level77kodgame>().myonu = myonu;
        }
    }
}
