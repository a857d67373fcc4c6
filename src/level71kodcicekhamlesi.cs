/*
 * Turns a press and release on a hovered object into a swipe direction. When moves are allowed, it
 * hands the object's name and the direction code to the game script.
 */
using UnityEngine;

public class level71kodcicekhamlesi : MonoBehaviour {
	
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
	
	void Update () {
		
		hamlezamani=GameObject.Find("script").GetComponent<level71kodgame>().hamlezamani;
	
		
		
	}
	
	void OnMouseEnter(){
		transform.localScale = new Vector3(1.5f,1.5f, 1f);
		hareketlicicek=transform.name;
		
	}
	
	void OnMouseExit(){
		transform.localScale = new Vector3(1.3f,1.3f, 1f);
	}
	
	void OnMouseDown(){
		// basildi records whether moves were allowed at press time, so a release counts only when
		// both press and release fall within a move window.
		basildi=hamlezamani;
		
		if(hamlezamani){
			
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	
	void OnMouseUp(){
		
		if(hamlezamani && basildi){
			
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			
			
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if(mxfark==0 && myfark==0){
				return;
			}
			
			
			
			// A zero difference takes the negative branch; a tap without movement has already
			// returned.
			if(mxfark>0){
				mxmutlakfark=mxfark;
			}else{
				mxmutlakfark=-mxfark;
			}
			
			if(myfark>0){
				mymutlakfark=myfark;
			}else{
				mymutlakfark=-myfark;
				
			}
			
			
			// Equal magnitudes count as horizontal. Codes are 1 up, 2 down, 3 right and 4 left,
			// with y growing upward in Input.mousePosition; example: dx -30 and dy 10 give code 4.
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){
					
					myonu=1;
					
				}else{
					myonu=2;
				}
				
			}else{
				
				if(mxfark>0){
					myonu=3;
				}else{
					myonu=4;
				}
				
				
			}
			
			GameObject.Find("script").GetComponent<level71kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find("script").GetComponent<level71kodgame>().myonu = myonu;
		}
	}
}
