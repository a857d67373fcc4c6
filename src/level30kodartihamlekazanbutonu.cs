/*
 * Runs the extra-move reward as two state machines stepped each frame. A click sets drm to 5,
 * which shows the banner, hides the menu and counts down 15 seconds. drm then hides the ad,
 * flickers the labels rasgele1 to rasgele4 and lights the one matching a random bonus. Last, it
 * hands control back by setting level30kodgame.drm to 60. Separately, drm1 counts down 9 seconds
 * once it holds 1; on expiry it hides the button and shows the banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level30kodartihamlekazanbutonu : MonoBehaviour
{

    public int drm;
    public int drm1;
    /// <summary>
    /// Bonus drawn in state 8, one of 7, 5, 3 or 1; state 12 maps it to the label that stays lit.
    /// </summary>
    public int artipuan;

    float hiz;
    /// <summary>
    /// Holds the random draw in state 8, then is reused as the frame counter of the flicker in
    /// state 9.
    /// </summary>
    int sayac;
    double fark;
    double fark1;
    private string zaman1;
    private string zaman;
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
            // Entered from OnMouseUp. It tells the ad component to show its banner and cancels the
            // drm1 countdown.
            case 5:
                GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 1;

                drm = 6;
                drm1 = 0;
                break;
            case 6:
                // Hides this button, the retry button and the lives display, and shows the
                // 15-second countdown label while the ad is on screen.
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
                // DateTime.ToString drops fractions of a second, so the difference parsed back in
                // state 7 moves in whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // Shows the remaining seconds while they are not negative; 4 seconds in shows 11.
                // State 8 starts only once more than 15 seconds have passed, that is at 16 on this
                // whole-second clock.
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
                GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // The integer Random.Range(1, 200) yields 1 to 199. Values 1 to 9 give 7 points,
                // 10 to 19 give 5, 20 to 29 give 3, and the other 170 of the 199 values give 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 10)
                {
                    artipuan = 7;
                }
                else if (sayac < 20)
                {
                    artipuan = 5;
                }
                else if (sayac < 30)
                {
                    artipuan = 3;
                }
                else
                {
                    artipuan = 1;
                }

                // Reset so that state 9 counts frames from zero.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // States 9, 10 and 11 form a flicker loop. On every fifth count all four labels go
                // black and one random label is lit, until sayac reaches 60; the counts 5, 10 and
                // so on up to 55 give eleven flickers.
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;
            case 11:
                // The integer Random.Range(1, 5) returns 1 to 4, matching the four label names.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);

                drm = 9;
                break;
            case 12:

                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);

                // Lights the label for the drawn bonus: 1 lights rasgele1, 3 lights rasgele2, 5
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
                break;
            case 13:
                // Keeps the result on screen for just over two seconds of frame time.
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
                // Hides the ad, removes the button and passes control to level30kodgame by setting
                // its drm to 60; drm 0 leaves this machine idle.
                GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level30kodgame>().drm = 60;
                drm = 0;
                break;

        }
        // Runs in the same frame, after drm. drm1 steps through 1, 3 and 4, then 5, which clears
        // both machines on the next frame.
        switch (drm1)
        {
            case 1:
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;

            case 3:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // Uses the same whole-second countdown as state 7, over 9 seconds; the text shows
                // 9 minus the elapsed seconds.
                if (9 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            // On expiry the offer disappears and the banner is shown. drm1 becomes 5, so the next
            // frame resets both counters.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 1;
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
        // Enlarges the button slightly while it is hovered; OnMouseExit restores the scale to 10 x
        // 2.6 x 1.
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10f, 2.6f, 1);
    }
    void OnMouseUp()
    {

        // Cancels the expiry timer and starts the reward flow at state 5. It also zeroes the retry
        // button's state fields so that its own timers stop.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1 = 0;
    }

}
