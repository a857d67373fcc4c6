using UnityEngine;

/// <summary>
/// Swipe input on a piece. The direction comes from the mouse positions at press and release.
/// </summary>
public class level41kodcicekhamlesi : MonoBehaviour {
	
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

		// Copies the game's move-allowed flag every frame; presses and releases are ignored while
		// it is false.
		hamlezamani=GameObject.Find("script").GetComponent<level41kodgame>().hamlezamani;

	}
	
	void OnMouseEnter(){
		transform.localScale=new Vector3(1.5f,1.5f,1f);
		
		// The piece name is taken on hover, so the last piece entered is the one reported.
		hareketlicicek=transform.name;}

	
	void OnMouseExit(){
		transform.localScale=new Vector3(1.3f,1.3f,1f);}


	void OnMouseDown(){
		basildi=hamlezamani;
		if(hamlezamani){
			mx1=Input.mousePosition.x;	
			my1=Input.mousePosition.y;}}
		
	void OnMouseUp(){
		if(hamlezamani&&basildi){
			mx2=Input.mousePosition.x;	
			my2=Input.mousePosition.y;
			
			mxfark=mx2-mx1;	
			myfark=my2-my1;
			if(mxfark==0&&myfark==0){return;}
			
			if(mxfark>0){mxmutlakfark=mxfark;}
			else{mxmutlakfark=-mxfark;}
			
			if(myfark>0){mymutlakfark=myfark;}
			else{mymutlakfark=-myfark;}
			
			// The dominant axis decides. 1 is up, 2 is down, 3 is right and 4 is left. Ties
			// resolve to horizontal, and zero movement sends no move.
			if(mymutlakfark>mxmutlakfark ){
				if(myfark>0){myonu=1;}
				else{myonu=2;}}
			else if(mxfark>0){myonu=3;}
			else{myonu=4;}
			
			GameObject.Find("script").GetComponent<level41kodgame>().hareketlicicek=hareketlicicek;
			GameObject.Find("script").GetComponent<level41kodgame>().myonu=myonu;}}}
