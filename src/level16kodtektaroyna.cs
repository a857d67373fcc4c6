/*
 * Drives the retry button: while drm is 1 it counts down to the next regenerated life as mm:ss,
 * and in state 50 it shows the lives and a localized retry label. A click resets the plus-move
 * button and its own counters, then sets level16kodReklam.reklam to 0 and level16kodgame.drm to 1.
 * Hover enlarges it only while lives remain.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class level16kodtektaroyna : MonoBehaviour
{

    public int drm;        
    public int drm1;

    private int sure;
    private int maxcansayisi;

    double fark;
    double fark1;
    double fark2;
    string zaman1;
    string zaman2;
    static Dictionary<string, int> dilsirasi;

	void OnMouseEnter () 
	{
	    if(PlayerPrefs.GetInt("cansayisi") > 0)
		{
			transform.localScale = new Vector3(10.15f,2.75f,1.15f);
		}		 
	}
	void OnMouseExit () 
	{
		transform.localScale = new Vector3(10,2.6f,1);
	}
	/// <summary>
	/// Zeroing drm and drm1 at the end stops this button's countdown and banner sequence from
	/// running on after the click.
	/// </summary>
	void OnMouseUp()
	{
        GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;
        GameObject.Find("script").GetComponent<level16kodgame>().drm = 1;
        drm = 0;
        drm1 = 0;


          
	}
	void Start()
	{
		sure = PlayerPrefs.GetInt("cansure");
	}

	void Update () {

		
		switch (drm)
		{
		case 1:

            string dk = "a";
			string sn2 = "b";

			fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				
			// Turns elapsed time into the seconds left in the current period: with cansure 300 and
			// canzaman 100 seconds ago, fark2 is 200, which is shown as 03:20.
			fark2 = sure - fark2;
			
			// Once the period has passed, the lives are recounted and the state moves to 50, which
			// ends the countdown.
			if(fark2 < 0)
			{   
				
                cansayisinihesapla();

				drm = 50;
			}
			else
			{
					// Ten minutes or more need no padding, 60 to 599 seconds get one leading zero,
					// and under a minute shows 00.
					if(fark2 >= 600)
					{
						dk = (fark2-(fark2%60))/60 +"";

                        ;
					}
					if(fark2 >= 60 && fark2 < 600)
					{
                        dk = 0 + "" + ((fark2 - (fark2 % 60)) / 60);
					}
					if(fark2 < 60)
					{
                        dk = "00";

					}

					
					// Seconds below 10 get a leading zero so the label keeps two digits.
					if(fark2%60 < 10)
					{
                        sn2 = 0+""+(fark2%60);
					}
					else
					{
                        sn2 = (fark2 % 60) + "";
					}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk+":"+sn2;
			}
		break;
		// Runs every frame while drm stays 50: the lives text is refreshed and the Turkish label
		// is written first, then replaced only when dilsecimi matches one of the five listed keys.
		case 50:

            cansayisinihesapla();

            GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi") + "";
			
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			
			switch (PlayerPrefs.GetString("dilsecimi"))
			{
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
		break;

		}
		

		switch (drm1)
		{
		// Records a start time and jumps to state 3, which sets reklam to 1 and clears drm1.
		case 1:

				zaman1 = DateTime.Now.ToString();
					
			drm1 = 3;
			
		break;
		case 2:

			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				
				if(3-fark1 >= 0)
				{
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1)+"";
				}
				
				if(fark1 > 3)
				{
					
					drm1=3;
					
					
				}
			
		break;
		case 3:

            GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 1;

			drm1=0;
			
		break;
		
		}
		

		
	}

    /// <summary>
    /// Acts only when cansayisi is below maxcansayisi; if cansure is 0 the modulo yields NaN, the
    /// donus &gt;= 1 test fails and nothing is stored.
    /// </summary>
    void cansayisinihesapla()
    {
        int sure;
        int max = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");

        double donus;
        double kalan = 0;
        if (PlayerPrefs.GetInt("cansayisi") < max)
        {
            donus = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalan = donus % sure;

            donus = donus - kalan;
            donus = donus / sure;

            if (donus >= 1)
            {

                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalan).ToString());
                donus = donus + PlayerPrefs.GetInt("cansayisi");

                if (donus > max)
                {
                    donus = max;
                }
                PlayerPrefs.SetInt("cansayisi", (int)donus);

            }
        }
    }
}
