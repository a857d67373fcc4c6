/*
 * Runs the watch-an-ad-for-a-reward flow of the extra-move button with two frame-driven state
 * machines. A click sets drm to 5: the banner is shown, the retry and lives UI is hidden and a
 * 15-second countdown runs. Four labels then flash at random before the one matching a randomly
 * drawn bonus lights up, and after two more seconds the game is sent state 60. Separately, drm1 1
 * starts a 9-second offer countdown, after which the button is hidden and the banner shown. The ad
 * and game scripts are reached through the object named "script".
 */
using UnityEngine;
using System;

public class level4kodartihamlekazanbutonu : MonoBehaviour {
    public int drm; // reklamdan hamle kazanma
    //5 reklam isteme,6 izle
    public int drm1;


    /// <summary>
    /// Bonus chosen in state 8 as 1, 3, 5 or 7; state 12 lights the label that matches it.
    /// </summary>
    public int artipuan;
    private float hiz;
    private int sayac;
    private double fark;
    private double fark1;
    private string zaman; // geçen zamanı hesaplamak için başlangıç zamanı
    private string zaman1;
    // Use this for initialization
    void Start () {
        drm = 0;
        drm1 = 0;
    }

    // Update is called once per frame
    void Update () {
        switch (drm){
            case 5://reklam bul reklamı göster
            GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 1;
            drm = 6;
            drm1 = 0;
            break;
            case 6://reklam izle
            //görünmeyen şeyleri değiştirdim
            transform.GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
            transform.GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
            //geri sayım için geçen zamanı hazırla
            GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
            // Start time for the 15-second countdown of state 7.
            zaman = System.DateTime.Now.ToString();
            drm = 7;
            drm1 = 0;
            break;
            case 7://geri sayım her çalıştığında süreyi göster
            // The difference is at whole-second resolution. The shown value stops at 0, and state
            // 8 starts once more than 15 seconds have passed.
            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
            if((15-fark)>=0){
                GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
            }
            if(fark> 15){
                drm = 8;
            }
            break;
            case 8://reklam bitiminden sonra değiştirilmiş şeyleri eski haline getirir
            GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 0;
            GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
            //animasyon görseli için puanı hazırla
            sayac = UnityEngine.Random.Range(1, 200);
            if (sayac < 2){
                artipuan = 7;
            }else if(sayac < 6){
                artipuan = 5;
            }else if(sayac < 15){
                artipuan = 3;
            }else{
                artipuan = 1;
            }
            sayac = 0;
            hiz = 0;
            drm = 9;
            break;
            case 9:
            // sayac grows only in this state. At 5, 10, ... 55 the machine passes through states
            // 10 and 11 and back, so there are 11 random flashes before state 12 at 60. Each step
            // takes one frame, so the pace depends on frame rate.
            sayac++;
            if(sayac < 60){//sayac 60
                if(sayac%5 == 0){//her 5 sefer
                    drm = 10;
                }
            }else{
                drm = 12;
            }
            break;
            case 10:
            //hepsini siyah yap
            GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            drm = 11;
            break;
            case 11:
            // Range(1,5) picks one of rasgele1 to rasgele4.
            GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);
            drm = 9;
            break;
            case 12:
            GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
            // Maps bonus 1, 3, 5 and 7 to rasgele1 through rasgele4; state 8 only produces these
            // four values.
            switch(artipuan){//son rasgele sayıyı parla
                case 1:
                GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);
                break;
                case 3:
                GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);
                break;
                case 5:
                GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);
                break;
                case 7:
                GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255f,255f,255f,1f);
                break;
            }
            hiz = 0;
            drm = 13;
            break;
            case 13:
            // Waits just over two seconds of frame time with the result on screen.
            hiz += Time.deltaTime;
            if(hiz > 2){
                drm = 15;
            }
            break;
            case 15://görünenleri ve rasgele sayıları kapat
            GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 0;
            //hamle sayısını artır
            GameObject.Find("script").GetComponent<level4kodgame>().drm = 60;
            drm = 0;
            break;
        }

        switch (drm1)
        {
            case 1://saati ayarla
            // Start of the 9-second offer countdown.
            zaman1 = System.DateTime.Now.ToString();
            drm1 = 3;
            break;
            case 3://zamanı hesapla ve text componente yaz
            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
            if((9-fark1)>=0){//9 saniye ayarla
            GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
            }
            if(fark1> 9){//9 saniye sonra sıfırla
                drm1 = 4;
            }
            break;
            // When the offer runs out, the button is hidden and disabled and the banner is shown.
            // drm1 moves to 5, which zeroes both states on the next frame.
            case 4://geri sayımı bitir
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 1;
            drm1++;
            drm = 0;
            break;
            case 5:
            drm1 = 0;
            drm = 0;
            break;
        }
    }

    void OnMouseEnter(){//fareyi üzerine getirin kutu büyür
    transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
    }


    void OnMouseExit(){//fare üzerinde değil
    transform.localScale = new Vector3(10f, 2.6f, 1f);
    }


    /// <summary>
    /// Stops the offer countdown and starts the ad flow at state 5. It also zeroes the retry
    /// button's states so their timer and banner command don't run meanwhile.
    /// </summary>
    void OnMouseUp(){//down sonra fareyi kaldırıldı
    drm1 = 0;
    drm = 5;
    GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 0;
    GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 0;
    }
}
