using UnityEngine;

/// <summary>
/// Reads a press-and-release drag on a piece as one of four directions and passes it, with the
/// piece's name, to the game script.
/// </summary>
public class level75kodcicekhamlesi : MonoBehaviour
{   
    float mx1, mx2,
        my1, my2,
        mxfark, myfark,
        mxmutlakfark, mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;

    // Update is called once per frame
    void Update () {
        // Copied every frame, so the press and the release are each checked against the move
        // permission of that frame.
        hamlezamani = GameObject.Find("script").GetComponent<level75kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(1.5f, 1.5f, 1.0f);
        // The name stored is of the piece last hovered, not necessarily the one that was pressed.
        hareketlicicek = this.name;
    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(1.3f, 1.3f, 1.0f);
    }

    void OnMouseDown()
    {
        basildi = hamlezamani;
        if (hamlezamani)
        {
            //mouse x
            mx1 = Input.mousePosition.x;
            //mouse y
            my1 = Input.mousePosition.y;
        }
    }

    void OnMouseUp()
    {
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            //mouse y
            my2 = Input.mousePosition.y;

            //mouse x fark (mx2 - mx1)
            mxfark = mx2 - mx1;
            //mouse y fark (my2 - my1)
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }

            //pozitif mx
            //if mx ise 0 den büyük ise
            if (mxfark > 0.0f)
            {
                //mx si varsa
                mxmutlakfark = mxfark;
            }
            else
            {
                //eksi ise pozitif yapıyoruz
                mxmutlakfark = -mxfark;
            }

            //pozitif my
            //if my 0 den büyük ise
            if (myfark > 0.0f)
            {
                //my si varsa
                mymutlakfark = myfark;
            }
            else
            {
                //eksi ise pozitif
                mymutlakfark = -myfark;
            }

            //myonu
            //eğer my - mx ten büyük ise
            if (mymutlakfark > mxmutlakfark)
            {
                //eğer my - fark 0 dan büyük ise y de yukarı doğru hareket vardır
                if (myfark > 0.0f)
                {
                    // Codes: 1 up, 2 down, 3 right, 4 left, in screen pixels with y pointing up.
                    // Ties in size count as horizontal; a release at zero distance sends nothing.
                    myonu = 1;
                }
                else
                {
                    //aksi durumda yani 0 dan küçük ise y de aşağı doğru hareket vardır
                    myonu = 2;
                }
            }
            else
            {
                //yatay hareket varsa
                //eğer mx fark 0 dan büyük ise x de sağa doğru hareket var
                if (mxfark > 0.0f)
                {
                    myonu = 3;
                }
                else
                {
                    //eğer mx fark 0 dan küçük ise x de sola doğru hareket var
                    myonu = 4;
                }
            }

            //Oyun script programına değer ver
            GameObject.Find("script").GetComponent<level75kodgame>().hareketlicicek = hareketlicicek;
            // Written only when moves are allowed at release and were allowed when the piece was
            // pressed, so an old start point is never used.
            GameObject.Find("script").GetComponent<level75kodgame>().myonu = myonu;
        }
    }
}
