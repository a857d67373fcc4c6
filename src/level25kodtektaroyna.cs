/*
 * Drives a button whose hover enlarges it only while "cansayisi" is above zero. Releasing it
 * resets drm and drm1 on the "arti1hamle" button, sets reklam to 0 on the ad component and sets
 * level25kodgame.drm to 1. In Update, state drm 1 counts down to the next refill of "cansayisi"
 * and shows it as mm:ss. When the countdown runs out, the count is topped up and state 50 shows
 * the new count and a localized label and enables the collider, then returns to idle. drm1
 * separately schedules reklam 1 on the ad component.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class level25kodtektaroyna : MonoBehaviour {
	
	public int drm;

	public int drm1;

	int sure;

	int maxcansayisi;

	double fark;
	
	double fark1;
	
	double fark2;
	
	string zaman1;
	
	string zaman2;


	
	void OnMouseEnter()
	{
		if(PlayerPrefs.GetInt("cansayisi")>0)
		{
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
		
	}

	void OnMouseExit()
	{
		transform.localScale=new Vector3(10f,2.6f,1f);
	}

	void OnMouseUp()
	{

		GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm1=0;
		
		GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm=0;

		GameObject.Find("script").GetComponent<level25kodReklam>().reklam=0;


		GameObject.Find("script").GetComponent<level25kodgame>().drm=1;

		drm=0;
		
		drm1=0;

	}

	// Use this for initialization
	void Start () {

		// This is read only once, so a later change to "cansure" isn't seen by the countdown.
		sure=PlayerPrefs.GetInt("cansure");;

	
	}
	
	// Update is called once per frame
	void Update () 
	{


		switch(drm)
		{

		case 1:

			string dakika = "a";
			string saniye = "b";

			fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

			// fark2 becomes the seconds left until the next refill; a value below zero means at
			// least one interval has passed.
			fark2=sure-fark2;

			if(fark2<0)
			{

				cansayisinihesapla();

				drm=50;

				//can sayısı artırılıp normale dönmesi gerekir.

			}
			else
			{
				// Example: 125 s left gives "02" here and "05" below, shown as 02:05, while 715 s
				// left gives 11:55.
				if(fark2>= 600)
				{
					
					dakika=(((fark2 - fark2%60)/60)).ToString();
					
				}
				else if(fark2>=60)
				{
					
					dakika="0"+(((fark2 - fark2%60)/60)).ToString();
					
				}
				else 
				{
					
					dakika="00";
					
				}
				
				if(fark2 % 60 < 10)
				{
					
					saniye="0"+(fark2 % 60).ToString();
					
				}
				else 
				{
					
					saniye=(fark2 % 60).ToString();
				}

				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakika + ":" + saniye;
				
			}

			break;

		case 50:

			cansayisinihesapla();
	
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();

			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			
			// Any "dilsecimi" value not listed keeps the text set just above.
			if(PlayerPrefs.GetString("dilsecimi")=="ingilizce")
			{
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				
			}
			else if(PlayerPrefs.GetString("dilsecimi")=="isponyalca")
			{
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				
			}
			else if(PlayerPrefs.GetString("dilsecimi")=="almanca")
			{
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				
			}
			else if(PlayerPrefs.GetString("dilsecimi")=="cince")
			{
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				
			}
			else if(PlayerPrefs.GetString("dilsecimi")=="rusca")
			{
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				
			}

			// Enabling the collider lets OnMouseEnter and OnMouseUp fire on this button.
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;

			drm=0;

			break;
		}

		switch(drm1)
		{
		
		// Records the time and moves to state 3, which on the next frame sets reklam to 1 and
		// returns drm1 to idle.
		case 1:
			
			zaman1=DateTime.Now.ToString();
			
			drm1=3;
			
			break;
			
		case 2:
			
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			
			if(3-fark1>=0)
			{
				
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				
			}
			
			if(fark1>3)
			{
				
				drm1=3;
				
			}
			
			break;
			
		case 3:
			
			GameObject.Find("script").GetComponent<level25kodReklam>().reklam=1;
			
			drm1=0;
			
			break;
			
		}

	}

	void cansayisinihesapla()
	{
		
		int cansayisilk;
		
		int cansayisi;
		
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		
		cansayisilk=PlayerPrefs.GetInt("cansure");
		
		double fark1;
		
		double modu=0;
		
		// The top-up adds the whole cansure intervals since canzaman, capped at maxcansayisi, and
		// canzaman keeps the leftover seconds. With under one interval elapsed, nothing is
		// written.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			modu=(double)fark1%(double)cansayisilk;
			
			fark1=fark1-modu;
			
			fark1=fark1/(double)cansayisilk;
			
			if(fark1>=1)
			{
				
				PlayerPrefs.SetString("canzaman",(DateTime.Now.AddSeconds((int)-modu)).ToString());
				
				fark1=fark1+PlayerPrefs.GetInt("cansayisi");
				
				if(fark1>maxcansayisi)
				{	
					
					fark1=maxcansayisi;
					
				}
				
				cansayisi=(int)fark1;
				
				PlayerPrefs.SetInt("cansayisi",cansayisi);
				
			}
			
			
		}

		
	}

}
