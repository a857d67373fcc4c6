/*
 * Runs an extra-move button as two state machines advanced each frame. Clicking sets drm to 5,
 * which shows the banner, hides the retry, can1 and cantext1 objects, and counts fifteen seconds
 * down on "hamlekalansure". It then hides the banner and flashes four "rasgele" labels. The one
 * matching a weighted random artipuan stays lit for two seconds, then everything is hidden and
 * level42kodgame drm becomes 60. drm1, once set to 1 elsewhere, counts nine seconds down on
 * "artibirhamletextzaman", then hides the button and shows the banner.
 */
using UnityEngine;
using System;

public class level42kodartihamlekazanbutonu : MonoBehaviour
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
    // Use this for initialization
    void Start()
    {
        // Both machines start idle; nothing here leaves 0 without OnMouseUp or an outside write.
        drm = 0;
        drm1 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 5:
                // reklam 1 shows the banner in level42kodReklam; clearing drm1 stops the offer
                // countdown.
                GameObject.Find("script").GetComponent<level42kodReklam>().reklam = 1;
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
                // The start of the fifteen-second wait, kept as a string so it rounds to whole
                // seconds.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            case 7://15sn geriye sayma
                // The label counts 15 down to 0, and state 8 follows once more than 15 s have
                // passed.
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                if ((15 - fark) >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
                }
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            case 8://reklam gosterme
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level42kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range excludes its upper bound, so sayac is 1 to 199. Values 1–4 give 7,
                // 5–9 give 5, 10–19 give 3, and 20–199 (180 of 199) give 1.
                sayac = UnityEngine.Random.Range(1, 200);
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
                // sayac is reused as a frame counter for the flashing that follows.
                sayac = 0;
                hiz = 0;
                drm = 9;
                break;
            case 9://rasgele sayi bulma
                // At sayac 5, 10 … 55 the flow passes through 10 and 11 and back, giving eleven
                // flashes; at 60 it moves to 12.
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
                // Blacks out all four labels so that only the one lit in state 11 stands out.
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) yields 1 to 4, matching the four label names; the pick is
                // independent of artipuan.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Maps artipuan 1, 3, 5 and 7 to rasgele1 to rasgele4, so the label left lit shows
                // the result of the earlier roll.
                switch(artipuan)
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
                // Accumulates frame time so the result stays on screen for just over two seconds
                // before state 15.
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
                // Hides the banner again, hands control to level42kodgame state 60 and idles.
                GameObject.Find("script").GetComponent<level42kodReklam>().reklam = 0;
                GameObject.Find("script").GetComponent<level42kodgame>().drm = 60;
                drm = 0;
                break;
        }
        switch (drm1)
        {
            case 1:
                // Stamps the start of the nine-second offer countdown and moves straight to 3.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                // The label counts 9 down to 0, and state 4 follows once more than nine seconds
                // have passed.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if ((9 - fark1) >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 9)
                {
                    drm1 = 4;
                }
                break;
            case 4:
                // When the offer times out, the button and its texts are hidden and the banner is
                // shown. drm1 then goes to 5, which clears both fields on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level42kodReklam>().reklam = 1;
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
    void OnMouseUp()
    {
        // Starts the sequence at state 5 and stops the offer countdown. The retry button's states
        // are cleared so its own timers do not run alongside.
        drm1 = 0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1 = 0;
    }
}
