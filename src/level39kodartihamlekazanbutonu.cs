/*
 * Runs the level 39 extra-move offer as a frame-by-frame state machine. A click sets drm to 5: the
 * banner is shown, the retry and life UI is hidden and a 15-second countdown runs. Then the banner
 * is hidden, four choice labels appear, a reward of 1, 3, 5 or 7 is drawn and the labels flicker
 * before the matching one stays lit for two seconds. Finally everything is hidden and the game
 * script gets state 60. A second machine in drm1 runs a 9-second countdown and, if it runs out,
 * hides the offer and sets the ad script's reklam to 1.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class level39kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// Offer state: 0 idles, and 5 through 15 step through the reward sequence.
    /// </summary>
    public int drm;
    /// <summary>
    /// Timeout state: 1 stamps the time, 3 counts down, 4 expires the offer, 5 resets both
    /// machines.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Reward drawn in state 8; always 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// Seconds added up from Time.deltaTime while the chosen label stays lit.
    /// </summary>
    float hiz;
    /// <summary>
    /// Holds the random draw in state 8, then counts frames during the flicker.
    /// </summary>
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

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 5:
                // Shows the banner and stops the timeout machine; the UI is hidden on the next
                // frame in state 6.
                GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 1;

                drm = 6;
                drm1 = 0;
                break;
            case 6:
                transform.gameObject.GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                transform.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

                // Shows the 15-second countdown and stamps its start time.
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                // Whole seconds since zaman; the remaining time is shown while it is not negative,
                // and state 8 follows once more than 15 seconds have passed.
                fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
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
                // Hides the banner while the choice labels are on screen.
                GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. Values 1
                // to 9 give 7, 10 to 14 give 5, 15 to 19 give 3, and the other 180 give 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 10)
                {
                    artipuan = 7;
                }
                else if (sayac < 15)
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
                sayac = 0;

                hiz = 0;
                drm = 9;
                break;
            case 9:
                // Counts frames; every fifth count hands over to states 10 and 11 for one flicker
                // step, and at 60 the flicker ends in state 12. That makes eleven flickers, at
                // counts 5, 10 and so on up to 55.
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0) { drm = 10; }
                }
                else
                {
                    drm = 12;
                }
                break;
            case 10:

                // Turns all four labels black first, so only one is lit per flicker step.
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);

                drm = 11;
                break;
            case 11:

                // Random.Range(1, 5) yields 1 to 4 and picks one label to light.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:


                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Lights the label for the drawn reward: 1, 3, 5 and 7 map to rasgele1 through
                // rasgele4.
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
                // Keeps the result lit for just over two seconds of frame time before the cleanup
                // in state 15.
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

                // Hides the banner again and hands the game script state 60 before this machine
                // goes idle.
                GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 0;

                GameObject.Find("script").GetComponent<level39kodgame>().drm = 60;
                drm = 0;
                break;

        }

        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;

            case 3:
                // Shows the seconds left of a 9-second window; once more than 9 have passed, the
                // offer expires in state 4.
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:
                // Hides the offer button and its texts, disables its collider and shows the
                // banner; drm1++ moves to 5, which resets both machines on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 1;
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
        transform.localScale = new Vector3(10f, 2.6f, 1);
    }

    /// <summary>
    /// A click starts the reward sequence at state 5, stops the timeout machine and zeroes both
    /// states of the retry button's script.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1 = 0;
    }
}
