/*
 * Turns a press and release on a flower into a swipe direction, which it writes to the game script
 * together with the flower's own name, but only while the game script's hamlezamani flag is set.
 */
using UnityEngine;

public class level43kodcicekhamlesi : MonoBehaviour {
	//030418// kod kaynağı
	private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	/// <summary>
	/// Remembers whether the press began during move time, so a release without a matching press
	/// during move time sends nothing.
	/// </summary>
	private bool basildi;
	private string hareketlicicek;

	void Update(){
		hamlezamani = GameObject.Find ("script").GetComponent<level43kodgame> ().hamlezamani;
	}

	void OnMouseEnter(){
		this.transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
		hareketlicicek = this.transform.name;
	}

	void OnMouseExit(){
		this.transform.localScale = new Vector3 (1.3f, 1.3f, 1f);
	}

	void OnMouseDown(){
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
			// Takes absolute values of both moves; Input.mousePosition has y growing upward, so a
			// positive myfark is a swipe up.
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
			// The larger axis wins; an equal move counts as horizontal, and a tap with no
			// motion sends no move.
			if (mymutlakfark > mxmutlakfark) { // üst veya aşağı
				if (myfark > 0) {
					myonu = 1;
				} else {
					myonu = 2;
				}
			} else { // sağ veya sol
				if (mxfark > 0) {
					myonu = 3;
				} else {
					myonu = 4;
				}
			}
			// Example: dx 30 and dy -80 is vertical and downward, so myonu is 2.
			GameObject.Find ("script").GetComponent<level43kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level43kodgame> ().myonu = myonu;

		}
	}
}
