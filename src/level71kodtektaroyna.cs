/*
 * Drives a retry button and the countdown to the next life. In state drm 1 it shows the time until
 * the next life as mm:ss; when that runs out it recomputes lives and moves to state 50. State 50
 * updates the lives text, labels the button in the chosen language and enables its collider. In
 * drm1, state 1 stamps a time and passes to 3, which shows the banner. A click resets the +1-move
 * button, hides the banner and sets level71kodgame to state 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level71kodtektaroyna : MonoBehaviour {
    public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	private static Dictionary<string, int > hj;
	/// <summary>
	/// The hover enlargement happens only while lives remain, but leaving always restores the
	/// normal size.
	/// </summary>
	void OnMouseEnter(){
		if(PlayerPrefs.GetInt("cansayisi")>0){
		transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}
	}
	void OnMouseExit(){
		transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp(){
			
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;
			GameObject.Find("script").GetComponent<level71kodgame>().drm=1;
			drm=0;
			drm1 = 0;
	}
    // Use this for initialization
    void Start () {
		sure=PlayerPrefs.GetInt("cansure");
    }
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
			case 1:
				String ss="a";
				String ss1="b";
				// Seconds left until the next life: cansure minus the whole seconds elapsed since
				// canzaman.
				fark2 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark2 = sure - (fark2);
				// A negative value means at least one full period has passed, so lives can be
				// refilled.
				if(fark2<0)
				{
					cansayisinihesapla();
					drm=50;
				}
				else
				{
					// Example: 125 s left gives minutes "02" and seconds "05", shown as 02:05.
					// From 600 s upward the minutes are not padded, and under 60 s they show as
					// 00.
					if(fark2>=600)
					{
						ss=(((fark2-(fark2%60))/60)).ToString();
					}
					else if(fark2>=60)
					{
						ss= "0"+(((fark2-(fark2%60))/60)).ToString();
					}
					else
					{
						ss= "00";
					}
					if(fark2%60<10)
					{
						ss1="0"+(fark2%60).ToString();
					}
					else
					{
						ss1=(fark2%60).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=ss+":"+ss1;	
					
				}
				break;
			case 50:
				cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// "Tekrar Oyna" stays for any dilsecimi value not listed here.
			switch (PlayerPrefs.GetString("dilsecimi"))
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
			// State 1 jumps straight to 3, so state 2 runs only when drm1 is set to 2 from
			// outside.
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
			case 2:
			fark1 =(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if((3-fark1)>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3)
			{
				drm1=3;
			}
			break;
			case 3:
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=1;
			drm1=0;
			break;
		}
			
    }
	void cansayisinihesapla(){
		// can sayisini hesapla zamana göre
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure;
		cansure = PlayerPrefs.GetInt("cansure");
		double skor;
		double skor1;
		skor1=0;                             
		// This is the same refill rule as in level71kodhedefiyaz: whole periods become lives,
		// capped at maxcansayisi, and the leftover seconds stay in canzaman.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){      
			skor = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			skor1=skor%cansure;
			skor -= skor1;
			skor /=cansure;
			//kaç defa o zaman geçmiş
			if(skor>=1){			
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-skor1 ).ToString());
				skor +=PlayerPrefs.GetInt("cansayisi");
				if(skor>maxcansayisi){
					skor=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)skor);
			}
		}
	}
}
