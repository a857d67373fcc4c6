/*
 * Runs the level 48 extra-move offer as two state machines, each advanced once per frame. drm1
 * counts down 9 s on the offer, then hides it and shows the banner. A click sets drm to 5, which
 * shows the banner, hides the offer, retry and lives displays, and counts down 15 s. After the
 * countdown the banner is hidden, and four rasgele texts flicker for 60 frames of state 9. Then
 * the text matching a random artipuan of 1, 3, 5 or 7 stays lit for 2 s. Finally everything is
 * hidden and level48kodgame is set to state 60.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class level48kodartihamlekazanbutonu : MonoBehaviour
{
    /// <summary>
    /// drm drives the reward flow and drm1 drives the offer timeout; 0 is idle for both, and Start
    /// clears them.
    /// </summary>
    public int drm, drm1;
    private float hiz;
    /// <summary>
    /// sayac is used twice: first for the random roll, then as the frame counter for the flicker.
    /// </summary>
    private int sayac;
    public int artipuan;
    double fark,fark1;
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
            case 5:
                // The banner stays shown through the 15 s wait, and setting drm1 to 0 stops the
                // offer countdown so it cannot hide things meanwhile.
                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 1;//kalan süre burada baþlýyor ve <kalana süre> tablosu arkaplana alýnýyor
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
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;//tekrar oyna butonunu kapa

                GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
                // zaman marks the start of the 15 s wait. After ToString and Parse, its difference
                // from now is whole seconds, so the countdown text shows whole numbers.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;

                // The text stops updating at 0, and state 8 starts once more than 15 s have
                // passed.
                if(15 - fark >= 0)
                GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();

                if (fark > 15)
                {
                    drm = 8;
                }
                break;

            case 8:

                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with int arguments excludes 200 and gives 1 to 199. Values 1 to 4
                // (4 of 199) yield 7, 5 to 9 (5) yield 5, 10 to 19 (10) yield 3, and the other 180
                // yield 1.
                sayac = Random.Range(1, 200);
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
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // sayac counts only frames spent in state 9. At 5, 10 and so on up to 55 it
                // detours through states 10 and 11, which gives eleven blinks, and at 60 the
                // result is shown.
                sayac++;
                if (sayac < 60)
                {
                    if ((sayac % 5) == 0)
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

                // The int Random.Range(1, 5) picks 1 to 4, so one of rasgele1 to rasgele4 is lit,
                // regardless of artipuan.
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // The rolled value decides which text is lit: 1, 3, 5 and 7 map to rasgele1
                // through rasgele4.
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
                // hiz accumulates frame time, holding the result on screen for just over 2 s
                // before cleanup.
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
                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;
                // Setting drm to 60 hands control to level48kodgame, and this machine returns to
                // idle.
                GameObject.Find("script").GetComponent<level48kodgame>().drm = 60;
                drm = 0;

                break;
            default:
                break;       
        }

        switch (drm1)
        {
            case 1:
                
                // zaman1 marks the start of the 9 s offer window; state 1 lasts only one frame.
                zaman1 = System.DateTime.Now.ToString();
                drm1=3;
                break;
           
            case 3:
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                // Shows the whole seconds left until 0, then moves to state 4 after more than 9 s.
                if (9 - fark1 >= 0)
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                // When the offer expires without a click, it is hidden and disabled and the banner
                // is shown. drm1 then goes to 5, which clears both states on the next frame.
                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 1;
                drm1++;
                drm = 0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;
            default:
                break;
        }
    }

    void OnMouseEnter() // mouse ucu hedefe çarpýnca büyüyor
    {
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit() // mouse ucu hedeften çýkýnca küçülüyor
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }
 
    void OnMouseUp()
    {
        // A click cancels the offer countdown and starts the reward flow at state 5, and the drm
        // and drm1 of level48kodtektaroyna are reset to 0.
        drm1 = 0;
        drm = 5;
        // reklam et
        // rasgele sayi çek
        // sayý neyse ona göre artýlt
        GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 0;
    }




}
