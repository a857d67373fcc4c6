using UnityEngine;

public class level24kodcicekhamlesi : MonoBehaviour {

	private float mx1;
	private float mx2;
	private float my1;
	private float my2;
	private float mxfark;
	private float myfark;
	private float mxmutlakfark;
	private float mymutlakfark;
	//1 up 2 down 3 right 4 left 
	private int myonu;





	private bool hamlezamani;
	private bool basildi;
	private string hareketlicicek;
	// Update is called once per frame
	void Update () {

		// Copied every frame so mouse handlers use the game's current move permission.
		hamlezamani = GameObject.Find ("script").GetComponent<level24kodgame> ().hamlezamani;
		
	}


	void OnMouseEnter () {

		this.transform.localScale = new Vector3 (2f, 2f, 1f);
		// The hovered piece's name, not the pressed one, is what gets reported on release.
		hareketlicicek=this.transform.name;

	}
	


	void OnMouseExit () {

		this.transform.localScale = new Vector3 (1.85f, 1.85f, 1f);
	
	}


	void OnMouseDown()
	{
		// The start point is only recorded when moves are allowed, so a press made earlier leaves
		// an old mx1/my1, and its release is ignored.
		basildi=hamlezamani;
		if (hamlezamani) {
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;

		}

	}

	void OnMouseUp()
	{


		if (hamlezamani && basildi) {
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			mxfark = mx2 - mx1; 
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0) {
				return;
			}
			//mutlak değerini alalım
			if (mxfark > 0) {
				mxmutlakfark=mxfark;
			} else {
				mxmutlakfark=-mxfark;
			}
			if (myfark > 0) {
				mymutlakfark=myfark;
			} else {
				mymutlakfark=-myfark;
			}

			 // The larger axis wins. Ties count as horizontal, and a zero-length tap has already
			 // returned without a move.
			 if(mymutlakfark>mxmutlakfark){
				if (myfark > 0) {
					myonu = 1;
				} else {
					myonu = 2;
				}
			}else{
				if(mxfark>0){
					myonu= 3;
				}else{
					myonu= 4;
				}

			}

		

			// Hands over both the piece name and the direction; the game reads the pair together.
			GameObject.Find ("script").GetComponent<level24kodgame> ().hareketlicicek = hareketlicicek;
			GameObject.Find ("script").GetComponent<level24kodgame> ().myonu = myonu;




	}

}
}
