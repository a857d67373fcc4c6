/*
 * Runs the extra-move reward as a frame-driven state machine in drm. A click enters state 5, which
 * shows the banner. The next frame hides the retry and life UI and starts a 15-second countdown.
 * State 8 hides the banner and rolls a reward of 1, 3, 5 or 7. States 9–11 flicker the four
 * "rasgele" labels, then the label matching the reward is lit for two seconds, and level27kodgame
 * is sent to state 60. A separate machine in drm1 hides the button and shows the banner when its
 * nine-second offer runs out.
 */
using UnityEngine;
using System;

public class level27kodartihamlekazanbutonu : MonoBehaviour {

	/// <summary>
	/// drm is the reward sequence state and drm1 the offer timeout; 0 is idle for both.
	/// </summary>
	public int drm,drm1;
	/// <summary>
	/// artipuan holds the rolled reward; state 12 maps 1, 3, 5 and 7 to rasgele1 through rasgele4.
	/// </summary>
	public int artipuan;
	private float hiz;
	private int sayac;
	private double fark,fark1;
	private string zaman,zaman1;
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		switch (drm) {
		case 5:
			GameObject.Find("script").GetComponent<level27kodReklam>().reklam=1;
			// Clearing drm1 stops the offer countdown while the reward runs.
			drm=6;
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
			
			// zaman has whole-second precision, so the shown value steps 15, 14, … 0 before fark
			// passes 15.
			fark=(DateTime.Parse(DateTime.Now.ToString ()) -DateTime.Parse(zaman)).TotalSeconds;
			
			if(15-fark>=0)
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			
			if(fark>15){
				
				drm=8;
			}
			
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("script").GetComponent<level27kodReklam>().reklam=0;	
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;	
			
			// The int overload gives 1–199. That makes 9 values give 7, 10 give 5, 10 give 3, and
			// the remaining 170 give 1.
			sayac=UnityEngine.Random.Range(1,200);
			
			if(sayac<10)
				artipuan=7;
			else if(sayac<20)
				artipuan=5;
			else if(sayac<30)
				artipuan=3;
			else
				artipuan=1;
			
			// sayac is reused as the flicker frame counter.
			sayac=0;
			
			hiz=0;
			drm=9;
			break;
		case 9:
			
			// Counts frames, not seconds. On each multiple of 5 below 60 the machine detours one
			// frame through 10 (all labels dark) and one through 11 (one label lit), giving 11
			// flickers before state 12.
			sayac++;
			
			if(sayac<60){
				
				if(sayac%5==0){
					
					drm=10;
				}
			}else{
				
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
			
			
			// The int overload of Range excludes 5, so one of rasgele1–4 is picked.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			
			
			drm=9;
			
			break;
			
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			
			// The final highlight depends only on artipuan, not on the last label lit during the
			// flicker.
			switch(artipuan){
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
			
			// Accumulating deltaTime keeps the result visible for just over 2 seconds at any frame
			// rate.
			hiz+=Time.deltaTime;
			
			if(hiz>2){
				
				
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
			// Disabling the collider stops OnMouseUp from firing on this button again.
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			
			GameObject.Find("script").GetComponent<level27kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level27kodgame>().drm=60;	
			
			
			drm=0;
			break;


		}
		
		
		
		// drm1 1 stamps zaman1 and moves to 3, which shows the seconds left out of 9.
		switch (drm1) {
			
		case 1:
			
			zaman1=DateTime.Now.ToString();
			
			drm1=3;
			
			break;
		case 3:
			fark1=(DateTime.Parse(DateTime.Now.ToString ()) -DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0)
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			
			// After nine seconds, state 4 hides the offer and sets reklam to 1. It then advances
			// to 5, which clears both machines on the next frame.
			if(fark1>9){
				
				drm1=4;
				
				
			}
			
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			
			GameObject.Find("script").GetComponent<level27kodReklam>().reklam=1;
			
			drm1++;
			drm=0;
			
			break;
		case 5:
			
			drm1=0;
			drm=0;
			break;
			
			
		}
		
		
	}
	void OnMouseEnter(){
		transform.localScale=new Vector3 (10.15f,2.75f,1.15f);
		
	}
	void OnMouseExit(){
		transform.localScale=new Vector3 (10,2.6f,1);
	}
	/// <summary>
	/// Starts the reward at state 5 and zeroes the retry button's states so that its countdowns
	/// stop writing to shared labels.
	/// </summary>
	void OnMouseUp(){
		
		drm1=0;
		drm=5;
		
		GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=0;
	}
	
}
