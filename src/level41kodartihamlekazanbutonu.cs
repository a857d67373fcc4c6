/*
 * Runs the extra-move reward through two frame-driven state machines. drm1 is an offer window: a
 * nine-second countdown that, if unclaimed, hides the offer and shows the banner. A click starts
 * drm at 5, which shows the banner, hides the other buttons and runs a 15-second countdown. It
 * then draws a weighted bonus of 1, 3, 5 or 7, reveals it after a flicker across four labels,
 * holds it for two seconds, and sets the game script's drm to 60. The drawn bonus stays in the
 * public field artipuan.
 */
using UnityEngine;

public class level41kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	public int drm1;

	public int artipuan;
	
	float hiz;
	int sayac;
	
	double fark;
	double fark1;
	
	string zaman;
	string zaman1;
	
	void Start () {
		drm=0;
		drm1=0;}
	
	// Update is called once per frame
	void Update () {

		switch (drm) {

		// Each state runs for a single frame unless it waits on a condition, so a click's effects
		// spread over consecutive frames.
		case 5:
			GameObject.Find("script").GetComponent<level41kodReklam>().reklam=1;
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
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
			
		case 7:
			// Both times pass through ToString and Parse, so fark moves in whole-second steps and
			// the label shows 15, 14 and so on down to 0.
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();}
			if(fark>15){
				drm=8;}
			break;
			
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("script").GetComponent<level41kodReklam>().reklam=0;
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			// The integer overload of Random.Range excludes its upper bound, so sayac is 1 to 199:
			// 4 values give 7, 5 give 5, 10 give 3 and the other 180 give 1.
			sayac=Random.Range(1,200);
			if(sayac<5){
				artipuan=7;}
			else if(sayac<10){
				artipuan=5;}
			else if(sayac<20){
				artipuan=3;}
			else{artipuan=1;}
			sayac=0;
			
			hiz=0;
			drm=9;
			break;
			
		case 9:
			// Counts frames spent in this state. Every fifth one (5, 10 … 55) passes through
			// states 10 and 11, which blank all labels and light one at random. That gives eleven
			// flickers before state 12 at 60.
			sayac+=1;
			if(sayac<60){
				if(sayac%5==0){
					drm=10;}}
			else{drm=12;}
			break;
			
		case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			
			drm=11;
			break;
			
		case 11:
			// Random.Range(1,5) picks one of rasgele1 to rasgele4.
			GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
			
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			
			// The final highlight marks the label matching the drawn bonus: 1, 3, 5 and 7 map to
			// rasgele1 through rasgele4.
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
				break;}
			
			
			hiz=0;
			drm=13;
			break;
			
		case 13:
			
			// Holds the result on screen for just over two seconds of frame time.
			hiz+=Time.deltaTime;
			if(hiz>2){
				drm=15;}
			break;
			
			
		case 15:
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			
			// Hides the banner and hands control to the game script with drm 60 before idling.
			GameObject.Find("script").GetComponent<level41kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level41kodgame>().drm=60;
			drm=0;
			break;}
		
		// State 1 stamps zaman1. State 3 counts nine whole seconds down on artibirhamletextzaman.
		// State 4 hides the offer and asks for the banner.
		switch (drm1) {
			
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
			
		case 3:
			fark1=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(zaman1))).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();}
			if(fark1>9){
				drm1=4;}
			break;
			
			case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level41kodReklam>().reklam=1;
			// This moves to 5, which on the next frame resets both machines to idle.
			drm1+=1;
			drm=0;
			
			break;
			
		case 5:
			drm1=0;
			drm=0;
			break;

		}

	}

	void OnMouseEnter(){
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);}
	
	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);}
	
	/// <summary>
	/// A click cancels the offer countdown, starts the reward sequence and idles the retry button's
	/// state machines.
	/// </summary>
	void OnMouseUp(){
		
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1=0;
	}
}
