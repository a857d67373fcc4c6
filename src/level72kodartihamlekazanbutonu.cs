/*
 * Runs the "+1 move" reward offer. A click starts the drm sequence: show the banner, hide the
 * offer, retry and lives items, then count down 15 seconds. It then hides the banner and flashes a
 * highlight over four rasgele texts, settling on the one that matches a random reward, artipuan.
 * After two seconds it hides everything and sends level72kodgame to state 60. Independently, drm1
 * runs a nine-second expiry that withdraws the offer and shows the banner.
 */
using System;
using UnityEngine;

public class level72kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	public int artipuan;
	private float hiz;
    private int sayac;
    private double fark;
	private double fark1;
	private string zaman;
	private string zaman1;
	void OnMouseEnter(){
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// Starting the sequence clears the expiry countdown and the retry button's states, so they
	/// stop driving the banner while it runs.
	/// </summary>
	void OnMouseUp(){
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=0;
	}
    // Use this for initialization
    void Start () {
		drm=0;
		drm1=0;
    }
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
			
			// Each state does its work once and moves on; only states 7, 9 and 13 wait across
			// frames.
			case 5:
			GameObject.Find("script").GetComponent<level72kodReklam>().reklam=1;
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
			zaman=DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
			case 7:
			// Elapsed time is counted in whole seconds, so the text counts down from 15 to 0.
			fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
			if((15-fark)>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark>15)
			{
				drm=8;
			}
			break;
			case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false; 	
			
			GameObject.Find("script").GetComponent<level72kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;                               
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true; 			
			// Range with int bounds excludes the upper bound, so sayac is 1 to 199. A roll of 1
			// gives 7 (1 chance in 199), 2 to 5 give 5, 6 to 14 give 3, and the other 185 values
			// give 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<2)
			{
				artipuan=7;
			}
			else if(sayac<6)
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
			// sayac counts visits to this state. Every fifth visit below 60 goes through states 10
			// and 11, which blank all four texts and light one at random. That gives eleven
			// flashes (at 5, 10, … 55), and at 60 the spin ends.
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
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);                               
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			drm=11;
			break;
			case 11:
			// Range(1,5) picks 1 to 4, so one of the four texts is lit.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255f,255f,255f,1f);
			drm=9;
			break;
			case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);                               
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0f,0f,0f,1f);
			// Each reward value lights its own text: 1, 3, 5 and 7 map to rasgele1 through
			// rasgele4.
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
			// Frame time accumulates here, so the chosen text stays lit for just over two seconds.
			hiz+=Time.deltaTime;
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
			GameObject.Find("script").GetComponent<level72kodReklam>().reklam=0;
			// The offer is hidden for good and control goes back to level72kodgame in state 60.
			GameObject.Find("script").GetComponent<level72kodgame>().drm=60;
			drm=0;
			break;
		}
		switch(drm1)
		{
			case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
			case 3:
			fark1 =(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			// Shows the seconds left out of 9; once more than 9 seconds have passed, state 4
			// withdraws the offer.
			if((9-fark1)>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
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
			GameObject.Find("script").GetComponent<level72kodReklam>().reklam=1;
			// Moves to state 5, which clears both drm and drm1 on the next frame.
			drm1++;
			drm=0;
			break;
			case 5:
			drm1=0;
			drm=0;
			break;
		}
    }
}
