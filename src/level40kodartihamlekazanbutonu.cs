/*
 * Runs two independent per-frame state machines for a button that trades watching a banner for a
 * bonus. drm is the reward flow: a click sets it to 5, it has the ad controller on "script" show
 * its banner, hides the retry and lives widgets, counts down 15 seconds, hides the banner,
 * flickers four "rasgele" labels, lights the one matching a weighted random artipuan, then after
 * two seconds hides everything and sets level40kodgame.drm to 60. drm1 is a 9-second countdown
 * that other code starts by setting it to 1; when it runs out, it hides this button and shows the
 * banner. Other components reset both machines through the public drm and drm1 fields.
 */
using UnityEngine;

public class level40kodartihamlekazanbutonu : MonoBehaviour {





	string zaman;
	string zaman1;
	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	double fark;
	double fark1;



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
			// Setting reklam to 1 makes level40kodReklam call Show on its banner in its next
			// Update, so that banner must already have been requested.
			GameObject.Find("script").GetComponent<level40kodReklam>().reklam=1;
			
			// Clearing drm1 stops the 9-second countdown. Otherwise its expiry (case 4) would set
			// drm back to 0 and abort this reward flow.
			drm=6;
			drm1 = 0;
			break;
			
			
		case 6:
			GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			
			GetComponent<BoxCollider> ().enabled =false;
			
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled =false;
			
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled =false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled =false;


			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			// The start time is kept as text, so it only has whole-second precision when case 7
			// parses it back.
			zaman = System.DateTime.Now.ToString();
			drm=7;
			drm1 = 0;
			break;
			
		case 7:
			
			// Both sides go through ToString and Parse, so fractions are dropped and fark is a
			// whole number of seconds. For example, after about 3.4 s it is 3, and the label steps
			// 15, 14, … 0.
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;
			if(15.0-fark>=0)
			{
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			
			// The test is strictly greater, so the label shows 0 for a second. The state only
			// moves on when fark reaches 16, and the label is not updated on that frame.
			if(fark>15.0)
			{
				drm=8;
			}
			
			break;
			
			
			
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level40kodReklam>().reklam=0;
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;
			
			// Random.Range with ints excludes the maximum, so sayac is 1..199. Values 1–9 give 7,
			// 10–14 give 5, 15–19 give 3, and 20–199 give 1. That makes 7 a 9-in-199 chance.
			sayac=Random.Range(1,200);
			
			if(sayac<10)
				artipuan=7;
			else
				if(sayac<15)
					artipuan=5;
			else
				if(sayac<20)
					artipuan=3;
			else
			{
				artipuan=1;
			}
			
			// sayac is reused from here on as a frame counter for the flicker.
			sayac=0;
			hiz=0.0f;
			drm=9;
			break;
			
		case 9:
			
			// Cases 9, 10 and 11 form a loop. At sayac 5, 10, … 55 it blacks out all four labels
			// and lights one at random, giving eleven flickers about seven frames apart. At 60 it
			// goes to the final reveal. Because it counts frames, the speed depends on frame rate.
			sayac++;
			if(sayac<60)
			{
				if(sayac%5==0)
				{
					drm=10;
				}
			}else
			{
				
				drm=12;
			}
			break;
			
		case 10:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			drm=11;
			break;
			
		case 11:
			
			// Random.Range(1,5) yields 1..4, matching the label names rasgele1..rasgele4.
			GameObject.Find ("rasgele"+Random.Range(1,5)).GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
			
			
			drm=9;
			break;
			
			
			
		case 12:
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (0f, 0f, 0f, 1f);
			// Maps the drawn bonus to a label: 1→rasgele1, 3→rasgele2, 5→rasgele3, 7→rasgele4.
			// Case 8 only ever produces these four values.
			switch(artipuan)
			{
				
				
				
				
			case 1:

				
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				
				break;
				
			case 3:

				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				
				break;
				
			case 5:
				
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);

				break;
				
				
			case 7: 
				

				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color = new Color (255f, 255f, 255f, 1f);
				

				break;
				
				
			}
			// hiz now accumulates Time.deltaTime, so case 13 holds the revealed label for just
			// over two seconds.
			hiz=0.0f;
			drm=13;
			break;
			
			
		case 13:
			
			hiz+=Time.deltaTime;
			if(hiz>2.0f)
			{
				drm=15;
			}
			break;
			
			
			
			
		case 15:
			
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled =false;

			
			GameObject.Find("script").GetComponent<level40kodReklam>().reklam=0;
			
			// Hands control back to level40kodgame with state 60, and drm 0 leaves this machine
			// idle until the next click.
			GameObject.Find("script").GetComponent<level40kodgame>().drm=60;
			drm=0;
			break;
			
		}





		// Runs in the same frame after the drm machine, so a drm1 transition here can override
		// drm.
		switch (drm1) {

		case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		
			
		case 3:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if(9.0-fark1>=0)
			{
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			
			// As in case 7, the label shows 0 for about a second before the countdown ends.
			if(fark1>9.0)
			{
				drm1=4;
			}
			break;
			
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled =false;

			GameObject.Find("script").GetComponent<level40kodReklam>().reklam=1;
			// drm1 becomes 5, and next frame case 5 clears both drm1 and drm again.
			drm1++;
			drm=0;
			break;
			
		case 5:
			
			drm1=0;
			drm=0;
			break;
			
			
		}



	}





	/// <summary>
	/// Enlarges the button while hovered, and OnMouseExit restores the size.
	/// </summary>
	void OnMouseEnter()
	{
		transform.localScale=new Vector3 (10.15f, 2.75f, 1.15f);
		
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3 (10f, 2.6f, 1f);
		
	}
	void OnMouseUp()
	{
		// Stops the 9-second countdown so it cannot cancel the reward flow, and starts that flow
		// at state 5. It also clears the retry button's two state fields.
		drm1 = 0;
		drm = 5;


		GameObject.Find ("Tekraroyna").GetComponent<level40kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level40kodtektaroyna> ().drm1 = 0;

	}



}
