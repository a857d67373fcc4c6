/*
 * Clicking starts a sequence in drm: it shows the banner, hides the offer, retry and life UI, and
 * counts down 15 seconds. It then hides the banner, rolls an artipuan of 1, 3, 5 or 7, flickers
 * four "rasgele" texts before highlighting the one that matches the roll, holds that for 2
 * seconds, hides everything and sets level62kodgame's state to 60. A second machine in drm1 counts
 * the offer down from 9 seconds, then withdraws the button and shows the banner. The two machines
 * clear each other, so only one runs at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using Google.Play.Review;

public class level62kodartihamlekazanbutonu : MonoBehaviour
{
    public int drm;
    public int drm1;
    public int artipuan =0;


    private float hiz = 0;
    private int sayac=0;


    private double fark = 0;
    private double fark1 = 0;
    private string zaman;
    private string zaman1;



    void Start()
    {
        drm = 0;
        drm1 = 0;

    }

    void Update()
    {
        //hamle artırma butonunu çalıştır
        switch (drm)
        {
            // Starting the reward also zeroes drm1, which stops the offer countdown.
            case 5:
                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;




            case 6:
                this.gameObject.GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;



                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                // The start time is stored as a string, so state 7 compares whole seconds.
                zaman = System.DateTime.Now.ToString();



                drm = 7;
                drm1 = 0;
                break;

            case 7:

                
                fark = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;

                // The shown value drops from 15 to 0, and state 8 follows on the first frame after
                // more than 15 s have passed.
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = ((int)(15 - fark)).ToString();
                }

                if (fark > 15)
                {
                    drm = 8;
                }

                break;


            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;


                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Range(1, 200) returns 1 to 199, so artipuan is 7 for 1 value, 5 for 4 values, 3
                // for 9 values and 1 for the remaining 185; a roll of 10, for example, gives 3.
                sayac = UnityEngine. Random.Range(1, 200);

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



                sayac = 0;
                hiz = 0;
                drm = 9;
                break;

            // sayac counts the frames spent in state 9. At each multiple of five from 5 to 55,
            // control goes through states 10 and 11, which darken all four texts and highlight one
            // at random, then returns here. That gives 11 random highlights, and at 60 control
            // moves to state 12.
            case 9:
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;

            case 11:
                // Range(1, 5) picks 1 to 4, which matches the four object names.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
                drm = 9;
                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);

                // The final highlight depends only on artipuan: 1, 3, 5 and 7 light rasgele1 to
                // rasgele4 in that order, so the flicker before it has no effect on the result.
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
                // Unlike the other waits, this one adds up frame time, so the result stays on
                // screen for just over 2 seconds.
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

                // The banner is hidden again and control passes to level62kodgame through its
                // state 60, while drm returns to idle.
                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level62kodgame>().drm = 60;
                drm = 0;
                break;
        }




        switch (drm1)
        {
            case 1:
                // State 1 stamps the time and goes straight to 3.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

                break;



            case 3:
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

                if (9 - fark1 >= 0)// 9 saniyeyi bekleyen kısım
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = ((int)(9 - fark1)).ToString();
                }

                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;


            // After 9 s the offer button and its texts are hidden and the banner is shown. drm1++
            // makes the state 5, which zeroes both machines on the next frame.
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 1;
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

        transform.localScale = new UnityEngine.Vector3(10.15f, 2.75f, 1.15f);

    }
    private void OnMouseExit()
    {

        transform.localScale = new UnityEngine.Vector3(10f, 2.6f, 1f);
    }

    /// <summary>
    /// A click starts the reward at state 5, clears the offer countdown and zeroes the retry
    /// button's states so its own sequences stop.
    /// </summary>
    private void OnMouseUp()
    {
        drm1 = 0;
        drm = 5;

        GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1 = 0;
    }

   
}
