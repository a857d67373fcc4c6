using UnityEngine;
public class level65kodcicekhamlesi : MonoBehaviour {
	float mx1, mx2,my1,my2;
	float mxfark,myfark;
	float mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;		
	// Update is called once per frame
	void Update () {
		// Copied every frame so the mouse handlers only record swipes while the game allows a
		// move.
		hamlezamani=GameObject.Find("script").GetComponent<level65kodgame>().hamlezamani;
	}
	void OnMouseEnter(){
		transform.localScale = new Vector3(1.5f,1.5f,1f);
		// The piece name is taken on hover, so the swipe is reported for the last piece the
		// pointer entered.
		hareketlicicek=transform.name;
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(1.3f,1.3f,1f);
	}
	void OnMouseDown(){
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
			// The larger axis decides the direction; an exact tie counts as horizontal, and a tap
			// with no movement sends nothing.
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){
					myonu=1;//yukarı
				}else{
					myonu=2;//aşağı
				}
			}else{
				if(mxfark>0){
					myonu=3;//sağ
				}else{
					myonu=4;//sol
				}
			}
			GameObject.Find("script").GetComponent<level65kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level65kodgame>().myonu=myonu;
		}
	}
}
