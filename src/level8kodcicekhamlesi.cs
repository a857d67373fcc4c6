/*
 * Turns a press-and-release on a flower object into a swipe direction for level8kodgame. Update
 * mirrors the game's hamlezamani each frame. A press records the mouse position only while that
 * flag is true. If the press also began during that time, the release compares positions and
 * writes this object's name and a direction code into the game.
 */
using UnityEngine;

public class level8kodcicekhamlesi : MonoBehaviour {
	private float mx1;
	private float mx2;
	private float my1;
	private float my2;
	private	float mxfark;
	private	float myfark;
	private float mxmutlakfark;
	private float mymutlakfark;
	private int myonu;
	private	bool hamlezamani;
	private bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		hamlezamani =GameObject.Find("script").GetComponent<level8kodgame>().hamlezamani; 
	}
	void OnMouseEnter()
	{
		transform.localScale= new Vector3(1.95f,1.95f,1f);
		hareketlicicek=transform.name;
	}
	void OnMouseExit()
	{
		transform.localScale= new Vector3(1.8f,1.8f,1f);
	}
	void OnMouseDown()
	{
		// Remembering whether the press started during move time keeps a release from using a
		// start position that was never recorded.
		basildi=hamlezamani;
		if (hamlezamani==true)
		{
			mx1=Input.mousePosition.x;
			my1 =Input.mousePosition.y;
		}
	}
	void OnMouseUp()
	{
		
		if (hamlezamani==true && basildi)
		{
			mx2=Input.mousePosition.x;
			my2 =Input.mousePosition.y;
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if (mxfark==0&&myfark==0)
				return;
			if (mxfark>0)
				mxmutlakfark=mxfark;
			else
				mxmutlakfark=-mxfark;
			
			if (myfark>0)
				mymutlakfark=myfark;
			else
				mymutlakfark=-myfark;
			// Direction codes: 1 up, 2 down, 3 right, 4 left. A diagonal with equal deltas counts
			// as horizontal, and a zero-length swipe sends nothing.
			if (mymutlakfark>mxmutlakfark)
			{
				if (myfark>0)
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
				if (mxfark>0)
				{	
					myonu=3;
				}
				else
				{
					
					myonu=4;
				}	
			}
		
		GameObject.Find("script").GetComponent<level8kodgame>().hareketlicicek=hareketlicicek;
		GameObject.Find("script").GetComponent<level8kodgame>().myonu=myonu;
		}
	}
}
