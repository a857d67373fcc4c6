/*
 * Runs a bonus-move button as two frame-driven state machines. A click starts drm at 5: the banner
 * is shown, the button and retry controls are hidden, and a 15-second countdown runs. Then four
 * rasgele labels flash at random before the one matching a weighted random artipuan is lit. Two
 * seconds later everything is hidden and level32kodgame.drm is set to 60. Separately, setting drm1
 * to 1 starts a 9-second countdown that hides the button and shows the banner when it runs out.
 * Both machines drive level32kodReklam through its reklam field.
 */
using UnityEngine;
using System;
public class level32kodartihamlekazanbutonu : MonoBehaviour
{
    public int drm;
    public int drm1;
    public int artipuan;
    float hiz;
    int sayac;
    double fark, fark1;
    /// <summary>
    /// zaman and zaman1 hold DateTime.ToString strings, so the times parsed back from them differ
    /// in whole seconds.
    /// </summary>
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
                // Shows the banner. Clearing drm1 stops the 9-second offer countdown while this
                // sequence runs.
                GameObject.Find("script").GetComponent<level32kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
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
                // Start time for the 15-second wait counted in state 7.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // The remaining seconds are shown only while they are not negative. The first
                // frame past 15 moves on to state 8.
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
                // Hides the banner before the four rasgele labels appear.
                GameObject.Find("script").GetComponent<level32kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with ints excludes the top value, so sayac is 1 to 199. Values 1 to
                // 9 give 7, 10 to 19 give 5, 20 to 29 give 3, and the other 170 give 1, so
                // artipuan is 1 about 85% of the time.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 10)
                {
                    artipuan = 7;
                }
                else if(sayac < 20)
                {
                    artipuan = 5;
                }
                else if(sayac < 30)
                {
                    artipuan = 3;
                }
                else
                {
                    artipuan = 1;
                }
                // sayac is reused as a frame counter for the flashing in states 9 to 11.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // This counts frames, not seconds. Every fifth value below 60 (5, 10, ... 55)
                // triggers one flash through states 10 and 11, eleven flashes in all, so the run
                // length depends on frame rate.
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
                // Range(1, 5) yields 1 to 4, so one of the four labels is lit. This flash does not
                // change artipuan.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // Lights the label for the chosen value: 1, 3, 5 and 7 map to rasgele1 to
                // rasgele4.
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
                // Holds the result on screen for just over two seconds of accumulated frame time.
                hiz += Time.deltaTime;
                if (hiz > 2f)
                {
                    drm = 15;
                }
                break;
            case 15:
                // Hides the bonus labels and button, keeps the banner hidden and sets
                // level32kodgame.drm to 60. This machine then returns to idle.
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level32kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level32kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // drm1 has no case 2 here; case 1 stamps the start time and goes straight to the
                // counting state 3.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;

            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                // Shows the seconds left out of 9 until the offer expires.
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
                // When the offer expires, the button and its texts are hidden and the banner is
                // shown. drm1 steps to 5, which resets both machines to 0 on the next frame.
                GameObject.Find("script").GetComponent<level32kodReklam>().reklam = 1;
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
        transform.localScale = new Vector3(10f, 2.6f, 1.0f);
    }
    void OnMouseUp()
    {
        // A click starts the bonus sequence at state 5, stops the offer countdown, and clears the
        // drm and drm1 fields of the Tekraroyna component.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level32kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level32kodtektaroyna>().drm1 = 0;
    }
}
