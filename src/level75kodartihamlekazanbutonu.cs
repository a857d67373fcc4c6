/*
 * This is the level 75 bonus-move button. A click starts the drm state machine: it shows the
 * banner, hides the button, retry and lives objects, and runs a 15-second wait. It then hides the
 * banner, flickers four reward texts, highlights the drawn reward for two seconds, hides them and
 * sets level75kodgame's state to 60. In parallel, drm1 runs a nine-second offer countdown; if it
 * ends, it hides the button, shows the banner and resets both machines. A click clears drm1 and
 * the retry button's states, which stops the offer countdown and the retry timers.
 */
using System;
using UnityEngine;

public class level75kodartihamlekazanbutonu : MonoBehaviour {
    /// <summary>
    /// Main state: 5 and 6 set up, 7 waits, 8 draws the reward, 9 to 11 flicker, 12 and 13 show the
    /// result, and 15 closes. 0 and any other value do nothing.
    /// </summary>
    public int drm;
    /// <summary>
    /// Offer timer state: 1 stamps the time, 3 counts down, 4 closes the offer and 5 resets.
    /// </summary>
    public int drm1;
    /// <summary>
    /// This holds the reward drawn in case 8, which is one of 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// This holds seconds accumulated from Time.deltaTime during the two-second result display.
    /// </summary>
    float hiz;
    /// <summary>
    /// This holds the random draw in case 8, then counts flicker frames in case 9.
    /// </summary>
    int sayac;

    double fark;
    double fark1;

    string zaman;
    string zaman1;
    // Use this for initialization
    void Start () {
        this.drm = 0;
        this.drm1 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        switch (this.drm)
        {
            case 5:
                GameObject.Find("script").GetComponent<level75kodReklam>().reklam = 1;
                // Clearing drm1 keeps the offer timer from reaching case 4, which would set drm
                // back to 0.
                this.drm = 6;
                this.drm1 = 0;
                break;

            case 6:
                GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                //can ile ilgili nesneleri kapat
                GameObject.Find("can1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<Renderer>().enabled = false;
                //15 sn bekleme ile ilgili nesneleri aç
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = true;

                zaman = DateTime.Now.ToString();
                this.drm = 7;
                this.drm1 = 0;
                break;

            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;

                // This shows the remaining seconds from 15 down to 0, in whole seconds because of
                // the ToString and Parse round trip.
                if (15.0d - fark >= 0.0d)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15.0d - fark).ToString();
                }

                // This moves on once 16 whole seconds are counted, one second after the label
                // reaches 0.
                if (fark > 15.0d)
                {
                    this.drm = 8;
                }
                break;

            case 8:
                //15 sn bekleme ile ilgili nesneleri kapat
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = false;


                //reklamı gizle
                GameObject.Find("script").GetComponent<level75kodReklam>().reklam = 0;


                //rasgele metni aç
                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = true;


                // Integer Range excludes the maximum, so the draw is 1 to 199. A 1 gives 7 (1 in
                // 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199), and 15 to 199 give 1
                // (185 in 199).
                this.sayac = UnityEngine.Random.Range(1, 200);

                if (this.sayac < 2)
                {
                    artipuan = 7;
                }
                else if (this.sayac < 6)
                {
                    artipuan = 5;
                }
                else if (this.sayac < 15)
                {
                    artipuan = 3;
                }
                else
                {
                    artipuan = 1;
                }
                this.sayac = 0;
                this.hiz = 0.0f;
                this.drm = 9;
                break;

            case 9:
                // This counts frames, not seconds. At 5, 10, ... 55 it detours through cases 10
                // and 11 for one flicker, eleven flickers in all, and at 60 it goes to the result,
                // so the speed depends on the frame rate.
                this.sayac++;
                if (this.sayac < 60)
                {
                    if (this.sayac % 5 == 0)
                    {
                        this.drm = 10;
                    }
                }
                else
                {
                    this.drm = 12;
                }

                break;

            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                this.drm = 11;
                break;

            case 11:
                // Integer Range(1, 5) picks one of rasgele1 to rasgele4 to light up.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color32(255, 255, 255, 255);
                this.drm = 9;
                break;

            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color32(0, 0, 0, 255);
                // Each reward has a fixed text: 1 lights rasgele1, 3 lights rasgele2, 5 lights
                // rasgele3 and 7 lights rasgele4.
                switch (artipuan)
                {
                    case 1:
                        GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color32(255, 255, 255, 255);
                        break;
                    case 3:
                        GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color32(255, 255, 255, 255);
                        break;
                    case 5:
                        GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color32(255, 255, 255, 255);
                        break;
                    case 7:
                        GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color32(255, 255, 255, 255);
                        break;
                }

                this.hiz = 0.0f;
                this.drm = 13;
                break;

            case 13:
                hiz += Time.deltaTime;
                // Unlike the flicker, this wait uses real frame time, so it lasts just over two
                // seconds at any frame rate.
                if(this.hiz > 2.0f)
                {
                    this.drm = 15;
                }
                break;

            case 15:
                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = false;

                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("script").GetComponent<level75kodReklam>().reklam = 0;

                // After the reward is shown, this hands control back to the game script with state
                // 60.
                GameObject.Find("script").GetComponent<level75kodgame>().drm = 60;

                this.drm = 0;

                break;
        }

        switch (this.drm1)
        {
            case 1:
                zaman1 = DateTime.Now.ToString();

                this.drm1 = 3;
                break;
            case 3:

                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                // The label runs from 9 down to 0 in whole seconds; after 10 counted seconds the
                // offer closes.
                if (9.0d - fark1 >= 0.0d)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9.0d - fark1).ToString();
                }

                if (fark1 > 9.0d)
                {
                    this.drm1 = 4;
                }
                break;

            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("script").GetComponent<level75kodReklam>().reklam = 1;

                // drm1 becomes 5, so case 5 clears both states on the next frame. drm is also set
                // to 0 now, which stops any running bonus sequence.
                this.drm1++;
                this.drm = 0;
                break;

            case 5:
                this.drm1 = 0;
                this.drm = 0;
                break;
        }

    }

    void OnMouseEnter()
    {
        this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit()
    {
        this.transform.localScale = new Vector3(10.0f, 2.6f, 1.0f);
    }

    void OnMouseUp()
    {
        this.drm1 = 0;
        // Starting at 5 makes the next Update show the banner before the button is hidden.
        this.drm = 5;
        //tekrar oyna da etkisiz hale düşsün
        GameObject.Find("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 0;
    }
}
