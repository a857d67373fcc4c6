/*
 * Drives the level 50 retry button. While lives refill, drm 1 shows a minutes:seconds countdown to
 * the next life; when it runs out, drm 50 refreshes the life count, labels the button by the
 * stored language and enables its collider. Releasing the button clears the arti1hamle button's
 * drm states, sets reklam to 0 and level50kodgame.drm to 1, and clears this button's own states.
 * drm1 1 records a time and jumps to 3, which sets reklam to 1.
 */
using UnityEngine;
using System;

public class level50kodtektaroyna : MonoBehaviour {
    /// <summary>
    /// drm picks the Update step for the lives countdown and drm1 the step for the timer; 0 leaves
    /// either one idle.
    /// </summary>
    public int drm;
    public int drm1;
    /// <summary>
    /// sure is read once in Start, so a later change to cansure is not seen by the countdown.
    /// </summary>
    int sure;
    int maxcansayisi;
    double fark; 
    double fark1;
    double fark2;
    string zaman1;    
    string zaman2;    
	void OnMouseEnter()
    {
        // Hover grows the button only when a life is available; leaving always restores the normal
        // size.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
	void OnMouseExit()
    {
		transform.localScale =  new Vector3(10f, 2.6f, 1f);
    }
	void OnMouseUp()
	{GameObject.Find("arti1hamle").GetComponent<level50kodartihamlekazanbutonu>().drm1 = 0;
    GameObject.Find("arti1hamle").GetComponent<level50kodartihamlekazanbutonu>().drm = 0;
    GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 0;
    GameObject.Find("script").GetComponent<level50kodgame>().drm = 1;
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
                string sn = "b";
                // Seconds left until the next life: cansure minus the whole seconds since
                // canzaman.
                fark2 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - (fark2);
                // Below zero a life is due, so the refill runs and the next frame goes to the
                // ready step.
                if (fark2 < 0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {                
                    // Formats fark2 as two-digit minutes and seconds. Example: 125 gives dk "02"
                    // and sn "05", shown as 02:05; 754 gives 12:34. fark2 is a whole number here,
                    // so ToString adds no decimals.
                    if (fark2>= 600)
                    {
                        dk = ((fark2 - fark2 % 60) / 60).ToString();
                    } 
                    else if (fark2 >= 60)
                    {
                        dk = "0"+((fark2 - fark2 % 60) / 60).ToString();
                    }
                    else
                    {
                        dk = "00";
                    }
                    if (fark2 % 60 < 10)
                    {
                        sn="0"+(fark2 % 60).ToString();
                    }
                    else
                    {
                        sn = (fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk+":"+sn;
                }
                break;
            case 50:
                cansayisinihesapla();
                // Shows the life count as it stands after the refill just above.
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = (string)(PlayerPrefs.GetInt("cansayisi").ToString());
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
                // A matching language overwrites the default label set just above; any other
                // dilsecimi value keeps it.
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
                // Clicks are allowed again, and drm goes back to 0 so this step runs only once.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm = 0;
                break;
        }
        switch (drm1)
		{
			case 1:
				zaman1=System.DateTime.Now.ToString();    
                drm1 = 3;
				break;
            case 2:
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
                if (3 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
                }
                if (fark1 > 3)
                {
                    drm1 = 3;
                }
                break;
			case 3:
				// Sets reklam on level50kodReklam, then drm1 returns to idle.
				GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 1;
                drm1 = 0;
                break;
			default:
				break;
		}
	}
    /// <summary>
    /// Whole cansure intervals since canzaman become lives, capped at maxcansayisi, and the
    /// leftover seconds are kept by moving canzaman back. Nothing changes at full lives or before
    /// one interval has passed.
    /// </summary>
    private void cansayisinihesapla()
    {
        int zaman;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        zaman = PlayerPrefs.GetInt("cansure");
        double saniyefark1;
        double saniyefarkmod = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            saniyefark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // If cansure is 0 the remainder is NaN, the >= 1 test below fails, and no life is
            // added.
            saniyefarkmod = saniyefark1 % zaman;
            saniyefark1 = (saniyefark1 - saniyefarkmod);
            saniyefark1 = saniyefark1 / zaman;
            if (saniyefark1 >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)saniyefarkmod).ToString());
                saniyefark1 = saniyefark1 + PlayerPrefs.GetInt("cansayisi");
                if (saniyefark1 > maxcansayisi)
                    saniyefark1 = maxcansayisi;
                PlayerPrefs.SetInt("cansayisi", (int)saniyefark1);
            }
        }
    }
}
