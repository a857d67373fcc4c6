using UnityEngine;

public class level48kodcicekhamlesi : MonoBehaviour
{

    private float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    private int myonu;
    private bool hamlezamani;
    private bool basildi;
    string hareketlicicek;

    void Update()
    {
        // This is copied every frame, so presses are ignored outside the game's move time.
        hamlezamani = GameObject.Find("script").GetComponent<level48kodgame>().hamlezamani;
    }

    void OnMouseEnter() // mouse ucu hedefe çarpýnca büyüyor
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // Records the hovered object's name as the piece to move; a press that starts without a
        // hover here keeps the previous name.
        hareketlicicek = this.gameObject.name;
    }

    void OnMouseExit() // mouse ucu hedeften çýkýnca küçülüyor
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }

    void OnMouseDown()
    {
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
            if (mxfark > 0)//eðer x ekseninde mouse bt geldiyse
            {
                mxmutlakfark = mxfark; // x ekseni farký mutlak fark oluyor ve mutlak farkla y eksenindeki fark kýyaslanacak
            }
            else
            {
                mxmutlakfark = -mxfark;
            }
            if (myfark > 0)//eðer y ekseninde mouse bt geldiyse
            {
                mymutlakfark = myfark;// y ekseni farký mutlak fark oluyor ve mutlak farkla x eksenindeki fark kýyaslanacak
            }
            else
            {
                mymutlakfark = -myfark;
            }

            // The larger of the two distances decides the axis; a tie counts as horizontal. Codes:
            // 1 up, 2 down, 3 right, 4 left.
            if (mymutlakfark > mxmutlakfark)//YOL AÇMAYA HAZIR
            {

                if (myfark > 0)//eðer mouse bt eðer yukarý doðruysa 1
                {
                    myonu = 1;

                }
                else //eðer mouse bt eðer aþaðý doðruysa 2
                {
                    myonu = 2;



                }

            }
            else //YOL AÇMAYA HAZIR
            {

                if (mxfark > 0)//eðer mouse bt eðer saðdaysa 3
                { myonu = 3; }
                else //eðer mouse bt eðer soldaysa 4
                    myonu = 4;
            }
            // A zero-length tap is not sent to the game.
            if (mxfark != 0 || myfark != 0)
            {
                GameObject.Find("script").GetComponent<level48kodgame>().hareketlicicek = hareketlicicek;
                GameObject.Find("script").GetComponent<level48kodgame>().myonu = myonu;
            }
        }
       


        
        

    }



}
