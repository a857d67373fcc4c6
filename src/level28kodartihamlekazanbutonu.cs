/*
 * Runs a reward sequence as a frame-driven state machine in drm, with a separate offer countdown
 * in drm1. A click sets drm to 5, which asks level28kodReklam to show the banner. State 6 hides
 * this button and the retry and lives displays and starts a 15 s countdown, which 7 runs down.
 * State 8 hides the banner, shows four "rasgele" texts and rolls artipuan; 9 to 11 flicker a
 * random highlight, 12 shows the result, 13 waits 2 s, and 15 hides everything and sets
 * level28kodgame.drm to 60. In drm1, states 1 and 3 count down 9 s, 4 hides the button and shows
 * the banner, and 5 resets both fields to 0.
 */
using UnityEngine;
using System;

public class level28kodartihamlekazanbutonu : MonoBehaviour
{

    public int drm;
    public int drm1;
    float hiz;
    int sayac;
    /// <summary>
    /// Public result of the roll in state 8, one of 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    double fark;
    double fark1;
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
                GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                // Each of these lookups needs an object with that name in the scene, because Find
                // returns null otherwise.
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
                // The 15 s countdown in state 7 is measured from this string timestamp.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();

                }

                // fark holds whole seconds, so this fires at 16 s, after the display has already
                // shown 0.
                if (fark > 15)
                {
                    drm = 8;

                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Range with ints excludes 200, so sayac runs from 1 to 199. Nine values give 7,
                // ten give 5, ten give 3 and 170 give 1, so artipuan is 1 about 85% of the time.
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
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // sayac counts frames spent in state 9. At 5, 10, ... 55 it detours through 10 and
                // 11 for one random highlight, giving 11 flickers, and at 60 it shows the result.
                // The timing follows the frame rate.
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) yields 1 to 4, which matches rasgele1 to rasgele4.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255F, 255F, 255F, 1F);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0F, 0F, 0F, 1F);
                // Maps the four values state 8 assigns (1, 3, 5 and 7) to rasgele1 through
                // rasgele4, so the highlighted text matches the roll.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255F, 255F, 255F, 1F);
                        break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255F, 255F, 255F, 1F);
                        break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255F, 255F, 255F, 1F);
                        break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255F, 255F, 255F, 1F);
                        break;
                }
                hiz = 0;
                drm = 13;
                break;
            case 13:
                // hiz is reused here to add up seconds for a 2 s pause that follows frame time
                // rather than the clock.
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
                GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level28kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // Starts the offer countdown, and state 1 moves directly to 3.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                {
                    // Shows the whole seconds left, from 9 down to 0; state 4 follows once 10 s
                    // have passed.
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();

                }

                if (fark1 > 9)
                {
                    drm1 = 4;



                }
                break;
            // When the offer expires, the button is hidden and made unclickable, the banner is
            // shown, and drm1 moves to 5, which zeroes both drm and drm1 on the next frame.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                
                GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 1;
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
        // Unlike the retry button, this one enlarges on hover whatever the number of lives.
        this.transform.localScale = new Vector3(10.15F, 2.75F, 1.15F);

    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10F, 2.6F, 1F);
    }

    void OnMouseUp()
    {
        // Clearing drm1 stops the offer countdown, so state 4 cannot hide the button during the
        // sequence, and drm 5 starts the chain. Both state fields of the Tekraroyna controller are
        // zeroed as well.
        drm1 = 0;
        drm = 5;

        GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 0;

    }
}
