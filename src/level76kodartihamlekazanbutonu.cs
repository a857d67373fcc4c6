/*
 * Runs the arti1hamle button's sequence as a frame-by-frame state machine in drm, with a separate
 * offer timer in drm1. A click starts drm at 5: the banner is shown through level76kodReklam, the
 * retry and other UI are hidden, and a 15-second countdown runs. Then four "rasgele" texts flicker
 * at random before one is chosen by a weighted roll and highlighted. After two seconds everything
 * is hidden and level76kodgame.drm is set to 60. drm1 runs a 9-second countdown, after which the
 * button is withdrawn and the banner shown.
 */
using UnityEngine;

public class level76kodartihamlekazanbutonu : MonoBehaviour 
{
    public int drm;
    public int drm1;
    /// <summary>
    /// Picked in state 8 and used in state 12 to choose which "rasgele" text to highlight; it is
    /// always 1, 3, 5 or 7.
    /// </summary>
    public int artipuan;
    private float hiz; 
    private int sayac;
    private double fark, fark1;
    private string zaman,zaman1;
   
    void Start () 
    {
        drm=0;
        drm1=0;
    }
    void Update () 
    {
        switch(drm)
        {
           case 5:
            GameObject.Find("script").GetComponent<level76kodReklam>().reklam=1;
           // drm1 is cleared so the offer countdown stops while the sequence runs.
           drm=6;
           drm1=0;
           break;

           case 6:
            GetComponent<MeshRenderer>().enabled=false;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
            GetComponent<BoxCollider>().enabled=false;

            GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
            GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
            GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
           GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
            
           GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
           GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
           zaman=System.DateTime.Now.ToString();
           drm=7;
           drm1=0;
           break;

           case 7:

           // Elapsed time is in whole seconds because both times are parsed from ToString. The
           // text shows 15 minus it until it passes 15.
           fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman)).TotalSeconds;

            if(15f-fark>=0)
            {
                GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15f-fark).ToString();
            }

            if(fark>15f)
            {
                drm=8;
            }

           break;

           case 8:
           GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
            GameObject.Find("script").GetComponent<level76kodReklam>().reklam=0;
           
           GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
           GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
           GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
           GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;

           // Random.Range with ints excludes the upper bound, so sayac is 1 to 199. A 1 gives 7 (1
           // in 199), 2 to 5 give 5, 6 to 14 give 3, and 15 to 199 give 1.
           sayac=Random.Range(1,200);

           if(sayac<2)
            artipuan=7;
           else if(sayac<6)
            artipuan=5;
           else if(sayac<15)
            artipuan=3;
           else
            artipuan=1;

           // From here sayac is reused as the flicker counter.
           sayac=0;
           hiz=0;
           drm=9;
           break;

           case 9:
           // sayac is counted only in state 9, so the flicker lasts a number of frames, not
           // seconds. Counts 5, 10 and so on up to 55 each trigger one flicker, 11 in all, and 60
           // ends it.
           sayac++;
           if(sayac<60)
           {
             if(sayac%5==0)
                drm=10;
           } 
           else
           {
              drm=12;
           }  
           break;
            
           case 10:
          GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
          GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
           GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
          GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
            drm=11;
            break;

            case 11:
            // Random.Range(1,5) gives 1 to 4, so one of the four texts is lit.
            GameObject.Find("rasgele"+Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
            drm=9;
            break;

           case 12:
           GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
           GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
           GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
           GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
            
           
           // Highlights the text that matches the rolled value; the other three stay black.
           switch(artipuan)
            {
               case 1:
               GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
               break;

               case 3:
               GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
               break;

               case 5:
               GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
               break;

               case 7:
               GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
               break;

            }

            hiz=0;
            drm=13;
           break;

           case 13:
           // Unlike the flicker, this wait adds frame time, so it lasts about two seconds at any
           // frame rate.
           hiz+=Time.deltaTime;
            if(hiz>2f)
           drm=15;
            break;
  
         case 15:
           GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
                   
           GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
           GameObject.Find("script").GetComponent<level76kodReklam>().reklam=0;

            // Hands control back to level76kodgame with state 60.
            GameObject.Find("script").GetComponent<level76kodgame>().drm=60;
           
            drm=0;    
           break;
        }

        switch (drm1)
        {
            case 1:
            zaman1=System.DateTime.Now.ToString();
            drm1=3;
            break;

            case 3:
            fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;

            if(9f-fark1>=0)
            {
                // Shows the seconds left of the 9-second offer.
                GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9f-fark1).ToString();
            }

            if(fark1>9f)
            {
                drm1=4;
            }
            break;

            case 4:
           GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
           
           GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
           GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
            
            GameObject.Find("script").GetComponent<level76kodReklam>().reklam=1;

            // Moves to state 5, which clears both states on the next frame.
            drm1=drm1+1;


            drm=0;
            break;

            case 5:
            drm1=0;drm=0;
            break;
                 
        }      

    }

    void OnMouseEnter()
    {
        transform.localScale=new Vector3(10.15f,2.75f,1.15f);
    }

    void OnMouseExit()
    {
        transform.localScale=new Vector3(10,2.6f,1);
    }

    void OnMouseUp()
    {
              drm1=0;
            // Starting at 5 and clearing drm1 cancels the offer countdown. The retry button's
            // states are also cleared so its timers stop.
            drm=5; 

            GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm=0;
            GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1=0;
        
    }
}
