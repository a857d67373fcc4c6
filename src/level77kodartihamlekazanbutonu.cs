/*
 * Runs the extra-move reward button as two frame-driven state machines. drm starts at 5 on click
 * and steps through showing the banner, hiding the level controls, a 15-second on-screen
 * countdown, a flicker across four rasgele labels, a weighted random pick of artipuan and a
 * 2-second pause. It ends by setting level77kodgame.drm to 60. When another script sets drm1 to 1,
 * the player gets 9 seconds to click before the button hides itself and the banner is shown.
 * level77kodReklam receives show and hide commands through its reklam field.
 */
using UnityEngine;

public class level77kodartihamlekazanbutonu : MonoBehaviour
{    
    public int drm;
    public int drm1;
    public int artipuan;
    float hiz;
    int sayac;
    double fark;
    double fark1;
    string zaman;
    string zaman1;
    private void Start()
    {
        drm = 0;
        drm1 = 0;
    }
    private void Update()
    {
        switch(drm)
        {
            // Setting drm1 to 0 here and in case 6 stops the 9-second offer countdown once the
            // reward has started.
            case (5):

                GameObject.Find("script").GetComponent<level77kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case (6):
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
                // Start time for case 7. It is stored as a string and parsed back, so the elapsed
                // time is in whole seconds.
                zaman = System.DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case (7):
               fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
                // The remaining time is shown only while it is not negative. With whole seconds
                // the label counts from 15 down to 0, and the state ends at 16 s.
                if((15-fark)>=0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                }
               
                if (fark>15)
                {
                    drm = 8;
                }
               break;
            case (8):
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level77kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                
                // Range(1, 200) returns 1 to 199. artipuan is 7 for one value, 5 for four values
                // (2 to 5), 3 for nine values (6 to 14) and 1 for the other 185, which gives
                // chances of about 0.5%, 2%, 4.5% and 93%.
                sayac = UnityEngine.Random.Range(1, 200);

                if(sayac<2)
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
               
                // From here sayac is reused as a frame counter for the flicker, and hiz is later
                // reused as a timer.
                sayac = 0;
                hiz = 0;
               
                drm = 9;
                break;
            case (9):
                // Counts only frames spent in this state. Each multiple of 5 below 60 (5, 10, ...,
                // 55, eleven in all) detours through cases 10 and 11, which blank the labels and
                // light a random one. Reaching 60 ends the flicker.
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
            case (10):
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;                
                break;
            case (11):
                // Range(1, 5) picks an integer from 1 to 4, so one of the four labels lights up.
                GameObject.Find("rasgele"+(UnityEngine.Random.Range(1, 5))).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);              
                drm = 9;
                break;
            case (12):
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // The lit label matches the drawn artipuan: rasgele1 to rasgele4 go with 1, 3, 5
                // and 7.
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
            case (13):
                // Holds the result on screen for just over 2 seconds of frame time before cleanup.
                hiz = hiz + Time.deltaTime;
                if (hiz > 2)
                {
                    drm = 15;
                }
                break;
            
            case (15):
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level77kodReklam>().reklam = 0;
                // Hands control back to level77kodgame with drm 60, and this machine goes idle.
                GameObject.Find("script").GetComponent<level77kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch(drm1)
        {
            case (1):
                // drm1 gets here only when another script sets it to 1; this starts the 9-second
                // offer window.
                zaman1 = System.DateTime.Now.ToString();
                drm1 = 3;
                break;
            case (3):
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }

                // If 9 whole seconds pass without a click, the offer lapses and case 4 hides the
                // button and shows the banner.
                if (fark1 > 9)
                {
                    drm1 = 4;

                }
                break;
            case (4):
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;


                GameObject.Find("script").GetComponent<level77kodReklam>().reklam = 1;
                // Moves to 5, which clears both machines on the next frame.
                drm1++;
                drm = 0;
                break;
            case (5):
                drm1 = 0;
                drm = 0;
                break;
        }
        
    }
    private void OnMouseEnter()
    {
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    private void OnMouseExit()
    {
        transform.localScale = new Vector3(10.0f, 2.6f, 1f);
    }
    private void OnMouseUp()
    {   
        // Clearing drm1 stops the offer countdown, so it cannot hide the button during the reward.
        // The replay button's machines are also reset.
        drm1 = 0;    
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm1 = 0;
    }
}
