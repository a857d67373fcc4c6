/*
 * Drives the retry button. While drm is 1, it shows a mm:ss countdown to the next life. When the
 * countdown runs out, it refreshes the life count and turns the button into a localized, clickable
 * retry label. Clicking resets this button's states and those of the arti1hamle button, sets
 * reklam to 0 on level10kodReklam and sets level10kodgame.drm to 1. Setting drm1 to 1 makes the
 * script set reklam to 1 on the following frame.
 */
using UnityEngine;
using System;

public class level10kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	
	string zaman1;
	string zaman2;


	public level10kodtektaroyna () {
	
	
	}
	void OnMouseEnter(){
		// The hover enlargement appears only while at least one life is left. Leaving always
		// restores the normal size.
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale = new Vector3(10.15f,2.75f,1.15f);
			
		}
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(10.0f,2.6f,1f);
	}
	
	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("script").GetComponent<level10kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level10kodgame>().drm=1;
		drm=0;drm1=0;             
	
	}

	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}

	void Update () {
		switch(drm){

		case 1:
			string zaman;string zaman3;
			zaman="a";zaman3="b";
			//tektaroyna süresi
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Seconds left until the next life. The value turns negative once a full period has
			// passed since canzaman.
			fark2=sure-fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;

			}
			else{
				// Formats the time as mm:ss. With 125 seconds left, minutes are (125-5)/60 = 2,
				// padded to "02", and seconds are 5, padded to "05", giving "02:05". At 600
				// seconds or more, the minutes need no padding.
				if(fark2>=600){
					zaman=((fark2-(fark2)%60)/60).ToString();
				}
				else if(fark2>=60){
					zaman="0"+((fark2-(fark2)%60)/60).ToString();
				}
				else{
					zaman="00";
				}
				if(fark2%60<10){
					zaman3="0"+(fark2%60).ToString();
				}
				else{
					zaman3=(fark2%60).ToString();
				}
				
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=zaman+":"+zaman3;
			}
			break;
		// Runs once: refreshes lives, shows the count, picks the label from dilsecimi and
		// re-enables the collider, then goes idle. The default label stays when dilsecimi matches
		// none of the languages.
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			if(PlayerPrefs.GetString("dilsecimi")=="ingilizce"){
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
			}
			if(PlayerPrefs.GetString("dilsecimi")=="isponyalca"){
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
			}
			if(PlayerPrefs.GetString("dilsecimi")=="almanca"){
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
			}
			if(PlayerPrefs.GetString("dilsecimi")=="cince"){
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
			}
			if(PlayerPrefs.GetString("dilsecimi")=="rusca"){
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			
			drm=0;
			break;

		}

		switch(drm1){
		case 1:
			// Jumps straight to state 3, so the reklam request follows on the next frame. Nothing
			// in this class sets state 2.
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(zaman1)).TotalSeconds;
			if((3-fark1)>=0){
				
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				
			}
			if(fark1>3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level10kodReklam>().reklam=1;
			drm1=0;
			break;
		}


	}

	/// <summary>
	/// Uses the same regeneration as the target screen's cansayisinihesapla. Each whole cansure
	/// period since canzaman adds a life, capped at maxcansayisi, and the leftover seconds stay on
	/// the clock.
	/// </summary>
	private void cansayisinihesapla(){
		int cansure;
		int maxcan=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double fark;
		double kalan=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){
			fark= (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan=(fark)%cansure;
			fark=fark-kalan;
			fark=fark/(double)cansure;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan)).ToString() );
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcan){fark=(double)maxcan;}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
				
			}
			
		}
	}
}
