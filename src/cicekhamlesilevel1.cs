/*
 * Turns a mouse drag on this object into a direction code and hands it, with the object's name, to
 * the gamelevel1 component on "script". Update copies that component's hamlezamani flag every
 * frame. A press records the start point only while the flag is set, and the release sends a
 * result only if the flag was set both at press and at release.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;


public class cicekhamlesilevel1 : MonoBehaviour
{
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

	void Update () {
		 hamlezamani = GameObject.Find ("script").GetComponent<gamelevel1> ().hamlezamani;
	}

	void OnMouseEnter() {
		transform.localScale = new Vector3(1.15f,1.15f,1.15f);
		// The name is taken on hover, not on press, and is what gets sent on release.
		hareketlicicek = transform.name;
	}
	void OnMouseExit() {
		
		transform.localScale = new Vector3(1f,1f,1f);
	}
	void OnMouseDown(){
		// Stores the flag at press time, so a drag begun while it was off is ignored even if the
		// flag turns on before release.
		basildi = hamlezamani;
		if(hamlezamani==true){
		mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}

	void OnMouseUp(){
		if(hamlezamani==true && basildi){
			mx2 = Input.mousePosition.x;
		my2 = Input.mousePosition.y;
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if(mxfark==0&&myfark==0){return;}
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
			// The larger axis decides the direction: 1 up, 2 down, 3 right, 4 left. Ties count as
			// horizontal, and a zero-length drag sends nothing.
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){myonu = 1;}else{myonu = 2;}
			}else{
				if(mxfark>0){myonu = 3;}else{myonu = 4;}
			}
			GameObject.Find ("script").GetComponent<gamelevel1>().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<gamelevel1>().myonu = myonu;
		}
	}
}
