/*
 * Turns a press and release on a piece into a swipe direction. It hands that direction, with the
 * piece's name, to level69kodgame, but only while that script's hamlezamani is true.
 */
using UnityEngine;
public class level69kodcicekhamlesi : MonoBehaviour {
	
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;

	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		
		hamlezamani=GameObject.Find("script").GetComponent<level69kodgame>().hamlezamani;
		
	}
	void OnMouseEnter()
	{
		// Hovering enlarges the piece and records its own object name as the piece to move.
		transform.localScale=new Vector3(1.5f,1.5f,1f);
		hareketlicicek=transform.name;
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(1.3f,1.3f,1f);
	}
	void OnMouseDown()
	{
		// Remembers whether moves were allowed at press time. A release counts only if moves were
		// allowed at both press and release.
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp()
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
			// The larger axis decides the direction: 1 up, 2 down, 3 right, 4 left. Ties count as
			// horizontal, and a zero-length swipe sends nothing.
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
			
			GameObject.Find("script").GetComponent<level69kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level69kodgame>().myonu=myonu;


		}
	}

}
