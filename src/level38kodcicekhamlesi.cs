/*
 * Turns a mouse drag on a flower into a move for the game script. Each frame it copies the game
 * script's hamlezamani flag. A press records the start position only while moves are allowed. The
 * release compares the two positions and writes the flower's name and a direction code into the
 * game script. Hover enlarges the flower.
 */
using UnityEngine;

public class level38kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark ;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	// Update is called once per frame
	void Update () {
		hamlezamani = GameObject.Find ("script").GetComponent <level38kodgame>().hamlezamani;
	}
	void OnMouseEnter()
	{
		transform.localScale = new Vector3(1.5f,1.5f,1f);
		hareketlicicek = transform.name;
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(1.3f,1.3f,1f);
	}
	void OnMouseDown()
	{
		// basildi records whether the press came during move time, so a release only counts if its
		// press was also allowed.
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
			// The larger axis wins: 1 up, 2 down, 3 right, 4 left; an exact tie counts as
			// horizontal, and a zero-length tap sends no move.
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
			// hareketlicicek holds this object's name, set on hover; if the pointer never entered,
			// it stays null.
			GameObject.Find ("script").GetComponent <level38kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent <level38kodgame>().myonu = myonu;
		}
	}
}
