/*
 * Runs a bonus-move button through a per-frame state machine held in drm. A click starts the
 * sequence: it hides the button, the retry button and the life display, then shows a 15-second
 * countdown. After that it flickers four rasgele texts, highlights the one matching a weighted
 * random reward, and after two more seconds sets level9kodgame.drm to 60 and goes idle. A second
 * machine in drm1 runs a separate 9-second countdown that hides the button when it expires. Both
 * machines write level9kodReklam.reklam and look up scene objects by name every frame.
 */
using UnityEngine;
using System;

public class level9kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// drm is 0 when idle and 5 when a click starts the sequence; states 7, 9 and 13 wait, and the
    /// other states act for one frame and move on.
    /// </summary>
    public int drm;
    /// <summary>
    /// drm1 set to 1 starts the 9-second countdown; 0 leaves that machine idle.
    /// </summary>
    public int drm1;
    /// <summary>
    /// Reward drawn in state 8 as 1, 3, 5 or 7; state 12 uses it to choose which rasgele text stays
    /// lit.
    /// </summary>
    public int artipuan;
    private float hiz;
    /// <summary>
    /// Holds the random draw in state 8, then serves as the frame counter in state 9.
    /// </summary>
    private int sayac;

    /// <summary>
    /// Elapsed whole seconds for the 15-second and 9-second countdowns.
    /// </summary>
    private double fark;
    private double fark1;
    /// <summary>
    /// Countdown start times, kept as strings.
    /// </summary>
    private string zaman;
    private string zaman1;

    void Start()
    {
        drm = 0;
        drm1 = 0;
    }

    void Update()
    {
        switch(drm)
        {
            case 5:
                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 1;
                drm = 6;
                // Clearing drm1 stops a running 9-second countdown, so its state 4 cannot reset
                // drm partway through this sequence.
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
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 =0;
            break;
            case 7:
                // Round-tripping through ToString and Parse drops sub-second precision, so fark
                // moves in whole seconds and the text shows 15, 14, ... 0.
                fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
                if(15-fark>=0){GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();}
                // Fires once fark reaches 16.
                if(fark>15){drm=8;}
            break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
            
                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Range with int bounds excludes the maximum, so the draw is 1 to 199. Draws 1-99
                // give 7 (99 of 199), 100-129 give 5, 130-149 give 3, and 150-199 give 1; for
                // example, 142 gives 3.
                sayac = UnityEngine.Random.Range(1,200);
                if(sayac<100){artipuan=7;}
                else if(sayac<130){artipuan=5;}
                else if(sayac<150){artipuan=3;}
                else{artipuan=1;}
                // From here sayac counts frames for the flicker.
                sayac = 0;
                hiz = 0;
                drm = 9;
            break;
            case 9:
                sayac++;
                // Each fifth count (5, 10, ... 55) blacks out all four texts in state 10 and
                // lights a random one in state 11, which gives 11 flickers before state 12 at 60.
                if(sayac<60)
                {
                    if(sayac%5==0){drm=10;}
                }else{drm=12;}
            break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                drm = 11;
            break;
            case 11:
                // Range(1,5) yields 1 to 4, so the flicker ignores the drawn reward.
                GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1f);
                drm = 9;
            break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);      

                // Maps 1, 3, 5 and 7 to rasgele1 through rasgele4.
                switch(artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1f);
                    break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1f);
                    break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1f);
                    break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1f);
                    break;
                }

                hiz = 0;
                drm = 13;
            break;
            case 13:
                // Accumulates real time, so the final highlight stays for about two seconds at any
                // frame rate.
                hiz += Time.deltaTime;
                if(hiz>2)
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
            
                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 0;
                // Hands control to level9kodgame at state 60; drm = 0 returns this button to idle.
                GameObject.Find("script").GetComponent<level9kodgame>().drm = 60;
                drm = 0;
            break;
        }

        switch(drm1)
        {
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
            break;

            case 3:
                // Same whole-second timing as the 15-second countdown; fark1 goes above 9 at 10
                // seconds.
                fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
                if(9-fark1>=0){GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();}
                if(fark1>9){drm1 = 4;}
            break;

            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 1;
                // Moves drm1 to 5, which resets it to 0 on the next frame; setting drm to 0 here
                // aborts any reward sequence already running.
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
        // Hover enlarges the button slightly, and OnMouseExit restores its base scale.
        transform.localScale = new Vector3(10.15f,2.75f,1.15f);    
    }
    
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10,2.6f,1);
    }
    
    void OnMouseUp()
    {
        // A click cancels the 9-second countdown, starts the reward sequence at state 5, and
        // zeroes both state fields on the retry button.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1 = 0;
    }
}
