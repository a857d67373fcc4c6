/*
 * Drives the retry button: it grows on hover only while lives remain, and a click clears the
 * extra-move button's states, sets the ad script's reklam to 0 and the game script's drm to 1.
 * Each frame polls two state fields. drm 1 shows a mm:ss countdown to the next life; when that
 * runs out, drm 50 refreshes the life count, restores the localized caption and enables the
 * collider. drm1 runs a short timer that ends by setting the ad script's reklam to 1. Other
 * scripts set these fields from outside.
 */
using UnityEngine;
using System;

public class level37kodtektaroyna : MonoBehaviour {
	public int drm,drm1;
	int sure,maxcansayisi;
	double fark,fark1,fark2;
	string zaman1,zaman2;
	void OnMouseEnter()
	{
		if(PlayerPrefs.GetInt("cansayisi")>0)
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
		GameObject.Find("arti1hamle").GetComponent<level37kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level37kodartihamlekazanbutonu>().drm=0;
		GameObject.Find ("script").GetComponent <level37kodReklam>().reklam=0;
		GameObject.Find ("script").GetComponent <level37kodgame>().drm =1;
		// Clearing both fields stops this button's countdown and timer on the next frame.
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
		case 1 :
			string dk,sn;
			dk="a";
			sn="b";
			fark2 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds left until the next life: cansure minus the time since
			// canzaman. A negative value means a life is due, so lives are recounted and the state
			// jumps to 50.
			fark2 = sure - fark2;
			if(fark2<0)
			{
				cansayisinihesapla();
				drm =50;
			}
			else
			{
				// Minutes are padded to two digits by hand. Example: 125 s left gives dk "02" and
				// sn "05", shown as 02:05; 700 s gives 11:40.
				if(fark2>=600)
				{
					dk=((fark2 - (fark2%60))/60).ToString();
				}
				else if(fark2>=60)
				{
					dk="0"+((fark2 - (fark2%60))/60).ToString();
				}
				else
				{
					dk="00";
				}
				if(fark2%60<10)
				{
					sn="0"+(fark2%60).ToString();
				}
				else
				{
					sn=(fark2%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= dk+":"+sn;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// The caption set just above stays as the default when dilsecimi matches none of these
			// cases.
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
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled=true;		
			drm=0;
			break;
		}
		// State 1 stamps the start time and goes straight to 3, which sets reklam to 1 and clears
		// drm1. Nothing in this class sets 2, which moves to 3 once more than 3 seconds have
		// passed.
		switch(drm1)
		{
		case 1 :
			
			zaman1 = DateTime.Now.ToString();
			drm1=3;
			break;
		case 2 :
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if((3-fark1)>=0)
			{
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
			}
			
			if(fark1>3)
			{
				
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find ("script").GetComponent <level37kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	/// <summary>
	/// Same top-up as in the level's other scripts: whole cansure intervals since canzaman become
	/// lives, capped at maxcansayisi, and the leftover seconds are kept in canzaman.
	/// </summary>
	void cansayisinihesapla()
	{
		int can,maxcan;
		maxcan = PlayerPrefs.GetInt("maxcansayisi");
		can = PlayerPrefs.GetInt("cansure");
		double kalan;
		double kalan2=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan)
		{
			kalan = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan2 =  kalan%can;
			kalan-=kalan2;
			kalan/=can;
			if(kalan>=1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan2)).ToString());
				kalan+=PlayerPrefs.GetInt("cansayisi");
				if(kalan>maxcan)
				{
					kalan=maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)kalan);
				
			}
		}
	}
}
