using UnityEngine;

public class level64kodcicekhamlesi : MonoBehaviour {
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
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		// The flag is copied every frame, so swipes count only while the game script allows moves.
		hamlezamani=GameObject.Find("script").GetComponent<level64kodgame>().hamlezamani;
	}
	
	
	
	void  OnMouseEnter () {
		transform.localScale =new Vector3(1.5f,1.5f,1f );
		// The piece under the pointer is recorded on hover, which sets its name as the moved
		// piece.
		hareketlicicek=transform.name;
   }
   void  OnMouseExit () {
		transform.localScale =new Vector3(1.3f,1.3f,1f );
   }
	
	/// <summary>
	/// The press position is stored only when moves are allowed, and basildi notes whether it
	/// was, so OnMouseUp never uses a stale start point.
	/// </summary>
	void OnMouseDown(){
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void  OnMouseUp () {
		
		if(hamlezamani && basildi){
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if(mxfark==0 && myfark==0){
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
			
			// The larger axis decides the direction: 1 is up, 2 down, 3 right, 4 left. A tie
			// counts as horizontal, and no movement at all sends nothing.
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
			
			GameObject.Find ("script").GetComponent<level64kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find ("script").GetComponent<level64kodgame>().myonu=myonu;
		}
		
		
	}
	
	
	
}
