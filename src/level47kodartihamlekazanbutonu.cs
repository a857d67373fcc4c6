/*
 * The +1-move reward button, run by two state fields each frame. Releasing it sets drm to 5, which
 * starts this sequence: show the ad, hide the retry and lives UI, and run a 15-second countdown.
 * Then it hides the ad and flashes four labels "rasgele1" to "rasgele4" before landing on a bonus
 * drawn in advance into artipuan. After two more seconds it hides everything and sets the game
 * component's drm to 60. Separately, drm1 counts down 9 seconds on the offer text. When that ends,
 * it hides the button and sets the ad component's reklam to 1.
 */
using UnityEngine;
using System;

public class level47kodartihamlekazanbutonu : MonoBehaviour {
    public int drm;
    public int drm1;
    public int artipuan;
    float hiz;
    int sayac;
    double fark;
    double fark1;
    string zaman;
    string zaman1;

    void Start () {
        drm = 0;
        drm1 = 0;
    }
	
	void Update () {
        switch (drm) {
            case 5:
                // Sets reklam to 1 (show) and clears drm1, so the offer countdown stops while the
                // reward runs.
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 1;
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
                // Records the start of the 15-second wait that case 7 measures.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7:
                // The times are rounded to whole seconds through strings, so the label steps 15,
                // 14, … 0.
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                if (15 - fark >= 0) {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                }
                // The check uses > rather than >=, so 0 stays on screen for about a second before
                // the roulette starts.
                if (fark > 15) {
                    drm = 8;
                }
                break;
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // The integer Range excludes its upper end, so it returns 1 to 199 (199 values).
                // Results 1–4 give 7, 5–9 give 5, 10–19 give 3, and 20–199 give 1, which is 180
                // out of 199.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 5) {
                    artipuan = 7;
                }
                else if (sayac < 10) {
                    artipuan = 5;
                }
                else if (sayac < 20) {
                    artipuan = 3;
                }
                else {
                    artipuan = 1;
                }
                // sayac is reused from here as a frame counter for the roulette.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9:
                // Counts only the frames spent in state 9. At 5, 10, … 55 it detours through cases
                // 10 and 11 to flash one label, which makes 11 flashes, and at 60 it moves to the
                // final highlight.
                sayac++;
                if (sayac < 60) {
                    if (sayac % 5 == 0) {
                        drm = 10;
                    }
                }
                else {
                    drm = 12;
                }
                break;
            case 10:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) picks 1 to 4, so the flash lands on any of the four labels whatever
                // the drawn bonus is.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // The final highlight maps the bonus to a label: 1 to rasgele1, 3 to rasgele2, 5
                // to rasgele3, 7 to rasgele4.
                switch (artipuan) {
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
                // Adds real frame time, so the result stays on screen for a little over two
                // seconds whatever the frame rate.
                hiz = hiz + Time.deltaTime;
                if(hiz > 2) {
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
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
                // Setting drm to 0 after handing the game component state 60 ends the sequence, so
                // this block runs once.
                GameObject.Find("script").GetComponent<level47kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1) {
            case 1:
                // Case 1 records the start, case 3 counts down 9 whole seconds on the offer text,
                // and case 4 hides the offer and sets reklam to 1. It then moves to 5, which
                // clears both fields on the next frame.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0) {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9) {
                    drm1 = 4;
                }
                break;
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 1;
                // Steps drm1 from 4 to 5 so the hide block runs only once.
                drm1++;
                drm = 0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;
        }
    }

    void OnMouseEnter() {
        this.transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }

    void OnMouseExit() {
        this.transform.localScale = new Vector3(10, 2.6f, 1);
    }

    void OnMouseUp() {
        // drm1 0 cancels the offer countdown and drm 5 starts the reward sequence. The retry
        // button's states are cleared so its countdowns stop.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 0;
    }
}
