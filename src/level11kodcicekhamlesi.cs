/*
 * Turns a drag on a flower into a move. On release, it compares the pointer's start and end screen
 * positions, then writes the flower's name and a direction code to level11kodgame. Input counts
 * only when level11kodgame.hamlezamani, which is copied every frame, is true at both press and
 * release.
 */
using UnityEngine;

public class level11kodcicekhamlesi : MonoBehaviour {
	
		
	private float mx1;
	private float mx2;
	float my1;
	float my2;
	float mxfark;
	float myfark;
	float mxmutlakfark;
	float mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	private bool basildi;
	private string hareketlicicek;
	
	public level11kodcicekhamlesi () {
	
	
	}
    void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level11kodgame>().hamlezamani;
		
	}	
	void OnMouseEnter(){
		transform.localScale = new Vector3(1.95f,1.95f,1f);
			hareketlicicek=transform.name;
		
		
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(1.8f,1.8f,1f);
	}
	
	void OnMouseDown(){
		// Remembering whether the press happened during move time keeps a release that falls
		// inside move time from acting on a press made outside it.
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
			if(mxfark==0&&myfark==0){return;}
			if(mxfark>0){mxmutlakfark=mxfark;}else{mxmutlakfark=-mxfark;}
			if(myfark>0){mymutlakfark=myfark;}else{mymutlakfark=-myfark;}
			// The larger axis wins and ties go horizontal. 1 is up, 2 down, 3 right and 4 left; no
			// movement at all sends nothing.
			if(mymutlakfark>mxmutlakfark){
				
				if(myfark>0){myonu=1;}else{myonu=2;}
			}
			else{
				if(mxfark>0){myonu=3;}else{myonu=4;};
			}
			GameObject.Find("script").GetComponent<level11kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level11kodgame>().myonu=myonu;
		}
	}

}
