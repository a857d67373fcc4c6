/*
 * Turns a swipe that starts on a flower into a move for level23kodgame. The press position is
 * taken on mouse down and the release position on mouse up; the dominant axis and its sign give
 * the direction, which is written with the object's name into the game's hareketlicicek and myonu.
 */
using UnityEngine;

public class level23kodcicekhamlesi : MonoBehaviour {
	
	float mx1;float mx2;
	float my1;float my2;
	float mxfark;float myfark;
	float mxmutlakfark;float mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		hamlezamani =	GameObject.Find("script").GetComponent<level23kodgame>().hamlezamani;
	}
	
	void OnMouseEnter()
	{
		transform.localScale = new Vector3 (1.6f, 1.6f, 1f);
		// The name stored on hover is the one sent with the move on release.
		hareketlicicek = transform.name;
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (1.45f, 1.45f, 1f);
		
	}
	
	
	void OnMouseDown()
	{
		// A release only counts if the press also came while hamlezamani was true.
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}
	
	void OnMouseUp()
	{
		if (hamlezamani && basildi) {
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0)
			{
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
			
			if (myfark > 0)
			{
				
				mymutlakfark = myfark;
			}
			else
			{
				mymutlakfark = -myfark;
			}
			// Direction codes: 1 up, 2 down, 3 right, 4 left. A tie between the axes counts as
			// horizontal, and a swipe with no movement sends no move.
			if (mymutlakfark > mxmutlakfark)
			{
				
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
				if (mxfark > 0)
				{
					myonu = 3;
					
				}
				else
				{
					myonu = 4;
					
				}
				
				
			}
			GameObject.Find ("script").GetComponent<level23kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level23kodgame>().myonu = myonu;
		}
	}
}
