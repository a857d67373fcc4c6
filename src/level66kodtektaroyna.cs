/*
 * Drives a retry button and its label. In its countdown state it shows minutes and seconds until
 * the next "cansure" interval after "canzaman" completes. It then tops up "cansayisi" and sets the
 * label to a caption chosen by "dilsecimi". A click zeroes drm and drm1 on the arti1hamle object's
 * script, sets level66kodReklam.reklam to 0 and level66kodgame.drm to 1. A second state field,
 * drm1, stamps a time and later sets reklam to 1.
 */
using UnityEngine;
using System;

public class level66kodtektaroyna : MonoBehaviour
{
    /// <summary>
    /// drm selects the label work done each frame: 1 counts down, 50 finalises the label, and any
    /// other value does nothing.
    /// </summary>
    public int drm;
    public int drm1;
    
    int sure;
    int maxcansayisi;

    double fark = 0;
    double fark1 = 0;
    double fark2 = 0;
    private string zaman1;
    private string zaman2;
    
    void OnMouseEnter()
    {

        // The hover enlargement appears only while the stored counter is above zero.
        if(PlayerPrefs.GetInt("cansayisi") > 0){
            transform.localScale = new Vector3(10.15F, 2.75F, 1.15F);
        }

    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(10F, 2.6F, 1F);
    }

    void OnMouseUp()
    {
	
        GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level66kodReklam>().reklam = 0;

        
        // Both local state fields are cleared, so neither the countdown nor the drm1 sequence
        // carries on after a click.
        GameObject.Find("script").GetComponent<level66kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;

    }

    // Use this for initialization
    void Start () {

        // Read once here for the countdown; cansayisinihesapla reads its own fresh copy from
        // PlayerPrefs.
        sure = PlayerPrefs.GetInt("cansure");


    }

    // Update is called once per frame
    void Update () {
        
        switch(drm){

            case 1:

                string dakika = "a";
                string saat = "b";
                
                fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                
                // Seconds left until one more interval completes; a negative value means at least
                // one interval has already passed.
                fark2 = sure - fark2;

                if(fark2 < 0){

                    cansayisinihesapla();
                    drm = 50;

                }else{

                
                    // Formats the time as mm:ss. 125 s left gives "02" and "05", shown as 02:05,
                    // and 754 s gives 12:34. Values stay whole because the timestamps lose their
                    // fractions in the string round trip.
                    if(fark2 >= 600){
                        dakika = ((fark2 - (fark2%60))/60).ToString();
                    }else if(fark2 >= 60){
                        dakika = "0"+((fark2 - (fark2%60))/60).ToString();
                    }else{
                        dakika = "00";
                    }

                    if((fark2%60) < 10){
                        saat = "0"+(fark2%60).ToString();
                    }else{
                        saat = (fark2%60).ToString();
                    }
                
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saat;
                }

            break;

            case 50:

                // Recomputes first so the counter shown next includes any intervals that have just
                // finished.
                cansayisinihesapla();
                
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // The default caption set just above stays when "dilsecimi" matches none of these
                // cases.
                switch(PlayerPrefs.GetString("dilsecimi")){
                    case "ingilizce":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                    break;
                    case "isponyalca":
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                    break;
                    case "almanca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                    break;
                    case "cince":
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                    break;
                    case "rusca":
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                    break;
                }

                // Re-enables clicks; drm 0 then stops label updates until another script sets drm
                // again.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

                drm = 0;

            break;
        }

        switch(drm1){

            case 1:

                // State 1 stamps the start time and moves straight to 3, which sets reklam to 1
                // and returns drm1 to idle.
                zaman1 = DateTime.Now.ToString();
                drm1 = 3;

            break;

            case 2:
                
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                
                // Within the first 3 seconds after zaman1, the timer text shows 9 minus the
                // elapsed seconds.
                if((3 - fark1) >= 0){
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if(fark1 > 3){
                    drm1 = 3;
                }

            break;

            case 3:

                GameObject.Find("script").GetComponent<level66kodReklam>().reklam = 1;
                drm1 = 0;

            break;

        }

    }

    void cansayisinihesapla(){

        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure = PlayerPrefs.GetInt("cansure");
        double fark = 0;
        double fark1 = 0;

        if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi){
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark1 = fark%sure;
            fark = fark - fark1;
            fark = fark/sure;
            if(fark>=1){
                PlayerPrefs.SetString("canzaman",(DateTime.Now.AddSeconds(System.Convert.ToInt32(-fark1))).ToString() );
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if(fark > maxcansayisi){
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi",System.Convert.ToInt32(fark));
            }
        }
        
        
    }

}
