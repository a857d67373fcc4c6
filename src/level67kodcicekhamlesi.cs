using UnityEngine;

/// <summary>
/// A swipe on a piece. It stores the pressed piece's name and a direction code that the game script
/// reads: 1 up, 2 down, 3 right, 4 left.
/// </summary>
public class level67kodcicekhamlesi : MonoBehaviour
{

    float mx1;//1.mouse noktasının x i
    float mx2;//2.mouse noktasının x i
    float my1;//1.mouse noktasının y si
    float my2;//2.mouse noktasının y si

    float mxfark;//x farkı
    float myfark;

    float mxmutlakfark;//fark değerlerinin mutlak değerleri
    float mymutlakfark;

    int myonu;//dikey veya yatay

    bool hamlezamani;
    bool basildi;

    string hareketlicicek;

    // Update is called once per frame
    void Update () {
        // The flag is copied every frame, so a swipe only counts while the game allows a move.
        hamlezamani = GameObject.Find("script").GetComponent<level67kodgame>().hamlezamani;
    }

    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.45F, 1.45F, 1F);
        // The name is taken on hover, so it refers to the last piece the pointer entered.
        hareketlicicek = this.transform.name;
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.25F, 1.25F, 1F);
    }



    void OnMouseDown()
    {
        basildi = hamlezamani;

        if(hamlezamani){

            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;



        }
    }

    void OnMouseUp()
    {
        if(hamlezamani && basildi){

            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;

            mxfark = mx2-mx1;
            myfark = my2-my1;
            if(mxfark == 0 && myfark == 0){
                return;
            }

            if(mxfark > 0){
                mxmutlakfark = mxfark;
            }else{
                mxmutlakfark = -mxfark;
            }

            if(myfark > 0){
                mymutlakfark = myfark;
            }else{
                mymutlakfark = -myfark;
            }

            // The larger axis decides the direction. A tie counts as horizontal, and a zero-length
            // tap sends nothing.
            if(mymutlakfark > mxmutlakfark){
                if(myfark > 0){
                    myonu = 1;
                }else{
                    myonu = 2;
                }
            }else{
                if(mxfark > 0){
                    myonu = 3;
                }else{
                    myonu = 4;
                }

            }

            GameObject.Find("script").GetComponent<level67kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level67kodgame>().myonu = myonu;


        }

	
    }


}
