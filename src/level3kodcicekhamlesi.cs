/*
 * Turns a press and release on this object into a swipe direction for the game script. Update
 * copies the game script's hamlezamani flag each frame. A press records the pointer position only
 * while that flag is set. The release reports this object's name and a direction code only if the
 * press was accepted and the flag still holds.
 */
using UnityEngine;

public class level3kodcicekhamlesi : MonoBehaviour {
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
	
	
	// Update is called once per frame
	void Update () {
		hamlezamani = GameObject.Find ("script").GetComponent<level3kodgame> ().hamlezamani;
		
		
	}
	void OnMouseEnter(){
		
		this.transform.localScale = new Vector3 (1.95f,1.95f,1f);
		
		// Taken on hover, so the name reported on release is the last object the pointer entered.
		hareketlicicek=this.transform.name;
		
	}
	
	void OnMouseExit(){
		
		this.transform.localScale = new Vector3 (1.8f,1.8f,1f);
	}
	
	void OnMouseDown(){
		// Remembers whether this press was accepted, so a release without an accepted press
		// reports nothing.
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
			
			// The dominant axis decides the direction: 1 is up, 2 down, 3 right, 4 left. A tie
			// counts as horizontal, and a zero-length tap reports nothing.
			if(mymutlakfark>mxmutlakfark){
				
				if(myfark>0){myonu=1;}else{
					myonu=2;
				}
				
				
				
			}else{
				
				if(mxfark>0){myonu=3;}else{myonu=4;}
				
				
				
			}
			GameObject.Find("script").GetComponent<level3kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level3kodgame>().myonu=myonu;
		}
	}
}
