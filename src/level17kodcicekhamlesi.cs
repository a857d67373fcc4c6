using UnityEngine;

/// <summary>
/// Reads a swipe on a flower tile and passes the tile name and direction to the game script.
/// </summary>
public class level17kodcicekhamlesi : MonoBehaviour {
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
	
	// Update is called once per frame
	void Update () {
	
		// Copied every frame, so presses are ignored outside move time.
		hamlezamani = GameObject.Find("script").GetComponent<level17kodgame>().hamlezamani;
	
	}
	
	void OnMouseEnter()
	{
		transform.localScale = new Vector3(1.55f, 1.55f, 1);
		// The name is captured on hover, so the swipe reports the last tile the pointer entered.
		hareketlicicek = transform.name;
		
		
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3(1.4f, 1.4f, 1);
	}
	void OnMouseDown()
	{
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
			
			
			
			
			mxfark = mx2-mx1;
			myfark = my2-my1;
			if(mxfark == 0 && myfark == 0)
			{
				return;
			}
			
			if(mxfark >0)
			{
				mxmutlakfark = mxfark;
			}
			else
			{
				mxmutlakfark = -mxfark;
			}
			
			if(myfark>0)
			{
				mymutlakfark = myfark;
			}
			else
			{
				mymutlakfark = -myfark;
			}
			// Vertical wins only when strictly larger, so ties count as horizontal. A zero swipe
			// sends nothing. The codes are 1 up, 2 down, 3 right, 4 left.
			if(mymutlakfark > mxmutlakfark)
			{
				if(myfark > 0)//yukari
				{
					myonu = 1;
				}
				else //asagi
				{
					myonu = 2;
				}
			}
			else
			{
				if(mxfark > 0)//saga
				{
					myonu = 3;
				}
				else //sol
				{
					myonu = 4;
				}
			}
			
			GameObject.Find("script").GetComponent<level17kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find("script").GetComponent<level17kodgame>().myonu = myonu;
			
		}
	}
}
