/*
 * This drives the retry button and the countdown to the next life. A click resets both states of
 * the reward button, sets level59kodReklam.reklam to 0 and sets level59kodgame.drm to 1. In
 * Update, drm 1 shows the time left on the life timer as mm:ss. When that time runs out, lives are
 * refilled, and drm 50 refreshes the life counter, writes the retry label in the chosen language,
 * enables the collider and goes idle at 0. A separate drm1 sequence ends by setting
 * level59kodReklam.reklam to 1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using GoogleMobileAds.Api;

public class level59kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	private Int32 sure;

			
			
			private int maxcansayisi;
			private double fark,fark1,fark2;
			private string zaman1,zaman2;

			void OnMouseEnter()
			{
				// The button grows on hover only while at least one life is left. Leaving it
				// always restores the normal size.
				if(PlayerPrefs.GetInt("cansayisi") > 0)
				{
					transform.localScale = new Vector3(10.15f,2.75f,1.15f);
				}
			}
			
			void OnMouseExit()
			{
				transform.localScale = new Vector3(10f,2.6f,1f);
			}
			void OnMouseUp()
			{
		
					GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm1=0;
					GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm=0;
					GameObject.Find("script").GetComponent<level59kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level59kodgame>().drm=1;
					this.drm = 0;
					this.drm1=0;
		}
		


		private static Dictionary<string,int> dilsirasi; 
		
		
			// Use this for initialization
    void Start () {
			sure=PlayerPrefs.GetInt("cansure");
    }
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
			case 1:
				string dakika="a";
				string saniye="b";

		fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		fark2=sure-fark2;
		// A negative remainder means at least one period has passed. Lives are refilled, and the
		// next frame runs state 50.
		if(fark2<0)
		{
			cansayisinihesapla();
			this.drm=50;
		}
		else
		{
		if(fark2>=600)
		{
			// With 130 seconds left, (130 - 10) / 60 gives 2, padded to "02", and the 10 leftover
			// seconds give "10", so the label reads 02:10. At 600 seconds or more, minutes are
			// shown without padding.
			dakika=((fark2-fark2%60)/60).ToString();
		}
		else if(fark2>=60)
		{
			dakika="0"+((fark2-fark2%60)/60).ToString();
		}
		else
		{
			
			dakika="00";
		}
		if(fark2%60<10)
		{
			saniye="0"+(fark2%60).ToString();
		}
		else
		{
			saniye=(fark2%60).ToString();
		}
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakika+":"+saniye;
		}
			break;
			case 50:
				cansayisinihesapla();
				GameObject.Find("cantext1").GetComponent<TextMesh>().text=(PlayerPrefs.GetInt("cansayisi")).ToString();

			
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("Tekrar Oyna");

					// Any value not listed here keeps the default label set just above.
					switch(PlayerPrefs.GetString("dilsecimi"))
						{
						case "ingilizce":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("Retry");
						break;
						case "isponyalca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("Rever");
						break;
						case "almanca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("Wiederholen");
						break;
						case "cince":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("重试");
						break;
						case "rusca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=("Повторить попытку");
						break;

			
						}
				
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
				drm=0;
				break;
		}
		switch (drm1) {
			case 1:
				// State 1 stamps the time and jumps straight to 3, which sets reklam to 1 and
				// returns drm1 to 0. State 2 measures from that stamp and moves to 3 after more
				// than three seconds.
				zaman1=DateTime.Now.ToString();
				drm1=3;
				break;
			case 2:
				fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
				if((3-fark1)>=0)
				{
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
				}
				if(fark1>3)
				{
					drm1=3;
				}
				break;
			case 3:
				GameObject.Find("script").GetComponent<level59kodReklam>().reklam=1;
				drm1=0;
				break;
		}
			
	}

			/// <summary>
			/// Only whole periods since "canzaman" add lives. The remainder is carried into the new
			/// "canzaman", and the total is capped at "maxcansayisi". Nothing changes when lives
			/// are already at the cap.
			/// </summary>
			private void cansayisinihesapla()
			{
				int maxcansayisi;
				int bekleme;
				double fark;

				maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
				bekleme=PlayerPrefs.GetInt("cansure");
				double fark1=0;
				if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
				{
					fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
					fark1=fark % bekleme;
					fark-=fark1;
						fark/=bekleme;
						if(fark>=1)
						{
						
					
							PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark1)).ToString());
							fark+=PlayerPrefs.GetInt("cansayisi");
							if(fark>maxcansayisi)
							{
								fark=maxcansayisi;
							}
						
							
							PlayerPrefs.SetInt("cansayisi",(int)fark);
						}
					
				}
			}
}
