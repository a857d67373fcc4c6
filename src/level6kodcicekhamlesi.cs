/*
 * This turns a press and release on a flower object into a swipe. Each frame it copies
 * level6kodgame.hamlezamani. Hovering records this object's name, and pressing stores the pointer
 * position. On release, if both the press and the release happened while moves were allowed, it
 * compares the two positions and writes the name and a direction code to level6kodgame.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level6kodcicekhamlesi : MonoBehaviour {
		private float mx1,mx2,my1,my2,mxfark,myfark,mxmutlakfark,mymutlakfark;
		private int myonu;
		private bool hamlezamani;
		private bool basildi;
		private string hareketlicicek;
		
			// Update is called once per frame
			void Update () {
				hamlezamani=GameObject.Find("script").GetComponent<level6kodgame>().hamlezamani;
			}
		
			
			
			void OnMouseEnter()
			{
				transform.localScale=new Vector3(1.95f,1.95f,1);
				hareketlicicek=transform.name;
			}
			
			void OnMouseExit()
			{
				transform.localScale=new Vector3(1.8f,1.8f,1);
			}
		
			
			
			void OnMouseDown()
			{
				// This records whether the press began while moves were allowed, so a release
				// counts only if both ends fall in that time.
				basildi=hamlezamani;
				if(hamlezamani)
				{
					mx1=Input.mousePosition.x;
					my1=Input.mousePosition.y;
				}
				
			}
		void OnMouseUp()
			{
				if(hamlezamani && basildi)
				{
				mx2=Input.mousePosition.x;
				my2=Input.mousePosition.y;
				mxfark=mx2-mx1;
				myfark=my2-my1;
				if(mxfark>0)
				{
					mxmutlakfark=mxfark;
				}
				else
				{
					mxmutlakfark=-mxfark;
				}
				if(myfark>0)
				{
					mymutlakfark=myfark;
				}
				else
				{
					mymutlakfark=-myfark;
				}
				
				// The larger axis wins. A tie counts as horizontal. A tap without movement
				// sends nothing.
				if(mxfark==0 && myfark==0)
				{
					return;
				}
				// Screen y grows upward. With dx 30 and dy -50, the movement is vertical and
				// downward, giving code 2. The codes are 1 up, 2 down, 3 right and 4 left.
				if(mymutlakfark>mxmutlakfark)
				{
					if(myfark>0)
					{
						myonu=1;//onu
					}
					else
					{
						myonu=2;//alt覺
						
					}
				}
				else
				{
					if(mxfark>0)
				{
					myonu=3;//sa統
					
				}
				else
				{
					myonu=4;//sol
				}
				}
				GameObject.Find("script").GetComponent<level6kodgame>().hareketlicicek=hareketlicicek;
				GameObject.Find("script").GetComponent<level6kodgame>().myonu=myonu;
					
					
				}
				
			}
}
