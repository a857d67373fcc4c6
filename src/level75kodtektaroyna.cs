/*
 * Drives a retry button. Hovering enlarges it only while "cansayisi" is above zero, and a click
 * resets the arti1hamle button, sets reklam on level75kodReklam to 0 and sets level75kodgame.drm
 * to 1. Other scripts set its public drm and drm1. Each frame, drm 1 shows an mm:ss countdown
 * until the next unit of "cansayisi" regenerates, and drm 50 refreshes the count, restores the
 * localized label and enables the collider. drm1 1 records a time, and drm1 3 sets reklam to 1.
 */
using UnityEngine;

public class level75kodtektaroyna : MonoBehaviour {

    /// <summary>
    /// Set from outside: 1 runs the countdown, 50 finishes it and 0 idles.
    /// </summary>
    public int drm;
    public int drm1;
    private double fark, fark1, fark2;
    private int sure, maxcansayisi;
    private string zaman1,zaman2;
    private static System.Collections.Generic.Dictionary<string, int> dilsirasi;

    void OnMouseEnter()
    {
        if(PlayerPrefs.GetInt("cansayisi")>0)
            transform.localScale=new Vector3(10.15f,2.75f,1.15f);
    }

    void OnMouseExit()
    {
              transform.localScale=new Vector3(10,2.6f,1);
    }

    void OnMouseUp()
    {       
           GameObject.Find("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm1=0;
           GameObject.Find("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm=0;
            GameObject.Find("script").GetComponent<level75kodReklam>().reklam=0;
           GameObject.Find("script").GetComponent<level75kodgame>().drm=1;
            // Clearing both states stops the countdown and any pending reklam request from this
            // button.
            drm=0;
            drm1=0;
    }

	// Use this for initialization
	void Start () 
    {
        // "cansure" is read once here, so a later change to it in PlayerPrefs is not seen by the
        // countdown.
        sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () 
    {
      switch(drm)
        {
            case 1:

            string dakika_deg="a",saniye_deg="b";
            
            fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // This gives the seconds left in the current interval. It turns negative once the
            // interval has passed, so the count is recomputed and state 50 runs on the next frame.
            fark2=sure-fark2;

            if(fark2<0)
            {
                cansayisinihesapla();
                drm=50;
            }
            else
            {
                // Builds two-digit minutes. With 225 s left, 225 % 60 is 45, so minutes are
                // (225-45)/60 = 3, shown as "03", and seconds "45" give "03:45". Ten minutes or
                // more are shown without padding.
                if(fark2>=600f)
                    dakika_deg=((fark2-(fark2%60))/60).ToString();
                else if(fark2>=60f)
                    dakika_deg="0"+((fark2-(fark2%60))/60).ToString();
                else
                    dakika_deg="00";

                if(fark2%60<10f)
                    saniye_deg="0"+(fark2%60).ToString();
                else
                    saniye_deg=(fark2%60).ToString();

                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakika_deg+":"+saniye_deg;
            }
            break;

            case 50:
            cansayisinihesapla();
            GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();

            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
            // Overrides the default label for the listed "dilsecimi" values; any other value keeps
            // "Tekrar Oyna".
            switch(PlayerPrefs.GetString("dilsecimi"))
            {
                case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";break;
                case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";break;
                case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";break;
                case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";break;
                case "rusca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";break;
            }

            GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
        
            // Returns to idle so the count and label are written only once.
            drm=0;
            break;          
        }  

        switch(drm1)
        {
            case 1:
            // State 3 runs on the next frame and sets reklam on level75kodReklam to 1.
            zaman1=System.DateTime.Now.ToString();
            drm1=3;
            break;

            case 2:
            
            fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;

            if(3f-fark1>=0)
            {
                GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
            }

            if(fark1>3)
            {
                drm1=3;
            }

            break;

            case 3:
            GameObject.Find("script").GetComponent<level75kodReklam>().reklam=1;
            drm1=0;
            break;              
        }
	}

    private void cansayisinihesapla()
    {
         int maxcansayisi, cansure;

         maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
         cansure=PlayerPrefs.GetInt("cansure");
         double deksayisi, kalanzaman;

         kalanzaman=0;
         
                
        // Same regeneration rule as in level75kodhedefiyaz: only below the maximum are whole
        // intervals since "canzaman" added, with the remainder kept. If "cansure" is zero, the
        // modulo yields NaN and nothing is saved.
        if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
        {
          deksayisi=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
          kalanzaman=deksayisi%cansure;

          deksayisi=deksayisi - (deksayisi%cansure);
          deksayisi=deksayisi/cansure;

          if(deksayisi>=1)
          {
            PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-kalanzaman).ToString());
            deksayisi=deksayisi + PlayerPrefs.GetInt("cansayisi");
            if(deksayisi>maxcansayisi)
              deksayisi=(int)maxcansayisi;
            PlayerPrefs.SetInt("cansayisi",(int)deksayisi);
          }
        }
    }
}
