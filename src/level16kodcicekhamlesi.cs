using UnityEngine;

/// <summary>
/// Reads a swipe on a flower and passes its name and direction to level16kodgame.
/// </summary>
public class level16kodcicekhamlesi : MonoBehaviour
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

    // Update is called once per frame
    void Update()
    {
        // Copied every frame so the mouse handlers use the current move-allowed flag.
        hamlezamani =  GameObject.Find("script").GetComponent<level16kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.65f, 1.65f, 1);
        // The name is taken on hover, so it is the last flower the pointer entered, not
        // necessarily the one pressed.
        hareketlicicek = transform.name;
    }

    //fare imlecini üzerinden alınca butonun küçülmesini sağlayan fonk.
    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.35f, 1.35f, 1);
    }

    void OnMouseDown()
    {
        basildi = hamlezamani;
        if(hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }

    }

    void OnMouseUp()
    { 
        // If hamlezamani was false at press time, basildi is false and nothing is sent.
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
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

            // The larger axis wins, and ties count as horizontal: 1 is up, 2 is down, 3 is right,
            // 4 is left. For example, a drag of (30, -50) gives 2, and a click with no drag sends
            // nothing.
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

                GameObject.Find("script").GetComponent<level16kodgame>().hareketlicicek = hareketlicicek;
                GameObject.Find("script").GetComponent<level16kodgame>().myonu = myonu;
        }
    }
}
