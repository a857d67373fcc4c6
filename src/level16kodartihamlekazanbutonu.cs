/*
 * Runs a button's reward sequence as a per-frame state machine kept in drm. A click sets drm to 5,
 * which hides the button and its related objects and starts a 15-second countdown. Four rasgele
 * texts then flash at random for 60 frames, then settle on the one that matches a randomly chosen
 * artipuan. After 2 more seconds everything is hidden and level16kodgame.drm is set to 60. A
 * second machine in drm1 runs a 9-second countdown that withdraws the offer if no click arrives in
 * time.
 */
using UnityEngine;

public class level16kodartihamlekazanbutonu : MonoBehaviour {

    /// <summary>
    /// Main sequence step: 0 leaves it idle, and OnMouseUp starts it at 5.
    /// </summary>
    public int drm;
    /// <summary>
    /// Step of the 9-second offer countdown: 1 starts it, and 0 or any unlisted value leaves it
    /// idle.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Reward value chosen in step 8, always 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// Seconds summed from Time.deltaTime for the 2-second pause in step 13.
    /// </summary>
    float hiz;
    /// <summary>
    /// Holds the random draw in step 8, then counts frames in step 9.
    /// </summary>
    int sayac;
    double fark;
    double fark1;
    /// <summary>
    /// Start time saved as text in step 6 and parsed back in step 7.
    /// </summary>
    string zaman;
    string zaman1;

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
                // Sets reklam on the script object's level16kodReklam to 1; steps 8 and 15 set it
                // back to 0.
                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 1;
                drm = 6;
                // Clearing drm1 stops a running offer countdown, so its step 4 cannot set drm to 0
                // in the middle of this sequence.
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
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                // Formatting the time and parsing it back keeps only what the string holds, so
                // fark moves in whole seconds when the format drops fractions.
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // Shows the remaining seconds and never a negative value: after 4 seconds it shows
                // 11, at 15 it shows 0, and the step ends once fark passes 15.
                if(15 - fark >= 0)
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. Values
                // 1-49 give 7 (49 values), while 50-99 give 5, 100-149 give 3 and 150-199 give 1,
                // with 50 values each.
                sayac = Random.Range(1, 200);
                if (sayac < 50)
                    artipuan = 7;
                else if (sayac < 100)
                    artipuan = 5;
                else if (sayac < 150)
                    artipuan = 3;
                else
                    artipuan = 1;
                // Reset so that step 9 can count frames from zero.
                sayac = 0;
                hiz = 0;                
                drm = 9;
                break;
            // Steps 9, 10 and 11 form a loop. Every fifth frame all four texts turn black, then
            // one text chosen by Random.Range(1, 5), so 1 to 4, gets the (255,255,255,1) color.
            // Once sayac reaches 60 the loop ends in step 12.
            case 9:
                sayac++;
                if(sayac < 60)
                {
                    if (sayac % 5 == 0)
                        drm = 10;
                }
                else
                {
                    drm = 12;
                }
                break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;
            case 11:
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // Colors the text that matches the reward: 1 goes to rasgele1, 3 to rasgele2, 5 to
                // rasgele3 and 7 to rasgele4.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                        break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                        break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                        break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                        break;
                }
                // Restarts the timer for the 2-second pause in step 13.
                hiz = 0;
                drm = 13;
                break;
            case 13:
                hiz += Time.deltaTime;       
                if(hiz > 2)
                {
                    drm = 15;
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

                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;     
                // Hands control back by setting level16kodgame.drm to 60, and drm 0 leaves this
                // machine idle until the next click.
                GameObject.Find("script").GetComponent<level16kodgame>().drm = 60;
                drm = 0;
                break;
        }
        // drm1 runs after drm in the same frame, so a step change made here takes effect on the
        // next frame.
        switch(drm1)
        {
            case 1:
                // Records the start of the 9-second window, which counts down the same way as step
                // 7.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:
                // Time has run out, so the offer is hidden and reklam is set to 1. The increment
                // moves drm1 to 5, which returns it to idle on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 1;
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
        // Enlarges the button while the pointer is over it, and OnMouseExit restores the base
        // scale.
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    //fare imlecini üzerinden alınca butonun küçülmesini sağlayan fonk.
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }

    void OnMouseUp()
    {
        // A click starts the main sequence, stops the offer countdown and sets drm and drm1 of the
        // level16kodtektaroyna on Tekraroyna to 0.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1 = 0;
    }
}
