/*
 * Turns a press-and-release on a flower into a move direction. The press counts only if
 * level73kodgame.hamlezamani, which is copied every frame, was true at that moment. On release,
 * the larger of the horizontal and vertical screen movements picks a code: 1 up, 2 down, 3 right
 * or 4 left. That code is written to level73kodgame along with this object's name, recorded on
 * hover.
 */
using UnityEngine;

public class level73kodcicekhamlesi : MonoBehaviour {
	private float mx1;
	private float mx2;
	private float my1;
	private float my2;
	private float mxfark;
	private float myfark;
	private float mxmutlakfark;
	private float mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	private bool basildi;
	private string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		hamlezamani = GameObject.Find ("script").GetComponent<level73kodgame> ().hamlezamani;
	}
	void OnMouseEnter() {
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);
		hareketlicicek = transform.name;
	}
	void OnMouseExit() {
		transform.localScale = new Vector3 (1.3f, 1.3f, 1f);
	}
	void OnMouseDown() {
		// Storing the flag at press time means a release only counts if moves were already allowed
		// when the press began.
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
			// Ties go to the horizontal branch. Example: press at (100,100) and release at
			// (130,90) give dx 30 and dy -10, so the code is 3.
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
					// A release at the press point has zero difference and returned above.
					myonu = 4;
				}
			}
			GameObject.Find("script").GetComponent<level73kodgame>().hareketlicicek = hareketlicicek;
			GameObject.Find("script").GetComponent<level73kodgame>().myonu = myonu;
			
		}
	}
}
