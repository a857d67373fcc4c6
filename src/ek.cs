/*
 * Swipes the camera between two marker objects. A press stores the pointer x, and the release
 * picks a direction. For 30 frames after that, Update moves the camera at 2*hiz units per second,
 * stopping at bitis or baslama.
 */
using UnityEngine;

public class ek : MonoBehaviour {
	
	float hiz = 8f;
	
	float mx1;
	float mx2;
	float mxfark;
	int sayac;
	float myonu = 0;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

		
		
		if (myonu == 1)
		{
			if (GameObject.Find ("MainCamera").transform.position.x < GameObject.Find ("bitis").transform.position.x)
			{
				GameObject.Find ("MainCamera").transform.Translate( hiz * Time.deltaTime*2,0,0);
			}
			
			sayac++;
			if ( sayac == 30 )
			{
				// 100 matches neither branch, so the camera stops moving until the next release.
				myonu = 100;
			}
		}
		
		if (myonu == 2)
		{
			if (GameObject.Find ("MainCamera").transform.position.x > GameObject.Find ("baslama").transform.position.x)
			{
				GameObject.Find ("MainCamera").transform.Translate(-hiz * Time.deltaTime*2,0,0);
			}
			
			sayac++;
			if ( sayac == 30 )
			{
				myonu = 100;
			}
		}
	}
	
	
	
	
	void OnMouseDown()
	{
		mx1 = Input.mousePosition.x;
		sayac = 0;
	}
	
	
	void OnMouseUp()
	{
		mx2 = Input.mousePosition.x;
		// A leftward drag moves the camera right, toward bitis. Any other release, including one
		// with no movement, moves it left.
		if (mx1 > mx2)
		{
			myonu = 1;
		}
		else
		{
			myonu = 2;
		}
		
		
	}
}
