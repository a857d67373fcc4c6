/*
 * Turns a drag on a flower into a move. Hovering enlarges the flower and records its name. A press
 * only counts while hamlezamani from level58kodgame is true. On release, the drag's dominant axis
 * and sign pick a direction code, which is written to level58kodgame together with the flower
 * name.
 */
using UnityEngine;

public class level58kodcicekhamlesi : MonoBehaviour {
	float
		mx1,mx2,my1,my2,
		mxfark,myfark,
		mxmutlakfark,mymutlakfark;

	int
		myonu;
	bool
		hamlezamani;
	bool
		basildi;

	string
		hareketlicicek;

	// Update is called once per frame
	void Update () {
		hamlezamani = GameObject.Find ("script").GetComponent<level58kodgame> ().hamlezamani;
	}

	void OnMouseEnter () {
		transform.localScale=new Vector3(1.4f,1.4f,1);
		hareketlicicek = transform.name;
	}

	void OnMouseExit(){
		transform.localScale=new Vector3(1.2f,1.2f,1);
	}

	void OnMouseDown() {
		// basildi remembers whether the press happened during move time, so a release after a
		// press outside move time is ignored.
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
			// Ties go to the horizontal axis. For example, a drag of (+30, -20) gives 3, and (-5,
			// +40) gives 1.
			if (mymutlakfark > mxmutlakfark) {
				if (myfark > 0) { //yukari
					myonu = 1;
				} 
				else { //asagi
					myonu = 2;
				}
			} 
			else {
				if (mxfark > 0) {
					myonu = 3;
				} 
				else {
					myonu = 4;
				}
			}
			// A zero-length tap has returned above and sends no move.
			GameObject.Find ("script").GetComponent<level58kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level58kodgame> ().myonu = myonu;
		}
	}
}
