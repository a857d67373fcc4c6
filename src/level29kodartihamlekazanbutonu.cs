/*
 * Runs the "+1 move" reward button with two state fields polled every frame. drm1 runs the offer:
 * a 9-second countdown, after which the button is hidden and the banner shown. A click cancels
 * that and starts drm at 5. The banner is shown, the retry and lives display are swapped for a
 * 15-second timer, and four "rasgele" labels flash at random. The flashing settles on the label
 * for a randomly drawn reward, and level29kodgame is then set to state 60.
 */
using UnityEngine;
using System;

public class level29kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	/// <summary>
	/// Reward drawn in state 8, one of 7, 5, 3 or 1, shown on rasgele4, rasgele3, rasgele2 or
	/// rasgele1 respectively.
	/// </summary>
	public int artipuan;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	/// <summary>
	/// Holds the random roll in state 8, then is reset and reused as the frame counter for the
	/// flashing.
	/// </summary>
	int sayac;
	/// <summary>
	/// Accumulates frame time for the hold of about 2 seconds in state 13.
	/// </summary>
	float hiz;




	// Use this for initialization
	void Start () {

		drm=0;
		drm1=0;

	}
	
	// Update is called once per frame
	void Update () {
		switch (drm){
		case 5:
				GameObject.Find("script").GetComponent<level29kodReklam>().reklam=1;
				drm=6;
				drm1=0;
				break;
		case 6:
			// Hides this button, its labels, the retry button and the lives display, shows the
			// timer, and stamps the start time that state 7 measures from.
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
			// The label counts 15 down to 0. The state moves on only once more than 15 s have
			// passed.
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark>15){
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level29kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// Integer Range excludes the maximum, so the roll is 1 to 199. The chances are 9/199
			// for 7, 10/199 each for 5 and 3, and 170/199 for 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<10){
				artipuan=7;
			}else if(sayac<20){
				artipuan=5;
			}else if(sayac<30){
				artipuan=3;
			}else{
				artipuan=1;
			}
			sayac=0;
			hiz=0;


			drm=9;



			break;

		case 9:
			// Each frame spent in state 9 adds 1 to sayac. At 5, 10, … 55 it detours through state
			// 10 (all labels black) and state 11 (one label white), giving 11 flashes before sayac
			// reaches 60 and state 12 runs.
			sayac=sayac+1;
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
			// Integer Range(1,5) yields 1 to 4, so it picks one of the four labels.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// The final highlight follows artipuan, so the lit label matches the reward.
			if(artipuan==1){
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
			}else if(artipuan==3){
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
			}else if(artipuan==5){
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
			}else if(artipuan==7){
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
			}
			hiz=0;

			drm=13;
			break;

		case 13:
			// Summing Time.deltaTime makes the hold last about 2 seconds at any frame rate.
			hiz=hiz+Time.deltaTime;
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
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level29kodReklam>().reklam=0;
			// After hiding the labels and button and the banner, the game moves to state 60 and
			// this machine goes idle.
			GameObject.Find("script").GetComponent<level29kodgame>().drm=60;
			drm=0;
			break;
		}


		switch (drm1){
		case 1:
			// Stamps the offer start and jumps to the countdown in state 3.
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			// Without a click for more than 9 s, the offer ends in state 4.
			if(fark1>9){
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level29kodReklam>().reklam=1;

			// drm1 becomes 5, which resets both machines to 0 on the next frame. Setting drm to 0
			// stops any reward sequence in progress.
			drm1=drm1+1;
			drm=0;
			break;

		case 5:
			drm1=0;
			drm=0;
			break;
		}
		



	}
	private void OnMouseEnter() {
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		
	}
	
	private void OnMouseExit() {
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	
	void OnMouseUp(){
		// Clearing drm1 stops the offer countdown and starting drm at 5 begins the reward. Both of
		// the retry button's state machines are also set to 0.
		drm1=0;
		drm=5;

		GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=0;

	}
}
