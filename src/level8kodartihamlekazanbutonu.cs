/*
 * Runs the extra-move offer as two frame-polled state machines, with 0 as the idle state for both.
 * After a click, drm walks from 5 to 15: it shows the banner, hides the retry and life UI, and
 * counts down 15 seconds. It then hides the banner, draws a weighted reward into artipuan,
 * flickers four "rasgele" texts and highlights the one matching the reward. After a 2-second wait
 * it hides everything and sets level8kodgame.drm to 60. drm1, once set to 1, is the offer's own
 * 9-second countdown; when it expires, it hides the button, shows the banner and resets both
 * machines.
 */
using UnityEngine;

public class level8kodartihamlekazanbutonu : MonoBehaviour {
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
		drm1= 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		switch (drm)
		{
		
		case  5:
			GameObject.Find("script").GetComponent<level8kodReklam>().reklam=1;
			drm=6;
			// Clearing drm1 stops the offer countdown, whose expiry step would set drm back to 0
			// and abort this sequence.
			drm1=0;
			break;
		case 6:
			transform.GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			transform.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false; ;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false; ;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false; ;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
		// Start time of the 15-second wait; as a DateTime string it keeps whole seconds only.
		zaman=System.DateTime.Now.ToString();
		drm=7;
		drm1=0;
			break;
		case 7:
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if (15-fark>=0)
			{
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
				
			}
			// The machine leaves only after more than 15 s have passed, so "0" can show briefly
			// before it moves on.
			if (fark>15)
			{
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("script").GetComponent<level8kodReklam>().reklam=0;
		
		
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true; 
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true; 
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true; 
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true; 
		
		// Random.Range with ints returns 1 to 199. So artipuan is 7 for 1 value, 5 for 4 values
		// (2-5), 3 for 9 values (6-14) and 1 for the other 185.
		sayac=Random.Range(1,200);
			if (sayac<2)
		{
			artipuan=7;
		}
		else if (sayac<6)
		{
			artipuan=5;
		}
		else if (sayac<15)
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
			// Counts frames, not time. At 5, 10, ... 55 it detours through states 10 and 11 for
			// one flicker, so 11 flickers happen before 60 ends the loop. The length of this phase
			// depends on the frame rate.
			sayac++;
		if (sayac<60)
		{
			if (sayac % 5==0)
			{
				drm= 10;
			}
		}
		else
		{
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
			// With ints, Random.Range(1,5) picks 1 to 4, one of the four texts.
			GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		// The final highlight shows the drawn reward after blacking all four texts: 1 lights
		// rasgele1, 3 lights rasgele2, 5 lights rasgele3 and 7 lights rasgele4.
		case 12:
			switch (artipuan)
			{
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 3:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 5:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 7:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// hiz is reused as a seconds accumulator fed by Time.deltaTime; after more than 2 s
			// the sequence ends.
			hiz += Time.deltaTime;
			if (hiz>2)
			{
				drm=15;
			}
			break;
		case 15:
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false; 
		
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false; 
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false; 
			GameObject.Find("script").GetComponent<level8kodReklam>().reklam=0;
			// Hands control back to the game at its state 60; this machine then idles.
			GameObject.Find("script").GetComponent<level8kodgame>().drm = 60;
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
			// Seconds since zaman1 drive a 9-to-0 countdown on artibirhamletextzaman.
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if (9-fark1>=0)
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			if (fark1>9)
			{
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false; 
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false; 
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false; 
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false; 
			GameObject.Find("script").GetComponent<level8kodReklam>().reklam=1;
			// Moves to 5, which clears both fields on the next frame.
			drm1=drm1+1;
			drm = 0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}
	}
	void OnMouseEnter()
	{
		transform.localScale= new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale= new Vector3(10f,2.6f,1f);
	}
	/// <summary>
	/// Starts the reward sequence at 5 and stops the offer countdown. The retry button's machines
	/// are cleared so they do not run alongside it.
	/// </summary>
	void OnMouseUp()
	{
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 0;
	}
}
