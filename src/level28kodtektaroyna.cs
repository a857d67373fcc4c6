/*
 * Runs the retry button through two state fields polled each frame. drm 1 counts down to the next
 * life on the button label. drm 50 restores the life count, puts back a localised retry label and
 * re-enables the collider, then returns to 0. drm1 1 asks level28kodReklam to show its banner. A
 * click resets the "+1 move" button and this script, hides the banner and puts level28kodgame in
 * state 1.
 */
using UnityEngine;
using System;

public class level28kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	double fark;
	double fark1;
	double fark2;
	int sure;
	private string zaman1;
	private string zaman2;
	int maxcansayisi;

	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}

	void OnMouseEnter() {
		// The button only grows on hover when at least one life is stored; leaving shrinks it in
		// every case.
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale=new Vector3(10.15f,2.75f,1.15f);
		}

	}
	
	void OnMouseExit() {
		transform.localScale=new Vector3(10f,2.6f,1f);
	}

	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level28kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level28kodgame>().drm=1;
		drm=0;
		drm1=0;

	}
	

	
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 1:
			string zaman3;
			string zaman4;
			// Seconds left until the next life, which is cansure minus the time since "canzaman".
			// A negative value means a life is due, so lives are recalculated and the restore step
			// runs next frame.
			fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2=sure-fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				// Formats as mm:ss. For example, 125 s left gives minutes "02" and seconds "05",
				// shown as "02:05". At 600 s or more, the minutes need no leading zero.
				if(fark2>=600){
					zaman3=((fark2-fark2%60)/60).ToString();
				}else if(fark2>=60){
					zaman3="0"+((fark2-fark2%60)/60).ToString();
				}else{
					zaman3="00";
				}
				if(fark2%60<10){
					zaman4="0"+(fark2%60).ToString();
				}else{
					zaman4=(fark2%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=zaman3+":"+zaman4;
			}
			break;
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";

			// An unknown or unset language keeps the Turkish default text set just above.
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
				break;


			}


			// Clicking becomes possible only after the countdown has finished.
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}

		switch(drm1){
		case 1:
			// State 1 jumps straight to 3, so the banner is shown on the next frame. State 2
			// updates the countdown label until more than 3 s have passed, then also moves to 3.
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 2:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3){
				
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level28kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}

	/// <summary>
	/// Same life regeneration as in level28kodhedefiyaz. Leftover seconds are carried by moving
	/// "canzaman" back, and the count is capped at "maxcansayisi".
	/// </summary>
	private void cansayisinihesapla(){
		int cansuresi;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		cansuresi=PlayerPrefs.GetInt("cansure");
		double oyunacansayisi;
		double arti;
		arti=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			
			oyunacansayisi=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			arti=oyunacansayisi%cansuresi;
			oyunacansayisi-=arti;
			oyunacansayisi/=cansuresi;
			if(oyunacansayisi>=1){
				
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)arti).ToString());
				oyunacansayisi+=PlayerPrefs.GetInt("cansayisi");
				if(oyunacansayisi>maxcansayisi){
					oyunacansayisi=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)oyunacansayisi);
				
				
			}
			
			
			
			
		}
		
		
		
		
	}

}
