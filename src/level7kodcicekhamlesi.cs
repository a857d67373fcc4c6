/*
 * Turns a press and release on a flower into a swipe direction for level7kodgame, and only while
 * level7kodgame's hamlezamani flag is on; it copies that flag every frame. The release writes the
 * hovered object's name to hareketlicicek and the direction to myonu: 1 up, 2 down, 3 right, 4
 * left. Screen y grows upward.
 */
using UnityEngine;

public class level7kodcicekhamlesi : MonoBehaviour {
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
string hareketlicicek;


	void Update () {

	hamlezamani=GameObject.Find ("script").GetComponent<level7kodgame>().hamlezamani;

	}

	
void OnMouseEnter() 
	{
   	transform.localScale=new Vector3(1.95f,1.95f,1f);
	hareketlicicek=transform.name;
	}
void OnMouseExit() 
	{
  	transform.localScale=new Vector3(1.8f,1.8f,1f);
	}

void OnMouseDown() 
	{

	// The flag is remembered at press time, so a release is ignored if the press came before move
	// time opened.
	basildi=hamlezamani;
	if(hamlezamani==true){
	mx1=Input.mousePosition.x;
	my1=Input.mousePosition.y;
	}
	}

void OnMouseUp() 
	{

	if(hamlezamani==true&&basildi){
	mx2=Input.mousePosition.x;
	my2=Input.mousePosition.y;
	
	mxfark=mx2-mx1;
	myfark=my2-my1;
	if(mxfark==0&&myfark==0){return;}
	
	if(mxfark>0){mxmutlakfark=mxfark;}else{mxmutlakfark=-mxfark;}
	if(myfark>0){mymutlakfark=myfark;}else{mymutlakfark=-myfark;}
	
	// The larger axis wins; an equal drag counts as horizontal, and a tap reports no move.
	if(mymutlakfark>mxmutlakfark){
	// A drag of (30, -50) has the larger vertical size and a negative y, so myonu becomes 2.
	if(myfark>0){myonu=1;}
	else{myonu=2;}
	}
	else
	{
	if(mxfark>0){myonu=3;}
	else{myonu=4;}
	}

	
	GameObject.Find("script").GetComponent<level7kodgame>().hareketlicicek=hareketlicicek;
	GameObject.Find("script").GetComponent<level7kodgame>().myonu=myonu;

	}
	
	}
}
