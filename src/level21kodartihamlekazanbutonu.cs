/*
 * Runs a reward sequence for the "arti1hamle" button. A click sets drm to 5: the banner is shown,
 * this button, the retry button and the lives display are hidden, and a 15-second countdown runs.
 * Then the banner is hidden, four "rasgele" labels flash at random, and one is lit to reveal the
 * drawn artipuan. After two more seconds everything is hidden and level21kodgame.drm is set to 60.
 * A separate drm1 sequence counts nine seconds on "artibirhamletextzaman", then hides the button
 * and shows the banner.
 */
using UnityEngine;

public class level21kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	
	public int drm1;

	/// <summary>
	/// The drawn reward value, one of 1, 3, 5 or 7; state 12 lights the label that matches it.
	/// </summary>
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
	
		switch(drm){

			case 5:{

				GameObject.Find("script").GetComponent<level21kodReklam>().reklam=1;

			drm=6;

			drm1=0;

				break;
			}
			case 6:{

				GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;

				// The collider is disabled too, so the button can't be clicked again mid-sequence.
				GetComponent<BoxCollider>().enabled = false;

				GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;

				GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;

				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;

				zaman =System.DateTime.Now.ToString();

				drm=7;
				
				drm1=0;
					

				break;
			}
			case 7:{

				// Elapsed time in whole seconds, since both values go through ToString and Parse.
				fark =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;



				if(15-fark>=0){

					GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();

				}

			
				if(fark>15){

					drm=8;
						
				
					
				}
					
				break;
			}
			case 8:{

				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("script").GetComponent<level21kodReklam>().reklam=0;

				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
				
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
				
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
				
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;


				// Random.Range with ints excludes 200, so sayac is 1 to 199. Of these, 9 values
				// give 7, 10 give 5, 15 give 3 and the other 165 give 1.
				sayac = Random.Range(1,200);

				if(sayac<10){

					artipuan=7;

				}else if(sayac<20){

					artipuan=5;

				}else if(sayac<35){

					artipuan=3;

				}else{

					artipuan=1;
				}

				sayac=0;

				hiz=0;

				drm=9;

					break;
			}
			case 9:{

				// sayac grows only in state 9. Every fifth count detours through states 10 and 11
				// for one frame each, so 11 random flashes happen before sayac reaches 60.
				sayac+=1;

				if(sayac<60){

					if(sayac%5==0){

						drm=10;

					}


				}else{

					drm=12;

				}

				break;

			}
			case 10:{
				
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);

				drm=11;
				
				break;
				
			}
			case 11:{


				// Random.Range(1,5) picks one of rasgele1 to rasgele4.
				GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);

				drm=9;
				
				break;
				
			}
			case 12:{


				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);

				// A value of 1 lights rasgele1, 3 lights rasgele2, 5 lights rasgele3 and 7 lights
				// rasgele4.
				switch(artipuan){

					case 1:{

						GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1);

					break;

					}
					case 3:{
						
						GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1);

						break;
						
					}
					case 5:{
						
						GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1);

						break;
						
					}
					case 7:{
						
						GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1);

						break;
						
					}



				}

				hiz=0;
				
				drm=13;
				
				break;
				
			}
			case 13:{

				// This uses frame time, not wall-clock time, so the two-second hold follows
				// Time.timeScale.
				hiz+= Time.deltaTime;

				if(hiz>2){

					drm=15;

				}

				break;

			}
			case 15:{


				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

				GameObject.Find("script").GetComponent<level21kodReklam>().reklam=0;

				// Sets the game script's state to 60 and stops this sequence.
				GameObject.Find("script").GetComponent<level21kodgame>().drm=60;

				drm=0;

				break;

			}
				
				
			}


		switch(drm1){
			
			case 1:{
				
				zaman1 =System.DateTime.Now.ToString();

				// Jumps to state 3 at once; the countdown starts from this recorded time.
				drm1=3;
				
				break;
				
				
			}
			
			case 3:{
				
				fark1 =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
				
				
				
				if(9-fark1>=0){
					
					
					// Shows 9 minus the elapsed seconds, ending at 0 because the next step begins
					// only after more than nine.
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
					
					
				}
				
				
				
				if(fark1>9){
					
					drm1=4;
					
					
				}
				
				break;
			}
			case 4:{

				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;

				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
				
				GameObject.Find("script").GetComponent<level21kodReklam>().reklam=1;

				
				// Goes to state 5, which on the next frame clears both state codes.
				drm1++;

				drm=0;
				
				break;
				
				
			}
			case 5:{
				
				
				
				drm1=0;
				
				drm=0;
				
				break;
				
				
			}
				
				
		}



	}


	void  OnMouseEnter  (){

		// The hover enlarges this button whatever the number of lives, unlike the retry button.
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);	
		

	}
	
	void  OnMouseExit  (){

		transform.localScale = new Vector3(10,2.6f,1);	



	}


	/// <summary>
	/// Starts the reward sequence and sets the retry button's state codes to 0, where neither of
	/// its switches acts.
	/// </summary>
	void  OnMouseUp  (){
		
		drm1=0;
		
		drm=5;

		GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm=0;

		GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1=0;
		
	}
	


	
}
