/*
 * Runs the reward flow of the extra-move button. A click starts drm at 5: the banner is shown, the
 * retry and lives UI is hidden and a 15-second countdown runs. Then a weighted random bonus of 1,
 * 3, 5 or 7 is drawn, and four labels flicker before the matching one is lit. After two more
 * seconds the button is hidden and the game script is set to state 60. Separately, drm1 set to 1
 * runs a 9-second countdown on the offer, after which the offer is hidden and the banner shown.
 */
using UnityEngine;

public class level71kodartihamlekazanbutonu : MonoBehaviour {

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




		switch (drm)
		{

			
		case 5:
			
			
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=1;
			drm=6;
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
			// The start time is kept as a string and parsed back in case 7, so the countdown
			// advances in whole seconds.
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
			
			
			
		case 7:
			
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark>15){
				drm=8;
			}
			break;
			
			
			
		case 8:
			
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			// With int arguments Random.Range excludes the upper bound, giving 1 to 199: only 1
			// yields 7, 2 to 5 yield 5, 6 to 14 yield 3, and the other 185 values yield 1.
			this.sayac = Random.Range(1, 200);
			if(this.sayac<2){
				artipuan=7;
			}else if(this.sayac<6){
				 artipuan=5;
			}else if(this.sayac<15){
				artipuan=3;
			}else{
				 artipuan=1;
			}
			
			// sayac is reused as the frame counter for the flicker loop.
			this.sayac=0;
			
			hiz = 0;
			drm=9;
			break;
			
			
		case 9:
			
			// Counts frames in state 9; at each multiple of 5 below 60 (eleven times, 5 to 55) the
			// loop passes through 10 and 11, and at 60 it moves on to 12.
			this.sayac++;
			if(this.sayac<60){
				if(this.sayac%5==0){
					drm=10;
				}
			}else{
				drm=12;
			}
			
			break;
			
		case 10:
			
			
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			drm =11;
			break;
		case 11:
			
			// The int Range(1, 5) picks one of rasgele1 to rasgele4.
			GameObject.Find("rasgele"+Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
			drm = 9;
			break;
			
		case 12:
			
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(000, 000, 000, 1);
			// Bonus values 1, 3, 5 and 7 light rasgele1 to rasgele4, so the label left lit matches
			// the drawn artipuan.
			switch(artipuan) {
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
				break;
				
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
				break;
			}
			
			hiz = 0;
			drm=13;
			break;
			
		case 13:
			
			// Summing Time.deltaTime holds the result on screen for just over two seconds at any
			// frame rate.
			hiz += Time.deltaTime;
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
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;

			GameObject.Find("script").GetComponent<level71kodgame>().drm=60;
			// artipuan keeps the drawn value after the machine returns to 0.
			drm=0;
			break;
		}





		
		
		switch (drm1)
		{
			
			
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
			
		case 3:
			
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>9){
				drm1=4;
			}
			break;
		case 4:
			
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=1;
			// Moves to 5, whose pass on the next frame clears both drm1 and drm.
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
		
		
		transform.localScale = new Vector3(10.15f,2.75f, 1.15f);
		
		
		
	}
	
	void OnMouseExit(){
		transform.localScale = new Vector3(10f,2.6f, 1f);
		
		
	}
	
	void OnMouseUp(){
		// Clearing drm1 stops the offer countdown, so its timeout cannot hide the button during
		// the reward flow.
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=0;
	}
}
