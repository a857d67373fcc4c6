/*
 * Turns a drag on a tile into one of four directions. It passes that direction, with the name of
 * the last tile the pointer entered, to the game script's hareketlicicek and myonu. A move counts
 * only when hamlezamani, copied from the game script each frame, is true at both press and
 * release.
 */
using UnityEngine;



public class level20kodcicekhamlesi : MonoBehaviour {
	

	float mx1, my1,mx2,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	//1 yukarı,2 aşağı,3 sağa,4 sola
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;

	// Update is called once per frame
	void Update () 
	{
		hamlezamani=GameObject.Find("script").GetComponent<level20kodgame>().hamlezamani;
	}
	
	void OnMouseEnter()
	{
		transform.localScale = new Vector3(1.65f,1.65f,1f);
		// The name is taken on hover, not on press, so the tile sent is whichever one the pointer
		// last entered.
		hareketlicicek = transform.name;
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(1.5f,1.5f,1f);
	}

	void OnMouseDown()
	{
		// basildi blocks a press made outside move time followed by a release inside it, which
		// would otherwise measure from an old mx1 and my1.
		basildi=hamlezamani;
		
		if(hamlezamani)
		{
			mx1 =Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}
	void  OnMouseUp()
	{
		
		if(hamlezamani && basildi)
		{
		mx2 = Input.mousePosition.x;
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
		// The larger axis decides direction; an exact diagonal counts as horizontal, and a
		// zero-length swipe sends nothing.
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
		// Example: a drag from (100,100) to (130,180) has an x distance of 30, smaller than the y
		// distance of 80, with dy positive, so myonu is 1.
		GameObject.Find("script").GetComponent<level20kodgame>().hareketlicicek = hareketlicicek;
		GameObject.Find("script").GetComponent<level20kodgame>().myonu = myonu;
		}
		
	}
}
