/*
 * Runs the extra-move reward button as a per-frame state machine. A click shows the banner, hides
 * the end-of-level controls and counts down 15 seconds. It then draws a prize of 1, 3, 5 or 7
 * moves, flashes the four rasgele options at random, highlights the drawn one for about two
 * seconds, and hands control to level5kodgame with drm 60. artipuan holds the prize for other
 * scripts. A second state machine in drm1 counts down 9 seconds before withdrawing the offer.
 */
using UnityEngine;

public class level5kodartihamlekazanbutonu : MonoBehaviour {
	public int drm,drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark;double fark1;
	string zaman;string zaman1;
	void Start () {
		drm=0;drm1=0;
	}
	void Update () {
		switch (drm) {
		// State 5 shows the banner; state 6 then hides the buttons and life display, shows the
		// countdown box and records the start time.
		case 5:
			GameObject.Find("script").GetComponent<level5kodReklam>().reklam=1;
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
			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			zaman=System.DateTime.Now.ToString ();
			drm=7;
			drm1=0;
			break;
		case 7:
			fark=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(zaman)).TotalSeconds;
			// Shows the remaining seconds of the 15-second wait; once more than 15 s have passed,
			// the draw begins.
			if ((15-fark)>=0) {
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if (fark>15) {
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level5kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// Random.Range(1,200) yields 1 to 199. A 1 gives 7 moves, 2 to 5 give 5, 6 to 14 give
			// 3, and the rest give 1, so 7 moves has odds of 1 in 199.
			sayac=Random.Range(1,200);
			if (sayac<2) {artipuan=7;}
			else if (sayac<6) {artipuan=5;}
			else if (sayac<15) {artipuan=3;}
			else {artipuan=1;}
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// sayac counts only the frames spent in state 9. Every fifth count below 60 passes
			// through 10 (all options black) and 11 (one random option lit), so a flash comes
			// about every seven frames until sayac reaches 60.
			sayac=sayac+1;
			if (sayac<60) {
				if (sayac%5==0) {
					drm=10;
				}
			} else {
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
			GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// Lights the option matching the prize: 1, 3, 5 and 7 map to rasgele1 through
			// rasgele4.
			switch (artipuan) {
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
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// Keeps the result visible for a little over two seconds of frame time before cleanup.
			hiz=hiz+Time.deltaTime;
			if (hiz>2) {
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
			// The banner is hidden again here before level5kodgame takes over at drm 60.
			GameObject.Find("script").GetComponent<level5kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level5kodgame>().drm=60;
			drm=0;
			break;
		}
		// State 1 stamps the start time and moves to 3, which shows a 9-second countdown. State 4
		// then hides this offer and shows the banner. Its drm1++ makes the state 5, which clears
		// both state machines on the next frame.
		switch (drm1) {
		case 1:
			zaman1=System.DateTime.Now.ToString ();
			drm1=3;
			break;
		case 3:
			fark1=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((9-fark1)>=0) {
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if (fark1>9) {
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level5kodReklam>().reklam=1;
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
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit() {
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// A click starts the reward at drm 5 and zeroes the retry button's drm and drm1.
	/// </summary>
	void OnMouseUp() {
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1=0;
	}
}
