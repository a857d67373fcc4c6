/*
 * Turns a press and release on this object into a swipe direction. It hands the object's name and
 * the direction to level35kodgame as the pending move. A move counts only when level35kodgame's
 * hamlezamani, copied every frame, is true at both press and release.
 */
using UnityEngine;
public class level35kodcicekhamlesi : MonoBehaviour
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
		hamlezamani =GameObject.Find("script").GetComponent<level35kodgame>().hamlezamani;
	}
	void OnMouseEnter()
	{
		transform.localScale = new Vector3(1.4f, 1.4f , 1F);
		// hareketlicicek is this object's own name, recorded on hover and sent on release.
		hareketlicicek = transform.name;
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(1.25f, 1.25f , 1F);
	}
	
	void OnMouseDown()
	{
		// basildi remembers whether the press came during move time, so a release after a press
		// outside move time is ignored.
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
			
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if(mxfark == 0 && myfark == 0)
			{
				return;
			}
			
			// The absolute distances decide the axis. Example: a drag from (100,100) to (130,80)
			// gives 30 and 20, so the move is horizontal, code 3.
			if(mxfark > 0)
			{
				mxmutlakfark = mxfark;
			}
			else
			{
				mxmutlakfark = -mxfark;
			}
			
			if(myfark > 0)
			{
				mymutlakfark = myfark;
			}
			else
			{
				mymutlakfark = -myfark;
			}
			
			
			// Direction codes: 1 up, 2 down, 3 right, 4 left; equal distances count as horizontal,
			// and no movement sends no move.
			if(mymutlakfark > mxmutlakfark)
			{
				if(myfark > 0)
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
				if(mxfark > 0)
				{
				  myonu = 3;
				}
				else
				{
					myonu = 4;
				}
			}
			
			// Both fields are written together, so level35kodgame gets the object and its
			// direction for one move.
			GameObject.Find("script").GetComponent<level35kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find("script").GetComponent<level35kodgame>().myonu = myonu;
		}
	}

}
