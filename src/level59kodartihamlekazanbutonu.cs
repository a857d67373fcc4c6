/*
 * Runs the earn-extra-points button as two per-frame state machines. A click starts drm at 5: the
 * banner is shown, the other buttons are hidden and a 15 second countdown runs. Then four labels
 * flash at random before the one matching a weighted random reward is lit, and after two more
 * seconds everything is hidden and the game script is put into state 60. drm1 is a separate 9
 * second countdown that, if it runs out, hides the button and shows the banner. Both machines
 * write to shared objects found by name.
 */
using UnityEngine;
using System;

public class level59kodartihamlekazanbutonu : MonoBehaviour
{
    public int drm;
    public int drm1;
    /// <summary>
    /// Reward value, one of 1, 3, 5 or 7, set in state 8 and read in state 12 to pick which label
    /// to light.
    /// </summary>
    public int artipuan;

    float hiz = 0;
    int sayac = 0;
    double fark = 0;
    double fark1 = 0;
    string zaman;
    string zaman1;

    void Start()
    {
        drm = 0;
        drm1 = 0;


    }

    void Update()
    {
        switch (drm)
        {
            //kaddan puan kazanma butonlari aktif
            case 5:
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 1;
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
                // The start time is stored as a string and parsed again in state 7, so elapsed
                // time is counted in whole seconds.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // The label shows the seconds left and stops updating at zero; state 8 follows
                // once more than 15 s have passed.
                if ((double)15.0 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = "" + ((double)15.0 - fark);
                }
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with ints excludes the upper bound, so sayac runs from 1 to 199: 1
                // gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199) and the
                // rest give 1 (185 in 199).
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

                // sayac is reused from here on as a frame counter for the flashing.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:


                // Each pass through state 9 counts one frame. On every fifth count (5, 10, ... 55)
                // the machine detours through states 10 and 11 to blank all labels and light one
                // at random, and at 60 it moves on to the result.
                sayac++;
                if (sayac < 60)
                {
                    if (((float)sayac) % (5) == 0)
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
                // Range(1, 5) yields 1 to 4, matching the four label names.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // Rewards 1, 3, 5 and 7 light rasgele1 to rasgele4 in that order, leaving the
                // result on screen.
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
                // hiz accumulates real frame time, so this pause lasts just over two seconds
                // whatever the frame rate.
                hiz = hiz + Time.deltaTime;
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
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level59kodgame>().drm = 60;
                // Returning drm to 0 leaves this machine idle until the next click.
                drm = 0;
                break;
//kaddan puan kazanma butonlari aktif sonu
        }

        //yan tuslar
        switch (drm1)
        {
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                // This is a whole-second countdown from the time stored in case 1; the label stops
                // at zero, and case 4 runs once 9 s have passed.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((double)9.0 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = "" +((double)9.0 - fark1);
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
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 1;
                // drm1 moves to 5 rather than 0, and case 5 then clears both machines on the next
                // frame.
                drm1++;
                drm = 0;
                break;
            case 5:
                drm1 = 0; //2kere sonuc veriliyordu drm 0 olmadigi icin
                drm = 0;


                break;
            //yan tuslar sonu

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
        // Starting at 5 cancels the side countdown and the retry button's machines, so only the
        // reward sequence runs.
        drm1 = 0;
      
            drm = 5;
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 0;
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 0;
    }
}
