/*
 * Drives the retry button on a results screen. Hover enlarges it only while lives remain; a click
 * clears the extra-move button's states, sets level22kodReklam.reklam to 0 and puts level22kodgame
 * in state 1. In state 1, Update shows a mm:ss countdown to the next life. When that countdown
 * runs out, state 50 refreshes the life count and the label, enables the collider and goes idle.
 * The separate drm1 machine ends by setting reklam to 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level22kodtektaroyna : MonoBehaviour {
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
	
	void OnMouseEnter()
	{
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		}
		
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (10.0f, 2.6f, 1.0f);
	}
	
	void OnMouseUp()
	{
		GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find("script").GetComponent<level22kodReklam>().reklam=0;
		GameObject.Find ("script").GetComponent<level22kodgame> ().drm = 1;
		
		drm = 0;
		drm1 = 0;
	}
	
	void Start () {
		sure =PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
			
		case 1:
			if(true)
			{
				string minute="a";
				string second="b";


				// Seconds left until the next life are cansure minus the whole seconds since
				// canzaman, e.g. 300 − 75 = 225.
				fark2 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				
				fark2 =( sure- fark2);
				if(fark2<0)
				{
					
					cansayisinihesapla();
					drm=50;
				}
				else
				{
				// Minutes are the whole minutes of what is left, zero-padded below ten: 225 gives
				// (225 − 45) / 60 = 3, shown as "03"; below 60 seconds they are "00".
				if(fark2>=600)
				{
					minute =((fark2 - (fark2%60))/60).ToString();
				}
				else if(fark2>=60)
				{
						
					minute="0"+((fark2 - (fark2%60))/60).ToString();
				}
				else
				{
					minute="00";
				}
				
				// Seconds get a leading zero below ten, so 225 reads 03:45 and 65 reads 01:05.
				if(((fark2%60))<10)
				{
					second="0"+(((fark2%60))).ToString();
				}
				else
				{
					second=(((fark2%60))).ToString();
				}
				
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text=minute+":"+second;
				}
			}
			
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			
			// Each known dilsecimi value overwrites the default label; any other value keeps the
			// default.
			switch(PlayerPrefs.GetString ("dilsecimi")) {
			case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				break;
			}			
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			
			drm=0;
			break;
		}
		// Case 1 stores the time and jumps straight to 3, which sets reklam to 1 and returns to 0
		// on the next frame; case 2 runs only when drm1 is set to 2 from elsewhere.
		switch(drm1)
		{
		case 1:
			zaman1 = DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
			}
			if(fark1>3)
			{
				drm1=3;
				
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level22kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	void cansayisinihesapla()
	{
		int maxcansayisi;
		int bekleyecegisure;
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		bekleyecegisure=PlayerPrefs.GetInt ("cansure");
		double fark;
		double bol = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			bol = fark%bekleyecegisure;
			fark = fark - bol;
			fark =fark/bekleyecegisure;
			
			if (fark >=1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-bol)).ToString ());
				
				fark= fark +PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi" , (int)fark);
				
				
				
				
			}
		}
		
	}
}
