/*
 * Runs the extra-move offer for level 56. Clicking starts the drm state machine: it shows the
 * banner, hides the offer, retry and life displays, and counts down 15 seconds. It then flashes
 * four rasgele labels at random, highlights the one matching a weighted random artipuan and, two
 * seconds later, hides everything and sets level56kodgame's drm to 60. A separate drm1 machine
 * counts 9 seconds on artibirhamletextzaman, then withdraws the offer and shows the banner. Both
 * machines advance one state per frame and reach other objects by name through GameObject.Find.
 */
using UnityEngine;

public class level56kodartihamlekazanbutonu : MonoBehaviour
{
    public int drm;
    public int drm1;
    public int artipuan;
    private float hiz;
    private int sayac;
    private double fark;
    private double fark1;
    private string zaman;
    private string zaman1;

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
            // Shows the banner and clears drm1, so the 9-second offer countdown stops once the
            // offer is taken.
            case 5:

                GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;

            case 6:
                transform.GetComponent<MeshRenderer>().enabled = false;


                // Hides the offer, its timer, the retry button and the life display, and disables
                // both colliders so neither can be clicked during the wait.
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

                // Stored as a string and parsed back in state 7, so the elapsed time is counted in
                // whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman)).TotalSeconds;
                // Shows the seconds left, counting down from 15 to 0, and moves on once more than
                // 15 s have passed.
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
                // Ends the wait: hides the timer, hides the banner and shows the four labels that
                // the draw below highlights.
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Range(1, 200) returns 1 to 199. artipuan is 7 for 1 value (1/199), 5 for 4
                // values (2 to 5), 3 for 9 values (6 to 14) and 1 for the remaining 185.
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
                // sayac is reused as the flash counter for states 9 to 11.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // Each visit to state 9 adds one. At 5, 10, ... 55 a flash runs through states 10
                // and 11, giving 11 flashes before sayac reaches 60 and state 12 shows the result.
                // The flash frames are not counted, so the whole animation lasts a fixed number of
                // frames, not a fixed time.
                sayac = sayac + 1;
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) with integers returns 1 to 4, picking one of the four labels to
                // highlight.
                GameObject.Find("rasgele" + (UnityEngine.Random.Range(1, 5))).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1.0f);

                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1.0f);
                // The highlighted label follows artipuan: 1 to rasgele1, 3 to rasgele2, 5 to
                // rasgele3, 7 to rasgele4.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1.0f);
                        break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1.0f);
                        break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1.0f);
                        break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255, 255, 255, 1.0f);
                        break;
                }
                
                hiz = 0;
                drm = 13;
                break;
            case 13:
                // Accumulates frame time, so this pause ends after about 2 s of play time.
                hiz = hiz + Time.deltaTime;
                if (hiz > 2.0f)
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
                GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
                // Hands control back to level56kodgame with drm 60 and leaves this machine idle.
                GameObject.Find("script").GetComponent<level56kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            // Shows the seconds left of the 9-second offer window and moves to state 4 after it.
            case 3:
                fark1 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;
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
                GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 1;
                // drm1 goes to 5, which on the next frame sets both machines back to 0.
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
        // Hover enlarges the button, and OnMouseExit restores its normal size.
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }
    void OnMouseUp()
    {
        // Starts the offer sequence at state 5 and clears the drm and drm1 of level56kodtektaroyna
        // on Tekraroyna.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 0;
    }

}
