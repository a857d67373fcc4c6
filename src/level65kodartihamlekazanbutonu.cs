/*
 * Runs the level 65 "+1 move" offer and its reward roll as a state machine in drm, with a separate
 * offer countdown in drm1. A click moves drm to 5, which shows the banner. It then hides the other
 * buttons and counts 15 s, hides the banner again and flickers four reward labels. Next it
 * highlights the rolled reward, waits 2 s, hides everything and sets the game's drm to 60.
 * Meanwhile drm1 counts 9 s and then withdraws the offer and shows the banner.
 */
using UnityEngine;
public class level65kodartihamlekazanbutonu : MonoBehaviour {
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
	void Start () {
		drm=0;
		drm1=0;
	}
	// Update is called once per frame
	void Update () {
		switch(drm){
		// Setting drm1 to 0 stops the offer countdown, so it cannot hide the button while the
		// reward flow runs.
		case 5:
			GameObject.Find("script").GetComponent<level65kodReklam>().reklam=1;
			drm=6;
			drm1=0;
			break;
		case 6:
			transform.GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			transform.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;	
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;			
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			// Both times are second-resolution strings, so the 15 s counter steps in whole
			// seconds.
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>= 0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark > 15){
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;	
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("script").GetComponent<level65kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// Random.Range with ints gives 1 to 199. Only 1 gives 7 (1 in 199), 2 to 5 give 5 (4
			// in 199), 6 to 14 give 3 (9 in 199), and 15 to 199 give 1 (185 in 199).
			sayac=Random.Range(1, 200);	
			if ( sayac < 2) {
				artipuan=7;
			} else if( sayac < 6) {
				artipuan=5;
			}else if( sayac < 15) {
				artipuan=3;
			}else {
				artipuan=1;
			}
			// sayac is reused here as a frame counter for the flicker.
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// The flicker is counted in frames, not time. Every fifth count below 60 spends one
			// frame in state 10 and one in state 11 without counting, so the flicker lasts 60 + 22
			// frames.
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
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			drm=11;			
			break;
		case 11:
			// The upper bound is exclusive, so one of rasgele1 to rasgele4 is lit.
			GameObject.Find("rasgele"+Random.Range(1, 5)).GetComponent<TextMesh>().color=new Color(255f, 255f, 255f, 1f);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			// This maps 1, 3, 5 and 7 to rasgele1 through rasgele4, so the label left lit matches
			// artipuan.
			switch(artipuan){
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255f, 255f, 255f, 1f);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255f, 255f, 255f, 1f);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255f, 255f, 255f, 1f);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255f, 255f, 255f, 1f);
				break;
			}	
			hiz=0;
			drm=13;
			break;
		case 13:
			// Unlike the flicker, this 2 s pause uses deltaTime, so it does not depend on frame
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
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("script").GetComponent<level65kodReklam>().reklam=0;
			// The game script takes over from here, and setting drm to 0 makes this machine idle.
			GameObject.Find("script").GetComponent<level65kodgame>().drm=60;
			drm=0;
			break;
		}
		switch(drm1){
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>= 0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			// After 9 s without a click, the offer expires.
			if(fark1 > 9){
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("script").GetComponent<level65kodReklam>().reklam=1;
			// drm1 moves to 5 so the next frame resets both machines. Setting drm to 0 here also
			// cancels a reward flow in progress.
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
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// A click starts the reward flow and clears the retry button's states, so its countdown and ad
	/// timer stop.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1=0;
	}
}
