/*
 * Detects a swipe on a tile. Update mirrors level40kodgame.hamlezamani each frame, and a press
 * only records the pointer position while that flag is true. On release, the larger screen-pixel
 * movement decides the direction code, and both the code and this object's name are written to
 * level40kodgame.
 */
using UnityEngine;

public class level40kodcicekhamlesi : MonoBehaviour {
	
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
	
	
	string  hareketlicicek;
	void Update()
	{
		hamlezamani=GameObject.Find("script").GetComponent<level40kodgame>().hamlezamani;
	}
	void OnMouseEnter()
	{
		transform.localScale=new Vector3 (1.45f, 1.45f, 1);
		// Hover fires before the press, so the tile's own name is ready when the release reports
		// it.
		hareketlicicek=this.transform.name;
	}
	
	
	
	void OnMouseExit()
	{
		transform.localScale=new Vector3 (1.25f, 1.25f, 1);
	}
	
	
	void OnMouseDown()
	{
		// basildi makes the release count only if the press also began while moves were allowed.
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
			
			// Absolute differences are taken by hand. For example, a press at (100,200) and
			// release at (130,180) gives 30 and 20, so the move is horizontal and rightward: code
			// 3.
			if(mxfark>0)
			{
				mxmutlakfark=mxfark;
			}else
			{
				mxmutlakfark=-mxfark;
			}
			if(myfark>0)
			{
				mymutlakfark=myfark;
			}else
			{
				mymutlakfark=-myfark;
			}
			
			// Direction comes from screen pixels: 1 up, 2 down, 3 right, 4 left. Ties go
			// horizontal; a press with no movement reports nothing.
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
			}else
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
			

			GameObject.Find("script").GetComponent<level40kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level40kodgame>().myonu=myonu;
		}
			
	}

}
