/*
 * Runs the arti1hamle offer. While drm1 counts down nine seconds, the remaining time is shown;
 * when it ends, the offer hides, the banner shows and the states reset. Clicking stops that
 * countdown and starts drm at 5, which shows the banner, hides the Tekraroyna and can UI and runs
 * a 15-second timer. The banner then hides, four rasgele texts flicker before the one matching a
 * weighted random artipuan lights up, and two seconds later everything hides and level31kodgame's
 * drm becomes 60.
 */
using UnityEngine;

public class level31kodartihamlekazanbutonu : MonoBehaviour {
	
	
	public int drm;
	
	public int drm1;
	public int artipuan;
	
	private float hiz;
	
	private int sayac;
	
	double fark;
	double fark1;
	
	string zaman;
	string zaman1;
	// Use this for initialization
	void Start () {
		
		drm =  0;
		drm1 = 0;
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm){	
			
		case 5:
			GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 1;

					
					drm = 6;
					drm1 = 0;

			
			
			
			break;
			
		case 6:
			
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<BoxCollider> (). enabled = false;


			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find("Tekraroyna").GetComponent<BoxCollider> (). enabled = false;
			
			GameObject.Find("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("cantext1").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			// Start time for the 15 s timer, stored as a string and compared in whole seconds.
			zaman = System.DateTime.Now.ToString(); 
			drm = 7;
			drm1 = 0;
			
			break;
			
		case 7:
			
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
			GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = 15-fark+"";
			}
			// The text counts 15 down to 0; the state moves on at 16 s, the first whole-second
			// value above 15.
			if(fark>15){
				drm=8;
			}
			
			break;
			
		case 8:
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;
			
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
			
			// With int arguments the upper bound is excluded, so sayac is 1 to 199: 9 values give
			// artipuan 7 (about 4.5%), 10 give 5, 10 give 3, and the other 170 give 1.
			sayac = Random.Range (1,200);
			
			if(sayac<10){
				artipuan = 7;
			}else if(sayac<20){
				artipuan = 5;
			}else if(sayac<30){
				artipuan = 3;
			}else {
				artipuan = 1;	
			}
			
			sayac = 0;
			hiz = 0f;
			drm = 9;
			
			break;
			
		case 9:
			
			// sayac counts visits to this state; at 5, 10 … 55 it takes one flicker through 10 and
			// 11, eleven in all, and at 60 it goes to the result.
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
			
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			
			drm = 11;
			
			
			break;
			
		case 11:
			
			// Int Random.Range(1,5) picks one of rasgele1 to rasgele4.
			GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255, 1);
			
			drm=9;
			break;
			
		case 12:
			
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
			
			// Lights the text for the drawn value: 1, 3, 5 and 7 map to rasgele1 to rasgele4 in
			// order.
			switch (artipuan){
				
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255, 1);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255, 1);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255, 1);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255, 1);
				
				break;
				
				
				
			}
			
			
			
			
			
			hiz = 0f;
			drm = 13;
			break;
			
			
		case 13:
			
			// Holds the result on screen for just over two seconds of frame time before cleanup.
			hiz = hiz+Time.deltaTime;
			
			
			
			
			if(hiz>2){
				drm=15;
			}
			
			
			
			break;
			
			
		case 15:
			
			GameObject.Find("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
			
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider> (). enabled = false;	
			
			
			GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;	
			// artipuan keeps the drawn value after this, as only the next draw changes it.
			GameObject.Find("script").GetComponent<level31kodgame>().drm = 60;	
			drm = 0;
			break;
		}
		
		
		
		
		
		//// GERİYE SAYIM ///////
		
		
		
		switch (drm1){
			
			
		case 1:
			
			// Start time for the nine-second countdown; OnMouseUp zeroes drm1, which stops it.
			zaman1 = System.DateTime.Now.ToString(); 		
			
			drm1=3;
			
			break;
			
		case 3:
			
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1)+"";
			}
			// Moves on at 10 s, the first whole-second value above 9, after the text has shown 9
			// down to 0.
			if(fark1>9){
				drm1 = 4;
			}
			
			break;
			
			
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find("arti1hamle").GetComponent<BoxCollider> (). enabled = false;		
				GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 1;
				// drm1 becomes 5, which on the next frame zeroes both states and leaves the offer
				// idle.
				drm1 = drm1 + 1;
				drm = 0;
				
			break;
			
		case 5:
				drm1 = 0;
				drm = 0;
			break;
			
		}
		
		
		
		
		
		
		
		
		
		
		
		
	}
	
	
	
	
	
	
	
	void OnMouseEnter(){
		transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit() {
		transform.localScale = new Vector3(10f, 2.6f, 1f);
	}
	
	
	void OnMouseUp(){
		drm1 = 0;
		// Starting at 5 shows the banner first; drm1 is zeroed to stop the countdown, and
		// Tekraroyna's states are cleared so its own countdown and reklam step don't run
		// alongside.
		drm = 5;
		GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 0;

	}
	
	
}
