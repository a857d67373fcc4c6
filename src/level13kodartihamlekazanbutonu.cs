/*
 * Runs the extra-move offer. A click shows a banner and hides the button, retry and life displays.
 * After a 15-second countdown, four bonus labels flicker and land on a random reward weighted
 * toward the smallest, and control goes back to the game controller with drm 60. The drm field
 * steps through states 5 to 15, mostly one per frame. drm1 separately runs a 9-second window,
 * after which the offer is withdrawn and the banner is shown. A click also zeroes the retry
 * button's state fields and cancels the drm1 window.
 */
using UnityEngine;

public class level13kodartihamlekazanbutonu : MonoBehaviour {

    public int drm;
    public int drm1;
    float hiz;
    int sayac;
    double fark, fark1;
    string zaman, zaman1;
    public int artipuan;
    void Start()
    {
        drm = 0;
        drm1 = 0;
    }

    void Update()
    {
        switch(drm)
        {
            // Shows the banner and cancels the 9-second offer window, since the offer has been
            // taken.
            case 5:
                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 1;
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
                // Start time for the 15-second wait; it passes through ToString and Parse, so the
                // countdown moves in whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman)).TotalSeconds;
                if ((15 - fark) >= 0)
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
                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Integer Random.Range excludes the upper bound, so sayac runs from 1 to 199. Only
                // 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199), and
                // the other 185 values give 1.
                sayac = Random.Range(1, 200);
                if (sayac<2)
                {
                    artipuan = 7;
                }
                else if(sayac<6)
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
                // sayac is reused as a frame counter for the flicker that follows.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // sayac grows only in state 9. Every fifth count detours through states 10 and 11,
                // which blank all four labels and light one at random, so 11 flashes happen (at 5,
                // 10 … 55) before 60 shows the result.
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;
            case 11:
                // Random.Range(1, 5) picks 1 to 4, naming one of the four labels.
                GameObject.Find("rasgele" + (Random.Range(1, 5))).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // Lights the label for the drawn reward: 1, 3, 5 and 7 map to rasgele1 through
                // rasgele4.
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

                hiz = 0;
                drm = 13;
                break;
            case 13:
                // Keeps the result on screen until more than 2 seconds of frame time have passed.
                hiz += Time.deltaTime;
                if (hiz > 2)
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

                // Hides the banner and sets the game controller's drm to 60; drm 0 then leaves
                // this component idle.
                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 0;

                GameObject.Find("script").GetComponent<level13kodgame>().drm = 60;

                drm =0;
                break;
            
        }

        switch (drm1)
        {
            // drm1 1 opens the offer window: the time is stored and the countdown runs in state 3.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;
                // Shows the seconds left, 9 down to 0, in whole seconds.
                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            // An unused window hides the button and its texts and shows the banner. drm1 steps to
            // 5, which clears both fields on the next frame.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 1;
                drm1++;
                drm =0;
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
        transform.localScale = new Vector3(10.0f, 2.6f, 1.0f);

    }
    /// <summary>
    /// A click starts the drm sequence at 5 and stops the offer window. Zeroing the retry button's
    /// fields leaves its timers idle during the bonus.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
    }
}
