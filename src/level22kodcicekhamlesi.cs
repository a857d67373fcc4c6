/*
 * Turns a press and release on this flower into a swipe direction for level22kodgame. Each frame
 * it copies hamlezamani from the game. A press records the pointer only while moves are allowed,
 * and the release measures the drag from that point. The larger axis decides the direction: 1 up,
 * 2 down, 3 right, 4 left. That direction is written, with this object's name, into the game's
 * myonu and hareketlicicek.
 */
using UnityEngine;

public class level22kodcicekhamlesi : MonoBehaviour {
	float mx1,mx2,my1,my2;
	float mxfark,myfark;
	float mxmutlakfark,mymutlakfark;
	int myonu;
	bool hamlezamani;
	bool basildi;
	string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
		hamlezamani=GameObject.Find("script").GetComponent<level22kodgame>().hamlezamani;	
	}
	void OnMouseEnter ()
	{
		this.transform.localScale=new Vector3(1.65f,1.65f,1f);
		hareketlicicek=this.transform.name;
		
	}
	void OnMouseExit ()
	{
		this.transform.localScale=new Vector3(1.5f,1.5f,1f);
		
	}
	void OnMouseDown()
	{
		// basildi makes a release count only when its press also happened during move time.
		basildi=hamlezamani;
		if(hamlezamani)
		{
	
			mx1=(Input.mousePosition.x);
			my1=(Input.mousePosition.y);
		}
	}
	void OnMouseUp()
	{
		if(hamlezamani && basildi)
		{
		mx2=(Input.mousePosition.x);
		my2=(Input.mousePosition.y);
		mxfark=(mx2-mx1);
		myfark=(my2-my1);
		
		if(mxfark>0)
		mxmutlakfark=mxfark;
		else 
		mxmutlakfark=-mxfark;
		if(myfark>0)
		mymutlakfark=myfark;
		else 
		mymutlakfark=-myfark;
		// A release with no movement sends nothing.
		if(mxmutlakfark==0 && mymutlakfark==0)
		return;
		// Ties go to the horizontal branch. For example, dx 30 and dy -50 is vertical and
		// downward, giving 2.
		if(mymutlakfark>mxmutlakfark)
			{
				if(myfark>0)
				myonu=1;
				else
				myonu=2;
				GameObject.Find("script").GetComponent<level22kodgame>().hareketlicicek=hareketlicicek;
				GameObject.Find("script").GetComponent<level22kodgame>().myonu=myonu;
			}
		else
			{
				if(mxfark>0)
				myonu=3;
				else
				myonu=4;
				GameObject.Find("script").GetComponent<level22kodgame>().hareketlicicek=hareketlicicek;
				GameObject.Find("script").GetComponent<level22kodgame>().myonu=myonu;
			}
		}
	}
}
