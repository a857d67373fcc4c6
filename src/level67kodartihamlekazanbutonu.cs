/*
 * Runs the reward sequence behind the arti1hamle button as a frame-by-frame state machine in drm,
 * with a separate offer timer in drm1. A click sets drm to 5. The ad is shown, the button and
 * retry controls are hidden, and a 15-second countdown runs. Then four labels, rasgele1 to
 * rasgele4, flash at random before the one matching a weighted roll stored in artipuan lights up.
 * Two seconds later everything is hidden, the ad is hidden and level67kodgame.drm is set to 60.
 * The drm1 path counts 9 seconds down and then withdraws the offer.
 */
using UnityEngine;
using System;

public class level67kodartihamlekazanbutonu : MonoBehaviour
{

    /// <summary>
    /// drm advances through states 5 to 15, mostly one state per frame; 0 and unlisted values leave
    /// it idle.
    /// </summary>
    public int drm;
    public int drm1;

    /// <summary>
    /// Seconds accumulated with Time.deltaTime during the final pause.
    /// </summary>
    private float hiz;
    /// <summary>
    /// Reward value rolled in state 8: 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// Holds the roll in state 8, then counts flash frames in state 9.
    /// </summary>
    private int sayac;

    double fark = 0;
    double fark1 = 0;
    private string zaman;
    private string zaman1;

    // Use this for initialization
    void Start () {

        drm = 0;
        drm1 = 0;

    }

    // Update is called once per frame
    void Update () {

        switch(drm){

            case 5:

                GameObject.Find("script").GetComponent<level67kodReklam>().reklam = 1;
                drm = 6;
                // Clearing drm1 stops the offer countdown once the reward sequence starts.
                drm1 = 0;

                break;

            case 6:

                GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                // Disabling the collider keeps the button from restarting the sequence while it
                // runs.
                GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;

                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;

            break;

            case 7:
                
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                
                // Shows the whole seconds left, from 15 down to 0; the state moves on once 16
                // seconds have passed.
                if((15 - fark) >= 0){
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                }
                if(fark > 15){
                    drm = 8;
                }

            break;

            case 8:

                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

                GameObject.Find("script").GetComponent<level67kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Range(1,200) gives 1 to 199. Only 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in
                // 199), 6 to 14 give 3 (9 in 199), and the other 185 values give 1.
                sayac = UnityEngine.Random.Range(1,200);
                if(sayac < 2){
                    artipuan = 7;
                }else if(sayac < 6){
                    artipuan = 5;
                }else if(sayac < 15){
                    artipuan = 3;
                }else{
                    artipuan = 1;
                }
                // From here the counter is reused as a frame count for the flashing.
                sayac = 0;

                hiz = 0;
                drm = 9;

            break;

            case 9:

                // At every fifth count below 60, states 10 and 11 run once, taking two more
                // frames, before counting resumes. That gives 11 flashes, at counts 5 through 55,
                // and reaching 60 ends the flashing.
                sayac += 1;
                if(sayac < 60){
                    if((sayac % 5) == 0){
                        drm = 10;
                    }
                }else{
                    drm = 12;
                }

            break;

            case 10:

                // All four labels go black first, so only one stays lit after state 11.
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);                
                drm = 11;

            break;

            case 11:

                // Range(1,5) picks an integer from 1 to 4, lighting one label at random.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
                drm = 9;

            break;

            case 12:

                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0,1);
                
                // Lights the label for the rolled value: 1, 3, 5 and 7 map to rasgele1 through
                // rasgele4 in order.
                switch(artipuan){

                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1); 
                    break;

                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1); 
                    break;

                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1); 
                    break;

                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1); 
                    break;
                }

                hiz = 0;
                drm = 13;

            break;

            case 13:
                
                hiz += Time.deltaTime;
                
                // A frame-rate-independent pause of just over 2 seconds before cleanup.
                if(hiz > 2){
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
                
                GameObject.Find("script").GetComponent<level67kodReklam>().reklam = 0;
                
                // Hands control back to the game script with state 60, then this machine goes
                // idle.
                GameObject.Find("script").GetComponent<level67kodgame>().drm = 60;

                drm = 0;

            break;
        }

        switch(drm1){

            case 1:

                // Stamps the offer start and moves directly to the 9-second countdown in state 3.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

            break;

            case 3:
                
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                
                if((9 - fark1) >= 0){
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if(fark1 > 9){
                    drm1 = 4;
                }

            break;

            case 4:

                // Time has run out. The button is hidden and disabled, reklam is set to 1, and
                // drm1 becomes 5, which clears both state fields on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level67kodReklam>().reklam = 1;
                drm1 += 1;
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
        transform.localScale = new Vector3(10.15F, 2.75F, 1.15F);
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(10F, 2.6F, 1F);
    }

    void OnMouseUp()
    {

        // A click starts the reward path and zeroes drm and drm1 on the Tekraroyna object's
        // script.
        drm1 = 0;
        drm = 5;

        GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1 = 0;

    }


}
