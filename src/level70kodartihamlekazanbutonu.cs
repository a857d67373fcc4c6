/*
 * Runs the button that gives a reward after an ad, using two state machines that step once per
 * frame. drm drives the main sequence started by a click: show the banner, hide the level UI,
 * count down 15 seconds, hide the banner, flash four rasgele texts, then light the one matching a
 * weighted random reward. After a 2-second hold it hands the game script state 60. drm1 is a
 * 9-second offer timer; if it expires, it hides the button and shows the banner. All coordination
 * with the ad, retry and game scripts goes through their public int fields.
 */
using UnityEngine;

public class level70kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// Main-sequence state: a click sets 5, and the states run 5, 6, 7, 8, then the 9/10/11 loop,
    /// then 12, 13, 15 and back to 0. Zero and unlisted values do nothing.
    /// </summary>
    public int drm;
    /// <summary>
    /// Offer-timer state: 1 starts it, 3 counts 9 seconds, 4 hides the button, and 5 clears both
    /// states on the next frame.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Reward drawn in case 8, one of 1, 3, 5 or 7, each tied to one rasgele object in case 12.
    /// </summary>
    public int artipuan;
    private float hiz;
    /// <summary>
    /// Holds the random roll in case 8, then is reused as the frame counter of the flashing loop.
    /// </summary>
    private int sayac;
    private double fark, fark1;
    private string zaman, zaman1;
  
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
                // Command 1 makes the ad script show its banner on its next Update.
                GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 1 ;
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
                 // The start time is kept as a string. Both sides of the case 7 subtraction are
                 // reparsed from default-format strings, so elapsed time moves in whole seconds.
                 zaman = System.DateTime.Now.ToString();
                 drm = 7;
                drm1 = 0;
                break;

            case 7:
                fark = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(zaman))).TotalSeconds;
              // Shows the seconds left; for example, 4 seconds in, the text reads 11.
              if (15 - fark >= 0)   
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString(); 
                }

                // The test is strictly greater than 15, so the sequence moves on at 16 seconds and
                // the text sits at 0 for about a second first.
                if (fark > 15)
                {
                    drm = 8 ; 
                }
                break;

            case 8 :
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                // Command 0 hides the banner once the wait ends.
                GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 0 ; 
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
               

                // The int overload excludes its upper bound, so sayac runs from 1 to 199. A roll
                // of 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199),
                // and 15 to 199 give 1 (185 in 199).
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

                // Both counters restart from zero because case 9 counts frames and case 13 adds up
                // seconds.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;

            case 9:
                // Counts frames, not seconds. At 5, 10 and so on up to 55 it branches to a flash,
                // 11 flashes in all, and reaching 60 moves to the final reveal. Cases 10 and 11
                // leave sayac alone, so each flash costs two extra frames.
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0) { drm = 10; }
                }
                else
                { drm = 12; }
                break;

            case 10:
                // All four are darkened before case 11 lights one, so only one is lit at a time.
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                drm = 11;
                break;

            case 11:
                // The int range 1 to 4 matches the four object names; this lit object is random
                // and has no link to artipuan.
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0.0f, 0.0f, 0.0f, 1);

                // The last lit object shows the actual reward: rasgele1 for 1, rasgele2 for 3,
                // rasgele3 for 5, rasgele4 for 7.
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
                // Holds the result on screen until more than 2 seconds of frame time have passed.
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
                GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 0;
                // Hands control back to the game script with state 60, after the button's collider
                // has been turned off above.
                GameObject.Find("script").GetComponent<level70kodgame>().drm = 60;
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
                fark1 = ((System.DateTime.Parse(System.DateTime.Now.ToString())) - (System.DateTime.Parse(zaman1))).TotalSeconds;
                // Shows the 9-second offer countdown in whole seconds, the same way as case 7.
                if (9 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }

                if (fark1 > 9)
                { 
                    drm1 = 4;
                }
                break;
            case 4 :
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                 GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                 GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                // When the offer runs out the banner is shown. drm1++ moves to 5, so the next
                // frame clears both states.
                GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 1;
                drm1++ ;
                drm = 0;
                break;
            case 5 :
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
        // Clearing drm1 stops the offer timer, so it cannot hide the button or change the banner
        // during the reward sequence.
        drm1 = 0;
        drm = 5;
        // Also clears the retry script's two state fields.
        GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 0;
    }
}
