using UnityEngine;
/// <summary>
/// Flower swipe input. Moves are only recorded while the game's hamlezamani flag is set.
/// </summary>
public class level72kodcicekhamlesi : MonoBehaviour {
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
	// Update is called once per frame
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level72kodgame>().hamlezamani;
	}
	void OnMouseEnter(){
		transform.localScale=new Vector3(1.45f,1.45f,1);
		// The flower under the pointer is remembered here, so the swipe is credited to the last
		// one entered.
		hareketlicicek=transform.name;
	}
	void OnMouseExit(){
		transform.localScale=new Vector3(1.25f,1.25f,1);
	}
	void OnMouseDown(){
		basildi=hamlezamani;
		if(hamlezamani){
		mx1=Input.mousePosition.x;
		my1=Input.mousePosition.y;
		}
	}
	void OnMouseUp(){
		if(hamlezamani && basildi){
		mx2=Input.mousePosition.x;
		my2=Input.mousePosition.y;
		mxfark = (mx2-mx1);
		myfark = (my2-my1);
		if(mxfark==0 && myfark==0){
			return;
		}
		if(mxfark >0){
			mxmutlakfark= mxfark;
		}
		else{
			mxmutlakfark = -mxfark;
		}
		if(myfark>0){
			mymutlakfark=myfark;
		}
		else{
			mymutlakfark=-myfark;
		}
		// The dominant axis decides the direction: 1 is up, 2 down, 3 right, 4 left. A tie
		// counts as horizontal, and no movement at all sends nothing.
		if(mymutlakfark> mxmutlakfark){
			if(myfark >0){
				///yukarı doğru hareket oldu
				myonu =1;
			}
			else{
				/// aşağı doğru hareket oldu
				myonu=2;
			}
		}
		else{
			if(mxfark >0){
				/// sağa doğru hareket oldu
				myonu =3;
			}
			else{
				///sola doğru hareket oldu
				myonu =4;
			}
		}
		// Both the flower and the direction are written to the game for it to apply the move.
		GameObject.Find("script").GetComponent<level72kodgame>().hareketlicicek = hareketlicicek;
		GameObject.Find("script").GetComponent<level72kodgame>().myonu=myonu;
		}
	}
}
