/*
 * Runs the level 18 extra-move reward as a frame-by-frame state machine in drm, with an offer
 * timer in drm1. A click starts drm at 5: the banner shows, the retry and offer UI hide and a
 * 15-second countdown runs. Then the banner hides and four texts flash at random before the rolled
 * prize is highlighted for two seconds. Finally the UI is hidden and the level18kodgame state is
 * set to 60. Separately, drm1 counts nine seconds down on the offer, then hides the button and
 * shows the banner. Banner commands go through the reklam field of level18kodReklam.
 */
using UnityEngine;
using System;
public class level18kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark,fark1;
	string zaman,zaman1;
	// Use this for initialization
	void Start () {
		
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () {
		
		switch(drm)
		{
		case 5:
			GameObject.Find("script").GetComponent<level18kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 stops the offer countdown once the reward flow has begun.
			drm1=0;
			
			break;
		case 6:
			transform.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			transform.GetComponent<BoxCollider>().enabled=false;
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
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			// The remaining seconds are shown only while non-negative, and the state moves on once
			// more than 15 seconds have passed.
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
			GameObject.Find("script").GetComponent<level18kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			//Random tutma
			
			
			sayac=UnityEngine.Random.Range(1,200);
			// The integer Range gives 1 to 199. Values 1-9 (nine of them) give prize 7, 10-19 give
			// 5, 20-34 give 3, and 35-199 (165 values) give 1.
			if(sayac<10)
			{
				artipuan=7;
			}
			else if(sayac<20)
			{
				artipuan=5;
			}
			else if (sayac<35)
			{
				artipuan=3;
			}
			else 
			{
				artipuan=1;
			}
			// sayac is reused from here as the flash counter for states 9 to 11, and hiz as the
			// timer for state 13.
			sayac=0;
			
			
			hiz=0;
			drm=9;

			break;
		case 9:
			// sayac counts only visits to state 9. Every fifth visit runs 10 then 11, blacking out
			// all four texts and lighting one chosen by Range(1, 5), that is 1 to 4. Visits 5, 10
			// … 55 give eleven flashes, and at 60 the result is shown.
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
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			drm=11;
			break;
		case 11:
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// Each prize maps to one text: 1 to rasgele1, 3 to rasgele2, 5 to rasgele3 and 7 to
			// rasgele4.
			switch(artipuan)
			{
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// hiz sums frame times, so the result stays lit for a little over two seconds at any
			// frame rate.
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
			GameObject.Find("script").GetComponent<level18kodReklam>().reklam=0;
			// Handing state 60 to level18kodgame ends the reward flow, and drm returns to idle.
			GameObject.Find("script").GetComponent<level18kodgame>().drm=60;
			drm=0;
			break;
		}
		switch(drm1)
		{
		case 1:
			
			// Case 1 stamps the offer start and jumps to 3, which shows 9 minus the elapsed
			// seconds until more than nine have passed.
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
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
			GameObject.Find("script").GetComponent<level18kodReklam>().reklam=1;
			// drm1 becomes 5, which clears both states on the next frame, so the expiry runs once.
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		
		}
		
	}
	void OnMouseEnter () {
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(10,2.6f,1);
	}
	void OnMouseUp()
	{
		// A click cancels the offer timer, starts the reward at state 5 and stops both flows of
		// the retry button.
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level18kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level18kodtektaroyna>().drm1=0;

	}
}
