/*
 * Turns a press and release on this object into a swipe direction for level27kodgame. It copies
 * the controller's hamlezamani flag each frame and records the pointer position on press. On
 * release it writes this object's name and a direction code to the controller, using screen space
 * where y grows upward.
 */
using UnityEngine;

public class level27kodcicekhamlesi : MonoBehaviour {

	private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	private bool basildi;
	private string hareketlicicek;
	void Update () {
		hamlezamani =    GameObject.Find ("script").GetComponent<level27kodgame> ().hamlezamani;
		
	}
	void OnMouseEnter(){
		transform.localScale=new Vector3 (1.6f,1.6f,1);
		hareketlicicek = transform.name;
	}
	void OnMouseExit(){
		transform.localScale=new Vector3 (1.45f,1.45f,1);
	}
	void OnMouseDown(){
		// basildi keeps the flag's value at press time, so a move counts only if moves were
		// allowed at both press and release.
		basildi=hamlezamani;
		if (hamlezamani) {
			
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp(){
		if (hamlezamani && basildi) {
			
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if(mxfark==0 && myfark==0)
				return;
			
			if(mxfark>0)
				mxmutlakfark=mxfark;
			else
				mxmutlakfark=-mxfark;
			
			if(myfark>0)
				mymutlakfark=myfark;
			else
				mymutlakfark=-myfark;
			
			// The larger axis wins. On an exact tie the swipe counts as horizontal; zero movement
			// sends no move.
			if(mymutlakfark>mxmutlakfark){
				
				
				if(myfark>0)
					myonu=1;
				else
					myonu=2;
				
			}else{
				if(mxfark>0)
					myonu=3;
				else
					myonu=4;
				
				
			}
			
			// For example, a press at (100,100) and a release at (130,90) gives dx 30 and dy −10,
			// so the horizontal axis wins and myonu is 3.
			GameObject.Find ("script").GetComponent<level27kodgame> ().hareketlicicek =hareketlicicek;
			GameObject.Find ("script").GetComponent<level27kodgame> ().myonu=myonu;		
			
		}
	}
}
