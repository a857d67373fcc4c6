/*
 * Turns a press and release on this object into a swipe and reports it to level26kodgame. Update
 * copies that component's hamlezamani flag each frame. A press records the mouse position only
 * while the flag is true, and basildi makes the release count only if that press did. The release
 * sends the object's name, captured on hover, and a direction code in myonu.
 */
using UnityEngine;

public class level26kodcicekhamlesi : MonoBehaviour {
	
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

		hamlezamani=GameObject.Find("script").GetComponent<level26kodgame>().hamlezamani;

	}
	
	void OnMouseEnter()
	{

		transform.localScale=new Vector3(1.6f,1.6f,1f);

		hareketlicicek=transform.name;
		
	}
	
	void OnMouseExit()
	{

		transform.localScale=new Vector3(1.45f,1.45f,1f);
		
	}

	void OnMouseDown()
	{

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

			// The longer axis decides the direction: 1 up, 2 down, 3 right, 4 left. A tie
			// counts as horizontal, and a plain click sends no move.
			if(mymutlakfark>mxmutlakfark)
			{
				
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
			
			// Example: a drag from (100,100) to (130,60) gives deltas of 30 and -40. The vertical
			// distance is larger and negative, so myonu is 2.
			GameObject.Find("script").GetComponent<level26kodgame>().hareketlicicek=hareketlicicek;
			
			GameObject.Find("script").GetComponent<level26kodgame>().myonu=myonu;

		}

	}

}
