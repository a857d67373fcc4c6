/*
 * Runs a button offering an extra move: an ad period, then a random reward draw shown on four
 * texts. A click sets drm to 5, which asks level64kodReklam to show its banner (reklam 1). The
 * button then hides the retry, life and button UI and counts down 15 seconds. After that it hides
 * the banner (reklam 0), rolls the reward into artipuan, flickers the rasgele texts, highlights
 * the drawn one for two seconds and sets level64kodgame's drm to 60. Separately, drm1 runs a
 * 9-second offer countdown that hides the button and shows the banner when it expires.
 */
using System;
using UnityEngine;

public class level64kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	private double fark;
	private double fark1;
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
		
		case 5://oyna butonuna
			GameObject.Find("script").GetComponent<level64kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 stops the offer countdown once the button has been used.
			drm1=0;
			break;
			
			case 6:
			
				GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
				GetComponent<BoxCollider> ().enabled=false;
				
				GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled=false;
				
				GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
				
				
				GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
				zaman=DateTime.Now.ToString();
				drm=7;
				drm1=0;
			break;
			
			case 7:
				// Timestamps pass through strings, so elapsed time moves in whole seconds and the
				// label counts down 15, 14 and so on.
				fark=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman) ).TotalSeconds;
				if((15-fark)>=0){
				
					GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
				}
				if(fark>15){
					drm=8;
					}
			break;
			
			case 8:
			
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			
				GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
			
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
				
				// Random.Range on ints excludes the upper bound, so sayac is 1 to 199: only 1
				// gives 7 (1 in 199), 2 to 5 give 5, 6 to 14 give 3, and the other 185 values give
				// 1.
				sayac=UnityEngine.Random.Range(1, 200);
				if(sayac<2){
					artipuan=7;
				}else if (sayac<6){
					artipuan=5;
				}else if(sayac<15){
					artipuan=3;
				}else{
					artipuan=1;
				}
				// sayac is reused as the frame counter for the flicker in states 9 to 11.
				sayac=0;
				
				hiz=0;
			
				drm=9;
			break;
			
			
			case 9:
				sayac++;
				// Every fifth frame below 60 detours through 10 and 11 to move the highlight,
				// eleven times in all (at 5, 10 and so on up to 55); the detour frames do not
				// count.
				if(sayac<60){
					if(sayac%5==0){
						drm=10;
					}
				}else{
					drm=12;
				}
			break;
			case 10://Yazıları sıfırlar
				
				
					
					GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color (0,0,0,1);
					GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color (0,0,0,1);	
					GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color (0,0,0,1);
					GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color (0,0,0,1);
				
				drm=11;
			break;
			case 11:
				// The int overload excludes 5, so one of rasgele1 to rasgele4 is lit at random.
				GameObject.Find("rasgele" + UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color (255,255,255,1);
				drm=9;
			break;
			case 12://SON RASGELE YAZISI
				
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color (0,0,0,1);
					GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color (0,0,0,1);	
					GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color (0,0,0,1);
					GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color (0,0,0,1);
			
				// The lit text follows artipuan: 1, 3, 5 and 7 map to rasgele1 through rasgele4.
				switch (artipuan){
					case 1:
						GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color (255,255,255,1);
					break;
					case 3:
						GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color (255,255,255,1);
					break;
					case 5:
						GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color (255,255,255,1);
					break;
					case 7:
						GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color (255,255,255,1);
						break;
				}
				
				hiz=0;
				drm=13;
			break;
			case 13:
				// Frame time is summed, so the result stays on screen for just over two seconds.
				hiz=hiz + Time.deltaTime;
				if(hiz>2){
					drm=15;
				}
			break;
			case 15:
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
			
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> () .enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider> () .enabled = false;
			GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
			// Hands control back to the game with state 60 and leaves this machine idle.
			GameObject.Find ("script").GetComponent<level64kodgame> ().drm = 60;
				drm=0;
			
			break;
			
		}
		
		
		
		switch(drm1){
			
			case 1:
			
			zaman1=DateTime.Now.ToString();
			drm1=3;
			
			break;
			
			case 3:
			
				fark1=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1) ).TotalSeconds;
				
				// Like state 7, this countdown moves in whole seconds, here starting from 9.
				if((9-fark1)>=0){				
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				}
				if(fark1>9){
					
					drm1=4;
				}
				
			break;
			
			case 4:
			
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> () .enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> () .enabled = false;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> () .enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider> () .enabled = false;
				
				GameObject.Find("script").GetComponent<level64kodReklam>().reklam=1;
				// Moves to 5, which clears both machines on the next frame.
				drm1=drm1 + 1;
				drm=0;
				
			break;
			
			
			
			
			case 5:
			
				
				drm1=0;
				drm=0;
			
			break;
			
			
			
		}	
		
		
	}
	
	void OnMouseEnter() {
		
			 transform.localScale =new Vector3(10.15f, 2.75f,1.15f ); 
		
	 }
   
   void OnMouseExit () {
		 transform.localScale=new Vector3(10, 2.6f,1 ); 
	
	}
	
	void  OnMouseUp () {
		// drm1 is cleared so the 9-second offer timer cannot hide the button partway through the
		// sequence; the Tekraroyna states are zeroed in the same way.
		drm1=0;
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent<level64kodtektaroyna> ().drm=0;
		GameObject.Find ("Tekraroyna").GetComponent<level64kodtektaroyna> ().drm1=0;
	}
}
