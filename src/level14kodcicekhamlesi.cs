/*
 * Turns a mouse drag on this piece into a move direction for level14kodgame. Every frame, Update
 * copies the game's hamlezamani flag. On hover the piece is enlarged and its name is stored. A
 * press records the start point only while moves are allowed. On release, the drag's dominant axis
 * becomes a direction code, written with the piece's name into level14kodgame.
 */
using UnityEngine;

public class level14kodcicekhamlesi : MonoBehaviour {
	float mx1, mx2, my1, my2, mxfark,myfark,mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;

	// Update is called once per frame
	void Update () {
		// Polled each frame so that press and release see the game's current move permission.
		hamlezamani= GameObject.Find("script").GetComponent<level14kodgame>().hamlezamani;

	}
	void OnMouseEnter(){
		gameObject.transform.localScale=new Vector3(1.95f,1.95f,1f);
		hareketlicicek=gameObject.transform.name;
	}
	void OnMouseExit(){
		gameObject.transform.localScale=new Vector3(1.8f,1.8f,1f);
	}
	void OnMouseDown()
	{basildi=hamlezamani;
	if (hamlezamani){
		mx1 = Input.mousePosition.x;
		my1 = Input.mousePosition.y;
		}
		
	}
	void OnMouseUp()
	{
		if (hamlezamani && basildi){
		mx2 = Input.mousePosition.x;
		my2 = Input.mousePosition.y;
		// Example: a drag from (100,100) to (130,180) gives dx 30 and dy 80, so the vertical axis
		// wins and the code is 1.
		mxfark=mx2-mx1;
		myfark=my2-my1;
		if(mxfark==0&&myfark==0){return;}
		if(mxfark>0){mxmutlakfark=mxfark;}else{mxmutlakfark=-mxfark;}
		if(myfark>0){mymutlakfark=myfark;}else{mymutlakfark=-myfark;}
		// The dominant axis decides the move: 1 up, 2 down, 3 right, 4 left. Equal movement counts
		// as horizontal, and no movement sends nothing.
		if(mymutlakfark>mxmutlakfark){
			if(myfark>0){myonu=1;}else{myonu=2;}
		}else{
			if (mxfark>0){
				myonu=3;
			}else{myonu=4;}
		}
			// The name comes from the last hover, which is this object's own name.
			GameObject.Find("script").GetComponent<level14kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level14kodgame>().myonu=myonu;
		}
	}
	
}
