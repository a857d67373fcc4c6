/*
 * Runs the "earn an extra move" offer as two state machines advanced one step per Update. A click
 * starts a 15-second countdown with the banner shown, then a short flicker among four reward
 * labels that stops on a random reward held in artipuan; control then passes to the game script
 * with state 60. A second track, drm1, counts the offer down for nine seconds and hides it when
 * time runs out. Other scripts drive both tracks by writing drm and drm1, and this script drives
 * the ad script through its reklam field.
 */
using UnityEngine;

public class level19kodartihamlekazanbutonu : MonoBehaviour
{

    public int drm;
    public int drm1;
    public int artipuan;

    float hiz;
    int sayac;

    double fark;
    double fark1;

    string zaman;
    string zaman1;



    // Use this for initialization
    void Start()
    {
        drm = 0;
        drm1 = 0;
    }
    void Update()
    {
        switch (drm)
        {
            // Shows the banner and clears drm1 so the offer timeout cannot hide the button midway.
            case 5:
                GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 1;

                drm = 6;




                drm1 = 0;
                break;
            // Hides the offer, retry and lives displays, shows the 15-second countdown and stamps
            // its start time.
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




                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (
                        System.DateTime.Parse(System.DateTime.Now.ToString()) -
                        System.DateTime.Parse(zaman)
                        ).TotalSeconds;

                // Times are second-precision, so the countdown steps 15, 14, … 0, and state 8
                // follows once more than 15 s have passed.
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

                GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // The integer Range excludes its upper bound, so sayac falls in 1..199. Values 1–9
                // give 7 (9 of 199), 10–19 give 5, 20–34 give 3, and the remaining 165 values give
                // 1. Example: 15 gives 5.
                sayac = UnityEngine.Random.Range(1, 200);

                if (sayac < 10) { artipuan = 7; }
                else if (sayac < 20) { artipuan = 5; }
                else if (sayac < 35) { artipuan = 3; }
                else { artipuan = 1; }
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            // A frame counter: at 5, 10, …, 55 it detours through states 10 and 11 to light one
            // random label, giving eleven flickers before 60 ends the animation in state 12. The
            // detours don't advance sayac, so the whole run takes 82 frames rather than a fixed
            // time.
            case 9:
                sayac++;
                if (sayac < 60)
                {
                    if ((sayac % 5) == 0)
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
                // Range(1, 5) picks 1..4, matching the four label names.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);


                // Highlights the label for the rolled reward: 1, 3, 5 and 7 map to rasgele1
                // through rasgele4.
                switch (artipuan)
                {
                    case 1: GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1); break;
                    case 3: GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1); break;
                    case 5: GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1); break;
                    case 7: GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1); break;
                }
                hiz = 0;
                drm = 13;
                break;
            case 13:
                // Holds the result on screen for about two seconds of accumulated frame time.
                hiz = hiz + Time.deltaTime;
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

                // Hides the banner again and passes control back to the game script.
                GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 0;


                GameObject.Find("script").GetComponent<level19kodgame>().drm = 60;
                drm = 0;
                break;


        }


        // Offer timeout track: case 1 stamps the start and jumps to 3, which shows the seconds
        // left out of nine.
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();

                drm1 = 3;
                break;

            case 3:
                fark1 = (
                       System.DateTime.Parse(System.DateTime.Now.ToString()) -
                       System.DateTime.Parse(zaman1)
                       ).TotalSeconds;


                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }

                if (fark1 > 9)
                {
                    drm1 = 4;
                }


                break;

            // Time is up: hides the offer, shows the banner and moves to 5, which resets both
            // tracks on the next frame.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 1;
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
        transform.localScale = new Vector3(10, 2.6f, 1);

    }
    /// <summary>
    /// Starts the reward sequence and clears the retry button's states, so its countdowns stop
    /// while this runs.
    /// </summary>
    void OnMouseUp()
    {

        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 0;
    }


}//class
