/*
 * Runs the sequence behind a clickable button with two state machines. A click starts drm at 5:
 * the banner is shown, the retry and life displays are hidden, and a 15-second countdown runs.
 * After that the banner is hidden and four "rasgele" texts flash at random, until the one matching
 * a weighted roll stored in artipuan is lit. Two seconds later everything is hidden and
 * level34kodgame.drm is set to 60. The drm1 machine counts down nine seconds on
 * "artibirhamletextzaman"; if it runs out, it removes the button and shows the banner instead.
 */
using UnityEngine;

public class level34kodartihamlekazanbutonu : MonoBehaviour {

     public int drm;

    public int drm1;

    public int artipuan;

    float hiz;
    int sayac;

    double fark;
    double fark1;

    string zaman;

    string zaman1;

	// Use this for initialization
	void Start () {

        drm = 0;

        drm1 = 0;
	
	}
	
	// Update is called once per frame
	void Update () {


        switch (drm)
        {

            // Step 5 only asks for the banner and clears drm1, so the nine-second countdown stops
            // while this sequence runs.
            case 5:

                GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 1;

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

                zaman = System.DateTime.Now.ToString();

                drm = 7;
                drm1 = 0;


                break;

            case 7:

                // Elapsed whole seconds since step 6. The text counts down from 15, and the
                // machine moves on once more than 15 seconds have passed.
                fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;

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

                GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 0;

                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;

                // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. Values
                // 1-4 give 7 (4 of 199), 5-14 give 5 (10 of 199), 15-19 give 3 (5 of 199) and
                // 20-199 give 1 (180 of 199).
                sayac = Random.Range(1, 200);


                if (sayac < 5)
                {
                    artipuan = 7;
                }
                else if (sayac < 15)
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

                // sayac and hiz are reused as the frame counter of step 9 and the timer of step
                // 13.
                sayac = 0;
                hiz = 0;






                drm = 9;

                break;

            case 9:

                // Counts frames in state 9. At every fifth count below 60 the machine detours
                // through steps 10 and 11 for one flash, so counts 5 to 55 give eleven flashes
                // before step 12 at count 60. The flashing therefore runs faster at higher frame
                // rates.
                sayac += 1;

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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);

                drm = 11;


                break;
            case 11:
                // Random.Range(1, 5) yields 1 to 4, so one of the four texts is picked each flash.
                GameObject.Find("rasgele" + Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);

                drm = 9;

                break;
            case 12:

                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);

                // Ends the flashing on the text tied to the rolled artipuan value; any other value
                // leaves all four dark.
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
                // Adds real time from Time.deltaTime, so the result stays up for just over two
                // seconds whatever the frame rate.
                hiz += Time.deltaTime;

                if (hiz>2)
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

                GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 0;

                // Hands control back to level34kodgame with drm 60 and leaves this machine idle,
                // while artipuan keeps the roll.
                GameObject.Find("script").GetComponent<level34kodgame>().drm = 60;

                drm = 0;

                break;

               






        }





        // drm1 runs after drm in the same frame, so setting drm to 0 in step 4 takes effect on the
        // next frame.
        switch (drm1)
        {

            case 1:
                zaman1 = System.DateTime.Now.ToString();

                drm1 = 3;

                break;

            case 3:

                // Example: 4 seconds after zaman1 was stored, the text reads 5. After more than 9
                // seconds, step 4 removes the button.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;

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

                GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 1;


                // drm1 becomes 5, which returns both machines to 0 on the next frame.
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

        transform.localScale = new Vector3(10f, 2.6f, 1f);



    }

    /// <summary>
    /// A click cancels the nine-second countdown, starts the sequence at step 5 and clears both
    /// machines of the "Tekraroyna" button so its timers stop.
    /// </summary>
    void OnMouseUp()

    {


        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1 = 0;
    


    }





}
