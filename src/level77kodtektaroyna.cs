/*
 * Drives the retry button. It shows a countdown to the next life and refills lives from
 * PlayerPrefs timestamps. Once a life is available it relabels itself in the chosen language. On
 * release it hands control back to the game and ad scripts. Each frame it reads two public state
 * codes, drm and drm1; each case either runs once and returns to 0 or moves to the next code.
 */
using UnityEngine;
using System.Collections.Generic;

public class level77kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1,zaman2;
	static Dictionary<string, int> dilsirasi;

	void OnMouseEnter(){
		if (PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale= new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit(){
		transform.localScale= new Vector3(10,2.6f,1);
	}	
	/// <summary>
	/// A click clears both state codes on the extra-move button and on this script, hides the
	/// banner with reklam 0, and sets the game state to 1.
	/// </summary>
	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level77kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level77kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	// Update is called once per frame
	void Update () {
		switch (drm){
		case 1://can sayisini oku sonra sure tutucu
			string saat="a",dakika="b";
			// Parsing the ToString result drops the fraction of a second, so the elapsed time and
			// the remaining fark2 come out in whole seconds.
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2=sure-fark2;
			if (fark2<0)
			{
				// This runs here and again in case 50. The second call finds less than one cansure
				// since the reset canzaman, so lives are added only once.
				cansayisinihesapla();
				drm=50;
			}
			else
			{
				// The first field is whole minutes and the second is seconds: 754 gives 12:34, 125
				// gives 02:05, and 45 gives 00:45.
				if (fark2>=600)
				{saat=((fark2-fark2%60)/60).ToString();}
				else if (fark2>=60)
				{saat="0"+((fark2-fark2%60)/60).ToString();}
				else
				{saat="00";}
				if (fark2%60<10)
				{dakika="0"+(fark2%60).ToString();}
				else
				{dakika=(fark2%60).ToString();}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=saat+":"+dakika;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// A language value that matches no case keeps the Turkish label set just above.
			switch (PlayerPrefs.GetString("dilsecimi")){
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
			// Returning to 0 makes this case run only once.
			drm=0;
			break;
		}
		switch (drm1){
		case 1:
			// Case 1 records the time and jumps straight to 3, which shows the banner on the next
			// frame and then idles.
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((3-fark1)>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if (fark1>3)
			{ drm1=3;}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level77kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	void cansayisinihesapla(){
		int a;
		int b=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");
		double z;
		double x=0;
		//Can sayısını kontrol et
		if (PlayerPrefs.GetInt("cansayisi")<b)
		{
			z=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// x is the part of a period already elapsed and z the count of whole periods: cansure
			// 300 and 750 s elapsed give x 150 and z 2. A cansure of 0 makes both NaN, so z>=1
			// fails and nothing changes.
			x=z%a;
			z=z-x;
			z=z/a;
			if (z>=1){
				// Moving canzaman back by x keeps the partial period. In the example, 1 life with
				// a maximum of 5 becomes 3, and the cap b stops any overfill.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-x).ToString());
				z=z+PlayerPrefs.GetInt("cansayisi");
				if (z>b){ z=b;}
				PlayerPrefs.SetInt("cansayisi",(int) z);
			}
		}
	}
}
