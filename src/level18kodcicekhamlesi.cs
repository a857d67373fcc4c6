/*
 * Turns a press-and-release on a flower into a swipe direction for level18kodgame. The name comes
 * from the flower last hovered. A swipe counts only if move time was on both at the press and at
 * the release, and the direction code is written into level18kodgame together with that name.
 */
using UnityEngine;

public class level18kodcicekhamlesi : MonoBehaviour {
	private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	private bool basildi;
	string hareketlicicek;
	void Update()
	{
		// Move permission is copied every frame so the mouse handlers see the current value.
		hamlezamani=GameObject.Find("script").GetComponent<level18kodgame>().hamlezamani;
	}
	void OnMouseEnter()
	{
		transform.localScale=new Vector3(1.55f,1.55f,1);
		hareketlicicek=transform.name;
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(1.4f,1.4f,1);
	}
	void OnMouseDown()
	{
		// basildi remembers whether the press itself fell in move time, so a release alone cannot
		// send a move.
		basildi=hamlezamani;
		if(hamlezamani)
		{
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp()
	{
		if(hamlezamani && basildi)
		{
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if(mxfark==0 && myfark==0)
			{
				return;
			}
			
			if(mxfark>0)
			{
				mxmutlakfark=mxfark;
			}
			else
			{
				mxmutlakfark=-mxfark;
			}
			if(myfark>0)
			{
				mymutlakfark=myfark;
			}
			else
			{
				mymutlakfark=-myfark;
			}
			
		
			
			// The larger axis decides the direction. On a tie the horizontal branch is used, and
			// no movement sends nothing.
			if(mymutlakfark>mxmutlakfark)
			{
				// Input.mousePosition grows upward and to the right, so 1 is up, 2 down, 3 right
				// and 4 left. For example, a drag of (30, -80) gives 2.
				if(myfark>0)
				{
					myonu=1;
				}
				else
				{
					myonu=2;
				}
			}
			else
			{
				if(mxfark>0)
				{
					myonu=3;
				}
				else
				{
					myonu=4;
				}
			}
			GameObject.Find("script").GetComponent<level18kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level18kodgame>().myonu=myonu;
		
			
			
			
		}
	}
}
