/*
 * Runs this button's sequence as two state machines that Update advances each frame. A click sets
 * drm to 5. The script then shows the level10kodReklam banner, hides the other controls and counts
 * down 15 seconds. Next it hides the banner, flickers four rasgele texts for about 60 frames and
 * lights the one matching a random bonus. After 2 seconds it sets level10kodgame's drm to 60. Once
 * drm1 is set to 1, a separate 9-second countdown withdraws the offer if it is not taken.
 */
using UnityEngine;
using System;

public class level10kodartihamlekazanbutonu : MonoBehaviour {
	/// <summary>
	/// drm and drm1 are separate state codes; values with no case, such as 0, leave that machine
	/// idle. level10kodReklam and OnMouseUp write them from outside. artipuan holds the bonus drawn
	/// in state 8.
	/// </summary>
	public int drm,drm1,artipuan;
	float hiz;
	int sayac;
	double fark,fark1;
	string zaman,zaman1;

	void Start () {
		drm=0;
		drm1=0;
	}
	void Update () {
		switch(drm)
		{
		case 5:
			GameObject.Find ("script").GetComponent<level10kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 here and in state 6 stops the offer countdown once the button has been
			// used.
			drm1=0;
			break;
		case 6:
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			// Unity sends mouse events only through an enabled collider, so this blocks further
			// clicks.
			GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
			
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			// The string round trip makes fark whole seconds: the label shows 15 down to 0, and
			// state 8 begins at 16.
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			if((15-fark)>=0)
			{
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text =(15-fark).ToString();
			}
			if(fark>15)
			{
				drm=8;
			}
			break;
		case 8:
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("script").GetComponent<level10kodReklam>().reklam=0;
			
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
			
			// Integer Random.Range excludes 200, giving 1 to 199. A draw of 1 gives 7, 2 to 5 give
			// 5, 6 to 14 give 3, and the other 185 values give 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<2)
			{
				artipuan=7;
			}
			else if (sayac<6)
			{
				artipuan=5;
			}
			else if(sayac<15)
			{
				artipuan=3;
			}
			else
			{
				artipuan=1;
			}
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// sayac rises only in this state. Every fifth count passes through states 10 and 11,
			// which blank all four texts and light one picked by Range(1,5), that is 1 to 4, until
			// sayac reaches 60.
			sayac++;
			if(sayac<60)
			{
				if(sayac%5==0)
				{
					drm=10;
				}
			}
			else
			{
				drm=12;
			}
			break;
		case 10:
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			drm=11;
			break;
		case 11:
			GameObject.Find ("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color (255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color (0,0,0,1);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color (0,0,0,1);

			// The final highlight maps the bonus in order: 1 to rasgele1, 3 to rasgele2, 5 to
			// rasgele3, 7 to rasgele4.
			switch (artipuan) {
			case 1: 
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color = new Color (255,255,255,1);
				break;
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color = new Color (255,255,255,1);
				break;
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color = new Color (255,255,255,1);
				break;
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color = new Color (255,255,255,1);
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// hiz sums frame times, so the result stays on screen just over 2 seconds at any frame
			// rate.
			hiz=hiz+Time.deltaTime;
			if(hiz>2)
			{
				drm=15;
			}
			break;
		case 15:
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled=false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("script").GetComponent<level10kodReklam>().reklam=0;
			GameObject.Find ("script").GetComponent<level10kodgame> ().drm=60;
			drm=0;
			break;
		}
		// This switch runs after the one above in the same frame, so both can change drm in one
		// Update.
		switch(drm1)
		{
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			// Same whole-second timing as state 7: the label shows 9 down to 0, and state 4 begins
			// at 10.
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if((9-fark1)>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text =(9-fark1).ToString();
			}
			if(fark1>9)
			{
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;//yazi
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;//buton
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("script").GetComponent<level10kodReklam>().reklam=1;
			// drm1 becomes 5, which on the next frame sets both machines to 0.
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}
	}
	void OnMouseEnter() {
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit() {
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}
	void OnMouseUp() {
		// Starting at 5 cancels the offer countdown and also zeroes both state codes of the
		// Tekraroyna script.
		drm1=0;
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=0;
		GameObject.Find ("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=0;
	}
}
