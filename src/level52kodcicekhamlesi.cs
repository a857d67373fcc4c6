using UnityEngine;

/// <summary>
/// Turns a press-and-release on a tile into a direction for the level-52 game script. Each frame it
/// copies hamlezamani from the game, and hovering records the tile's name. The press stores the
/// start point only while moves are allowed. The release then compares the movement on the two axes
/// and sends the tile name and a direction code, 1 to 4, to the game.
/// </summary>
public class level52kodcicekhamlesi : MonoBehaviour {
	
	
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

	
	
	
	 void Update () {
		
		hamlezamani=GameObject.Find("script").GetComponent<level52kodgame>().hamlezamani;
		
		
	}
	
	
	//---
	
	void OnMouseEnter () {
		
		transform.localScale=new Vector3(1.5f,1.5f,1f);	
		
		// The tile name is taken on hover, so the name sent is the last tile the pointer entered.
		hareketlicicek=transform.name;
		
		
		
	}
	
	
	void OnMouseExit (){
		
		transform.localScale=new Vector3(1.3f,1.3f,1f);
		
	}
	
	
	
	
	
	//--------
	void OnMouseDown () {
		// basildi records whether the press began during move time, so a release cannot use a
		// start point left over from an earlier press.
		basildi=hamlezamani;
		
		
		if(hamlezamani){
			
			mx1=Input.mousePosition.x;
			
			my1=Input.mousePosition.y;
			
			
		}
		
		
		
		
	}
	
	
	
	void OnMouseUp (){
		
		if(hamlezamani&&basildi){
			
			
			
			
			mx2=Input.mousePosition.x;
			
			my2=Input.mousePosition.y;
			
			
			
			mxfark=mx2-mx1;
			
			myfark=my2-my1;
			// A release with no movement sends nothing.
			if(mxfark==0&&myfark==0){
				return;
			}
			
			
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
			
			
			
			// The larger axis decides the direction, and a tie counts as horizontal. Screen y
			// grows upward, so 1 is up and 2 is down, while 3 is right and 4 is left. Example: dx
			// −40 and dy 15 give 4.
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
			
			
			//--------
			
			
			GameObject.Find("script").GetComponent<level52kodgame>().hareketlicicek=hareketlicicek;
			
			GameObject.Find("script").GetComponent<level52kodgame>().myonu=myonu;
			
			
		}
		
	}
	
	
	//--------------------------
	
	//---
}
