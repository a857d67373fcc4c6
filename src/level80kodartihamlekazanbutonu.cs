/*
 * Runs a timed reward sequence for the arti1hamle button as two frame-driven state machines. A
 * click sets drm to 5. That shows the banner through level80kodReklam, hides the buttons and
 * counts down 15 seconds. It then flickers four rasgele texts, lights the one matching a randomly
 * drawn artipuan and hands control back by setting level80kodgame.drm to 60. The separate drm1
 * machine counts down 9 seconds on artibirhamletextzaman; when that ends it hides the offer and
 * shows the banner. Both machines look up scene objects by name with GameObject.Find every frame,
 * so those names must exist in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class level80kodartihamlekazanbutonu : MonoBehaviour {
    /// <summary>
    /// drm and drm1 are public so the Tekraroyna and script components can reset them; 0 leaves
    /// each machine idle because no case handles it.
    /// </summary>
    public int drm, drm1, artipuan;
    float hiz;
    int sayac;
    double fark, fark1;
    string zaman, zaman1;
	void Start () {
        drm = 0;
        drm1 = 0;
	}
	
	void Update () {
        switch (drm)
        {
            case 5:
                GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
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

                // The start time is kept as a string and parsed back each frame, so elapsed time
                // is counted in whole seconds.
                zaman = System.DateTime.Now.ToString();

                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // The text shows 15 - fark only while it is not negative, so at 15 seconds it
                // reads 0, and the move to drm 8 waits until fark reaches 16.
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
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = true;
                // Integer Random.Range excludes the upper bound, so sayac is 1 to 199. A 1 gives
                // artipuan 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199) and
                // 15 to 199 give 1 (185 in 199).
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
                // sayac is reused as the counter for the flicker loop that follows.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // States 9, 10 and 11 form a loop: on every third count the texts are darkened for
                // one frame and one random text is lit the next. sayac only grows in state 9, so
                // the loop ends when it reaches 100.
                sayac++;
                if (sayac < 100)
                {
                    if (sayac % 3 == 0)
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
                // Range(1, 5) picks 1 to 4, naming one of the four rasgele objects.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);

                // The values 1, 3, 5 and 7 light rasgele1 to rasgele4 in order, so the final
                // highlight shows the reward drawn in state 8.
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
                // Frame time accumulates here, holding the final highlight for just over 2
                // seconds.
                hiz += Time.deltaTime;
                if (hiz > 2)
                {
                    drm = 15;
                }
                break;
            case 15:
                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

                // reklam 0 hides the banner; with level80kodgame.drm at 60 and drm at 0, the
                // sequence ends and this machine goes idle.
                GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level80kodgame>().drm = 60;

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
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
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
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 1;
                // Moving to 5 lets the next frame reset both drm1 and drm to 0; drm is zeroed here
                // as well, so a running reward sequence stops.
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

        transform.localScale = new Vector3(10f, 2.6f, 1f);

    }

    void OnMouseUp()
    {
        // A click cancels the 9 second offer countdown, starts the reward at drm 5 and idles both
        // machines of the Tekraroyna script.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna>().drm1 = 0;

    }
}
