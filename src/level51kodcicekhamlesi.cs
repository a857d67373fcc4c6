/*
 * Turns a press and release on this object into a move. While level51kodgame.hamlezamani is true,
 * the drag from press to release becomes one of four direction codes. The object's name and that
 * code are then written to level51kodgame's hareketlicicek and myonu.
 */
using UnityEngine;

public class level51kodcicekhamlesi : MonoBehaviour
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
    


    void Update()
    {
        // Copied every frame so the mouse handlers see the current flag.
        hamlezamani = GameObject.Find("script").GetComponent<level51kodgame>().hamlezamani;
    }

    void OnMouseEnter () 
	{ 
       transform.localScale = new Vector3(1.5f, 1.5f, 1f);
       // The object's name is stored on hover and sent with the move.
       hareketlicicek = transform.name;
	} 

	void OnMouseExit ()
    {  
       transform.localScale = new Vector3(1.3f, 1.3f, 1f); 
	}
	
    void OnMouseDown()
    {basildi = hamlezamani; if (hamlezamani == true)
	{
        mx1 = Input.mousePosition.x;
        my1 = Input.mousePosition.y;    
	}
	}
	
    void OnMouseUp()
    {if (hamlezamani == true && basildi)
	{
        mx2 = Input.mousePosition.x;
        my2 = Input.mousePosition.y;
        // Example: a drag from (100, 100) to (130, 90) gives 30 and -10; horizontal wins and the
        // code is 3.
        mxfark = mx2 - mx1;
        myfark = my2 - my1;
	if (mxfark == 0 && myfark == 0) {
	return;
	}
	if (mxfark > 0) {
	mxmutlakfark = mxfark;
	}
	else {
	mxmutlakfark = -mxfark;
	}
	if (myfark > 0) {
	mymutlakfark = myfark;
	}
	else {
	mymutlakfark = -myfark;
	}
		// The larger axis wins and ties count as horizontal. Codes are 1 up, 2 down, 3 right and 4
		// left, with screen y growing upward. A click with no movement sends no move.
		if (mymutlakfark > mxmutlakfark)
	{
	if (myfark > 0) {
	myonu = 1;
	}
	else {
	myonu = 2;
	}
	}
	else {
	if (mxfark > 0) {
	myonu = 3;
	}
	else {
	myonu = 4;
	}
		}
        GameObject.Find("script").GetComponent<level51kodgame>().hareketlicicek = hareketlicicek;
        GameObject.Find("script").GetComponent<level51kodgame>().myonu = myonu;
	} 
    }
}
