/*
 * Runs the extra-move reward button as two state machines polled each frame. A click sets drm to
 * 5. The banner is shown, the retry and life UI are hidden, and a 15-second countdown runs on
 * hamlekalansure. Then the banner is hidden, a bonus of 1, 3, 5 or 7 is drawn, and four rasgele
 * labels flash at random before the one matching the bonus is lit for two seconds. Finally the
 * button is hidden and the game script's drm is set to 60. drm1 runs a separate 9-second offer
 * countdown; when it expires, the button is hidden and the banner shown.
 */
using UnityEngine;
using System;

public class level38kodartihamlekazanbutonu : MonoBehaviour {
	public int drm,drm1,artipuan;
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
		switch(drm)
		{
		// State 5 lasts a single frame: it requests the banner and clears drm1, so the offer
		// countdown stops while the reward runs.
		case 5 :
			GameObject.Find("script").GetComponent <level38kodReklam>().reklam=1;
			drm=6;
			drm1=0;
			break;
		case 6 :
			transform.GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("artibirhamletext").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("artibirhamletextzaman").GetComponent <MeshRenderer>().enabled =false;
			transform.GetComponent <BoxCollider>().enabled =false;
			GameObject.Find ("Tekraroyna").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("Tekraroynatext").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("Tekraroyna").GetComponent <BoxCollider>().enabled =false;
			GameObject.Find ("can1").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("cantext1").GetComponent <MeshRenderer>().enabled =false;

			GameObject.Find ("hamlekalansure").GetComponent <MeshRenderer>().enabled =true;
			GameObject.Find ("hamlekalansurebox").GetComponent <MeshRenderer>().enabled =true;
			// zaman is stored as clock text, so the wait in state 7 is counted in whole seconds.
			zaman=DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			fark =(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			// The label is only updated while time remains, so it never shows a negative number.
			if((15-fark)>=0)
			{
				GameObject.Find ("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark>15)
			{
				drm=8;
			}
			break;
		case 8 :
			GameObject.Find ("hamlekalansure").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("hamlekalansurebox").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find("script").GetComponent <level38kodReklam>().reklam=0;
			GameObject.Find ("rasgele1").GetComponent <MeshRenderer>().enabled =true;
			GameObject.Find ("rasgele2").GetComponent <MeshRenderer>().enabled =true;
			GameObject.Find ("rasgele3").GetComponent <MeshRenderer>().enabled =true;
			GameObject.Find ("rasgele4").GetComponent <MeshRenderer>().enabled =true;
			// Integer Random.Range excludes its upper bound, so sayac is 1 to 199. Values 1–9 give
			// 7 (9 of 199), 10–14 give 5, 15–19 give 3, and the other 180 values give 1.
			this.sayac = UnityEngine.Random.Range(1,200);
			if(this.sayac<10)
			{
				artipuan=7;
			}
			else if(this.sayac<15)
			{
				artipuan=5;
			}
			else if(this.sayac<20)
			{
				artipuan=3;
			}
			else
			{
				artipuan=1;
			}
			this.sayac=0;
			hiz=0;
			drm=9;
			break;
		// States 9, 10 and 11 form the flashing loop. sayac counts visits to state 9, and at every
		// fifth count all four labels are darkened and one random label is lit. At 60 the loop
		// moves to 12, which gives 11 flashes, at counts 5 through 55.
		case 9:
			this.sayac+=1;
			if(sayac<60)
			{
				if(this.sayac%5==0)
				{
					drm=10;
				}
			}
			else
			{
				drm=12;
			}
			break;
		case 10 :
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			drm=11;
			break;
		case 11 :
			// Random.Range(1,5) yields 1 to 4, matching the four label names.
			GameObject.Find ("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
			drm=9;
			break;
		case 12 :
			GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			// The lit label shows the bonus: rasgele1 for 1, rasgele2 for 3, rasgele3 for 5 and
			// rasgele4 for 7.
			switch(artipuan)
			{
			case 1 :
				GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 3 :
				GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 5 :
				GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			case 7 :
				GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// hiz is reused here as a timer in seconds, so the result stays on screen for just
			// over two seconds.
			hiz+=Time.deltaTime;
			if(hiz>2)
			{
				drm=15;
			}
			break;
		case 15 :
			GameObject.Find ("rasgele1").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("rasgele2").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("rasgele3").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("rasgele4").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("artibirhamletext").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("arti1hamle").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("arti1hamle").GetComponent <BoxCollider>().enabled =false;
			GameObject.Find("script").GetComponent <level38kodReklam>().reklam=0;
			GameObject.Find ("script").GetComponent <level38kodgame>().drm=60;
			drm=0;
			break;
		}
		// State 1 stamps the start time and moves to 3, which counts down 9 seconds on
		// artibirhamletextzaman. State 4 hides the offer, sets reklam to 1 and steps to 5, which
		// clears both fields on the next frame.
		switch(drm1)
		{
		case 1 :
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1 =(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if((9-fark1)>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>9)
			{
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find ("artibirhamletextzaman").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("arti1hamle").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("artibirhamletext").GetComponent <MeshRenderer>().enabled =false;
			GameObject.Find ("arti1hamle").GetComponent <BoxCollider>().enabled =false;
			GameObject.Find("script").GetComponent <level38kodReklam>().reklam=1;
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
		transform.localScale = new Vector3(10.15f,2.75f,1.15f);
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// A click starts the reward sequence and clears the retry button's state fields so that its
	/// countdown and timer stop.
	/// </summary>
	void OnMouseUp()
	{
		drm1=0;
		drm=5;
		GameObject.Find ("Tekraroyna").GetComponent <level38kodtektaroyna>().drm=0;
		GameObject.Find ("Tekraroyna").GetComponent <level38kodtektaroyna>().drm1=0;
	}
}
