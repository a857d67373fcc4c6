/*
 * Turns a drag on a flower piece into a move for level54kodgame. The press position is stored, and
 * on release the drag's main axis and its sign become a direction code. That code and the piece's
 * name are written to the game's myonu and hareketlicicek. Presses count only while the game's
 * hamlezamani flag is true, and that flag is copied every frame.
 */
using UnityEngine;

public class level54kodcicekhamlesi : MonoBehaviour {
	private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	private int myonu;
	private bool hamlezamani;
	private bool basildi;
	private string hareketlicicek;
	void Update()
	{
		hamlezamani = GameObject.Find ("script").GetComponent<level54kodgame> ().hamlezamani;
	}

	void OnMouseEnter()
	{
		transform.localScale = new Vector3 (1.5f, 1.5f, 1);
		// Records this object's name as the piece to move.
		hareketlicicek = name;

  
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (1.3f, 1.3f, 1);
	}


	void OnMouseDown()
	{
		// basildi remembers whether the press began during move time, so a release counts only
		// when both the press and the release fall within it.
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}

	}
	void OnMouseUp()
	{
		if (hamlezamani && basildi) {
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0)
				return;

          



        

			if (mxfark > 0)
				mxmutlakfark = mxfark;
			else
				mxmutlakfark = -mxfark;

			if (myfark > 0)
				mymutlakfark = myfark;
			else
				mymutlakfark = -myfark;

			// The larger axis wins; equal magnitudes count as horizontal, and a tap with no
			// movement sends no move.
			if (mymutlakfark > mxmutlakfark) {
				// Input.mousePosition grows upward and to the right, so the codes are 1 for up, 2
				// for down, 3 for right and 4 for left.
				if (myfark > 0)
					myonu = 1;
				else
					myonu = 2;
			} else {
				if (mxfark > 0)
					myonu = 3;
				else
					myonu = 4;
			}
		

			GameObject.Find ("script").GetComponent<level54kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level54kodgame> ().myonu = myonu;
		}
	}


}
