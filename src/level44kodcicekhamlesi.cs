using UnityEngine;

/// <summary>
/// level44
/// </summary>

//hamlenin nerede oldugunu bulma
public class level44kodcicekhamlesi : MonoBehaviour {
	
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
		// Read every frame so the press and release checks use the game's current move-window
		// flag.
		hamlezamani= GameObject.Find ("script").GetComponent<level44kodgame> ().hamlezamani;
	}
	
	void OnMouseEnter(){
		
		transform.localScale=new Vector3(1.5f,1.5f,1f);
		// The name of the last piece under the pointer is what gets reported, not necessarily the
		// one pressed.
		hareketlicicek = transform.name;

	}
	void OnMouseExit(){
		transform.localScale=new Vector3(1.3f,1.3f,1f);
	}
	
	void OnMouseDown(){
		basildi = hamlezamani;
		if(hamlezamani==true){
			// Screen pixel positions; they are only stored during a move window.
			mx1 = Input.mousePosition.x;
			my1 = Input.mousePosition.y;
		}
	}
	
	void OnMouseUp(){
		if(hamlezamani==true&&basildi){
			
			mx2 = Input.mousePosition.x;
			my2 = Input.mousePosition.y;
			
			mxfark= mx2 - mx1;
			myfark= my2 - my1;
			if(mxfark==0&&myfark==0){
				return;
			}
			
			
			
			//x ve y eksenindeki artis veya azalisin ne kadar gerceklestigini  bulmak icin
			if(mxfark>0){
				mxmutlakfark=mxfark;
			} else
			{
				mxmutlakfark = -mxfark;
			}
			
			if(myfark>0){
				mymutlakfark=myfark;
			} else
			{
				mymutlakfark = -myfark;
			}
			
			//y ekseninin artisi
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){
					myonu =1; //yukari
				} else
				{
					myonu=2; //asagi
				}
				
			} else
			{
				if(mxfark>0){
					myonu=3; //sag
				} else
				{
					// A tap with no movement never gets here; it has returned above.
					myonu=4; //sol
				}
			}
			//hareket baslangici aktif edildi.
			
			GameObject.Find("script").GetComponent <level44kodgame>().hareketlicicek = hareketlicicek;
			// Direction codes: 1 up, 2 down, 3 right, 4 left.
			GameObject.Find("script").GetComponent <level44kodgame>().myonu = myonu;
		}
	}
}
