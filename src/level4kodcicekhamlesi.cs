using UnityEngine;

/// <summary>
/// Turns a press and release on a flower into one of four swipe directions and hands it, along with
/// the flower's name, to level4kodgame.
/// </summary>
public class level4kodcicekhamlesi : MonoBehaviour {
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
    string hareketlicicek; //hareket eden çiçek
    // Update is called once per frame
    void Update()
    {
        // The move-allowed flag is copied every frame so the mouse handlers can ignore input
        // outside move time.
        hamlezamani = GameObject.Find("script").GetComponent<level4kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        // üzerine gelinen çiçeği büyütme

        transform.localScale = new Vector3(1.95f, 1.95f, 1f);
        // The name is taken on hover, so the reported flower is the last one the pointer entered.
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.8f, 1.8f, 1f);
    }

    void OnMouseDown()
    {
        basildi = hamlezamani;
        // farenin orjinal konumu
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
            // If the press happened outside move time, basildi is false and this is skipped.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            //mutlak değer alma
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
            if (mxmutlakfark == 0 && mymutlakfark == 0)
            {
                return;
            }
            // fark büyükse x eksen farket fark küçükse y eksen farket
            if (mymutlakfark > mxmutlakfark)
            {
                // y eksen farket  1 yukarı 2 aşağı arttırma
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
                // x eksen farket 3 sağ 4 sol arttırma
                if (mxfark > 0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }

            }
            GameObject.Find("script").GetComponent<level4kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level4kodgame>().myonu = myonu;
        }
    }

}
