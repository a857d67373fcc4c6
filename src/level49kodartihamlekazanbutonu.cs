/*
 * Runs the arti1hamle button's reward sequence as a per-frame state machine in drm, with a
 * separate countdown in drm1. A release starts state 5: the banner is shown, this button, the
 * retry button and the life display are hidden, and a 15-second countdown plays. Then four rasgele
 * labels flicker at random before the one matching a randomly drawn artipuan (1, 3, 5 or 7) is lit
 * for two seconds. Finally everything is hidden and level49kodgame's drm is set to 60.
 * Independently, drm1 counts nine seconds once set to 1 and, when that runs out, hides this button
 * and shows the banner.
 */
using System;
using UnityEngine;

public class level49kodartihamlekazanbutonu : MonoBehaviour
{

    public int drm;
    public int drm1;
    public int artipuan;
    float hiz;
    private int sayac;
    private double fark;
    private double fark1;
    private string zaman;
    private string zaman1;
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
                // Shows the banner and zeroes drm1, so the nine-second countdown stops while the
                // sequence runs.
                GameObject.Find("script").GetComponent<level49kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            case 6:
                // renderlari ve Boxlari kapat.
                GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled = false;
                GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled = false;
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("can1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("cantext1").GetComponent<Renderer>().enabled = false;
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = true;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = true;
                // Start time for state 7, kept as text so the countdown works in whole seconds.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;

            case 7:
                // Süree 15 sn.
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;

                // The label shows seconds left, 15 down to 0. State 8 begins only once more than
                // 15 s have passed, so 0 stays on screen for about one second.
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
                // hamlekalansure texti almayacak... reklam iptal
                GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled = false;
                GameObject.Find("script").GetComponent<level49kodReklam>().reklam = 0;

                // renderlari aç.

                GameObject.Find("rasgele1").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<Renderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<Renderer>().enabled = true;
                // Random.Range with int arguments excludes the maximum, so sayac is 1 to 199. The
                // value 1 (1 in 199) gives 7, 2 to 5 (4 in 199) give 5, 6 to 19 (14 in 199) give
                // 3, and 20 to 199 (180 in 199) give 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 2)
                {
                    artipuan = 7;
                }
                else if (sayac < 6)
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
                // sayac is reused as the frame counter of state 9.
                sayac = 0;
                hiz = 0;
                // Atılacak PUANI  RASLGELE Belirle...
                drm = 9;
                break;

            case 9:

                // Otomatik PUAN Baliirlenme Sayac

                sayac += 1;
                // Every fifth count below 60 (5, 10 … 55, eleven times) detours through states 10
                // and 11, one frame each. The flicker therefore lasts about 82 frames, so its
                // length depends on frame rate, not on time.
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
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                drm = 11;
                break;
            case 11:
                // Range(1, 5) picks one of rasgele1 to rasgele4, lit after state 10 has darkened
                // all four.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255, 255, 255, 1);
                drm = 9;
                break;
            case 12:
                // Belirlenen Puanın Renginin Aç...
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0, 0, 0, 1);
                // The cases map values to labels: 1 lights rasgele1, 3 rasgele2, 5 rasgele3 and 7
                // rasgele4.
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
                // This wait is in real seconds from Time.deltaTime, and state 15 follows after
                // just over 2 s.
                hiz += Time.deltaTime;
                if (hiz > 2)
                {
                    drm = 15;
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
                GameObject.Find("script").GetComponent<level49kodReklam>().reklam = 0;
                // After hiding the labels and this button and hiding the banner, control passes to
                // level49kodgame by setting its drm to 60.
                GameObject.Find("script").GetComponent<level49kodgame>().drm = 60;
                drm = 0;
                break;
        }

        switch (drm1)
        {
            // Case 1 records the start and jumps to 3. This switch has no case 2.
            case 1:
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;
                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;

                // Shows 9 down to 0 in whole seconds. After nine seconds, case 4 takes over.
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
                // On expiry it hides the button and its texts, disables the collider and shows the
                // banner. drm1 then becomes 5, which resets both states on the next frame.
                GameObject.Find("artibirhamletextzaman").GetComponent<Renderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled = false;

                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level49kodReklam>().reklam = 1;
                drm1 += 1;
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
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    void OnMouseUp()
    {
        drm1 = 0;
        // Starts the sequence and zeroes drm1 to stop the nine-second countdown. The retry
        // button's states are zeroed too, so its timers do not run alongside.
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1 = 0;
    }
}
