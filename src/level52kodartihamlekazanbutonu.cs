/*
 * Runs the "extra move" offer and the reward roll for level 52 as two state machines driven by
 * Update. The drm1 machine counts down nine seconds while the offer is shown, then hides the offer
 * and shows the banner. Clicking sets drm to 5 and runs the reward. The banner is shown, the other
 * buttons are hidden, a 15-second countdown runs, and then the banner is hidden. Next a weighted
 * random bonus of 1, 3, 5 or 7 is drawn, and the four "rasgele" labels flicker before the drawn
 * one is lit. After two more seconds everything is hidden and the game script is sent to state 60.
 * The banner and retry-button states are set through the level52kodReklam and level52kodtektaroyna
 * scripts on other objects.
 */
using UnityEngine;

public class level52kodartihamlekazanbutonu : MonoBehaviour {
	
	
	public int drm;
	public int drm1;
	
	/// <summary>
	/// The drawn bonus, always one of 1, 3, 5 or 7, which chooses the label to light in state 12.
	/// </summary>
	public int artipuan;
	
	float hiz;
	
	int sayac;
	
	double fark;
	double fark1;
	
	string zaman;
	string zaman1;
	
	
	// Use this for initialization
	void Start () {
		
		drm=0;
		
		drm1=0;
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		switch(drm){
			
			
			case 5:
				GameObject.Find("script").GetComponent<level52kodReklam>().reklam=1;
				
				drm=6;
				// drm1 is set back to 0 here and in state 6, so the nine-second offer timer cannot
				// hide the button while the reward runs.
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
				


				
				zaman=System.DateTime.Now.ToString();
				drm=7;
				drm1=0;
				
			break;
			
			
			
			case 7:
			
				// Whole seconds since the reward countdown started.
				fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
				
				
				// The label is updated only while time is left, so it never shows a negative
				// number.
				if(15-fark>=0){
				
					GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=((double)15-fark).ToString();
				
				}
				
				
				if(fark>15){
				
				
				
					drm=8;
				
				}
				
				
			break;
			
			
			//-
			
			case 8:
			
				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
				
				
				
				GameObject.Find("script").GetComponent<level52kodReklam>().reklam=0;
				

				
				
				
				
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
				
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
				
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
				
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
				
				
				
				
				// Random.Range with integers excludes the upper bound, so sayac is 1 to 199. Only
				// 1 gives 7 (1 in 199), 2–5 give 5 (4 in 199), 6–19 give 3 (14 in 199) and 20–199
				// give 1 (180 in 199).
				sayac=Random.Range(1,200);
				
				
				
				
				if(sayac<2){
					
					artipuan=7;
				
				}else if(sayac<6){ 
				
					artipuan=5;
					
				}else if(sayac<20){
					
					artipuan=3;
				
				}else{
					
					artipuan=1;
					
				}

				
				
				
				sayac=0;
				
				
				hiz=0;
				drm=9;
				
			break;
			
			case 9:
			
				sayac++;
				
				// sayac rises only in state 9. Every fifth value from 5 to 55 goes through states
				// 10 and 11, which gives 11 flickers, and at 60 the result is shown.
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
			
				// Random.Range(1,5) gives 1 to 4, one of the four label names. This flicker is
				// only for show and has no link to artipuan.
				GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			
				drm=9;
			
			break;
			
			
			//----
			
			case 12:
			
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				
				// Labels 1 to 4 match bonuses 1, 3, 5 and 7 in that order.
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
			
			
			//-------
			
			case 13:
			
				// Adds frame time, so the result stays on screen for just over two seconds
				// whatever the frame rate.
				hiz=hiz+Time.deltaTime;
				
				if(hiz>2){
				
					drm=15;
				
				}
				
			break;
			
			
			//--------------15
			
			
			case 15:
			
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;

				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
				
				
				GameObject.Find("script").GetComponent<level52kodReklam>().reklam=0;
				
				// State 60 of the game script follows the reward, and this machine goes idle.
				GameObject.Find("script").GetComponent<level52kodgame>().drm=60;
				
				
				
				
				drm=0;
				
				
				
			break;
			
			
			
			
			
			
			
		}
		
		
		//--------
		
		switch(drm1){
			
			
			
			case 1:
				zaman1=System.DateTime.Now.ToString();
				
				
				
				drm1=3;
			break;
			
			
			case 3:
			
				fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
				
				// The nine-second offer countdown, shown only while it is not negative.
				if(9-fark1>=0){
				
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=((double)9-fark1).ToString();
				
				}
				
				
				if(fark1>9){
					
					
					
					drm1=4;
					
				}
				
			break;
			
			
			case 4:
			
			
			
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
				
				
				
				
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
				
				
				GameObject.Find("script").GetComponent<level52kodReklam>().reklam=1;
				
				
				// drm1 goes to 5, and on the next frame state 5 sets both machines back to 0.
				drm1++;
				drm=0;
				
				
			break;
			
			
			//-----
			
			case 5:
			
			
				drm1=0;
				drm=0;
				

//---
				
			break;
		}
		
		//--------
		
		
		
	}
		
	
	
	
	
	
	void OnMouseEnter () {
		
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);		
		
	}
	
	
	void OnMouseExit (){
		
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	
	void OnMouseUp (){
		
		drm1=0;
		
		// Starting at 5 shows the banner and then runs the whole reward sequence from state 6.
		drm=5;
		
		
		// The retry button's states are cleared so its countdown and banner commands do not run
		// during the reward.
		GameObject.Find("Tekraroyna").GetComponent<level52kodtektaroyna>().drm=0;
		
		GameObject.Find("Tekraroyna").GetComponent<level52kodtektaroyna>().drm1=0;
		
	}
	
	
	
}
