/*
 * Runs a clickable bonus button as two per-frame state machines held in public fields that other
 * scripts also write. A click sets drm to 5, and drm then walks from 5 to 15: show the banner,
 * hide the other buttons, count down 15 seconds, hide the banner, draw a reward into artipuan,
 * flash four labels at random, light the label that matches the reward, wait 2 seconds, hide
 * everything and set level50kodgame's drm to 60. drm1 is a separate 9-second countdown that, once
 * it lapses, hides the button, shows the banner and resets both machines. Nothing in this class
 * moves drm1 from 0 to 1.
 */
using UnityEngine;

public class level50kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// drm is 0 when idle and 5 to 15 during the reward sequence. drm1 is 0 when idle, 1 to start,
    /// 3 while counting, 4 on expiry and 5 to reset.
    /// </summary>
    public int drm, drm1;
    public int artipuan;
    float hiz;
    int sayac;
    double fark, fark1;
    string zaman, zaman1;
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
            // Lasts one frame: it asks the ad script to show the banner and cancels the drm1
            // countdown.
            case 5:
                GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 1;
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
                // The time is kept as a string without fractions of a second, so state 7 works
                // with whole-second differences.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;

            case 7:
                fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman)).TotalSeconds;

                // With whole seconds the label shows 15, 14, ... 0. State 8 begins only once more
                // than 15 seconds have passed, so 0 stays up for about a second.
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark) + "";
                }
                if (fark > 15)
                {
                    drm = 8;
                }
                break;

            case 8:

                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Random.Range with integers excludes the upper bound, so sayac is 1 to 199. A 1
                // gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 19 give 3 (14 in 199), and 20
                // to 199 give 1 (180 in 199).
                sayac = Random.Range(1, 200);
                if (sayac < 2)
                {
                    artipuan = 7;
                }
                else if (sayac < 6)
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
                // From here sayac is reused as a frame counter for the flashing and hiz as a
                // timer.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;

            // Only frames spent in this state count. At 5, 10, ... 55 the machine detours through
            // states 10 and 11 to relight one label, which gives 11 flashes, and at 60 the
            // flashing ends.
            case 9:
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0)
                    {
                        drm = 10; //degistir
                    }
                }
                else
                {
                    drm = 12;
                }
                break;

            case 10:
                // Darkens all four labels so the next state leaves exactly one of them lit.
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                drm = 11;
                break;

            case 11:
                // Random.Range(1, 5) yields 1 to 4, which matches the four label names.
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                // The lit label shows the prize: 1 lights rasgele1, 3 lights rasgele2, 5 lights
                // rasgele3 and 7 lights rasgele4.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                        break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                        break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                        break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                        break;
                }
                hiz = 0;
                drm = 13;

                break;
            case 13:
                // hiz adds real frame time, so the result stays visible for just over 2 seconds at
                // any frame rate.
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

                // Hides the banner again and hands control to the game script; artipuan keeps the
                // drawn value after drm returns to 0.
                GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level50kodgame>().drm = 60;
                drm = 0;
                break;
        }

        switch (drm1)
        {
            // Records when the 9-second window opened; counting starts on the next frame.
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;

                // Uses the same whole-second countdown as state 7, running from 9 to 0.
                if (9 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1) + "";
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            // When the window lapses without a click, this hides the button and its labels and
            // shows the banner. Clearing drm also aborts any reward sequence in progress.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 1;
                // Moves drm1 to 5, which on the next frame sets both machines back to 0.
                drm1 += 1;
                drm = 0;
                break;
            case 5:

                drm1 = 0;
                drm = 0;
                break;
        }
    }
    /// <summary>
    /// Hovering enlarges the button slightly, and OnMouseExit restores the base scale.
    /// </summary>
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }
    /// <summary>
    /// A click cancels the 9-second window, starts the reward sequence at state 5 and stops the
    /// retry button's machines.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level50kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level50kodtektaroyna>().drm1 = 0;
    }
}
