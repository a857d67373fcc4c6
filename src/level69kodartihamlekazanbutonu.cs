/*
 * Runs the reward button, which trades watching a banner for bonus moves. A press sets drm 5 and
 * stops the retry button's machines. drm then walks from 5 to 15: show the banner; hide the
 * button, retry and life UI; count down 15 seconds; hide the banner; roll a bonus; flicker four
 * labels; reveal the matching one; hold for two seconds; and finally send level69kodgame to state
 * 60. The separate drm1 machine times a nine-second offer, then hides the button and shows the
 * banner.
 */
using UnityEngine;

using System;

public class level69kodartihamlekazanbutonu : MonoBehaviour {
	public int drm,drm1,artipuan;
	private float hiz;
	private int sayac;
	private double fark,fark1;
	string zaman,zaman1;

	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
		case 5://reklam aktif
			GameObject.Find ("script").GetComponent<level69kodReklam> ().reklam = 1;
			drm=6;
			drm1=0;
			break;
		case 6:
			gameObject.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			gameObject.GetComponent<BoxCollider>().enabled=false;

			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;		
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;		
			zaman=System.DateTime.Now.ToString();					
			drm=7;
			drm1=0;
			break;
		case 7:
			fark = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (zaman)).TotalSeconds;
			// Only non-negative remaining time is written. State 8 follows once more than 15
			// seconds have passed.
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
				
			}
			if (fark > 15) {
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("script").GetComponent<level69kodReklam> ().reklam = 0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// Range(1, 200) yields 1 to 199. So 7 points has odds of 1/199, 5 points 4/199 (2 to
			// 5), 3 points 9/199 (6 to 14), and 1 point the remaining 185/199.
			sayac = UnityEngine.Random.Range (1, 200);
			if(sayac<2){
				artipuan=7;
			}else if(sayac<6){
				artipuan=5;
			}else if(sayac<15){
				artipuan=3;
			}else{
				artipuan=1;
			}
			// sayac is reused as a frame counter for the flicker, and hiz as a timer for the hold.
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			// Counts only frames spent in state 9. At sayac 5, 10 and so on up to 55, a flash runs
			// through states 10 and 11, eleven flashes in all. At 60 the final reveal starts.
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
			// Range(1, 5) picks one of rasgele1 to rasgele4, so the flicker is random and
			// unrelated to the rolled bonus.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
			drm=9;
			break;
			//birini belli edip 2 sn kal
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			// The labels map to bonus values in order: rasgele1 is 1, rasgele2 is 3, rasgele3 is 5
			// and rasgele4 is 7.
			switch(artipuan){
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
				
				
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// Adds up real frame time, so the reveal stays up a little over two seconds whatever
			// the frame rate.
			hiz=hiz+Time.deltaTime;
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
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find ("script").GetComponent<level69kodReklam> ().reklam = 0;
			
			GameObject.Find("script").GetComponent<level69kodgame>().drm=60;
			drm=0;
			break;
		}
		
		switch (drm1) {
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 3://zamansayacı alt textteki süreyi değiştirsin)
			// Offer timer: shows the seconds left out of nine and moves to state 4 once more than
			// nine have passed.
			fark1 = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				
			}
			if (fark1 > 9) {
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find ("script").GetComponent<level69kodReklam> ().reklam = 1;
			// drm1 becomes 5, which zeroes both machines on the next frame. Setting drm to 0 here
			// also cancels a reward run in progress.
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
			
			
		}
	}
	void OnMouseEnter()
	{
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		// A press cancels the offer timer, starts the reward sequence at the banner step, and
		// stops both retry-button machines.
		drm1=0;
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 0;		
		GameObject.Find ("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 0;
	}

}
