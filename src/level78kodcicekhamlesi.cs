/*
 * Turns a press and release on a flower tile into a swipe direction and passes it, with the tile's
 * name, to the game script. Presses count only while the game's hamlezamani flag, copied every
 * frame, is true.
 */
using UnityEngine;

public class level78kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level78kodgame>().hamlezamani;
	}
	void OnMouseEnter(){
		transform.localScale= new Vector3(1.45f,1.45f,1f);
		hareketlicicek=transform.name;
	}
	void OnMouseExit(){
		transform.localScale= new Vector3(1.25f,1.25f,1f);
	}
	void OnMouseDown(){
		// basildi records whether the press began during move time, so a release alone does not
		// count.
		basildi=hamlezamani;
		if (hamlezamani)
		{
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp(){
		if (hamlezamani && basildi)
		{
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if (mxfark==0 && myfark==0)
			{ return;}
			if (mxfark>0)
			{ mxmutlakfark=mxfark;}
			else
			{ mxmutlakfark=-mxfark;}
			if (myfark>0)
			{ mymutlakfark=myfark;}
			else
			{ mymutlakfark=-myfark;}
			// The longer axis picks the direction. A tie counts as horizontal; no movement at
			// all has already returned.
			if (mymutlakfark>mxmutlakfark)
			{
			// Input.mousePosition values grow upward and to the right, so the codes are 1 up, 2
			// down, 3 right and 4 left.
			if (myfark>0)
				{ myonu=1;}
			else
				{ myonu=2; }
			}
			else
			{
			if (mxfark>0)
				{ myonu=3;}
			else
				{ myonu=4; }
			}
			// hareketlicicek is this tile's own name, captured when the pointer entered it.
			GameObject.Find("script").GetComponent<level78kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level78kodgame>().myonu=myonu;
		}
	}
}
