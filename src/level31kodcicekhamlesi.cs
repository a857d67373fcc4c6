using UnityEngine;

public class level31kodcicekhamlesi : MonoBehaviour {
	private float mx1;
	private float mx2;						//////////çiçeğin hareketleri için kullanılan değişkenler.		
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

	/// <summary>
	/// The move-time flag is copied every frame, so presses outside move time are ignored.
	/// </summary>
	void Update(){
		hamlezamani = GameObject.Find("script").GetComponent<level31kodgame>().hamlezamani;
	}
	
	void OnMouseEnter(){
		
		transform.localScale = new Vector3(1.5f, 1.5f, 1f);
		// The name is taken on hover, so the piece reported is the one last hovered.
		hareketlicicek = name;
		
	}
	void OnMouseExit() {
		transform.localScale = new Vector3(1.3f, 1.3f, 1f);
		
	}
	
	
	void OnMouseDown() {
		basildi = hamlezamani;
		if(hamlezamani){
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;	
		}
	}	
	
	// Called when the mouse is released over a collider
	void OnMouseUp() {
		if(hamlezamani && basildi){
			
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			
			
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if(mxfark==0 && myfark==0){
				return;
			}
			
			if(mxfark>0){
				mxmutlakfark = mxfark;
			}else{
				mxmutlakfark = -mxfark;
			}
			
			
			if(myfark>0){
				mymutlakfark = myfark;
			}else{
				mymutlakfark = -myfark;
			}
			
			
			// The larger axis decides the direction. Ties count as horizontal, and a drag of zero
			// sends no move. Screen y grows upward: 1 is up, 2 down, 3 right,
			// 4 left.
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){
					myonu = 1;
				}else{
					myonu = 2;
				}
			}else{
				if(mxfark>0){
					myonu = 3;
				}else{
					myonu = 4;
				}
			}
			
			
			
			
			// The piece and direction are written only on a release during move time.
			GameObject.Find("script").GetComponent<level31kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find("script").GetComponent<level31kodgame>().myonu = myonu;
			
		}
	}
}
