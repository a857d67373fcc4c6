/*
 * Runs an extra-move reward as a per-frame state machine on drm, plus a second machine on drm1 for
 * a nine-second offer countdown. A click sets drm to 5, which shows the banner, hides the play
 * controls and starts a 15-second countdown. After that, a weighted roll picks artipuan, the four
 * rasgele labels flash at random, and the chosen one stays lit for about two seconds. Then the
 * button is removed, the banner is hidden and the game script's drm is set to 60. When drm1 is set
 * to 1, it counts nine seconds, then hides the offer and shows the banner.
 */
using UnityEngine;
public class level20kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	/// <summary>
	/// Bonus from the roll in state 8, always 1, 3, 5 or 7; state 12 maps it to rasgele1 through
	/// rasgele4.
	/// </summary>
	public int artipuan;
	float hiz;
	int sayac;
	double fark,fark1;
	string zaman,zaman1;
	// Use this for initialization
	void Start () 
	{
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		switch(drm)
		{
			case 5:
				GameObject.Find ("script").GetComponent<level20kodReklam>().reklam=1;
				drm=6;
				drm1=0;
			break;
			case 6:
				transform.GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
				transform.GetComponent<BoxCollider>().enabled=false;
				GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
				
				// The default DateTime string drops fractions of a second, so the elapsed time
				// parsed back in state 7 moves in whole seconds.
				zaman=System.DateTime.Now.ToString();
				drm=7;
				drm1=0;
			break;
			case 7:
				// Example: 4 s after zaman, fark is 4 and the label shows 11. The label stops at
				// 0, but the state advances only when fark reaches 16, because the test is
				// strictly greater than 15.
				fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
				if((15-fark)>=0)
				{
					GameObject.Find ("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
				}
				if(fark>15)
				{
					drm=8;
				}
			break;
			case 8:
				GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
				// Hides the banner that state 5 showed.
				GameObject.Find ("script").GetComponent<level20kodReklam>().reklam=0;
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=true;
				// The integer Random.Range excludes its upper bound, so sayac is 1 to 199. Values
				// 1 to 9 (9 of 199) give 7, 10 to 19 (10) give 5, 20 to 34 (15) give 3, and 35 to
				// 199 (165) give 1.
				sayac=Random.Range(1,200);
				if(sayac<10)
				{
					artipuan=7;
				}
				else if(sayac<20)
				{
					artipuan =5;
				}
				else if(sayac<35)
				{
					artipuan =3;
				}
				else
				{
					artipuan =1;
				}
				sayac=0;
				hiz=0;
				drm=9;
			break;
			case 9:	
				// Counts frames, not seconds, and sayac advances only in this state. At 5, 10, ...
				// 55 it detours through states 10 and 11 for one flash each (11 flashes, two
				// frames apiece), and at 60 it goes to state 12.
				sayac++;
				if(sayac<60)
				{
					if(sayac%5==0)
					{
						drm=10;
					}
				}
				else
				{
					drm=12;
				}
			break;
			case 10:
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				drm=11;
			break;
			case 11:
				// Range(1,5) yields 1 to 4, one of the four labels. State 10 darkened them all, so
				// each flash lights exactly one.
				GameObject.Find ("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
				drm=9;
			break;
			case 12:
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				switch(artipuan)
				{
					case 1 :
						GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1);
					break;
					case 3 :
						GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1);
					break;
					case 5 :
						GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1);
					break;
					case 7 :
						GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1);
					break;
				}
				hiz=0;
				drm=13;
			break;
			case 13:
				// Unlike the other waits, this one uses scaled frame time, so the result stays lit
				// just over two seconds.
				hiz+= Time.deltaTime;
				if(hiz>2)
				{
					drm=15;
				}
			break;
			case 15:
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled=false;
				
				
				
				GameObject.Find ("script").GetComponent<level20kodReklam>().reklam = 0;
				
				// Sets the game script's drm to 60 and returns this machine to idle.
				GameObject.Find ("script").GetComponent<level20kodgame>().drm = 60;
				drm=0;
			break;
		}
		switch(drm1)
		{
			
			case 1:
				zaman1 = System.DateTime.Now.ToString();
				drm1=3;
			break;
			
			case 3:
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				// Uses the same string-based timing as state 7, with its own start time zaman1 and
				// a nine-second limit.
				if((9-fark1)>=0)
				{	
					GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
				}
				if(fark1>9)
				{
					drm1=4;
				}
			break;
			case 4:
					GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled=false;
					
					// If the offer runs out, the banner is shown. drm1 then becomes 5, whose case
					// sets both machines back to 0 on the next frame.
					GameObject.Find("script").GetComponent<level20kodReklam>().reklam=1;
					
					drm1++;
					drm=0;
			break;
			case 5:
				drm1=0;
				drm=0;
			break;
		}
	}
	
	void OnMouseEnter()
	{
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		// A click restarts the sequence at state 5, stops this script's offer countdown, and
		// zeroes both state fields of the retry button's script.
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1=0;
		
		
	}
	
	
}
