/*
 * Runs an extra-move reward as a state machine in drm, started by a press. It shows the banner
 * through level55kodReklam for a 15-second countdown with the other buttons hidden. It then hides
 * the banner, picks a bonus in artipuan, flickers four "rasgele" labels and lights the one that
 * matches the bonus. After two more seconds it hides everything and sets level55kodgame's drm to
 * 60. A second machine in drm1 counts nine seconds and, unless a press comes first, hides the
 * offer and shows the banner.
 */
using UnityEngine;

public class level55kodartihamlekazanbutonu : MonoBehaviour
{
    public int drm;
    public int drm1;
    /// <summary>
    /// artipuan holds the bonus picked in state 8: 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// hiz adds up the seconds spent in state 13.
    /// </summary>
    float hiz;
    /// <summary>
    /// sayac holds the roll in state 8 and then counts frames in state 9.
    /// </summary>
    int sayac;
    double fark, fark1;
    string zaman, zaman1;
    void Start()
    {
        drm = 0;
        drm1 = 0;
    }

    void Update()
    {
        switch (drm)
        {
            case 5:
                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 1;
                drm = 6;
                // Zeroing drm1 here and in state 6 stops the nine-second offer timer while the
                // sequence runs.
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

                // zaman marks the start of the state 7 countdown; because it is stored as text,
                // the countdown moves in whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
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

                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Random.Range with int arguments excludes 200, so sayac is 1 to 199. A roll of 1
                // gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199), and the
                // other 185 values give 1.
                sayac = Random.Range(1, 200);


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



                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // States 9, 10 and 11 form a loop. Every fifth count, state 10 blacks out all four
                // labels and state 11 lights one at random, so there are 11 flickers before count
                // 60 leads to state 12. Frames spent in states 10 and 11 are not counted.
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
                {
                    // The int Random.Range(1, 5) yields 1 to 4, so one of the four labels is lit.
                    GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                    drm = 9;
                }
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                
                // Lights the label that matches artipuan: 1 lights rasgele1, 3 lights rasgele2, 5
                // lights rasgele3 and 7 lights rasgele4.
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
                // Adding Time.deltaTime makes this wait about two seconds whatever the frame rate.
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

                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;

                // Hands control back to level55kodgame; drm 0 leaves this machine idle until the
                // next press.
                GameObject.Find("script").GetComponent<level55kodgame>().drm = 60;
                drm = 0;
                break;
        }

        switch (drm1)
        {

            case 1:
                // Setting drm1 to 1 starts the offer timer. State 3 shows 9 minus the elapsed
                // seconds, and after more than nine seconds it moves to state 4.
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

                // State 4 withdraws the offer and shows the banner. drm1++ takes it to state 5,
                // which returns both machines to 0 in the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 1;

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
    /// A press starts the sequence at state 5, stops the offer timer and clears the retry button's
    /// states so its timers do not run alongside.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 0;
    }

}
