/*
 * Runs the plus-move reward button as two frame-driven state machines. drm, started at 5 by a
 * click, shows the banner, hides the game-over UI and counts down 15 seconds. It then picks a
 * reward in artipuan (1, 3, 5 or 7), flickers the four rasgele texts, highlights the matching one,
 * waits 2 seconds, hides everything and sets level37kodgame.drm to 60. drm1, started at 1 from
 * outside, gives the button 9 seconds before hiding it and showing the banner. Both switches run
 * every frame, drm first, and each writes the other to cancel it.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class level37kodartihamlekazanbutonu : MonoBehaviour
{
    public int artipuan;
    public int drm;
    public int drm1;
    private float hiz;
    private int sayac;
    private double fark;
    private double fark1;
    private string zaman;
    private string zaman1;



    // Start is called before the first frame update
    void Start()
    {
        // Both machines start idle; nothing happens until a click or another script sets a
        // starting value.
        drm = 0;
        drm1 = 0;
    }
    // Update is called once per frame
    void Update() {
        switch (drm)
        {
            //halen 5.reklam gösteriliyor.
            case 5:
                // reklam 1 makes level37kodReklam show its banner on its next Update, and drm1 0
                // stops the 9-second offer countdown.
                GameObject.Find("script").GetComponent<level37kodReklam>().reklam = 1;
                drm = 6;
                drm1 = 0;
                break;
            //bulunduğu game ekranındaki fonksiyonlar kapatılıyor.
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
                // zaman marks the start of the 15-second wait; the string round trip drops
                // fractions, so fark in case 7 counts whole seconds.
                zaman = DateTime.Now.ToString();
                drm = 7;
                drm1 = 0;
                break;
            //15 sn lik zaman yazısını bu script yazıyor.
            case 7:
                fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman)).TotalSeconds;
                // The label is only written while time remains, so it never shows a negative
                // value.
                if (15 - fark >= 0)
                {
                    GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
                }
                if (fark > 15)
                {
                    drm = 8;
                }
                break;
            //15 sn bitiyor bu ekran.şans veriliyor. rastgele 4 tane seçeneklerden 1 tanesi 1,3,5,7 artı şans.daha sonra bir yarışmaya giriyor.
            case 8:
                GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("script").GetComponent<level37kodReklam>().reklam = 0;
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
                // Random.Range with ints excludes 200, so sayac is 1 to 199. Values 1-9 give 7,
                // 10-14 give 5, 15-19 give 3 and 20-199 give 1, so 180 of 199 draws award 1.
                sayac = UnityEngine.Random.Range(1, 200);
                if (sayac < 10)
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
                // sayac is reused as the flicker frame counter, and hiz as the timer for case 13.
                sayac = 0;
                hiz = 0f;
                drm = 9;
                break;
            case 9:
            //yarışma.
                sayac++;
                // Only case 9 increments sayac, so each multiple of 5 from 5 to 55 triggers one
                // flicker through cases 10 and 11, 11 flickers in all. At 60 the draw is revealed
                // in case 12.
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
                // Random.Range(1, 5) picks one of rasgele1 to rasgele4; this flicker is
                // independent of artipuan.
                GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255f, 255f, 255f, 1f);
                drm = 9;
                break;
            case 12:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f, 0f, 0f, 1f);
                // Each reward maps to one text: 1 to rasgele1, 3 to rasgele2, 5 to rasgele3 and 7
                // to rasgele4.
                switch (artipuan)
                {
                    //hangi şansa geldikse onunyazığı renk değişiyor.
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
                //yarışması bitti hangi ekrana gidileceğinin bekleme ekranı.
                hiz += Time.deltaTime;
                // hiz accumulates frame time, so this waits just over 2 seconds regardless of
                // frame rate.
                if (hiz > 2)
                {
                    drm = 15;
                }
                break;
            case 15:
                //geri dönüş bölümü.değerler hepsi kapandığında artı hamle ekranı kapanıyor.oyun ekranında artı hamle ekranı kapalıyken oluşması için
                //butona tıklanıldığında oluşması lazım.o hazırlık yapıyor o ekran.
                GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level37kodReklam>().reklam = 0;
                // drm 60 hands control back to level37kodgame, and artipuan still holds the reward
                // when it does.
                GameObject.Find("script").GetComponent<level37kodgame>().drm = 60;
                drm = 0;
                break;

        }
        // Case 1 jumps straight to 3, which shows the remaining seconds of the 9-second offer.
        switch (drm1)
        {
            case 1:                
                zaman1 = DateTime.Now.ToString();
                drm1=3;
                break;
            case 3:
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (9 - fark1 >= 0)
                {                    
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                // Once more than 9 s have passed the offer expires, and the label keeps the last
                // value shown.
                if (fark1 > 9)
                {
                   drm1=4;
                }
                break;
            case 4:
                GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("script").GetComponent<level37kodReklam>().reklam = 1;
                // drm1 becomes 5, so the next frame's case 5 returns both machines to 0.
                drm1 ++;
                drm=0;
                break;
            case 5:
                drm1 = 0;
                drm = 0;
                break;
        }
    }
    void OnMouseEnter(){
               transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }
    void OnMouseExit(){
        transform.localScale = new Vector3(10f, 2.6f, 1f);
    }
    /// <summary>
    /// A click stops the offer countdown, starts the reward sequence at 5 and resets both
    /// retry-button machines.
    /// </summary>
    void OnMouseUp(){
        drm1 =0;
        drm = 5;
        GameObject.Find("Tekraroyna").GetComponent<level37kodtektaroyna>().drm =0;
        GameObject.Find("Tekraroyna").GetComponent<level37kodtektaroyna>().drm1 = 0;
    }
}
