/*
 * Turns a drag on this object into a move for level36kodgame: hovering enlarges the object and
 * remembers its name, a press records the mouse position only while level36kodgame's hamlezamani
 * is true, and the release compares positions and writes the object name and a direction code back
 * to level36kodgame.
 */
using UnityEngine;

public class level36kodcicekhamlesi : MonoBehaviour {



	float mx1;
	float mx2;
	float my1;
	float my2;

	float mxfark;
	float myfark;

	float mxmutlakfark;
	float mymutlakfark;

	int myonu;

	bool hamlezamani;
	bool basildi;

	string hareketlicicek;

	void Update(){

		// Refreshed every frame so press and release see the current permission.
		hamlezamani = GameObject.Find ("script").GetComponent<level36kodgame> ().hamlezamani;

	}



	void OnMouseEnter(){
		
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);

		hareketlicicek = transform.name;
		
	}
	
	void OnMouseExit(){
		
		transform.localScale = new Vector3 (1.3f, 1.3f, 1f);
		
	}

	void OnMouseDown(){

		// basildi keeps the permission at press time; release needs both it and the current
		// hamlezamani, so a drag begun outside the move window sends nothing.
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
			
			} else {


				mxmutlakfark = -mxfark;

			}



			if (myfark > 0) {
				
				mymutlakfark = myfark;
				
			} else {
				
				
				mymutlakfark = -myfark;
				
			}



			// The larger axis decides: 1 up, 2 down, 3 right, 4 left; ties count as horizontal,
			// and zero movement sends no move.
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


			GameObject.Find("script").GetComponent<level36kodgame>().hareketlicicek = hareketlicicek;


			GameObject.Find ("script").GetComponent<level36kodgame> ().myonu = myonu;

		}


	}





}
