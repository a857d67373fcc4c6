/*
 * Runs a button flow started by a click. Its drm machine shows the banner, hides the retry and
 * lives UI, and counts down 15 seconds. It then shows four option labels, picks artipuan of 7, 5,
 * 3 or 1 with falling odds, flashes random labels, highlights the chosen one, hides the button,
 * tells the banner to hide and sets the game's drm to 60. A separate drm1 machine, started when
 * something sets it to 1, shows a 9-second countdown and then hides the button and shows the
 * banner. Both machines advance one step per frame.
 */
using UnityEngine;

public class level24kodartihamlekazanbutonu : MonoBehaviour {


	public int drm;
	public int drm1;
	public int artipuan;
	private float hiz;
	private int sayac;
	//bir sonraki oyun kalan zaman
	private double fark;
	private double fark1;
	private string zaman;
	private string zaman1;
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		switch(drm)
		{
		case 5:
			{
				// Case 5 only requests the banner and moves on. Case 6 then hides the button and
				// the retry and lives UI and starts the 15-second timer. drm1 is cleared so any ad
				// countdown in progress stops.
				GameObject.Find("script").GetComponent<level24kodReklam> ().reklam = 1;

				drm=6;
				drm1=0;


				break;	
			}
		case 6:
			{
				//kalan tüm işler silinsin 15 sn vs
				this.GetComponent<MeshRenderer>().enabled = false;//kutucuk
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;//yazı
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;//yazızaman
				this.GetComponent<BoxCollider>().enabled = false;//kutucuk =reklam arayüzü

				GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
				zaman = System.DateTime.Now.ToString();
				drm=7;

				drm1=0;
				break;
			}

		case 7:
			{   
				// Because elapsed time comes from parsed strings, the label shows whole seconds
				// from 15 down to 0. The move to case 8 happens once more than 15 seconds have
				// passed.
				fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;

				if(15-fark>=0){
					GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text =(15-fark).ToString();
				}


				if(fark > 15){ 

					drm=8;

				}



				break;


			}

		case 8:
			{
				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("script").GetComponent<level24kodReklam> ().reklam = 0;


				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
				// Random.Range with int bounds excludes 200, so sayac runs from 1 to 199. Values 1
				// to 9 give 7 (9 of 199), 10 to 19 give 5 (10), 20 to 34 give 3 (15), and 35 to
				// 199 give 1 (165).
				this.sayac =Random.Range(1,200);
				if(this.sayac<10){
					artipuan=7;

				}else if(this.sayac<20){
					artipuan=5;
				}else if(this.sayac<35){
					artipuan=3;
				}else{
					artipuan=1;
				}
				// sayac is reused as a frame counter for the flashing, and hiz later as a timer.
				this.sayac=0;
				this.hiz=0;
				drm = 9;
				break;
			}

		case 9:
			{
				// Cases 9, 10 and 11 form a loop. At each multiple of 5 below 60, all four labels
				// turn black and one random label turns white, which makes 11 flashes (at 5, 10,
				// up to 55) before case 12.
				this.sayac=this.sayac+1;
				if (this.sayac < 60) {
					if(this.sayac%5==0){
						drm=10;
					}
				}else{
					drm=12;
				}
				break;
			}

		case 10:
			{
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				drm=11;
				break;
			}
		case 11:
			{
				// Random.Range(1,5) with ints yields 1 to 4, matching the four rasgele objects.
				GameObject.Find ("rasgele"+Random.Range(1,5).ToString()).GetComponent<TextMesh>().color =new Color(255, 255, 255, 1.0f);
				drm=9;
				break;}

		case 12:
			{

				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color =new Color(0, 0, 0, 1.0f);
				// Only the label that matches the chosen artipuan stays white: 1, 3, 5 and 7 map
				// to rasgele1 to rasgele4.
				switch(artipuan){
				case 1:	GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255,  255, 255, 1.0f);
					break;
				case 3:	GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255,  255, 255, 1.0f);
					break;

				case 5:	GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255,  255, 255, 1.0f);
					break;
				case 7:	GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255,  255, 255, 1.0f);
					break;

				}
				hiz=0;
				drm=13;
				break;
			}

		case 13:
			{

				// hiz adds up frame time, so the result stays on screen for a little over 2
				// seconds before case 15.
				hiz=hiz+Time.deltaTime;

				if(hiz>2){

					drm=15;

				}

				break;
			}


		case 15:
			{
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
				// The banner is told to hide again, and the game's drm is set to 60. drm 0 then
				// leaves this machine idle.
				GameObject.Find("script").GetComponent<level24kodReklam> ().reklam = 0;


				GameObject.Find("script").GetComponent<level24kodgame>().drm = 60;
				drm=0;
				break;

			}



		}




		//reklam
		switch (drm1) {
		case 1:{
				// Case 1 stamps the start time, case 3 counts 9 seconds down on
				// artibirhamletextzaman, and case 4 hides the button and shows the banner.
				zaman1=System.DateTime.Now.ToString();

				drm1=3;

				break;
			}
		case 3:
			{

				fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;

				if(9-fark1>=0){
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text =(9-fark1).ToString();
				}

				if(fark1>9){ 

					drm1=4;

				}


				break;
			}
		case 4:
			{

				//gösterıleri kapat
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;//yazızaman
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;//kutucuk
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;//yazı
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;//kutucuk =reklam arayüzü

				GameObject.Find("script").GetComponent<level24kodReklam> ().reklam = 1;
				//işlem sonlandırma
				drm1++;
				drm=0;

				break;


			}
		case 5:
			{
				//Hicbirsey olmasin

				drm1=0;
				drm=0;
				break;

			}

		}



	}

	void OnMouseEnter () {
		
		// Unlike on the retry button, this hover enlargement does not depend on the life count.
		transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
	}
	
	void OnMouseExit () {
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}

	void OnMouseUp()
	{	
		drm1 = 0;
		// Clicking clears the retry button's drm and drm1 and starts this flow at case 5 with no
		// ad countdown running.
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent<level24kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level24kodtektaroyna> ().drm1 = 0;

	}





}
