/*
 * Drives the retry button. Hovering enlarges it only while lives remain. A click clears the
 * extra-move button's and ad states and tells level49kodgame to resume with drm 1. In Update, drm
 * 1 counts down to the next life as mm:ss on Tekraroynatext. When the wait runs out, drm moves to
 * 50, which refreshes the life count, shows the localized retry label and re-enables the collider.
 * drm1 is a separate short sequence that ends by setting reklam to 1 on level49kodReklam.
 */
using UnityEngine;

public class level49kodtektaroyna : MonoBehaviour {
	public int drm,drm1; int sure;int maxcansayisi;
	double fark;double fark1;double fark2;
	string zaman1,zaman2;
	void OnMouseEnter() {
		if (PlayerPrefs.GetInt("cansayisi")>0) {
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit() {
		transform.localScale=new Vector3(10,2.6f,1);
	}
	void OnMouseUp() {
		GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level49kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level49kodgame>().drm=1;
		drm=0;drm1=0;
	}
	
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	void Update () {
		switch (drm) {
		case 1:
			string dk; string sn;
			dk="a";sn="b";
			fark2=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Seconds left until the next life: cansure minus the time since canzaman. A negative
			// value means at least one life is already due.
			fark2=sure-fark2;
			if (fark2<0) {
					cansayisinihesapla();
					drm=50;
			} else {
			// Minutes are padded to two digits. For example, fark2=125 gives dk "02" and sn "05".
			if (fark2>=600) {
				dk=((fark2- fark2 % 60)/60).ToString();
			} else if (fark2>=60) {
				dk="0"+((fark2- fark2 % 60)/60).ToString();
			} else {
				dk="00";
			}
			if (fark2 % 60<10) {
				sn="0"+(fark2 % 60).ToString();
			} else {
				sn=(fark2 % 60).ToString();
			}
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dk+":"+sn;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			// The Turkish label is the default; dilsecimi only overrides it for the listed
			// language keys.
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			switch (PlayerPrefs.GetString("dilsecimi")) {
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
			// Turning the collider back on lets the button take clicks again once the label reads
			// retry.
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}
		switch (drm1) {
		// State 1 stamps the time and jumps to 3, which asks for the banner on the next frame and
		// returns drm1 to idle.
		case 1:
			zaman1=System.DateTime.Now.ToString ();
			drm1=3;
			break;
		case 2:
			fark1=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((3-fark1)>=0) {
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if (fark1>3) {
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level49kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	/// <summary>
	/// Adds the whole cansure periods elapsed since canzaman to cansayisi, capped at maxcansayisi.
	/// Any leftover seconds stay counted by moving canzaman back from now.
	/// </summary>
	void cansayisinihesapla() {
		int a,b; double x;double y;
		b=PlayerPrefs.GetInt("maxcansayisi");
		a=PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi")<b) {
			x=System.DateTime.Parse(System.DateTime.Now.ToString ()).Subtract
				(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			y=0; y=x%a; x=x-y; x=x/a;
			if (x>=1) {
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)y).ToString());
				x=x+PlayerPrefs.GetInt("cansayisi");
				if (x>b) {x=b;}
				PlayerPrefs.SetInt("cansayisi",(int)x);
			}
		}
	}
}
