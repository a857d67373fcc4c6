/*
 * Runs the level 15 retry button. Hovering enlarges it only while lives remain. A click resets the
 * arti1hamle button's states, sets the level15kodReklam command to 0, restarts level15kodgame at
 * state 1 and idles both of its own switches. Update runs two independent public state fields: drm
 * counts down to the next life and then restores the retry label and collider, while drm1 ends by
 * setting the banner command to 1.
 */
using UnityEngine;

public class level15kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark; double fark1;
	double fark2;
	string zaman1; string zaman2;
	
	void OnMouseEnter () {
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit () {
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp () {
		GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level15kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level15kodgame>().drm=1;
		drm=0; drm1=0;
	}
	void Start (){
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	void Update(){
		switch(drm){
		case 1:
			string s1="a"; string s2="b";
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds left until canzaman plus cansure. Both times are parsed
			// from strings, so it is a whole number, and a negative value means a life is due.
			fark2=sure-fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				if(fark2>=600){
					// With 200 s left, minutes are (200 - 20) / 60 = 3, padded to "03", and
					// seconds are 20, giving "03:20". From 600 s up the minutes need no padding,
					// and under 60 s they show as "00".
					s1=((fark2-(fark2%60))/60).ToString();
				}else if(fark2>=60){
					s1="0"+((fark2-(fark2%60))/60).ToString();
				}else{
					s1="00";
				}
				if((fark2%60)<10){
					s2="0"+(fark2%60).ToString();
				}else{
					s2=(fark2%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=s1+":"+s2;
			}
			break;
		case 50:
			// Recomputes lives, shows the count and a label chosen by dilsecimi (any other value
			// keeps the default text), and enables the collider so the button can be clicked.
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi")){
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
		switch(drm1){
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if((3-fark1)>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level15kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}

	void cansayisinihesapla(){
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		int sureler=PlayerPrefs.GetInt("cansure");
		double fark=0;
		double fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sureler;
			fark=fark-fark1;
			fark=fark/sureler;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",(System.DateTime.Now.AddSeconds(-((int)fark1))).ToString());
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
