/*
 * Drives the retry button. In state 1 it shows an mm:ss countdown to the next regenerated life.
 * When that countdown runs out it credits lives, shows the life count and a localized retry label,
 * and turns the button's collider back on. Clicking it resets both states of the reward button,
 * sets level53kodReklam's reklam to 0 and puts level53kodgame into state 1. A second state machine
 * in drm1 sets reklam to 1 one frame after drm1 is set to 1.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Timers;
using GoogleMobileAds.Api;
public class level53kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	private int sure,maxcansayisi;
	private double fark,fark1,fark2;
	private string zaman1,zaman2;
	private static System.Collections.Generic.Dictionary<string, int> dilsirasi ;
	void OnMouseEnter()
	{
		// The hover enlargement shows only while at least one life is left.
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);
		} 
	}
	void OnMouseExit()
	{
		transform.localScale = new Vector3 (10, 2.6f, 1);
	}
	void OnMouseUp()
	{
		GameObject.Find ("arti1hamle").GetComponent<level53kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level53kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("script").GetComponent<level53kodReklam> ().reklam = 0;
		GameObject.Find ("script").GetComponent<level53kodgame> ().drm = 1;
		drm = 0;
		drm1 = 0;
	}
	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");

	}
	
	// Update is called once per frame
	void Update () 
	{
		switch(drm)
		{
		case 1:
			string rem1="a",rem2="b";






			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString()) - 
				System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds left until the next life, which is cansure minus the time
			// since canzaman; a negative value means a life is due.
			fark2 = sure - fark2;
			if(fark2<0)
			{
				cansayisinihesapla ();
				drm = 50;
			}
			else
			{
				// Minutes are shown with two digits: 125 s left gives rem1 "02" and rem2 "05",
				// shown as "02:05"; 754 s left gives "12:34".
				if(fark2>=600)
					rem1=((fark2-(fark2%60))/60).ToString();
				else if(fark2>=60)
					rem1="0"+((fark2-(fark2%60))/60).ToString();
				else
					rem1="00";


				if(fark2%60<10)
					rem2="0"+(fark2%60).ToString();
				else
					rem2=(fark2%60).ToString();

				 

				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = rem1+":"+rem2;
			}
			break;

		case 50:
			cansayisinihesapla ();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
			// The Turkish label is written first and stays when dilsecimi matches none of the
			// cases below.
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi"))
			{
			case "ingilizce" :
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "Retry";
				break;
			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "Rever";
				break;
			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "Wiederholen";
				break;
			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "重试";
				break;
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =  "Повторить попытку";
				break;

			}
            GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled=true;
			// Going back to state 0 makes this refresh happen once.
			drm = 0;
			break;



		}


		switch(drm1)
		{
		case 1:
			zaman1=System.DateTime.Now.ToString ();
			// Jumps straight to state 3, so reklam is set on the next frame.
			drm1 = 3;


			break;
		case 2:
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (zaman1)).TotalSeconds;

			// While no more than three seconds have passed, the timer text shows nine minus the
			// elapsed seconds; after three seconds it moves on to state 3.
			if (3 - fark1 >= 0) {
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();

			}
			if (fark1 > 3) {
				drm1++;
			}
			break;



		case 3:


          

			            GameObject.Find ("script").GetComponent<level53kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		}



	}

 
	/// <summary>
	/// This is the same life-regeneration step as in the hedefiyaz script: it adds the whole
	/// cansure periods since canzaman to cansayisi, up to maxcansayisi, and moves canzaman back by
	/// the leftover seconds. Nothing changes when less than one period has passed.
	/// </summary>
	private void cansayisinihesapla()
	{
		int x,sure;
		x = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");
		double sure1,kalan=0;
		if (PlayerPrefs.GetInt ("cansayisi") < x) {
			sure1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan = sure1 % sure;
			sure1 = sure1 - kalan;
			sure1 = sure1 / sure;
			if (sure1 >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)kalan).ToString ());
				sure1 = sure1 + PlayerPrefs.GetInt ("cansayisi");
				if (sure1 > x)
					sure1 = x;
				PlayerPrefs.SetInt ("cansayisi",(int)sure1);
			}
		}
	}



}
