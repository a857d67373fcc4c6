/*
 * Runs the extra-moves offer through two state variables that each advance one step per Update.
 * The drm1 countdown withdraws the offer after 9 seconds. A click starts the drm sequence instead:
 * it shows an ad, waits 15 seconds, then plays a random pick among four bonus labels. The sequence
 * hands control back by setting level11kodgame.drm to 60. Both sequences talk to level11kodReklam
 * through its reklam field, and the rolled bonus stays in the public artipuan.
 */
using UnityEngine;
using System;

public class level11kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	/// <summary>
	/// Seconds elapsed during the final hold in state 13.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Holds the roll in state 8, then counts flicker frames in state 9.
	/// </summary>
	private int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;

	public level11kodartihamlekazanbutonu(){}

	void Start () {
		drm=0;
		drm1=0;
	}
	
	void Update () {
		switch(drm){
		case 5:
			//reklam göster
			GameObject.Find("script").GetComponent<level11kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 stops the offer countdown, so it cannot withdraw the button during the
			// ad.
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
			// Start of the 15-second wait. Like the other timestamps it is stored as text, so it
			// resolves to whole seconds.
			zaman=DateTime.Now.ToString();
			drm=7;drm1=0;
			
			break;
		case 7:
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
			if((15-fark)>=0){
				
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
				
			}
			if(fark>15){
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			
			
			GameObject.Find("script").GetComponent<level11kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// With integer arguments, Range excludes the upper bound and yields 1 to 199. Values 1
			// to 99 (99 values) give 7, 100 to 129 give 5, 130 to 149 give 3 and 150 to 199 give
			// 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<100){artipuan=7;}
			else if(sayac<130){artipuan=5;}
			else if(sayac<150){artipuan=3;}
			else{artipuan=1;}
			sayac=0;
			hiz=0f;
			drm=9;
			break;
		case 9://sayının rasgeleliğini  (60 defa)
			// sayac counts the frames spent in state 9. At 5, 10, ..., 55, a flicker round runs
			// through states 10 and 11, eleven rounds in all. At 60 the result is shown.
			sayac=sayac+1;
			if(sayac<60){
				if(sayac%5==0){
					drm=10;
				}
			}
			else{
				drm=12;
			}
			
			break;
		case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			drm=11;
			break;
		case 11:
			//gelişigüzel belli sayıyı beyaza çeviriyoruz
			
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5).ToString()).GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			//artıpuanına göre resime renk ver
			switch(artipuan){
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255f,255f,255,1f);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255f,255f,255,1f);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255f,255f,255,1f);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255f,255f,255,1f);
				break;
			}
			hiz=0f;
			drm=13;
			break;
		case 13:
			hiz=hiz+Time.deltaTime;
			// Keeps the result on screen for two seconds.
			if(hiz>2f){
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
			
			
			//artipuan kadar hamleekle ve returnla
			GameObject.Find("script").GetComponent<level11kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level11kodgame>().drm=60;
			drm=0;
			break;
		}
		
		// Offer countdown: state 1 records the time, state 3 shows the seconds left out of 9,
		// state 4 withdraws the offer and sets reklam to 1, and state 5 clears both state
		// variables.
		switch(drm1){
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
			if((9-fark1)>=0){
				
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				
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
			GameObject.Find("script").GetComponent<level11kodReklam>().reklam=1;
			// Moves to state 5, which resets drm1 and drm on the next frame.
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;drm=0;
			break;
		}
		
	}
	void OnMouseEnter(){
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);
		
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(10.0f,2.6f,1f);
	}
	
	/// <summary>
	/// Starting at state 5 and clearing drm1 cancels the offer countdown. The retry button's states
	/// are cleared as well.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level11kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level11kodtektaroyna>().drm1=0;
		
	}
}
