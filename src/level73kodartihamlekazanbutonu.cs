/*
 * Runs the "+1 move" reward button through two frame-by-frame state machines. A click starts drm
 * at 5: the banner is shown, the retry and life UI is hidden and a 15-second countdown runs. Four
 * labels then flicker at random until the one for the drawn bonus, kept in artipuan, stays lit for
 * two seconds. After that level73kodgame is set to state 60. drm1, once set to 1, counts down nine
 * seconds on the offer, then hides it and shows the banner.
 */
using UnityEngine;
using System;
public class level73kodartihamlekazanbutonu : MonoBehaviour {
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
		// Both machines start idle, and nothing happens until drm or drm1 is set.
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 5:
			GameObject.Find ("script").GetComponent<level73kodReklam> ().reklam = 1;
			drm=6;
			drm1=0;
			break;
		case 6:
			GetComponent<Renderer> ().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("artibirhamletextzaman").GetComponent<Renderer> ().enabled = false;
			GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("Tekraroynatext").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("can1").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("cantext1").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("hamlekalansure").GetComponent<Renderer> ().enabled = true;
			GameObject.Find("hamlekalansurebox").GetComponent<Renderer> ().enabled = true;
			// The start time is kept as a string, so the countdown below works in whole seconds.
			zaman=DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			fark=((DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds);
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			// Moves on only once more than 15 seconds have passed, so 0 stays on screen for up to
			// a second.
			if(fark>15){
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("hamlekalansurebox").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("rasgele1").GetComponent<Renderer> ().enabled = true;
			GameObject.Find("rasgele2").GetComponent<Renderer> ().enabled = true;
			GameObject.Find("rasgele3").GetComponent<Renderer> ().enabled = true;
			GameObject.Find("rasgele4").GetComponent<Renderer> ().enabled = true;
			// Range with int arguments excludes the upper bound, so sayac is 1 to 199. A value of
			// 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199) and the
			// other 185 values give 1.
			this.sayac=UnityEngine.Random.Range(1,200);
			if(this.sayac<2){
				this.artipuan=7;
			}else if(this.sayac<6){
				this.artipuan=5;
			}else if(this.sayac<15){
				this.artipuan=3;
			}else{
				this.artipuan=1;
			}
			this.sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// sayac only grows in this state. Every third value passes through states 10 and 11 to
			// light one random label, which gives 33 flickers before 100 moves on to state 12.
			this.sayac++;
			if(this.sayac<100){
				if(this.sayac%3==0){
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
			// Range(1,5) picks one label from rasgele1 to rasgele4.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// Each bonus value has its own label: 1, 3, 5 and 7 light rasgele1 to rasgele4 in that
			// order.
			switch(artipuan){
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
			// Unlike the other timers this one sums frame time, so it holds for just over two
			// seconds.
			hiz=hiz+Time.deltaTime;
			if(hiz>2){
				drm=15;
			}
			break;
		case 15:
			GameObject.Find("rasgele1").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("rasgele2").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("rasgele3").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("rasgele4").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find ("script").GetComponent<level73kodReklam> ().reklam = 0;
			// Hands control back to the game and leaves this machine idle.
			GameObject.Find("script").GetComponent<level73kodgame>().drm=60;
			drm=0;
			break;
		}
		switch(drm1){
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1=((DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds);
			if(9-fark1>=0){
				// Example: 4 seconds after state 1 the offer shows 5.
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>9){
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer> ().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level73kodReklam> ().reklam = 1;
			// drm1 moves to 5, which the next frame turns into 0 along with drm.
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
		// Clearing the retry button's states stops its countdown and banner steps while the reward
		// runs.
		drm1=0;
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level73kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level73kodtektaroyna> ().drm1 = 0;
	}
}
