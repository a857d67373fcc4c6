/*
 * Runs the level 5 retry button. drm state 1 shows a mm:ss countdown to the next life; once it
 * passes, state 50 recomputes lives from PlayerPrefs, sets the label in the chosen language and
 * makes the button clickable. A click stops the bonus button's machines, hides the banner and sets
 * level5kodgame's drm to 1. drm1 is a short chain that ends by showing the banner.
 */
using UnityEngine;
using System.Collections.Generic;
public class level5kodtektaroyna : MonoBehaviour {
	public int drm;
    public int drm1;
    int sure;
    double fark,fark1,fark2;
    string zaman1,zaman2;
    int maxcansayisi;
    static Dictionary<string, int> dilsirasi;
	void OnMouseEnter()
    {
        // Hover feedback appears only when at least one life is stored; the click itself does not
        // check lives.
        if (PlayerPrefs.GetInt("cansayisi") > 0)
        {
            transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);
        }
    }
    void OnMouseExit()
    {
        transform.localScale = new Vector3(10, 2.6f, 1);
    }
	void OnMouseUp()
	{
        GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm1=0;
        GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm=0;
        GameObject.Find("script").GetComponent<level5kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level5kodgame>().drm=1;
		drm=0;
        drm1=0;
    }
	// Use this for initialization
	void Start () {
        // cansure is read once here, so state 1 uses the interval that was stored when this object
        // started.
        sure = PlayerPrefs.GetInt("cansure");
	}
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
		    case 1:
                string a="a";
                string b="b";
                // fark2 is the number of seconds left until the next life. For example, cansure
                // 300 and 175 seconds since canzaman leave 125, which is shown as 02:05.
                fark2 = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark2 = sure - fark2;
                // fark2 turns negative once the interval has passed; at exactly 0 the label still
                // shows 00:00.
                if(fark2<0)
                {
                    cansayisinihesapla();
                    drm = 50;
                }
                else
                {
                    // Minutes of 10 or more are shown as they are, 1 to 9 minutes get one leading
                    // zero, and anything under a minute shows 00.
                    if(fark2 >= 600)
                    {
                        a=( (fark2 - (fark2 % 60)) / 60).ToString();
                    }
                    else if(fark2>=60)
                    {
                        a= "0" + ((fark2 - (fark2 % 60)) / 60);
                    }
                    else
                    {
                        a = "00"; 
                    }
                    // Seconds below 10 get a leading zero, so 5 seconds reads 05.
                    if((fark2 % 60)<10)
                    {
                        b="0"+(fark2 % 60).ToString();
                    }
                    else
                    {
                        b=(fark2 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = a+":"+b;
                }
                break;
            // Lasts one frame: it refreshes the lives label, and the default label text stays
            // unless dilsecimi matches one of the listed languages.
            case 50:
                cansayisinihesapla();
                GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			    switch(PlayerPrefs.GetString("dilsecimi"))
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
                // Enabling the collider makes the button clickable again.
                GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
                drm=0;
                break;
        }
		
	
		switch(drm1)
		{
		    // State 1 jumps straight to 3, so the banner shows on the following frame. Within this
		    // class nothing sets drm1 to 2.
		    case 1:
                zaman1=System.DateTime.Now.ToString();
                drm1=3;
                break;
            case 2:
                fark1=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(zaman1)).TotalSeconds;

                if (3 - fark1 >= 0)
                {
                    GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1) + "";
                }
                if(fark1>3)
                {
                    drm1=3;
                }
                break;
            case 3:
                GameObject.Find("script").GetComponent<level5kodReklam>().reklam=1;
                drm1=0;
                break;
		}
		
    }
    /// <summary>
    /// Uses the same regeneration rule as level5kodhedefiyaz: whole cansure intervals since
    /// canzaman become lives, capped at maxcansayisi, and the leftover seconds stay counted toward
    /// the next life.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark1 = 0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark1 = fark % sure;
            fark -= fark1;
            fark /= sure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark1).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
}
