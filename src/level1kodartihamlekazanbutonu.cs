/*
 * Runs the extra-moves reward as frame-by-frame states in drm. A click shows a banner, counts down
 * 15 seconds and rolls a bonus of 1, 3, 5 or 7. It then animates four "rasgele" labels as a
 * roulette, hides everything and sets level1kodgame.drm to 60. A second state field, drm1, runs a
 * 9-second offer countdown, after which the button hides itself and the banner is shown. Both
 * advance only in Update and pass banner commands to level1kodReklam through its reklam field.
 */
using UnityEngine;
using System;
public class level1kodartihamlekazanbutonu : MonoBehaviour {
    /// <summary>
    /// Bonus moves rolled in state 8: 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    /// <summary>
    /// Holds the random roll in state 8, then counts roulette frames in state 9.
    /// </summary>
    int sayac;
    float hiz;
    /// <summary>
    /// Main reward state; values with no case, such as 0, leave it idle until something writes 5.
    /// </summary>
    public int drm;
    /// <summary>
    /// Offer-countdown state: 1 stamps the time, 3 counts down, 4 hides the offer, 5 returns to 0.
    /// </summary>
    public int drm1;
    double fark = 0;
    double fark1 = 0;
    string zaman, zaman1;
    void Start () {
        drm = 0;
        drm1 = 0;
	}
	
	void Update () {
        switch (drm)
        {
            // Code 1 asks level1kodReklam to show the banner; drm1 is cleared so the offer
            // countdown stops running during the reward.
            case 5:
                GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                // Hides the offer, retry and can1 elements and disables both colliders, so neither
                // button can be clicked during the 15-second countdown.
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
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                // Both times pass through ToString, which drops fractional seconds, so fark counts
                // whole seconds and the label shows 15, 14 and so on down to 0.
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                if(15-fark>=0)
                { GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString(); }
                
                // Moves on only once more than 15 seconds have passed, so 0 stays displayed for
                // about a second.
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
                
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Range with int bounds returns 1 to 199: 1 gives 7 moves (1 in 199), 2–5 give 5
                // (4 in 199), 6–14 give 3 (9 in 199), and the other 185 values give 1.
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
                else { artipuan = 1; }
                sayac = 0;
                hiz = 0f;
                drm = 9;
                break;
            case 9:
                // Counts frames in this state; at every fifth count below 60 it detours through 10
                // and 11, which blank the four labels and light one at random. That gives 11
                // flashes before state 12.
                sayac++;
                if (sayac < 60)
                {
                    if (sayac % 5 == 0)
                    {
                        drm = 10;
                    }
                }
                else { drm = 12; }
                break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                drm = 11;
                break;
            case 11:
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Lights the label matching the roll: 1 → rasgele1, 3 → rasgele2, 5 → rasgele3, 7
                // → rasgele4.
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
                hiz = 0f;
                drm = 13;
                break;
            case 13:
                hiz = hiz + Time.deltaTime;
                if (hiz > 2f)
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
                // Hides the roulette and the offer, hides the banner, then hands control back to
                // level1kodgame with drm = 60 and idles this machine.
                GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level1kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // Stamped on the first frame of drm1 = 1; state 3 then counts 9 seconds down in
                // artibirhamletextzaman, in whole seconds as in state 7.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                { GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString(); }

                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;

            case 4:
                // When the offer runs out, hides it and its collider and shows the banner with
                // code 1.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 1;
                 // Goes to 5, which on the next frame resets both drm1 and drm to 0.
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
        
        transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
      
    }
    private void OnMouseExit()
    {
      
        transform.localScale = new Vector3(10.0f, 2.6f, 1.0f);
     
    }
    private void OnMouseUp()
    {

        // A click stops the offer countdown, starts the reward at state 5, and zeroes the retry
        // button's state fields.
        drm1 = 0;
        drm = 5;
       
        GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 0;
    }
}
