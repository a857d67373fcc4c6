/*
 * Runs the reward flow of a bonus button as a state machine in Update, driven by two counters that
 * other scripts also write. A click sets drm to 5. The flow shows the banner through
 * briledorReklam.reklam, hides the nearby widgets and counts down 15 seconds. It then hides the
 * banner, draws one of four values and flickers four labels before lighting the drawn one. Two
 * seconds later it hides everything and sets briledorgame.drm to 60. Once drm1 is set to 1, a
 * separate 9-second countdown runs, and when it ends the button is withdrawn.
 */
using UnityEngine;
using System;

public class briledorartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// Main flow state: 0 is idle and 5 starts it; briledorReklam also writes 0 here to cancel.
    /// </summary>
    public int drm;
    /// <summary>
    /// State of the 9-second offer countdown: 0 is idle and 1 starts it.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Value drawn in state 8, one of 1, 3, 5 or 7; state 12 lights rasgele1 to rasgele4 for them
    /// in that order.
    /// </summary>
    public int artipuan;
    float hiz;
    /// <summary>
    /// Holds the random draw in state 8, then serves as the frame counter of the flicker.
    /// </summary>
    private int sayac;

    /// <summary>
    /// Whole seconds since zaman; round-tripping DateTime through ToString and Parse drops
    /// fractions of a second.
    /// </summary>
    private double fark;
    private double fark1;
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

                // reklam 1 makes briledorReklam call Show on its banner in its next Update, so the
                // banner must already have been created by RequestBanner.
                GameObject.Find("script").GetComponent<briledorReklam>().reklam = 1;
                // Clearing drm1 stops the offer countdown, so its state 4 can't withdraw the
                // button or reset drm in the middle of the flow.
                drm = 6; drm1 = 0;
               
                break;



            case 6://güncelleme1
                // The collider is disabled along with the renderers so a second click can't
                // restart the flow while it runs.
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
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;

            case 7://güncelleme1
                // Example: 4 seconds after zaman, fark is 4 and the label shows 11. At 15 it shows
                // 0, and the state moves on once fark reaches 16.
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                if ((15 - fark) >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = ((15 - fark)).ToString();
                }
                if (fark > 15)
                {
                    drm = 8;
                    
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                // reklam 0 makes briledorReklam hide the banner now that the wait is over.
                GameObject.Find("script").GetComponent<briledorReklam>().reklam = 0;
                
                    GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                    GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                    GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                    GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                    // Random.Range with int bounds excludes the upper one, so sayac is 1 to 199. A
                    // 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199),
                    // and 15 to 199 give 1 (185 in 199).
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
                    else {
                        artipuan = 1;
                    }
                    sayac = 0;
                    hiz = 0;
                    drm = 9;
                
                break;
            case 9://kısa
                // sayac counts only frames spent in this state. Every fifth count detours through
                // states 10 and 11, so the lights change at counts 5, 10 … 55, eleven times,
                // before 60 ends the flicker.
                sayac++;
                if (sayac < 60)
                {
                    if ((sayac % 5) == 0)
                    {
                        drm = 10;
                    }
                }
                else {
                    drm = 12;

                }
                break;
            case 10:

                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);

                drm = 11;
                break;
            case 11:
                // Random.Range(1, 5) yields 1 to 4, lighting one label at random; it need not
                // match the final value.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1f);
                drm = 9;
                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1f);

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
                // Summing frame time keeps the 2-second pause independent of frame rate.
                hiz = hiz + Time.deltaTime;
                if (hiz > 2f)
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
                // Hands control back to briledorgame; drm 0 leaves this script idle until the next
                // click.
                GameObject.Find("script").GetComponent<briledorReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<briledorgame>().drm = 60;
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
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                // Same whole-second countdown as state 7, shown on artibirhamletextzaman; state 4
                // follows once 10 seconds have passed.
                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = ((9 - fark1)).ToString();

                }
                if (fark1 > 9)
                {
                    drm1 = 4;

                }
                break;
            case 4:

                // Time ran out without a click, so the button is withdrawn and reklam 1 shows the
                // banner.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<briledorReklam>().reklam = 1;
                // drm1 becomes 5, which clears both counters on the next frame.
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

        // Hover enlarges the button slightly; OnMouseExit restores 10 x 2.6 x 1.
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    void OnMouseExit()
    {

        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    void OnMouseUp()
    {
        // Clearing drm1 cancels the offer countdown before drm 5 starts the reward flow; the
        // Tekraroyna script's two counters are zeroed as well.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<briledortektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<briledortektaroyna>().drm1 = 0;
    }
}
