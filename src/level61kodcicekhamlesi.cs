/*
 * Turns a drag on a flower into a move direction. Each frame it copies hamlezamani from
 * level61kodgame. A press records the start position only while that flag is true. The release
 * then compares the two positions and writes the last hovered object's name and the direction code
 * into level61kodgame.
 */
using UnityEngine;

public class level61kodcicekhamlesi : MonoBehaviour {

	float mx1,mx2,my1,my2;
	float mxfark,myfark,mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;

	// Update is called once per frame
	void Update () {
		hamlezamani = GameObject.Find ("script").GetComponent<level61kodgame> ().hamlezamani;
	}
	
	void OnMouseEnter(){
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
		// The object's name is captured on hover rather than on press, so the name that is sent is
		// that of the last flower the pointer entered.
		hareketlicicek = transform.name;
	}
	void OnMouseExit(){
		transform.localScale = new Vector3 (1.3f, 1.3f, 1f);
	}

	void OnMouseDown(){
		// Recording whether move time was active at press time means a drag only counts if moves
		// were allowed at both press and release.
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}
	

	void OnMouseUp(){
		if (hamlezamani && basildi) {
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;

			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0) {
				return;
			}

			if (mxfark > 0) {
				mxmutlakfark = mxfark;
			}else {
				mxmutlakfark = -mxfark;
			}

			if (myfark > 0) {
				mymutlakfark = myfark;
			}else {
				mymutlakfark = -myfark;
			}

			// The larger axis wins: 1 up, 2 down, 3 right, 4 left; an exact diagonal swipe
			// counts as horizontal, and a zero swipe sends nothing.
			if (mymutlakfark > mxmutlakfark) {
				if (myfark > 0) {
					myonu = 1;
				}else {
					myonu = 2;
				}
			} else {
				if (mxfark > 0) {
					myonu = 3;
				}else {
					myonu = 4;
				}
			}

			// Both fields are written only after a non-zero drag, so releasing without moving
			// leaves the game script's previous values as they were.
			GameObject.Find ("script").GetComponent<level61kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level61kodgame> ().myonu = myonu;
		}
	}

}
