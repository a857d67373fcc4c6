using UnityEngine;

/// <summary>
/// Reads a swipe on one flower and passes the flower's name and direction to the game script.
/// </summary>
public class level68kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;

	// Update is called once per frame
	void Update () {
		// The move-allowed flag is copied every frame, so presses are ignored outside move time.
		hamlezamani=GameObject.Find ("script").GetComponent<level68kodgame>().hamlezamani;

	}
	void OnMouseEnter(){	// çiçeğin üzerine geldiğimizde çiçek büyütülüyor
		transform.localScale = new Vector3 (1.5f,1.5f, 1);

		// The last flower under the pointer is the one reported as moved.
		hareketlicicek=transform.name;
	}
	void OnMouseExit(){	// çiçeğin üzerinden çıktığımızda çiçek küçültülüyor
		transform.localScale = new Vector3 (1.3f,1.3f, 1);
	}
	void OnMouseDown(){	// çiçeği basılı tuttuğumuzda mouse'un pozisyon bilgisi alınıyor, m2-m1 ile çiçek nereye hamle yapacak bu bulunuyor.
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;
			my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp(){	// buna göre işlemler yapılıyor.
		/*
		 * 1(up)	2(down)
		 * 
		 * 3(right)	4(left)
		 * 
		 * 
		 * 
		 */
		if(hamlezamani && basildi){
			mx2=Input.mousePosition.x;
			my2=Input.mousePosition.y;
			mxfark=mx2-mx1;
			myfark=my2-my1;
			if(mxfark==0 && myfark==0){
				return;
			}
			if(mxfark>0){
				mxmutlakfark=mxfark;
			}else{
				mxmutlakfark=-mxfark;
			}
			if(myfark>0){
				mymutlakfark=myfark;
			}else{
				mymutlakfark=-myfark;
			}
			// The longer axis wins. A tie goes to horizontal, and a zero-length swipe sends
			// nothing.
			if(mymutlakfark>mxmutlakfark){
				if(myfark>0){
					myonu=1;
				}else{
					myonu=2;
				}
			}else{
				if(mxfark>0){
					myonu=3;
				}else{
					myonu=4;
				}
			}
			GameObject.Find("script").GetComponent<level68kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level68kodgame>().myonu=myonu;
		}
	}
}
