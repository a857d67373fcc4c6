/*
 * Waits three seconds after Start and then requests a banner from level5kodReklam. It brings the
 * life count in PlayerPrefs up to date and starts level5kodgame in state 200 when no lives remain,
 * or in state 1 otherwise. Finally it destroys the hedefiyaz object.
 */
using UnityEngine;

public class level5kodhedefiyaz : MonoBehaviour {

    string baslamazamani;
    double fark;
    
    void Start () {
		baslamazamani=System.DateTime.Now.ToString();
        fark=0;
	}
	
	
	void Update () {
        fark=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(baslamazamani)).TotalSeconds;
        if(fark>=3)
        {
            GameObject.Find("script").GetComponent<level5kodReklam>().reklamihy=true;
            cansayisinihesapla();
            if(PlayerPrefs.GetInt("cansayisi")==0)
                GameObject.Find("script").GetComponent<level5kodgame>().drm = 200;
            else{
                GameObject.Find("script").GetComponent<level5kodgame>().drm = 1;
            }
            Destroy(GameObject.Find("hedefiyaz"));
        }
    }
    
    /// <summary>
    /// Adds one life for each full cansure seconds since canzaman, up to maxcansayisi. For example,
    /// with cansure 300 and 750 seconds elapsed, fark1 is 150 and fark is 2. Two lives are added,
    /// and canzaman becomes now minus 150, which carries the partial interval forward. With cansure
    /// 0 the remainder is NaN, the test fails and nothing changes.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
        int sure;
        sure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark1=0;
        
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
