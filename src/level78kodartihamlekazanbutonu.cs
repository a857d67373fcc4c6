/*
 * Runs the extra-move offer. After a click it shows an ad during a 15-second countdown. It then
 * spins a light over four reward labels and lands on a weighted random bonus, and finally hands
 * state 60 to the game script. Without a click, a separate 9-second countdown in drm1 hides the
 * offer and shows the ad. Both switches run every frame: drm steps the reward flow, drm1 the offer
 * timer, and the public artipuan holds the chosen bonus.
 */
using UnityEngine;
using System;

public class level78kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	// Use this for initialization
	void Start () {
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () {
		// Each case runs for one or more frames and then names the next case; 0 and any unlisted
		// value idle.
		switch (drm){
		case 5:
			GameObject.Find("script").GetComponent<level78kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 stops the offer countdown once the button has been used.
			drm1=0;
			break;
		case 6://butonu ve burası kaybolacak
			GetComponent<Renderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=false;
			GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled=false;
			transform.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled=false;
			GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			//Canlar kaybolacak
			GameObject.Find("can1").GetComponent<Renderer>().enabled=false;
			GameObject.Find("cantext1").GetComponent<Renderer>().enabled=false;
			GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled=true;
			GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled=true;
			// Marks the start of the 15-second wait in case 7.
			zaman=System.DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			// The value is in whole seconds because both times are parsed back from ToString, so
			// the label counts down from 15 to 0.
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
			if ((15-fark)>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if (fark>15)
			{ drm=8;}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled=false;
			GameObject.Find("script").GetComponent<level78kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<Renderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<Renderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<Renderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<Renderer>().enabled=true;
			
			// Range with int bounds returns 1 to 199. Bonus 7 gets 1 chance in 199, 5 gets 4, 3
			// gets 9, and 1 gets the other 185.
			sayac=UnityEngine.Random.Range(1,200);
			if (sayac<2)
			{ artipuan=7; }
			else if (sayac<6)
			{ artipuan=5; }
			else if (sayac<15)
			{ artipuan=3; }
			else
			{ artipuan=1; }
			// sayac is reused here as the frame counter for the spin.
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9://dönen ışık 
			// Every fifth count below 60 triggers one flash through cases 10 and 11, which is
			// eleven flashes at counts 5 to 55. At 60 the spin stops.
			sayac++;
			if (sayac<60){
				if ((sayac%5)==0)
				{drm=10;}
			}
			else
			{drm=12;}
			break;
		case 10://önceki ışıkları yok et
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			drm=11;
			break;
		case 11://rasgele ışık aç 
			// The int upper bound is exclusive, so one of rasgele1 to rasgele4 lights up.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255f/255f, 255f/255f, 255f/255f, 1f);
			drm=9;
			break;
		case 12://ışığı toplanan puanda aç
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f/255f, 0f/255f, 0f/255f, 1f);
			// Labels 1 to 4 match bonuses 1, 3, 5 and 7, so the final light does not depend on
			// where the spin stopped.
			switch (artipuan){
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255f/255f, 255f/255f, 255f/255f, 1f);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255f/255f, 255f/255f, 255f/255f, 1f);
				break;	
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255f/255f, 255f/255f, 255f/255f, 1f);
				break;	
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255f/255f, 255f/255f, 255f/255f, 1f);
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13://2 sn bekle
			// Accumulating frame time makes the pause last just over 2 seconds at any frame rate.
			hiz=hiz+Time.deltaTime;
			if (hiz>2){
				drm=15;
			}
			break;
		case 15://bütün ışıkları kapat
			GameObject.Find("rasgele1").GetComponent<Renderer>().enabled=false;
			GameObject.Find("rasgele2").GetComponent<Renderer>().enabled=false;
			GameObject.Find("rasgele3").GetComponent<Renderer>().enabled=false;
			GameObject.Find("rasgele4").GetComponent<Renderer>().enabled=false;
			//artibirhamlebutonu,artibirhamletext,artibirhamletextzaman
			GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level78kodReklam>().reklam=0;
			// State 60 hands control back to the game script, and drm 0 ends this flow.
			GameObject.Find("script").GetComponent<level78kodgame>().drm=60;
			drm=0;
			break;
		}
		switch (drm1){
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			// Offer countdown in whole seconds; once 9 seconds have passed it moves on to hide the
			// button.
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((9-fark1)>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if (fark1>9)
			{ drm1=4;}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level78kodReklam>().reklam=1;
			// On the next frame, case 5 clears both codes.
			drm1++;//drm1 5 olacak
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}
	}
	void OnMouseEnter(){
		transform.localScale= new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit(){
		transform.localScale= new Vector3(10,2.6f,1);
	}
	/// <summary>
	/// A click starts the reward flow and stops both of the retry button's timers.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1=0;
	}
}
