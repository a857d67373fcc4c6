/*
 * Counts down to the next regenerated life and then re-enables retry. While drm is 1 it shows a
 * mm:ss countdown. When the wait runs out, state 50 credits lives, shows the life count and a
 * localized retry label, and enables the Tekraroyna collider. A click resets the other scripts'
 * states and idles this one. Lives, their period and the last-credit timestamp live in
 * PlayerPrefs, which the other scripts also use.
 */
using UnityEngine;
using System.Collections.Generic;
public class level40kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;

	int sure;
	int maxcansayisi;

	double fark;
	double fark1;
	double fark2;

	string zaman1;
	string zaman2;
	static Dictionary<string, int> dilsirasi;

	void OnMouseEnter(){
		if(PlayerPrefs.GetInt("cansayisi")>0){
			// The hover enlargement only appears while at least one life is left.
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);}}

	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);}

	/// <summary>
	/// A click clears both state fields on arti1hamle, sets reklam to 0 on level40kodReklam and drm
	/// to 1 on level40kodgame, then idles this script.
	/// </summary>
	void OnMouseUp(){


		GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level40kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level40kodgame>().drm=1;
		drm=0;
		drm1=0;

	}

	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {

		switch (drm) {

		case 1:
			string Minutes="a";
			string seconds="b";
			// This is the seconds left until the next life: cansure minus the time since canzaman.
			// It moves in whole seconds because both times go through DateTime.ToString and Parse.
			fark2=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
			fark2=sure-fark2;
			// Once the wait is over, lives are credited and state 50 updates the label and
			// collider on the next frame.
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}
			else{
				// Minutes are zero-padded below ten: 225 s gives "03:45", 605 s gives "10:05" and
				// 40 s gives "00:40".
				if(fark2>=600){
					Minutes=((int)((fark2-(fark2%60))/60)).ToString();}
				else if(fark2>=60){
					Minutes="0"+((int)((fark2-(fark2%60))/60)).ToString();}
				else{Minutes="00";}
				if(fark2%60<10){
					seconds="0"+((int)(fark2%60)).ToString();}
				else{
					seconds=((int)(fark2%60)).ToString();}

				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=Minutes+":"+seconds;}

			break;

		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";

			// The Turkish label set above stays for any dilsecimi value not listed here.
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
				break;}
			
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;}

		switch (drm1) {
			
		// State 1 stamps zaman1 and jumps straight to state 3, which sets reklam to 1 on
		// level40kodReklam and then idles.
		case 1:
			zaman1=System.DateTime.Now.ToString();
			drm1=3;
			break;

		case 2:
			fark1=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(zaman1))).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();}
			if(fark1>3){
				drm1=3;}
			break;
	
		case 3:
			GameObject.Find("script").GetComponent<level40kodReklam>().reklam=1;
			drm1=0;
			break;}}
		/// <summary>
		/// Full cansure periods since canzaman become lives, capped at maxcansayisi, and canzaman
		/// is rewound by the leftover seconds so partial progress carries over. Nothing changes
		/// while lives are at the maximum.
		/// </summary>
		void cansayisinihesapla(){
			
			int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
			int sure=PlayerPrefs.GetInt("cansure");
			
			double fark=0;
			double fark1=0;
			
			if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
				fark=((System.DateTime.Parse(System.DateTime.Now.ToString()))-(System.DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
				fark1=fark%sure;
				fark-=fark1;
				fark/=sure;
				
				if(fark>=1){
					PlayerPrefs.SetString("canzaman",((System.DateTime.Now.AddSeconds((int)-fark1)).ToString()));
					fark=fark+PlayerPrefs.GetInt("cansayisi");
					
					if(fark>maxcansayisi){fark=maxcansayisi;}
					PlayerPrefs.SetInt("cansayisi",(int)fark);}}
			
		}}
