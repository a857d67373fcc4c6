/*
 * Runs an extra-move offer as two frame-driven state machines stepped in Update. After a click,
 * drm shows the banner and counts down 15 seconds. It then hides the banner, draws a reward of 1,
 * 3, 5 or 7, flickers the four rasgele labels and highlights the drawn one. Two seconds later it
 * hands control back to level60kodgame at state 60. drm1 is a separate 9-second countdown on the
 * offer text; if it runs out, it hides the offer and shows the banner.
 */
using UnityEngine;
using System;

public class level60kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// drm values in use are 0 (idle), 5 to 13 and 15; any other value does nothing.
    /// </summary>
    public int drm;
    /// <summary>
    /// drm1 runs 1, 3, 4, 5 and then back to 0; 1 stores the start time and jumps straight to 3.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Reward drawn in state 8 and shown in state 12; only 1, 3, 5 and 7 are produced.
    /// </summary>
    public int artipuan;
    float hiz;
    int sayac;
    double fark,fark1;
    string zaman,zaman1;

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
                // Asks the ad script to show the banner, and clears drm1 so the offer timeout
                // cannot fire while this sequence runs.
                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 1;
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
                // The start time is kept as text. It and the current time both pass through the
                // general date format, which has no fractions of a second, so fark in state 7
                // moves in whole seconds.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;

                break;
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // The label counts 15 down to 0. The sequence moves on only when fark reaches 16,
                // so the zero stays on screen for about a second.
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
                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true; ;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true; ;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true; ;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true; ;
                // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. That
                // gives 7 for 1 value (1/199), 5 for 4 values, 3 for 9 values and 1 for the
                // remaining 185.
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
                // sayac is reused as a frame counter for the flicker, and hiz as the timer for
                // state 13.
                sayac = 0;
                hiz = 0;
                drm = 9;

                break;
            case 9:
                // Counts frames, not time. Every fifth frame below 60 goes to 10, then 11, then
                // back here, so there are 11 flickers (sayac 5 to 55) before state 12 at sayac 60;
                // flicker speed therefore depends on frame rate.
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                drm = 11;

                break;
            case 11:
                // The upper bound 5 is excluded, so one of rasgele1 to rasgele4 is lit at random.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;

                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Lights the label matching the drawn reward: 1 to rasgele1, 3 to rasgele2, 5 to
                // rasgele3, 7 to rasgele4.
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

                // Unlike the other waits, this one uses frame time, so the result is held for just
                // over two seconds.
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
                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 0;
                // Hands control back to the game script at state 60 and returns this button to
                // idle.
                GameObject.Find("script").GetComponent<level60kodgame>().drm = 60;
                drm = 0;

                break;

        }


        switch (drm1)
        {
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;


                break;
            case 3:
                // Uses the same whole-second measure as state 7: the label shows 9 down to 0, and
                // state 4 follows once 10 seconds have passed.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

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
                // The offer has timed out, so it is hidden and the banner shown. drm1 becomes 5,
                // which on the next frame returns both machines to 0.
                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 1;
                drm1++;
                drm = 0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;

        }
    }

    void OnMouseEnter() // fare objenin üzerindelikemn buyusun.
    {
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit() //kucusacak.
    {
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }

    void OnMouseUp()
    {
        // A click cancels the offer timeout, starts the ad sequence at state 5 and stops both
        // state machines of the retry button.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 0;

    }
}
