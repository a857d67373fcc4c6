/*
 * Runs the level 51 reward offer and reward draw. drm1 shows a nine-second countdown on the offer
 * and, when it ends, hides the offer and sets reklam to 1. A click starts drm at 5. The banner is
 * shown, the retry and life objects are hidden, and 15 seconds are counted down. Four rasgele
 * texts are then animated while artipuan is drawn by weighted chance; the matching text is lit and
 * held for two seconds. Everything is hidden, reklam is set to 0 and level51kodgame.drm to 60.
 */
using UnityEngine;
using System;

public class level51kodartihamlekazanbutonu : MonoBehaviour {

    public int drm;
    public int drm1;
    int sayac;
    double fark;
    double fark1;
    float hiz;
    string zaman;
    string zaman1;
    public int artipuan;    
	// Use this for initialization
	void Start ()
    {
        drm = 0;
        drm1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
        switch (drm)
        {
            case 5:
                // Asks level51kodReklam to show the banner and stops the offer countdown.
                GameObject.Find("script").GetComponent<level51kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
        GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
        GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false; 
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false; 
        GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true; 
		// Start of the 15-second wait, stored as text and parsed back in step 7.
		zaman = System.DateTime.Now.ToString();
        drm = 7;
        drm1 = 0;
                        break;
            case 7:
                fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // Shows the whole seconds left, from 15 down to 0; the step moves on once 16 have
                // passed.
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text =  (15 - fark).ToString();
                }
                if (fark>15)
                {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false; 

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
		// With int bounds Range excludes the top, so sayac is 1 to 199. Odds: 7 for 1 value in
		// 199, 5 for 4 values (2 to 5), 3 for 14 values (6 to 19), and 1 for the other 180.
		sayac = UnityEngine.Random.Range(1, 200);
			if (sayac < 2) {
			   artipuan = 7;
			   }
			   else if (sayac<6) {
			   artipuan = 5;
			   }
			   else if (sayac<20) {
			   artipuan = 3;
				}
			   else {
			   artipuan = 1;
			   }
		// sayac is reused as the counter for the animation.
		sayac = 0;
		hiz = 0;
        drm = 9;
        break;
            case 9:
        // Each visit adds one. On every third value, steps 10 and 11 blank all four texts and
        // light one at random, then return here. At 100 the animation stops.
        sayac++;
		if (sayac < 100)
        {
        if (sayac % 3 == 0) {
		drm = 10;
		}
		}
		else {
			drm = 12;
			}     
                break;
            case 10:
        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		drm = 11;
        break;
            case 11:
        // Range(1, 5) gives 1 to 4, so one of the four texts is lit.
        GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);            
		drm = 9;
        break;
        case 12:
        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
		// The lit text shows the result: rasgele1 for 1, rasgele2 for 3, rasgele3 for 5, rasgele4
		// for 7.
		switch (artipuan)
		{
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);            
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);            
			   break;
			case 5: 
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);            
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);            
				break;
		}
		hiz = 0;
		drm=13;
        break;
        case 13:
        // Adds up frame time, so the result stays lit for just over two seconds.
        hiz=hiz+Time.deltaTime;
		if (hiz > 2) {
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
        // Hides the banner and hands control to level51kodgame with drm 60; drm 0 ends the
        // sequence.
        GameObject.Find("script").GetComponent<level51kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level51kodgame>().drm = 60;
        drm = 0;
        break;
		}
        switch (drm1)
		{
			case 1:
				// Marks the start of the offer countdown and goes straight to step 3.
				zaman1=System.DateTime.Now.ToString();
				drm1=3;
				break;
			case 3:
        fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;             
        // Shows 9 down to 0 and ends once 10 whole seconds have passed.
        if (9 - fark1 >= 0)
        {
        GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
        }
		if (fark1 > 9) {
		drm1=4;
		}
				break;
			case 4:
        GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
		// The offer has lapsed: its button is hidden and unclickable, and the banner is shown.
		GameObject.Find("script").GetComponent<level51kodReklam>().reklam = 1;
        // Goes to 5, which clears both states on the next frame.
        drm1++;
        drm = 0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;
        }
    }
	void OnMouseEnter()
    {
		transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
	void OnMouseExit()
    {
		transform.localScale =  new Vector3(10f, 2.6f, 1f);
    }
	void OnMouseUp()
	{
        // A click cancels the offer countdown, starts the reward at step 5, and stops both timers
        // on the retry button.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1 = 0;
	}
}
