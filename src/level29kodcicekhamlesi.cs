using UnityEngine;

public class level29kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	/// <summary>
	/// myonu is the swipe direction: 1 up, 2 down, 3 right, 4 left, in screen coordinates.
	/// </summary>
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;


	// Update is called once per frame
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level29kodgame>().hamlezamani;
	}
	
	

	
	private void OnMouseEnter() {
		transform.localScale=new Vector3(1.45f,1.45f,1f);
		// The tile is recorded on hover, so the tile moved is the last one the pointer entered.
		hareketlicicek=transform.name;
	}
	
	private void OnMouseExit() {
		transform.localScale=new Vector3(1.3f,1.3f,1f);
	}

	private void OnMouseDown() 
	{
		// The start is only recorded during move time. Otherwise the previous swipe start is
		// kept, but the release is ignored.
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
		
	}
	private void OnMouseUp()
	{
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
			
			// The larger axis wins. A tie counts as horizontal, and a zero-length tap sends no
			// move.
			if(mymutlakfark>mxmutlakfark){
				//dikey
				if(myfark>0){
					myonu=1;
				}else{
					myonu=2;
				}
			}else{
				//yatay
				if(mxfark>0){
					myonu=3;
				}else{
					myonu=4;
				}
			}
			GameObject.Find("script").GetComponent<level29kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level29kodgame>().myonu=myonu;
		}
		
		
	}
}
