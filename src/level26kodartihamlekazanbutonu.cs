/*
 * Runs a timed reward sequence as a drm state machine that advances one step per frame. A click
 * sets drm to 5, which shows the banner through level26kodReklam, and state 6 hides the retry and
 * count UI and starts a 15-second countdown. State 8 hides the banner and draws a reward value
 * artipuan, states 9 to 11 flash random entries among four "rasgele" texts, and state 12
 * highlights the one matching artipuan. After two seconds, state 15 hides everything and sets
 * level26kodgame.drm to 60. drm1 is a separate 9-second countdown that, if it finishes, hides this
 * button and shows the banner.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class level26kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;

	public int drm1;

	public int artipuan;

	float hiz;
	
	int sayac;

	double fark;
	
	double fark1;

	string zaman;
	
	string zaman1;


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

			GameObject.Find("script").GetComponent<level26kodReklam>().reklam=1;


			drm=6;

			// Clearing drm1 stops the 9-second countdown, so it can't hide the button or change
			// the banner while the reward runs.
			drm1=0;

			break;

		case 6:

			GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;

			GetComponent<BoxCollider>().enabled=false;

			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;

			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;

			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			

			zaman=DateTime.Now.ToString();

			drm=7;

			drm1=0;

			break;

		case 7:

			// Both times pass through ToString, so differences are whole seconds. The text counts
			// 15, 14 and so on, and state 8 starts once 16 seconds have passed.
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			
			if(15-fark>=0)
			{
				
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
				
			}
			
			if(fark>15)
			{

				drm=8;
				
			}

			break;

		case 8:

			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("script").GetComponent<level26kodReklam>().reklam=0;

			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;

			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;

			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;

			// Range(1,200) yields 1 to 199. Of these, 9 values give 7, 10 give 5, 15 give 3 and
			// the other 165 give 1, so artipuan is 1 about 83% of the time.
			sayac=UnityEngine.Random.Range(1,200);

			if(sayac<10)
			{

				artipuan=7;

			}
			else if(sayac<20)
			{
				
				artipuan=5;
				
			}

			else if(sayac<35)
			{
				
				artipuan=3;
				
			}
			else
			{
				
				artipuan=1;
				
			}

			sayac=0;

			hiz=0;

			drm=9;

			break;

		case 9:

			// sayac counts only the frames spent in state 9. At 5, 10 and so on up to 55 it
			// detours through states 10 and 11, giving 11 flashes before reaching 60 sends it to
			// state 12.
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
			
			// Blackening all four texts first means only one is white after state 11.
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);

			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);

			drm=11;

			break;

		case 11:
			
			// Range(1,5) picks 1 to 4, so one of the four texts turns white at random.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255f/255f,255f/255f,255f/255f,1f);
			
			drm=9;

			break;

		case 12:

			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);

			// Each artipuan value maps to one text: 1, 3, 5 and 7 light rasgele1 to rasgele4 in
			// that order.
			switch(artipuan)
			{

			case 1:

				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255f/255f,255f/255f,255f/255f,1f);

				break;

			case 3:

				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255f/255f,255f/255f,255f/255f,1f);
				
				break;

			case 5:
				
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255f/255f,255f/255f,255f/255f,1f);
				
				break;

			case 7:
				
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255f/255f,255f/255f,255f/255f,1f);
				
				break;
				
			}

			hiz=0;

			drm=13;

			break;

		case 13:

			// hiz gathers frame time, so the result stays on screen for just over two seconds.
			hiz=hiz+Time.deltaTime;

			if(hiz>2)
			{

				drm=15;
				
			}

			break;

		case 15:

			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;

			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;


			GameObject.Find("script").GetComponent<level26kodReklam>().reklam=0;

			// Hands control back to level26kodgame, and drm returns to 0 so this machine idles.
			GameObject.Find("script").GetComponent<level26kodgame>().drm=60;

			drm=0;

			break;

		}

		switch(drm1)
		{
			
		case 1:
			
			zaman1=DateTime.Now.ToString();
			
			drm1=3;
			
			break;
			
		case 3:
			
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			
			// Shows the seconds left out of 9 on artibirhamletextzaman.
			if(9-fark1>=0)
			{
				
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				
			}
			
			if(fark1>9)
			{
				
				drm1=4;
				
			}
			
			break;

		case 4:

			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			
			
			GameObject.Find("script").GetComponent<level26kodReklam>().reklam=1;

			// drm1 goes to 5, which on the next frame returns both machines to 0.
			drm1=drm1+1;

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

		transform.localScale=new Vector3(10.15f,2.75f,1.15f);

	}
	
	void OnMouseExit()
	{

		transform.localScale=new Vector3(10f,2.6f,1f);

	}

	void OnMouseUp()
	{

		// A click starts the reward sequence and stops the countdowns on this button and on the
		// level26kodtektaroyna component.
		drm1=0;

		drm=5;


		GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm=0;
		
		GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1=0;
		
	}

}
