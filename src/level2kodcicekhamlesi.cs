using UnityEngine;

public class level2kodcicekhamlesi : MonoBehaviour {
	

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


	// Update is called once per frame
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level2kodgame>().hamlezamani;
	}

	void OnMouseEnter(){
	
		transform.localScale= new Vector3 ( 1.95f,1.95f,1.0f);
		// The hovered flower's name is recorded as the one to move.
		hareketlicicek=transform.name;
	}
	void OnMouseExit(){
		
		transform.localScale= new Vector3 ( 1.8f,1.8f,1.0f);
		
	}
	
	void OnMouseDown(){
		basildi=hamlezamani;
// Start and end points are only recorded while the game allows a move.
if(hamlezamani){		//mouse basınca nereye tıkladığını hesaplama
		mx1=Input.mousePosition.x;
		my1=Input.mousePosition.y;}
		

	}
	void OnMouseUp(){
		if(hamlezamani && basildi){//mouse basmayı bıraktığında nereye tıkladığını hesaplama
		mx2=Input.mousePosition.x;
		my2=Input.mousePosition.y;
		mxfark=mx2-mx1;
		myfark=my2-my1;
		if(mxfark==0&&myfark==0){return;}
		if(mxfark>0){mxmutlakfark=mxfark;}else{mxmutlakfark=-mxfark;}
		if(myfark>0){mymutlakfark=myfark;}else{mymutlakfark=-myfark;}
		// The larger of the two absolute deltas picks the axis; a tie counts as horizontal,
		// and zero movement sends nothing.
		if(mymutlakfark>mxmutlakfark){//hangi taraf baskın
			if(myfark>0){myonu=1;}else{myonu=2;}//1 ise yukarı 2 ise aşağı
		}else{if(mxfark>0){myonu=3;}else{myonu=4;}//3 ise sağa 4 ise sola

}	
	



// Direction and flower are written only when the press and the release both came in move
// time.
GameObject.Find ("script").GetComponent<level2kodgame> ().hareketlicicek=hareketlicicek;
	GameObject.Find ("script").GetComponent<level2kodgame> ().myonu=myonu;

				}
				
	}
	

}
