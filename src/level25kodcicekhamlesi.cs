/*
 * Reads swipes on a flower piece. Hovering enlarges the piece and remembers its name. A press
 * records the mouse position only during move time (level25kodgame.hamlezamani), and the release
 * turns the drag into a direction code. That code and the piece name are written to
 * level25kodgame.
 */
using UnityEngine;

public class level25kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2 ;
	float mxfark,myfark;
	float mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		// The flag is polled every frame, so the press and release handlers see its current value.
		hamlezamani = GameObject.Find("script").GetComponent<level25kodgame>().hamlezamani;
	

	}
	void OnMouseEnter(){
		transform.localScale=new Vector3 (1.6f, 1.6f, 1f);
		hareketlicicek=transform.name;
	}
		
	void OnMouseExit(){
		transform.localScale=new Vector3 (1.45f, 1.45f, 1f);

	}
	void OnMouseDown(){


		// basildi records whether the press came during move time, so a release counts only if
		// both ends of the drag did.
		basildi=hamlezamani;
			if(hamlezamani){
		mx1=Input.mousePosition.x;
		my1=Input.mousePosition.y;
			}
	}
	/// <summary>
	/// Unity calls this on the collider that was pressed even if the mouse is released elsewhere,
	/// so dragging off the piece still counts.
	/// </summary>
	void OnMouseUp(){
		
			if(hamlezamani && basildi){
		mx2=Input.mousePosition.x;
		my2=Input.mousePosition.y;
		mxfark = mx2 - mx1;
		myfark = my2 - my1;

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
		// Direction codes: 1 is up, 2 down, 3 right, 4 left. Equal distances count as horizontal,
		// and no movement sends no move.
		if (mxfark == 0 && myfark == 0) {
				return;
		}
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
				// Example: a drag from (100, 100) to (130, 180) gives dx 30 and dy 80, so the
				// vertical move wins and the code is 1.
				GameObject.Find("script").GetComponent<level25kodgame>().hareketlicicek=hareketlicicek;
				GameObject.Find("script").GetComponent<level25kodgame>().myonu=myonu;
			}
	}




}
