/*
 * Runs the "+1 move" reward offer as two frame-driven state machines. drm1 counts the offer down
 * for 9 seconds and then withdraws it, showing the banner. A click switches to drm, which shows
 * the banner and hides the end-of-level UI. It then waits out a 15-second countdown, hides the
 * banner and spins a highlight across four labels. The spin settles on the label for a weighted
 * random bonus, artipuan. After a 2-second pause the labels and button are hidden and
 * level14kodgame is put into state 60. Both machines pass control to level14kodReklam only through
 * its reklam field.
 */
using UnityEngine;
using System;
public class level14kodartihamlekazanbutonu : MonoBehaviour {
	/// <summary>
	/// Write 5 to drm to start the reward sequence, or 1 to drm1 to start the offer countdown; 0
	/// leaves each idle.
	/// </summary>
	public int drm,drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark,fark1;
	string zaman,zaman1;
	// Use this for initialization
	void Start () {
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 5:
			// Asks the ad script to show the banner and stops the offer countdown.
			GameObject.Find("script").GetComponent<level14kodReklam>().reklam=1;
			drm=6;
			drm1=0;
			break;
		case 6: 
			GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<BoxCollider>().enabled=false;
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			// Stamped once here so that state 7 measures the 15 seconds from this frame.
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			// Whole seconds since the stamp; the label shows what is left of 15.
			fark=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(zaman))).TotalSeconds;		
			if((15-fark)>=0){GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();}
			
			if(fark>15){
				drm=8;}
			break;
		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("script").GetComponent<level14kodReklam>().reklam=0;
			

			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;

			// The range yields an integer from 1 to 199. 1–49 (49 values) give 7, while 50–99,
			// 100–149 and 150–199 (50 values each) give 5, 3 and 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<50){artipuan=7;}
			else if(sayac<100){artipuan=5;}
			else if(sayac<150){artipuan=3;}
			else{artipuan=1;}
			sayac=0;hiz=0;
			drm=9;
			break;
		// Counts frames. Every fifth frame passes through 10 and 11 to move the highlight, so the
		// sayac values 5, 10 … 55 give 11 flashes. At 60 the spin stops. sayac rises only here, so
		// the counter keeps going across those detours.
		case 9:
			sayac++;
			if(sayac<60){
				if(sayac%5==0){drm=10;}
			}else{
				drm=12;
			}
			break;
		case 10:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			drm=11;
			break;
		case 11:
			// Picks one of "rasgele1" to "rasgele4", since the upper bound is exclusive for
			// integers.
			GameObject.Find ("rasgele" + UnityEngine.Random.Range (1, 5)).GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
			drm=9;
			break;
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			
			// Each bonus maps to one fixed label: 1 to rasgele1, 3 to rasgele2, 5 to rasgele3 and
			// 7 to rasgele4.
			switch (artipuan) {
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				break;
			}
			hiz=0f;
			drm=13;
			break;
		case 13:

			// Builds the 2-second pause from frame times, so it does not depend on the frame rate.
			hiz+=Time.deltaTime;
			if(hiz>2){
				drm=15;}
			break;
		case 15:

			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			
			// Hides the banner and hands control back to the game before going idle.
			GameObject.Find("script").GetComponent<level14kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level14kodgame>().drm=60;
			drm=0;
			break;
		}

			switch (drm1) {
			case 1:
				zaman1=System.DateTime.Now.ToString();
				drm1=3;
				break;
			// Shows the remaining seconds of the 9-second offer until the time runs out.
			case 3:
				fark1=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(zaman1))).TotalSeconds;		
				if((9-fark1)>=0){GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();}
				if(fark1>9){
					drm1=4;}
				break;
			// Withdraws the offer, shows the banner and moves to 5, which returns both machines to
			// idle on the next frame.
			case 4:
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find("script").GetComponent<level14kodReklam>().reklam=1;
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
		gameObject.transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit(){
		gameObject.transform.localScale=new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// Starts the reward sequence, cancels the offer countdown and idles the retry script so the
	/// two do not run at once.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level14kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level14kodtektaroyna>().drm1=0;

		}
}
