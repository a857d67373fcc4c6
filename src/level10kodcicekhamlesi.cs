/*
 * Turns a drag that starts on this object during level10kodgame's move time into a direction code.
 * It writes that code, together with this object's name, into level10kodgame.
 */
using UnityEngine;

public class level10kodcicekhamlesi : MonoBehaviour {
	float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;

	void Update () {
		// Copied every frame, so the press and release handlers always see the game's current
		// move-time flag.
		hamlezamani = GameObject.Find ("script").GetComponent<level10kodgame> ().hamlezamani;
	}
	void OnMouseEnter() {
		transform.localScale = new Vector3 (1.95f,1.95f, 1f);
		hareketlicicek = transform.name;
	}	
	void OnMouseExit() {
		transform.localScale = new Vector3 (1.8f,1.8f, 1f);
	}
	void OnMouseDown() {
		// basildi records whether the press began in move time, so a release counts only when the
		// start position was captured then.
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}
	void OnMouseUp() {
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
			} else {
				mxmutlakfark = -mxfark;
			}
			if (myfark > 0) {
				mymutlakfark = myfark;
			} else {
				mymutlakfark = -myfark;
			}
			// The larger axis wins: 1 means up, 2 down, 3 right and 4 left. A tie counts as
			// horizontal, and a tap with no movement sends nothing.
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
			// The name written here is the one this object stored on its own OnMouseEnter.
			GameObject.Find ("script").GetComponent<level10kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level10kodgame> ().myonu = myonu;
		}
	}
}
