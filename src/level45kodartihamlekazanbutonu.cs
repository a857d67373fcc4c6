/*
 * Runs the level 45 extra-move offer and its reward draw. A click starts drm at 5: the banner is
 * shown, the retry and life display is hidden, and a 15-second countdown runs on "hamlekalansure".
 * Then four "rasgele" texts flash at random before the one matching a weighted reward, artipuan,
 * stays lit for about two seconds. Finally everything is hidden, the banner is hidden and
 * level45kodgame's state is set to 60. The separate drm1 track counts the offer down from 9
 * seconds and, if it runs out, hides the button and shows the banner.
 */
using UnityEngine;

public class level45kodartihamlekazanbutonu : MonoBehaviour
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
            // Clearing drm1 stops the offer countdown, so its expiry branch, which resets drm to
            // 0, cannot cut this sequence short.
            case 5:
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                this.transform.GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                this.transform.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                // zaman is stored as a string that state 7 parses back, so the countdown advances
                // in whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // Shows the seconds left from 15 down to 0, then moves on once more than 15 have
                // passed.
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
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Range(1, 200) on ints returns 1 to 199. Values 1 to 4 give 7 (4 chances in 199),
                // 5 to 9 give 5, 10 to 19 give 3, and the remaining 180 values give 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 5)
                {
                    artipuan = 7;
                }
                else if (sayac < 10)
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
                // From here on, sayac is reused as a frame counter for the flashing, and hiz is
                // cleared for the later pause.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // States 9, 10 and 11 form a loop in which every fifth count below 60 darkens all
                // four texts and lights one chosen by Range(1, 5), which returns 1 to 4. States 10
                // and 11 each take a frame without counting, so the highlight changes 11 times, at
                // counts 5 through 55.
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
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Lights the text for the drawn reward, with 1, 3, 5 and 7 mapping to rasgele1
                // through rasgele4 in order. State 8 only produces these four values, so exactly
                // one text stays lit.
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
                // Unlike the countdowns, this pause accumulates Time.deltaTime, so it lasts a
                // little over two seconds of frame time.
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
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 0;
                // Hands control back to the game with state 60 and parks this state machine at 0.
                GameObject.Find("script").GetComponent<level45kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            // In the offer timer, state 1 stamps the start and state 3 shows 9 minus the elapsed
            // whole seconds until more than 9 have passed.
            case 1:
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
                // Once the offer expires, the button and its texts are hidden and closed to
                // clicks, and the banner is shown. drm1 then goes to 5, which clears both states
                // on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 1;
                drm1++;
                drm = 0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;

        }

    }
    private void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    private void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    /// <summary>
    /// Starting the reward also zeroes both retry-button states, which halts its life countdown and
    /// banner step while the sequence runs.
    /// </summary>
    private void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level45kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level45kodtektaroyna>().drm1 = 0;
    }
}
