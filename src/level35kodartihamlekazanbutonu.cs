/*
 * Runs the +1 move reward as a chain of per-frame states. A click sets drm to 5: the banner is
 * shown, and the button, retry and lives UI are hidden. A 15-second countdown runs, then the
 * banner is hidden and four "rasgele" texts flicker at random. A weighted random pick is then
 * highlighted for 2 seconds, everything is hidden, and level35kodgame's drm is set to 60.
 * Separately, drm1 runs a 9-second offer timer; when it expires, the button is hidden and the
 * banner is shown.
 */
using UnityEngine;

public class level35kodartihamlekazanbutonu : MonoBehaviour
{

	void Start () 
	{
		drm = 0;
		drm1 = 0;
	}
	
	/// <summary>
	/// drm is the reward sequence step and drm1 is the offer timer step; 0 means idle for both.
	/// </summary>
	public int drm;
	public int drm1;
	/// <summary>
	/// artipuan takes 1, 3, 5 or 7, each tied to rasgele1–rasgele4 in state 12.
	/// </summary>
	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	// Update is called once per frame
	void Update () 
	{
		switch(drm)
		{
			case 5:
				// Clearing drm1 stops the offer timer, so it cannot hide the button mid-sequence.
				GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 1;
				drm = 6;
				drm1 = 0;
				break;
				
			case 6:
				GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
				GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
			    GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
				// zaman is stored as a string with whole-second precision, so the countdown in
				// state 7 shows whole numbers.
				zaman = System.DateTime.Now.ToString();
				drm = 7;
				drm1 = 0;
				break;
				
			case 7:
				fark =  (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
				// The guard keeps the text from going negative, and the switch to 8 waits until
				// more than 15 s have passed.
				if(15 - fark >= 0)
				{
					GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
				}
				
				if(fark > 15)
				{
					drm = 8;
				}
				break;
				
			case 8: 
				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 0;
				
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
				
				// The integer Range excludes its maximum, giving 1–199: 1–9 yields 7 (9 of 199),
				// 10–14 yields 5, 15–19 yields 3, and 20–199 yields 1 (180 of 199).
				sayac = UnityEngine.Random.Range(1,200);
			if(sayac < 10 )
			{
				artipuan = 7;
			}
			else  if(sayac < 15)
			{
				artipuan = 5;
			}
			else  if(sayac < 20)
			{
				artipuan = 3;
			}
			else
			{
				artipuan =1;
			}
				// sayac is reused as a frame counter for the flicker, and hiz for the pause in
				// state 13.
				sayac = 0;
				hiz = 0;
				drm = 9;
				break;
				
				
			case 9:
				// Every fifth frame below 60 (5, 10, …, 55, that is 11 flickers) goes through 10
				// and 11 and back; at 60 the final result is shown.
				sayac++;
				if(sayac < 60)
				{
					if(sayac%5 == 0)
					{
						drm = 10;
					}
				}
				else
				{
					drm = 12;
				}
				break;
				
				
			case 10:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			
				drm = 11;
				break;
				
			case 11: 
				// Range(1,5) yields 1–4, matching the four rasgele names.
				GameObject.Find("rasgele" + UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
				drm = 9;
				break;
				
				
			case 12: 
					GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
					GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
					GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
					GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
					// Exactly one text is lit, the one whose position matches artipuan.
					switch(artipuan)
					{
						case 1:
						    GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1);
							break;
						case 3:
						    GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1);
							break;
						case 5:
						    GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1);
							break;
						case 7:
						    GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1);
							break;
					}
					
				
					hiz = 0;
					drm = 13;
				break;
				
			case 13: 
					// hiz sums frame times, so the result stays visible for about 2 seconds
					// regardless of frame rate.
					hiz += Time.deltaTime;
					if(hiz > 2f)
					{
						drm = 15;
					}        
		        	break;
			
			case 15: 
					GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
					
					GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
					
				
					GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 0;
					
		            // drm 60 hands control back to level35kodgame, and artipuan stays public for
		            // it to read.
		            GameObject.Find("script").GetComponent<level35kodgame>().drm = 60;
					drm = 0;
		  
				    break;
		}
		
		switch(drm1)
		{
			case 1: zaman1 = System.DateTime.Now.ToString();
					drm1 = 3;
			  		break;
		
			case 3:
				      fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
					  // The offer countdown shows 9 down to 0 on artibirhamletextzaman.
					  if(9 - fark1 >= 0)
					  {
					   		GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
					  }
					  if(fark1 > 9)
					  {
						drm1 = 4;
					  }     
   				 	  break;
					  
			
			case 4:
					// When the offer expires, the button and its texts are hidden, clicking is
					// disabled, and the banner is shown.
					GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
					GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 1;
					
					// drm1 becomes 5, which on the next frame clears both states.
					drm1++;
					drm = 0 ;
					break;
			
			
			
			case 5:
					drm1 = 0;
					drm = 0;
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
		// Tekraroyna's timers are stopped so their text updates do not run alongside the reward
		// sequence.
		drm1 = 0;
		drm = 5;
		GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 0;
	}
}
