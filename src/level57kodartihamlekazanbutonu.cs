/*
 * Runs a level 57 bonus button as two frame-driven state machines. drm1 runs a 9-second countdown,
 * and if it expires it hides the button and shows the banner. A click starts drm at 5, which shows
 * the banner and hides the Tekraroyna and can1 objects and their texts, then runs a 15-second
 * timer. It then hides the banner, draws a bonus of 1, 3, 5 or 7 into artipuan, flickers four
 * rasgele texts and highlights the drawn one for about 2 s. Finally it hides everything and puts
 * level57kodgame into state 60.
 */
using UnityEngine;
using System;
public class level57kodartihamlekazanbutonu : MonoBehaviour {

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
    void Start ()
    {
        drm = 0;
        drm1 = 0;
    }
	
	// Update is called once per frame
	void Update ()
    {
        switch (drm)
        {
            case 5:
                GameObject.Find("script").GetComponent<level57kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                transform.GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                transform.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                // Storing the time as text makes the 15-second timer below work in whole seconds.
                zaman = DateTime.Now.ToString();

                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString())).Subtract(DateTime.Parse(zaman)).TotalSeconds;
                if (15 - fark >= 0)
                {


                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                }
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level57kodReklam>().reklam = 0;


                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // The int overload of Random.Range excludes its maximum, so sayac is 1 to 199. The
                // bonus is 7 on 1 only (1/199), 5 on 2–5 (4/199), 3 on 6–14 (9/199) and 1
                // otherwise (185/199).
                sayac = UnityEngine.Random.Range(1, 200);
                
                
                if (sayac < 2)
                 {
                    artipuan = 7;

                    
                }
                else if (sayac < 6)
                {
                    artipuan = 5;
                  
                }
                else if (sayac < 15)
                {
                    artipuan = 3;
     
                }
                else
                {
                    artipuan = 1;

                }
                // From here sayac is reused as a frame counter for the flicker.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;

            // sayac counts frames only in this state. At every fifth count it detours through 10
            // (all texts black) and 11 (one random text highlighted) and then back. Counts 1 to 59
            // give 11 flickers, and at 60 it moves to 12. Each detour adds two frames, so the
            // flicker lasts about 82 frames and its length depends on frame rate.
            case 9:
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0)
                    {
                        drm = 10;
                    }
                }
                else
                {
                    drm = 12;
                }
                break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) returns 1 to 4, which matches the four text names.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f,255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // The final highlight maps the bonus to a text: 1 to rasgele1, 3 to rasgele2, 5 to
                // rasgele3 and 7 to rasgele4.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                        break;

                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                        break;

                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                        break;

                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                        break;

                }
                hiz = 0;
                drm = 13;
                break;

            case 13:
                // Unlike the flicker, this hold is timed in seconds through deltaTime and ends
                // after just over 2 s.
                hiz += Time.deltaTime;
                if (hiz > 2)
                {
                    drm =15;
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
                GameObject.Find("script").GetComponent<level57kodReklam>().reklam = 0;
                // Hands control to level57kodgame by setting its state to 60, then this machine
                // goes idle.
                GameObject.Find("script").GetComponent<level57kodgame>().drm = 60;
                drm = 0;
                break;         
        }
        switch (drm1)
        {
            // State 1 stamps zaman1. State 3 then writes the seconds left of a 9-second countdown
            // to its text and moves to 4 once more than 9 s have passed.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString())).Subtract(DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                {

                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }

                break;
            // On timeout the button and its texts are hidden, the banner is shown, and drm1 steps
            // to 5, which clears both machines on the next frame.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level57kodReklam>().reklam = 1;
                drm1 = drm1 + 1;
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
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    /// <summary>
    /// A click cancels the drm1 countdown, starts the sequence at drm 5 and clears both states of
    /// level57kodtektaroyna, so its countdown and banner steps stop.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level57kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level57kodtektaroyna>().drm1 = 0;
    }
}
