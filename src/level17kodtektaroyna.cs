/*
 * Drives the level 17 retry button. While lives are recharging it shows an mm:ss countdown to the
 * next life; then it updates the life count, relabels itself in the chosen language and enables
 * its collider. Pressing it clears the extra-move button states, hides the banner and sets the
 * level17kodgame state to 1. Other scripts start these flows by writing the public drm and drm1
 * fields, and drm1 asks level17kodReklam to show the banner.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level17kodtektaroyna : MonoBehaviour {
	public int drm,drm1;
	int sure,maxcansayisi;
	double fark,fark1,fark2;
	string zaman1,zaman2;
	private static Dictionary<string,int> dilsirasi;
	void OnMouseEnter () {
		// The hover enlargement is only given while at least one life is left.
		if(PlayerPrefs.GetInt("cansayisi")>0)
		{
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
		
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3(10,2.6f,1);
	}
	void OnMouseUp()
	{
		GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm=0;
		
		GameObject.Find("script").GetComponent<level17kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level17kodgame>().drm=1;
		drm=0;
		drm1=0;
		
		
		
	}
	void Start () {
		// The regeneration period is read once here, so the countdown uses the value stored when
		// the scene started.
		sure=PlayerPrefs.GetInt("cansure");
		
	}
	void Update () {
		switch(drm)
		{
		case 1:
			string m="a",s="b";
			// fark2 is the seconds left until the next life. Once it is negative a full period has
			// passed, so lives are recalculated and the relabelling state 50 runs next frame.
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2=sure-fark2;
			if(fark2<0)
			{
				cansayisinihesapla();
				drm=50;
			}
			else
			{
				// Example: 125 s left gives m = (125 - 5) / 60 = 2, padded to "02", and s is "05",
				// shown as 02:05. Ten minutes or more is not padded.
				if(fark2>=600)
				{
					m=((fark2-(fark2%60))/60).ToString();
				}
				else if(fark2>=60)
				{
					m="0"+((fark2-(fark2%60))/60).ToString();
				}
				else
				{
					m="00";
				}
				if((fark2%60)<10)
				{
					s="0"+(fark2%60).ToString();
				}
				else
				{
					s=(fark2%60).ToString();
				}
				
				
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=m+":"+s;	
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// The Turkish label set just above stays for any language value not listed here.
			switch(PlayerPrefs.GetString("dilsecimi"))
			{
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
		switch(drm1)
		{
			
		case 1:
			// Case 1 goes straight to 3, so the banner is asked to show on the next frame. Case 2
			// only moves on to 3 after more than three seconds from zaman1.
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
			GameObject.Find("script").GetComponent<level17kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	void cansayisinihesapla()
	{
		int x,sure;
		x=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		
		
		double fark,fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<x)
		{
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sure;
			fark=fark-fark1;
			fark=fark/sure;
			if(fark>=1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark1)).ToString());
				
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>x)
				{
					fark=x;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);	
			}
		
		}

		
		
		
	}
}
