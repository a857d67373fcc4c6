using UnityEngine;

/// <summary>
/// Turns a press and release on a piece into a direction and passes it to the game with the hovered
/// piece's name.
/// </summary>
public class level66kodcicekhamlesi : MonoBehaviour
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
		
		// Copied each frame so presses outside the game's move window are ignored.
		hamlezamani = GameObject.Find ("script").GetComponent<level66kodgame>().hamlezamani;
	}
	
	void OnMouseEnter()//cicek uzerine gelinince
	{
		
			transform.localScale = new Vector3(1.5f, 1.5f, 1f);

			// The piece that reports the move is the last one the pointer entered, not always the
			// one pressed.
			hareketlicicek = transform.name;
			
			
		
	}
	
	
	void OnMouseExit()//cicek uzerinden gidince
	{
		transform.localScale = new Vector3(1.3f, 1.3f, 1f);
	}
	
	
	void OnMouseDown()
	{
		basildi = hamlezamani;
		if(hamlezamani)//ilk sesonda
		{
		mx1 = Input.mousePosition.x;
		my1 = Input.mousePosition.y;
		
		}
	}
	
	void OnMouseUp()
	{
		if(hamlezamani && basildi)//ikinci OnMouseDown calistirirsa
		{
		mx2 = Input.mousePosition.x;
		my2 = Input.mousePosition.y;
		
		mxfark = mx2 - mx1;
		myfark = my2 - my1;
		if(mxfark==0 && myfark==0)
		{
			return;
		}
		
		
		// The larger axis wins: 1 up, 2 down, 3 right, 4 left. If both distances are equal, it
		// counts as horizontal; a zero drag has already returned.
		if(mxfark>0)
		{
			mxmutlakfark = mxfark;
		}
		else
		{
			mxmutlakfark = ((mxfark)*(-1));
		}
		
		
		if(myfark>0)
		{
			mymutlakfark = myfark;
		}
		else
		{
			mymutlakfark = ((myfark)*(-1));
		}
		
		
		
		
		if(mymutlakfark>mxmutlakfark)//hareketlicicek sonraki hamlesi yukar'^ ise
		{
			if(myfark>0)
			{
				myonu = 1;
			}
			else
			{
				myonu = 2;
			}
			
		}
		else//hareketlicicek sonraki hamlesi sag/sol ise
		{
			if(mxfark>0)
			{
				myonu = 3;
			}
			else
			{
				myonu = 4;
			}
		}
			
		
		GameObject.Find ("script").GetComponent<level66kodgame>().hareketlicicek = hareketlicicek;
		GameObject.Find ("script").GetComponent<level66kodgame>().myonu = myonu;
		
		}
		
		
		
		
	}
	
	
	
}
