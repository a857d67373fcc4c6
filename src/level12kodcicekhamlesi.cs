/*
 * Turns a press and release on a flower into a swipe direction. It passes the flower's name and
 * that direction to level12kodgame, but only while the copied hamlezamani flag allows a move.
 */
using UnityEngine;

public class level12kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	void Update () {
		hamlezamani=GameObject.Find ("script").GetComponent<level12kodgame> ().hamlezamani;
	}
	void  OnMouseEnter(){
		transform.localScale=new Vector3(1.95f, 1.95f ,1f);
		hareketlicicek = transform.name;
	}
	void  OnMouseExit(){
		transform.localScale=new Vector3(1.8f, 1.8f ,1f);
	}
	void  OnMouseDown(){
		// basildi remembers whether the press began during move time, so a release counts only if
		// both ends fell inside it.
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;

		}
	}
	void  OnMouseUp(){
		if (hamlezamani && basildi) {
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			// Example: a drag from (100,100) to (130,160) gives dx 30 and dy 60, so vertical wins
			// and the direction is 1.
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0) {
				return;
			}
			if (mxfark > 0) {
				mxmutlakfark = mxfark;
			} else {
				mxmutlakfark = -mxfark;
			}
			if (myfark > 0) {
				mymutlakfark = myfark;
			} else {
				mymutlakfark = -myfark;
			}
			// Ties go to the horizontal branch; a zero-length tap sends no move.
			// Directions are 1 up, 2 down, 3 right, 4 left in screen space.
			if (mymutlakfark > mxmutlakfark) {
				if (myfark > 0) {
					myonu = 1;
				} else {
					myonu = 2;
				}
			} else {
				if (mxfark > 0) {
					myonu = 3;
				} else {
					myonu = 4;
				}
			}
			GameObject.Find ("script").GetComponent<level12kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level12kodgame> ().myonu = myonu;
		}
	}
}
