/*
 * Runs a timed bonus offer as two frame-driven state machines. When drm1 is set to 1, it counts
 * down nine seconds on "artibirhamletextzaman", then hides the offer and sets reklam to 1. A click
 * starts drm at 5: reklam becomes 1, the retry and count displays hide, and a 15-second timer
 * runs. After that, four "rasgele" texts flash at random before the one matching a weighted roll
 * in artipuan is highlighted. Finally the offer objects hide, reklam becomes 0 and
 * level46kodgame.drm is set to 60.
 */
using UnityEngine;
public class level46kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// Main sequence state: 0 is idle, and the values run from 5 through 13 and then 15, each case
    /// advancing to the next.
    /// </summary>
    public int drm;
    /// <summary>
    /// Countdown state for the unclicked offer, where 0 is idle.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Roll result of 1, 3, 5 or 7, later mapped to rasgele1 through rasgele4.
    /// </summary>
    public int artipuan;
    private float hiz;
    private int sayac;
    private double fark;
    private double fark1;
    private string zaman;
    private string zaman1;
    // Use this for initialization

    void Start()
    {
        drm = 0;
        drm1 = 0;
    }
    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            // Zeroing drm1 in the early states cancels the nine-second offer countdown so it
            // cannot hide the objects mid-sequence.
            case 5:
                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                this.GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                this.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                // A second-precision stamp, so the 15-second wait compares parsed whole-second
                // times.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // Text updates only while time remains, so it never shows a negative value; the
                // state moves on once fark passes 15.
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
                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Integer Random.Range excludes 200, giving 199 values: 1–4 gives 7, 5–9 gives 5,
                // 10–19 gives 3, and the remaining 180 give 1.
                sayac = Random.Range(1, 200);
                if (sayac < 5)
                {
                    artipuan = 7;
                }
                else if (sayac < 10)
                {
                    artipuan = 5;
                }
                else if (sayac < 20)
                {
                    artipuan = 3;
                }
                else
                {
                    artipuan = 1;
                }
                // sayac is reused as a frame counter for the flashing, so it must be reset after
                // the roll.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // Counts frames only in state 9. Every fifth count passes through 10 (all dark)
                // and 11 (one random highlight) and back, so 11 flashes occur before 60 ends the
                // animation.
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0)
                        drm = 10;
                }
                else
                    drm = 12;

                break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;
            case 11:
                // Integer Range(1, 5) yields 1 to 4, picking one of the four rasgele objects.
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                    GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    // The final highlight shows the rolled artipuan; the flashing before it does
                    // not depend on the roll.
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
                // Holds the result on screen for about two seconds, timed by summed frame
                // durations rather than the clock.
                hiz = hiz + Time.deltaTime;
                if (hiz > 2)
                    drm = 15;
                break;
            case 15:
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level46kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch(drm1)
        {
            case 1:
                // Nine-second countdown using the same whole-second arithmetic as state 7.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 1;
                // Moves to 5, which clears both states on the next frame, so the hidden offer ends
                // idle.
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
        this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10, 2.6f, 1);
    }
    void OnMouseUp()
    {
        // A click cancels the pending countdown, starts the sequence at 5 and zeroes the retry
        // button's states so its timers stop.
        drm1 = 0;
        drm =5;
        GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1 = 0;
    }
}
