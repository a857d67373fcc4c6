/*
 * Runs the "+1 move" reward button as a frame-driven state machine on drm. A click shows the
 * banner for a 15-second countdown, hides the retry and life UI, and then flickers four options
 * before lighting one chosen by weighted chance. After a 2-second pause, it hides everything and
 * switches the game script to state 60, with the prize left in artipuan. A second machine on drm1
 * counts the offer down for 9 seconds and then withdraws the button.
 */
using UnityEngine;

public class level74kodartihamlekazanbutonu : MonoBehaviour {
	
	
	
	public int drm;
	public int drm1;
	
	
	
	public int artipuan;
	
	
	private float hiz;
	
	
	private int sayac;
	
	
	
	private double fark;
	
	private double fark1;
	private string zaman;
	private string zaman1;
	
	
	public level74kodartihamlekazanbutonu()
	{
		
	}
	// Use this for initialization
	void Start () {
		
		drm = 0;
		drm1 = 0;
		
		
	
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
		// Each case does its work in one frame and moves to the next state. States 7, 9 and 13
		// repeat until their condition is met.
		switch (drm) 
		{
			
		case 5:
			GameObject.Find ("script").GetComponent<level74kodReklam>().reklam=1;	
			
			drm=6;
			
					drm1 = 0;
			
			break;
			
			
		case 6:
			
			// The retry button's collider is disabled too, so it can't be clicked during the
			// reward.
			GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			GetComponent<BoxCollider>().enabled =false;
			
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled =false;
			
			GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = false;
			
			
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
			
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			
			
			// The start time is stored as a string and parsed in state 7, so fark counts whole
			// seconds and the display shows 15, 14, … 0.
			zaman = System.DateTime.Now.ToString ();
			
			drm=7;
			
			drm1=0;
			
			break;
			
			
		case 7:
			
			
			fark=	(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			
			
			
			
			if(15-fark>=0)
			{
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = ""+(15-fark);
			}
			// State 8 begins on the first frame after 15 full seconds have passed.
			if(fark>15)
			{	
				drm=8;
				
			}
			
			
			break;
			
			
			
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			
			
			GameObject.Find ("script").GetComponent<level74kodReklam>().reklam=0;	
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			
			// The integer Range returns 1–199. One value gives 7, four give 5, nine give 3, and
			// the other 185 give 1.
			sayac = Random.Range(1,200);
			
			if (sayac<2){artipuan=7;}
			
			else if (sayac<6){artipuan=5;}
			else if (sayac<15){artipuan=3;}
			else {artipuan=1;}
			
			sayac=0;
			
			hiz=0;
			
			drm=9;
			
			break;
			
			
		// Every fifth frame goes through states 10 and 11 and back. Frames 5, 10, … 55 each clear
		// all four options and light one at random, and frame 60 moves on to state 12.
		case 9:
			
			sayac++;
			
			if(sayac<60)
			{
				if(sayac%5==0)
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
			
			
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			
			
			
			
			drm=11;
			
			break;
			
			
		
		case 11:
			// The integer Range(1,5) returns 1–4, so each flicker lights one of rasgele1–rasgele4.
			GameObject.Find ("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255, 255f, 255f, 1);
			
			drm=9;
			
			break;
			
		case 12:
			
			
			
			
			
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0f, 0f, 1);
			
			// The prize is shown by lighting its option: 1 lights rasgele1, 3 lights rasgele2, 5
			// lights rasgele3, and 7 lights rasgele4.
			switch(artipuan)
			{
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255f, 255f, 1);
				
				
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255f, 255f, 1);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255f, 255f, 1);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255f, 255f, 1);
				break;
				
			}
			
			
			hiz=0;
			
			drm=13;
			
			break;
		
		
		
		case 13:
			
			// hiz adds up frame times, so the result stays on screen for just over 2 s regardless
			// of frame rate.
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
			
			
			
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false; 
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
			
			
			
			GameObject.Find ("script").GetComponent<level74kodReklam>().reklam=0;
			
			// State 60 hands the game script back control, and drm 0 leaves this machine idle.
			GameObject.Find ("script").GetComponent<level74kodgame>().drm =60;
			
		
			drm=0;
			
			break;
			
			
			
		}
		
		
		
		switch (drm1) 
		{
		case 1:
			
			zaman1 = System.DateTime.Now.ToString ();
			
			drm1 = 3;
			
			break;
			
		case 3:
			
			// Like the other timers, fark1 counts whole seconds, so the display runs from 9 to 0.
			fark1=	(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			
			
			
			
			
			if(9-fark1>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ""+(9-fark1);
			}
			if(fark1>9)
			{	
				drm1=4;
				
			}
			
			break;
		case 4:
			
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;  		
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;  	
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
			
			GameObject.Find ("script").GetComponent<level74kodReklam>().reklam=1;						
			// drm1 becomes 5, which on the next frame clears both machines.
			drm1++;
			
			drm=0;
			break;
		case 5:
			drm1=0;
			
			drm=0;
			break;
		}
		
		
		
		
		
		
		
	}
	
	
	
	
	
	
	
	
	private void OnMouseEnter()
	{
		
		
		
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		
		
	}
	
	private void OnMouseExit()
	{
		
		
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
		
		
	}
	
	
	private void OnMouseUp()
	{
		
		// Clearing drm1 stops the offer countdown, and drm 5 starts the reward sequence on the
		// next frame.
		drm1=0;
		
		drm=5;
		
		// The retry button's machines are stopped so they can't change the banner during the
		// reward.
		GameObject.Find ("Tekraroyna").GetComponent<level74kodtektaroyna>().drm =0;
		GameObject.Find ("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 =0;
		
		
		
		
	}
	
	
	
	
	
}
