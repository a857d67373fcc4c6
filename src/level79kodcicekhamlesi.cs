using UnityEngine;

public class level79kodcicekhamlesi : MonoBehaviour {

	private float mx1;				//verileri iki nokta:baslangic,koy
	private float mx2;		
	private float my1;
	private float my2;

	private float mxfark;		
	private float myfark;

	private float mxmutlakfark;		
	private float mymutlakfark;

	//yon onu
	//1:asagi
	//2:yukari
	//3:sag
	//4:sol
	private int myonu;

	//hamle yapilabilirmi
	private bool hamlezamani;
	private bool basildi;

	private string hareketlicicek;
	

	// Update is called once per frame
	void Update () {
	// Moves are polled from the game controller each frame. Swipes are read only while hamlezamani
	// is true.
	hamlezamani = GameObject.Find ("script").GetComponent<level79kodgame> ().hamlezamani;
	}
	
	
	void OnMouseEnter(){
		transform.localScale =new Vector3(1.5f,1.5f,1f);
		// The flower name is taken on hover, so the swipe is credited to the last flower entered.
		hareketlicicek=transform.name;
		}
	
	void OnMouseExit(){
		transform.localScale =new Vector3(1.3f,1.3f,1f);
	}
	
	void OnMouseDown()
	{
		basildi = hamlezamani;
		if (hamlezamani) {
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}

	}
	
	void OnMouseUp()
	{
		// If hamlezamani changes between press and release, basildi keeps mx1 and my1 from an
		// earlier press from being used.
		if (hamlezamani && basildi) {
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			
			
			//x ekseninde tanimla
			mxfark = mx2 - mx1;
			myfark = my2 - my1;
			if (mxfark == 0 && myfark == 0) {
				return;
			}
			
			
			
			//pozitif oldugunda bunla dikkat edildi


			//eksi oldugunda bunla dikkat edilmedi
			
			
			if (mxfark > 0) {
				mxmutlakfark=mxfark;
			}
			else{
				mxmutlakfark =-mxfark;
			}
			
			if (myfark > 0) {
				mymutlakfark=myfark;
			}
			else{
				mymutlakfark =-myfark;
			}
			//y sagi sola
			if ((mymutlakfark > mxmutlakfark)) {
				// Screen y grows upward, so a positive myfark gives code 1, which is labelled down
				// above.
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

			// The name is sent before the direction. The controller receives both in the same
			// frame.
			GameObject.Find ("script").GetComponent<level79kodgame> ().hareketlicicek = hareketlicicek;

			GameObject.Find("script").GetComponent<level79kodgame>().myonu=myonu;
		}
	}
	


}
