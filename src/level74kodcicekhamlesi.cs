using UnityEngine;

/// <summary>
/// Turns a drag on a piece into a direction: 1 up, 2 down, 3 right, 4 left.
/// </summary>
public class level74kodcicekhamlesi : MonoBehaviour {
	private float mx1;
	private float mx2;
	private float my1;
	private float my2;
	
	private float mxfark;
	private float myfark;
	private float mxmutlakfark;
	private float mymutlakfark;
	
	
	
	private int myonu;
	
	
	private bool hamlezamani;
	private bool basildi;
	
	
	
	private string hareketlicicek;
	
	
	public level74kodcicekhamlesi()
	{
		
	}
	
	void Update () {
		
		// Copied every frame so that presses are ignored outside the move window.
		hamlezamani=GameObject.Find ("script").GetComponent<level74kodgame>().hamlezamani;
		
	}
	
	private void OnMouseEnter()
	{
		
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
		
		// The last piece hovered is reported as the moved piece, not necessarily the one pressed.
		hareketlicicek=transform.name;
		
		
	}
	
	private void OnMouseExit()
	{
		
		
		transform.localScale = new Vector3 (1.3f, 1.3f, 1f);
		
		
	}
	
	private void OnMouseDown()
	{
		basildi=hamlezamani;
		
		if (hamlezamani) 
		{
			
			
			
			// Screen pixels with y growing upward, so a positive myfark means the drag went up.
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
		
		
		
		
	}
	
	private void OnMouseUp()	
	{
		
		if (hamlezamani && basildi) 
		{
			
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			
			
			
			mxfark = mx2-mx1;
			myfark = my2-my1;
			if(mxfark==0 && myfark==0)
			{
				return;
			}
			
			
			if(mxfark>0)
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
			
			// Vertical wins only when strictly larger. Ties count as horizontal; a click with no
			// drag has already returned.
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
			
			// Both values go to the game script together. It receives a direction after every
			// drag pressed and released in the move window.
			GameObject.Find ("script").GetComponent<level74kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level74kodgame>().myonu = myonu;
			
			
			
		}
		
	}
	
	
}
