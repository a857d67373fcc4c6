/*
 * Turns a mouse drag on a flower into a move. The press and release positions are compared, and
 * the larger axis gives a direction code: 1 up, 2 down, 3 right, 4 left in screen coordinates. The
 * code is written with the flower's name to level5kodgame. A drag counts only when hamlezamani,
 * copied from level5kodgame every frame, is true at both press and release.
 */
using UnityEngine;

public class level5kodcicekhamlesi : MonoBehaviour {
	private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;int myonu;bool hamlezamani;bool basildi;string hareketlicicek;
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level5kodgame>().hamlezamani;
	}
	void OnMouseEnter() {
		transform.localScale=new Vector3(1.95f,1.95f,1);
		// The name is taken on hover, so the reported flower is the one most recently entered.
		hareketlicicek=transform.name;
	}
	void OnMouseExit() {
		transform.localScale=new Vector3(1.8f,1.8f,1);
	}
	void OnMouseDown() {
		basildi=hamlezamani;
		if (hamlezamani) {
			mx1=Input.mousePosition.x;my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp() {
		if (hamlezamani && basildi) {
			mx2=Input.mousePosition.x;my2=Input.mousePosition.y;
			mxfark=mx2-mx1;myfark=my2-my1;
			if (mxfark==0&&myfark==0) {return;}
			if (mxfark>0) {mxmutlakfark=mxfark;} else {mxmutlakfark=-mxfark;}
			if (myfark>0) {mymutlakfark=myfark;} else {mymutlakfark=-myfark;}
			// The larger axis wins; equal magnitudes count as horizontal, and a click with no drag
			// sends nothing.
			if (mymutlakfark>mxmutlakfark) {
				if (myfark>0) {myonu=1;} else {myonu=2;}
			} else
				if (mxfark>0) {myonu=3;} else {myonu=4;}
			GameObject.Find("script").GetComponent<level5kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level5kodgame>().myonu=myonu;
		}
	}
}
