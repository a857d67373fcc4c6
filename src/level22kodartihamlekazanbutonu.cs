/*
 * Runs the extra-move button and its reward sequence. A click sets drm to 5 and zeroes the retry
 * button's states. States 5–7 show the banner, hide the button, retry and life widgets, and count
 * down 15 seconds. State 8 hides the banner and draws a prize of 1, 3, 5 or 7. States 9–13 flash
 * random rasgele labels, then light the label matching the prize for two seconds. State 15 hides
 * everything and sets level22kodgame's state to 60. Independently, drm1 counts 9 seconds from when
 * it is set to 1, then hides the button and shows the banner.
 */
using UnityEngine;

public class level22kodartihamlekazanbutonu : MonoBehaviour {
	
	// Use this for initialization
	public int drm;
	public int drm1;
	/// <summary>
	/// artipuan is drawn in state 8 and is only ever 1, 3, 5 or 7.
	/// </summary>
	public int artipuan;
	float hiz;
	/// <summary>
	/// sayac first holds the random draw, then counts frames of the flashing loop.
	/// </summary>
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	void Start () {
		
		drm=0;
		drm1=0;
	}
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
		case 5:
			GameObject.Find("script").GetComponent<level22kodReklam>().reklam=1;
			// drm1 is cleared so the 9-second offer timer cannot hide the button mid-sequence.
			drm=6;
			drm1=0;
			break;
			case 6:
				this.GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			this.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			// zaman marks the start of the 15-second wait.
			zaman=(System.DateTime.Now.ToString());
			drm=7;
			drm1=0;
				break;
			case 7:
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
			// The remaining seconds are shown while they are non-negative. The sequence advances
			// once more than 15 seconds have passed.
			if(15-fark>=0)
			GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			if(fark>15)
			{
				drm=8;
			}
			break;
		case 8:
				GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("script").GetComponent<level22kodReklam>().reklam=0;
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			
			
			// Random.Range(1,200) returns 1 to 199. Values 1–9 (9 of 199) give 7, 10–19 (10) give
			// 5, 20–34 (15) give 3, and the remaining 165 give 1.
			sayac=Random.Range (1,200);
			if(sayac<10)
			artipuan=7;
			else if(sayac<20)
				artipuan=5;
			else if(sayac<35)
				artipuan=3;
			else
			artipuan=1;
			sayac=0;
			hiz=0;
			drm=9;
			break;
		// Every fifth count below 60 detours through states 10 and 11, so 11 flashes occur, at
		// counts 5 through 55. Reaching 60 moves on to reveal the prize.
		case 9: 
			sayac=sayac+1;
			if(sayac<60)
				{
				if(sayac%5==0)
				drm=10;
				}
				else
				drm=12;
			break;
			case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			drm=11;
			break;
			case 11:
			// Random.Range(1,5) yields 1 to 4, matching the four rasgele labels.
			GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
			
			case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// Each prize lights its own label: 1 lights rasgele1, 3 lights rasgele2, 5 lights
			// rasgele3 and 7 lights rasgele4.
			switch(artipuan)
			{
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
				// hiz sums frame times, so the revealed prize stays up for just over two seconds.
				hiz=hiz+Time.deltaTime;
				if(hiz>2)
				drm=15;
				break;
						
			case 15:
				GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
				
				GameObject.Find("script").GetComponent<level22kodReklam>().reklam=0;
				GameObject.Find("script").GetComponent<level22kodgame>().drm=60;

				// drm returns to 0, so the sequence runs once per click.
				drm=0;
				break;			
		} 
		
		switch(drm1)
		{
		case 1:
			zaman1=(System.DateTime.Now.ToString());
			drm1=3;
			break;
		case 3:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			// This counts down the 9-second window during which the offer stays open.
			if(9-fark1>=0)
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			if(fark1>9)
			{
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;	
			GameObject.Find("script").GetComponent<level22kodReklam>().reklam=1;
			// drm1 goes to 5, which clears both states on the next frame.
			drm1=drm1+1;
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
		this.transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		this.transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		drm1=0;
		// Zeroing the retry button's states stops its countdown and timer while the reward
		// sequence runs.
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level22kodtektaroyna>().drm1=0;
		
			
	}
}
