/*
 * Drives a retry button and its life timer. Hovering enlarges the button only when at least one
 * life is stored. Clicking clears both state fields of level79kodartihamlekazanbutonu, sets reklam
 * to 0 and sets level79kodgame.drm to 1. In Update, drm 1 shows the time left until the next life
 * as mm:ss; once that runs out, it recomputes lives and moves to 50. State 50 refreshes the life
 * text, writes a localized label, re-enables the collider and idles at 0. Separately, drm1 passes
 * from 1 through 3 to set reklam to 1 once.
 */
using UnityEngine;

public class level79kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	
	void OnMouseEnter()
	{
		if (PlayerPrefs.GetInt("cansayisi") > 0)
			transform.localScale= new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale= new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
        GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("script").GetComponent<level79kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level79kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		
		// The life interval is read only once here, so a later change to "cansure" is not seen by
		// the countdown.
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm)
		{
		case 1:
			string saat="a"; 
			string dakika="b";
			
			// Seconds left until the next life are the interval minus the time since "canzaman".
			// Example: an interval of 300 with 120 s elapsed gives 180, shown as "03:00". A
			// negative result means a life is due.
			fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2=sure-fark2;
			if (fark2<0)
			{
				cansayisinihesapla();
				drm=50;
			}
			else
			{
			// Minutes of 10 or more are shown unpadded, 1 to 9 minutes get a leading zero, and
			// under a minute shows "00". Seconds below 10 are padded the same way.
			if (fark2>=600)
				saat=((fark2 -fark2%60)/60).ToString();
			else if (fark2>=60)
				saat="0"+((fark2-fark2%60)/60).ToString();
			else
				saat="00";
			if (fark2%60<10)
				dakika="0"+(fark2%60).ToString();
			else
				dakika=(fark2%60).ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = saat+":"+dakika;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// Any language key not listed here keeps the Turkish text set just above.
			switch (PlayerPrefs.GetString("dilsecimi"))
			{
				case "ingilizce":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
					break;
				case "isponyalca":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
					break;
				case "almanca":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
					break;
				case "cince":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
					break;
				case "rusca":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
					break;
				
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}
		switch (drm1)
		{
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if (3-fark1>=0)
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			if (fark1>3)
			{
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level79kodReklam>().reklam=1;
			drm1=0;
			break;
		}	
	}
	 /// <summary>
	 /// Same regeneration rule as in level79kodhedefiyaz: one life per full interval, capped at the
	 /// maximum, with the leftover seconds kept by moving "canzaman" back.
	 /// </summary>
	 void cansayisinihesapla()
	{
		int cansayisi;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
			cansayisi = PlayerPrefs.GetInt("cansure");
		double fark;
		double fark1=0;
		if (PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			fark1 = fark%cansayisi;
			fark = fark - fark1;///süresı kalan
			fark = fark / cansayisi;///kaç tane can kazandı
			if (fark >=1)
			{
				
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-fark1)).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				if (fark>maxcansayisi)
					fark=maxcansayisi;
			PlayerPrefs.SetInt("cansayisi",(int) fark);
			}
		}
	}
}
