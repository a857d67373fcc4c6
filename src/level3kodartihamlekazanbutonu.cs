/*
 * Runs a timed offer button and the reward sequence that follows a click, as two state machines
 * stepped each frame. drm1 counts the offer down from 9 seconds; if it runs out, the button is
 * hidden and the banner shown. A click sets drm to 5, which shows the banner, hides this button,
 * the retry button and the life display, and runs a 15-second countdown. After that the banner is
 * hidden, a reward artipuan is drawn, four rasgele labels flicker, and the drawn one stays lit for
 * about two seconds before the game script's state is set to 60.
 */
using UnityEngine;
using System;
public class level3kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	public int artipuan;
	string zaman;
	string zaman1;
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
			
			
		case 5:
			GameObject.Find ("script").GetComponent<level3kodReklam> ().reklam = 1;
			drm=6;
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
			
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			// Start of the 15-second countdown in case 7, kept as text so elapsed time comes out
			// in whole seconds.
			zaman=DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark)+"";}
				if(fark>15){
				drm=8;}
			break;
			
			
		case 8:
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("script").GetComponent<level3kodReklam> ().reklam = 0;
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			// Random.Range with ints excludes the maximum, so sayac is 1 to 199: 1 gives 7 (1 in
			// 199), 2–5 give 5 (4 in 199), 6–14 give 3 (9 in 199), and the remaining 185 values
			// give 1.
			sayac = UnityEngine.Random.Range (1, 200);
			if (sayac < 2) {
				artipuan = 7;
			} else if (sayac < 6) {
				artipuan = 5;
			} else if (sayac < 15) {
				artipuan = 3;
			} else {
				artipuan = 1;
			}
			// From here sayac counts flicker frames and hiz times the pause in case 13.
			sayac = 0;
			hiz = 0;
			drm = 9;
			break;
		case 9:
			// Every fifth frame below 60 passes through case 10 (all labels black) and case 11
			// (one random label lit) before returning here, giving 11 flashes at sayac 5, 10, …,
			// 55; at 60 the sequence moves to case 12.
			sayac++;
			if(sayac<60)
			{if(sayac%5==0){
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
			// Range(1,5) yields 1 to 4, matching rasgele1 to rasgele4.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			
			
			// The drawn values 1, 3, 5 and 7 light rasgele1 to rasgele4 in that order.
			switch(artipuan){
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255, 255, 255, 1);
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// Keeps the result on screen for a little over two seconds of frame time.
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
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			

			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("script").GetComponent<level3kodReklam> ().reklam = 0;
			
			
			// Hands control to the game script with state 60, then this machine goes idle.
			GameObject.Find ("script").GetComponent<level3kodgame> ().drm = 60;
			
			
			
			
			drm=0;
			break;
		}

		switch (drm1) {
			
		
			
		case 1:
			
			zaman1 = DateTime.Now.ToString ();
			drm1 = 3;
			break;
			
			
		case 3:
			// Offer countdown shown on artibirhamletextzaman; after more than 9 seconds the offer
			// expires in case 4.
			fark1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (zaman1)).TotalSeconds;
			if (9 - fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1) + ""; }
				if (fark1 > 9) {
				drm1 = 4;}
			break;
		case 4:
			// Expiry hides the button and its texts and shows the banner. It also zeroes drm, and
			// drm1 steps to 5, which resets both machines to idle on the next frame.
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("script").GetComponent<level3kodReklam> ().reklam = 1;
			
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}
		
	}
	
	void OnMouseEnter(){//üstüne gelince
		this.transform.localScale = new Vector3 (10.15f,2.75f,1.15f);
	}
	void OnMouseExit(){
		
		this.transform.localScale = new Vector3 (10f,2.6f,1f);
	}
	/// <summary>
	/// A click stops the offer countdown by zeroing drm1, starts the reward sequence at case 5 and
	/// idles both of the retry button's machines.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent<level3kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level3kodtektaroyna> ().drm1 = 0;
	}
	
}
