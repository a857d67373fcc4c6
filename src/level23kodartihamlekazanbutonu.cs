/*
 * Runs the extra-move offer. After a click, the banner is shown during a 15-second countdown, then
 * a reward of 1, 3, 5 or 7 is drawn, four labels flash, and the winning one stays lit for two
 * seconds before level23kodgame is put in state 60. drm steps through these stages one per frame.
 * drm1 separately counts down nine seconds while the offer is open, then hides the button and
 * shows the banner.
 */
using UnityEngine;
using System;

public class level23kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	public int drm1;
	
	
	
	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	string zaman;
	
	string zaman1;
	
	
	void Start()
	{
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
			
		case 5:
			
			GameObject.Find("script").GetComponent<level23kodReklam>().reklam=1;
			drm=6;
			drm1=0;
			break;
		case 6:
			transform.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			transform.GetComponent<BoxCollider>().enabled=false;
			
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			
			GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=false;
			
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			zaman = DateTime.Now.ToString();
			
			drm=7;
			drm1=0;
			break;
		case 7:
			
			fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			// The shown remaining time never goes below zero; the state moves on once more than 15
			// seconds have passed.
			if(15-fark>=0)
			{
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text =(15- fark).ToString ();
			}
			if(fark>15)
			{
				drm=8;
				
			}
			
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level23kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			// Range(1,200) on ints gives 1 to 199: 9 values award 7, 10 award 5, 15 award 3, and
			// the other 165 award 1.
			sayac = UnityEngine.Random.Range (1,200);
			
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
			hiz=0f;
			drm=9;
			break;
		// Counts frames. Every fifth count passes through 10 (all labels black) and 11 (one random
		// label white) before returning, so labels flash at counts 5, 10 … 55, and count 60 moves
		// to the result in 12.
		case 9:
			sayac++;
			if(sayac<60)
			{
			if(sayac%5==0)
			{
				drm=10;
				
			}}else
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
			// Range(1,5) gives 1 to 4, one of the four labels.
			GameObject.Find("rasgele"+UnityEngine.Random.Range (1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// Lights the label that matches the reward: rasgele1 for 1, rasgele2 for 3, rasgele3
			// for 5 and rasgele4 for 7.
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
			hiz=0f;
			drm=13;
			break;
		case 13:
			// Adds real frame time, so the result stays lit for just over two seconds at any frame
			// rate.
			hiz = hiz+Time.deltaTime;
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
			GameObject.Find("script").GetComponent<level23kodReklam>().reklam=0;
			GameObject.Find ("script").GetComponent<level23kodgame>().drm=60;
			
			drm=0;
			break;
		}	
		switch(drm1)
		{
		case 1:
			zaman1 = DateTime.Now.ToString();
			drm1=3;
			break;
		// Nine-second countdown on artibirhamletextzaman; after it, state 4 withdraws the offer.
		case 3:
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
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
			
			
			GameObject.Find("script").GetComponent<level23kodReklam>().reklam=1;
			// Goes to 5, which on the next frame puts both machines back to 0.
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
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (10.0f, 2.6f, 1.0f);
	}
	/// <summary>
	/// A click starts the ad-and-reward sequence at state 5 and stops the offer countdown and the
	/// retry button's machines.
	/// </summary>
	void OnMouseUp()
	{
		drm1 = 0;
		drm = 5;
		
		
		
		
		GameObject.Find("Tekraroyna").GetComponent<level23kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level23kodtektaroyna>().drm1=0;
	}
	
	
	
}
