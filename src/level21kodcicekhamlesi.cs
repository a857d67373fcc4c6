using UnityEngine;

/// <summary>
/// Reads a swipe on a piece and passes the piece name and direction to the game.
/// </summary>
public class level21kodcicekhamlesi : MonoBehaviour {

	//---------------------mouse için gereklilik -------------------------
	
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
	// Update is called once per frame
	void  Update  (){

		// Copied every frame so that clicks outside the move phase are ignored.
		hamlezamani=GameObject.Find("script").GetComponent<level21kodgame>().hamlezamani;
		
	}

	void  OnMouseEnter  (){

	  	transform.localScale = new Vector3(1.55f,1.55f,1);		
		
		// The piece under the cursor is the one reported as moved, not necessarily the one
		// pressed.
		hareketlicicek = transform.name;		

	}


	void  OnMouseExit  (){
		
		transform.localScale = new Vector3(1.4f,1.4f,1);

	}
	void  OnMouseDown  (){

		// The press and the release are both checked against the same flag. If it changes between
		// them, the release is ignored.
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;
			
			
			my1=Input.mousePosition.y;

		}



	}
	void  OnMouseUp  (){


		if(hamlezamani && basildi){
			mx2=Input.mousePosition.x;
			
			
			my2=Input.mousePosition.y;
			
			
			
			mxfark =mx2-mx1;
			
			myfark =my2-my1;
			if(mxfark==0 && myfark==0){
				return;
			}
			
			
			
			
			
			
			
			if(mxfark>0){
				
				mxmutlakfark=mxfark;
				
			}else{
				
				mxmutlakfark=-mxfark;
				
			}
			
			if(myfark>0){
				
				mymutlakfark =myfark;
				
			}else{
				
				mymutlakfark =-myfark;
				
			}
			
			
			
			
			
			// The dominant axis decides the direction: 1 up, 2 down, 3 right, 4 left. A tie counts
			// as horizontal, and no movement sends no move.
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


			
			GameObject.Find("script").GetComponent<level21kodgame>().hareketlicicek = hareketlicicek;
			
			GameObject.Find("script").GetComponent<level21kodgame>().myonu = myonu;


		}



		
		
		
	}
	
	
}
