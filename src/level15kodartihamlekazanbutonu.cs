/*
 * Runs the "+1 move" reward button as two frame-driven state machines. A click sets drm to 5. The
 * sequence then shows the banner, hides the retry and life UI, and counts down 15 seconds. Next it
 * draws a weighted bonus into artipuan and flashes random "rasgele" labels. It lights the label
 * that matches the bonus, waits about two seconds, hides everything and sets level15kodgame.drm to
 * 60. drm1 is a separate 9-second countdown for the offer: when it runs out, the button is hidden
 * and the banner is shown. Each state runs for one frame unless it waits on time or a counter.
 */
using UnityEngine;
public class level15kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// drm runs the reward sequence and drm1 runs the offer countdown. Both are public so
    /// level15kodReklam and level15kodtektaroyna can reset them.
    /// </summary>
    public int drm,drm1;
    /// <summary>
    /// The bonus drawn in state 8 is 7, 5, 3 or 1. State 12 uses it to choose which label stays
    /// lit, and other scripts can read it because it is public.
    /// </summary>
    public int artipuan;
    private float hiz;
    /// <summary>
    /// Used first for the random draw and then as a frame counter in state 9.
    /// </summary>
    private int sayac;
    private double fark,fark1;
    string zaman,zaman1;
    void Start()
    {
        drm = 0;
        drm1 = 0;
    }

    void Update()
    {
        switch (drm)
        {
            // Clearing drm1 stops the offer countdown once the reward has started.
            case 5:
                GameObject.Find("script").GetComponent<level15kodReklam>().reklam = 1;
                drm = 6;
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

                // Start time of the 15-second wait. It is stored as a string and parsed each frame
                // in state 7, so only whole seconds count.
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
                // The shown value stops at 0, and the sequence moves on only once more than 15 s
                // have passed.
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level15kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. Values 1
                // to 39 give 7, 40 to 79 give 5, 80 to 119 give 3, and 120 to 199 give 1. The
                // smallest bonus is therefore about twice as likely as each of the others.
                sayac =  Random.Range(1, 200);
                if (sayac < 40)
                {
                    artipuan = 7;
                }
                else if (sayac < 80)
                {
                    artipuan = 5;
                }
                else if (sayac < 120)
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
                // Only frames spent in state 9 are counted. Every fifth one (5, 10 … 55) goes
                // through 10 and 11 to light one label, which makes 11 flashes; at 60 the final
                // result is shown.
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
                // Random.Range(1, 5) gives 1 to 4, which matches the four label names "rasgele1"
                // to "rasgele4".
                GameObject.Find("rasgele" + (Random.Range(1, 5).ToString())).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // Bonus 1 lights rasgele1, 3 lights rasgele2, 5 lights rasgele3 and 7 lights
                // rasgele4. All labels were reset to the base colour first, so only one is lit.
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
                // hiz adds real frame time, so the result stays visible for just over two seconds
                // at any frame rate.
                hiz = hiz + Time.deltaTime;
                if(hiz > 2)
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
                GameObject.Find("script").GetComponent<level15kodReklam>().reklam = 0;
                // Hands control back to the level through state 60, and drm 0 leaves this button
                // idle.
                GameObject.Find("script").GetComponent<level15kodgame>().drm = 60;
                drm = 0;
                break;

        }



        switch (drm1)
        {
            // Unlike the 15-second wait, this records the offer's start time and goes straight to
            // 3, which counts down from 9.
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
                // When the offer runs out without a click, state 4 hides the button and its texts,
                // disables its collider and shows the banner.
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
                GameObject.Find("script").GetComponent<level15kodReklam>().reklam = 1;
                // This moves drm1 from 4 to 5, so on the next frame case 5 clears both states.
                drm1 = drm1 + 1;  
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
    /// <summary>
    /// Starting the reward with drm 5 and clearing both retry-button states keeps the retry
    /// countdown from running at the same time.
    /// </summary>
    void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1 = 0;
    }
}
