/*
 * Drives the retry button. A press hides the banner, clears the reward button's states and sends
 * level68kodgame to state 1. Update runs two separate state machines. drm 1 counts down to the
 * next life; once that passes, drm 50 refreshes the life count, restores the localized label and
 * re-enables the collider. drm1 1 stamps a time and goes to 3, which shows the banner. Both
 * machines end at 0.
 */
using UnityEngine;
using System.Collections.Generic;

using System;

public class level68kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private	double fark2;
	private string zaman1;
	private string zaman2;
	private static Dictionary<string,int>dilsirasi;
	void OnMouseEnter()
	{
		// The hover enlargement happens only while a life is left, and leaving the button always
		// restores the normal size.
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		GameObject.Find("arti1hamle").GetComponent<level68kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level68kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level68kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level68kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () 
	{


		switch(drm)
		{
		case 1:
			string zd,sd;
			zd="a";
			sd="b";
			// Seconds left until the next life: the regeneration period minus the time since
			// canzaman. A negative value means at least one life is already due.
			fark2 = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2 = sure - fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				// Formats the time as mm:ss. With 125 seconds left, zd is "0"+"2" and sd is
				// "0"+"5", which shows 02:05. From 600 seconds on, the minutes need no padding.
				if (fark2 >= 600) {
					zd = (((fark2 -fark2%60) / 60)).ToString ();
				} else if (fark2 >= 60) {
					zd = "0" + (((fark2 -fark2%60) / 60)).ToString ();
				} else {
					zd="00";
				}
				if (fark2%60 < 10) {
					sd = "0" + ((fark2%60)).ToString ();
				} else {
					sd = ((fark2%60)) .ToString ();
				}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =zd+":" +sd;
			}

			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			
			// Any language not listed keeps the Turkish label set just above.
			switch(PlayerPrefs.GetString("dilsecimi")){
			case "ingilizce":	GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
				break;
			case "isponyalca":	GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
				break;
			case "almanca":		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
				break;
			case "cince":	GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
				break;
			case "rusca":		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
				break;
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}

		// State 1 records the time and goes straight to 3, so the banner is shown on the following
		// frame.
		switch(drm1)
		{
		case 1:

			zaman1=System.DateTime.Now.ToString ();
			drm1=3;
			break;
		case 2:
			fark1 = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (zaman1)).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();

			}
			if (fark1 > 3) {
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level68kodReklam>().reklam=1;
			drm1=0;
			break;

		}
	}
	/// <summary>
	/// Uses the same life regeneration as the hedefiyaz script. Whole cansure periods since
	/// canzaman are added, capped at maxcansayisi, and the remainder carries into the new canzaman.
	/// </summary>
	void cansayisinihesapla()
	{
		int canmax,cansure;
		canmax=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double fp,qp=0;
		if(PlayerPrefs.GetInt("cansayisi")<canmax){
			fp=(DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			qp=fp%cansure;
			fp=fp-qp;
			fp=fp/cansure;
			if(fp>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)qp).ToString());
				fp=fp+PlayerPrefs.GetInt("cansayisi");
				if(fp>canmax){
					fp=canmax;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fp);
			}
		}
	}



}
