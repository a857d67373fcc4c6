/*
 * This runs the plus-one-move reward. A click starts drm, which shows the banner, hides this
 * button, the retry button and the life display, and counts 15 seconds. It then hides the banner,
 * flickers four rasgele texts, lights the one for the rolled bonus and hands level2kodgame state
 * 60. The drm1 machine separately counts the 9-second offer window, and if that lapses it hides
 * the button and shows the banner.
 */
using UnityEngine;

public class level2kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	private float hiz;
	private int sayac;
	private double fark;
	private double fark1;
	private string zaman;
	private string zaman1;
	
	// Use this for initialization
	void Start () {
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm){
		case 5:
			GameObject.Find("script").GetComponent<level2kodReklam>().reklam=1;
			drm=6;
			// Starting the reward also stops the offer countdown by zeroing drm1.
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
		case 7:fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
			GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString() ;}
			
			if(fark>15){ drm=8;} 
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level2kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// With ints, Random.Range excludes 200, so sayac is 1..199. The value 1 gives 7 (1 in
			// 199), 2-5 give 5, 6-14 give 3, and the other 185 values give 1.
			sayac=Random.Range(1,200);
			if(sayac<2){artipuan=7;}else if(sayac<6){artipuan=5;}else if(sayac<15){artipuan=3;}else{artipuan=1;}
			sayac=0;
			hiz=0;
			drm=9;break;
		// Each pass through 9 adds one. On multiples of 5 it detours through 10 (all black) and 11
		// (one random text white), so the texts flash at 5, 10 … 55, and reaching 60 moves on to
		// the result.
		case 9:sayac++;
			if(sayac<60){
				if(sayac%5==0){drm=10;}
				}else{drm=12;}
			break;
		case 10:GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			drm=11;break;
		// Integer Random.Range(1,5) picks one of rasgele1 to rasgele4.
		case 11:GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;break;
		case 12:GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// This lights the text matching the rolled artipuan: 1, 3, 5 and 7 map to rasgele1 to
			// rasgele4.
			switch (artipuan){
			case 1:GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 3:GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 5:GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 7:GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
				}
			hiz=0;
			drm=13;
			break;
		// This holds the result for just over 2 seconds of frame time before hiding it.
		case 13:hiz+=Time.deltaTime;
			if(hiz>2){drm=15;}
			break;
		case 15:GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level2kodReklam>().reklam=0;
			// This hands control back to level2kodgame with state 60, and drm returns to idle.
			GameObject.Find("script").GetComponent<level2kodgame>().drm=60;
			
			drm=0;break;
		}

		switch(drm1){
		case 1:
			// Case 1 stamps the offer start and goes to 3, which shows 9 minus the elapsed whole
			// seconds.
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			
			break;
		case 3:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString() ;}
			
			if(fark1>9){ drm1=4;} 
			break;
		// Once the offer lapses, the button is hidden, the banner is requested and drm is reset.
		// drm1 steps to 5, which zeroes both on the next frame.
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level2kodReklam>().reklam=1;
			drm1++;
			drm=0;
			
			break;
		case 5:drm1=0;
			drm=0;
			break;
		}

	}
	void OnMouseEnter(){
		
		// This enlarges the button while hovered, and the exit handler restores its size.
		transform.localScale= new Vector3 ( 10.15f,2.75f,1.15f);
		
	}
	void OnMouseExit(){
		
		transform.localScale= new Vector3 ( 10.0f,2.6f,1.0f);
		
	}
	
	void OnMouseUp(){
		// A click begins the reward at state 5, cancels the offer timer and resets both machines
		// on the retry button.
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1=0;
	}
}
