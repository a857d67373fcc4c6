/*
 * Runs the reward flow of the plus-move button with two frame-driven state machines. A click sets
 * drm to 5, which shows the banner and hides the button, retry and lives widgets, then runs a
 * 15-second countdown. The four rasgele texts then flash at random, and the one matching a
 * randomly drawn artipuan stays lit for two seconds. Finally everything is hidden, the banner is
 * hidden and level17kodgame.drm is set to 60. drm1, once set to 1, runs a 9-second countdown, then
 * hides the button and shows the banner.
 */
using UnityEngine;

public class level17kodartihamlekazanbutonu : MonoBehaviour
{


    public int drm;

    public int drm1;

    double fark;
    double fark1;
    string zaman;
    string zaman1;

    public int artipuan;
    int sayac;

    float hiz;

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
            // State 5 lasts one frame: it asks for the banner and clears drm1 so the separate
            // countdown cannot run during the reward flow.
            case 5:
                drm = 6;
                GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 1;
                drm1 = 0;
                break;
            case 6:
                {
                    GetComponent<Renderer>().enabled = false;
                    GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                    GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                    GetComponent<BoxCollider>().enabled = false;
                    GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled = false;
                    GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled = false;
                    GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                    GameObject.Find("can1").GetComponent<Renderer>().enabled = false;
                    GameObject.Find("cantext1").GetComponent<Renderer>().enabled = false;
                    GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = true;
                    GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = true;
                    // The start time is kept as a string and parsed back in state 7, so the
                    // countdown has only the precision of that string form.
                    zaman = System.DateTime.Now.ToString();
                    drm = 7;
                    drm1 = 0;
                }
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // The guard keeps the label from going negative; the move to state 8 waits until
                // more than 15 seconds have passed.
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark) + "";
                }
                if (fark > 15)
                {
                    drm = 8;

                }
                break;

            case 8://reklam kapat
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = false;
                GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = true;
                // Range(1, 200) gives 1 to 199, so 9 values give 7, 10 give 5, 15 give 3 and the
                // remaining 165 give 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 10)
                {
                    artipuan = 7;
                }
                else if (sayac < 20)
                {
                    artipuan = 5;
                }
                else if (sayac < 35)
                {
                    artipuan = 3;
                }
                else
                {
                    artipuan = 1;
                }
                // sayac is reused as a frame counter for the flashing, and hiz as the timer for
                // the wait in state 13.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;

            case 9://rasgele yaz
                // Counts frames, not seconds: every fifth frame below 60 passes through states 10
                // and 11, giving 11 flashes at sayac 5 through 55. At 60 the result is shown, so
                // the flashing speed follows the frame rate.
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

            case 10: //renkleri sifirla
                if (true)
                {
                    GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    drm = 11;
                }
                break;

            case 11:

                // Range(1, 5) returns 1 to 4, so one of rasgele1 to rasgele4 is lit; all four were
                // blackened in state 10 on the frame before.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5).ToString()).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;

            case 12: //renkleri goster
                if (true)
                {
                    GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                    GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);

                    // The lit text encodes the reward: 1 lights rasgele1, 3 lights rasgele2, 5
                    // lights rasgele3 and 7 lights rasgele4.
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
                }


                break;

            case 13: //EKRANIN ORTASINDA 1-3-5-7 GOSTER VE BEKLE
                // Accumulates real frame time, so this wait lasts just over two seconds whatever
                // the frame rate.
                hiz = hiz + Time.deltaTime;
                if (hiz > 2)
                {
                    drm = 15;
                }
                break;

            case 15:

                // Hides the whole reward display, the button itself and the banner, then passes
                // control to level17kodgame by setting its drm to 60 before idling at 0.
                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level17kodgame>().drm = 60;
                drm = 0;
                break;
        }





        switch (drm1)
        {
            // This switch runs after the one above in the same frame, so states 5 and 6 have
            // already zeroed drm1 by the time it is read here.
            case 1: //reklam sonrasi isle
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:

                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // Shows the remaining seconds of a 9-second window; once more than 9 seconds have
                // passed, state 4 takes over.
                if (9 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1) + "";
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:

                // Hides the button with its texts and collider, shows the banner and sets drm to
                // 0; drm1 becomes 5, which returns both to 0 on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;

                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 1;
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
    void OnMouseUp()
    {

        // Clearing drm1 and the retry button's counters before starting at state 5 keeps their
        // countdowns from running alongside the reward flow.
        drm1 = 0;

        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 0;
    }

}
