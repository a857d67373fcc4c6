/*
 * Drives the retry button. While drm is 1 it shows a mm:ss countdown to the next regenerated life,
 * and once that drops below zero it recounts lives, restores the localized retry label and
 * re-enables the button's collider. A click resets both state machines of the extra-move button,
 * hides the banner, sets the game script's drm to 1 and clears this script's own states. When drm1
 * is set to 1, it records a time and then asks the ad script to show the banner.
 */
using UnityEngine;

public class level70kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	
	void OnMouseEnter(){
		
		
		// The hover enlargement appears only while at least one life remains; exit always restores
		// the normal scale.
		if(PlayerPrefs.GetInt("cansayisi")>0){
			transform.localScale = new Vector3(10.15f,2.75f, 1.15f);
		}
		
	}
	
	void OnMouseExit(){
		transform.localScale = new Vector3(10f,2.6f, 1f);
		
		
	}
	
	void OnMouseUp(){
		
		GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level70kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level70kodgame>().drm=1;
		drm=0;
		drm1=0;
		
	}


	// Use this for initialization
	void Start () {
		// Read once here, while cansayisinihesapla reads cansure again on each call.
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {

		switch (drm)
		{
			
		case 1:
			string dakika="a";
			string saniye="b";
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 is the seconds left in the current regeneration interval; example: sure 300
			// and 175 seconds elapsed give 125, shown as "02:05" since 125%60 is 5 and (125-5)/60
			// is 2.
			fark2=sure-fark2;
			
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				if(fark2>=600){
					dakika=((fark2-fark2%60)/60).ToString();
				}else if(fark2>=60){
					dakika="0"+((fark2-fark2%60)/60).ToString();
				}else{
					dakika="00";
				}
				if(fark2%60<10){
					saniye="0"+(fark2%60).ToString();
				}else{
					saniye=(fark2%60).ToString();
				}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakika+":"+saniye;
			}
			
			break;
			
		case 50:
			cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			// The Turkish label is written first and stays when dilsecimi matches none of the
			// cases.
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			switch(PlayerPrefs.GetString("dilsecimi")) {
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




		switch (drm1)
		{
			
		case 1:
			zaman1=System.DateTime.Now.ToString();
			// Jumps straight to state 3, so the banner request happens one frame later.
			drm1=3;
			break;
			
		case 2:
			
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>3){
				drm1=3;
			}
			
			break;
		case 3:
			
			
			GameObject.Find("script").GetComponent<level70kodReklam>().reklam=1;
			drm1=0;
			break;
		}


	}

	/// <summary>
	/// Whole intervals of cansure since canzaman become lives, capped at maxcansayisi, and the
	/// remainder is kept by moving canzaman back by it; if cansure is 0 the double arithmetic
	/// yields NaN, the comparison fails and nothing is stored.
	/// </summary>
	private void cansayisinihesapla(){
		
		int cansure;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double fark;
		double fark1=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%cansure;
			fark-=fark1;
			fark/=cansure;
			
			if(fark>=1){
				
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)fark1).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
		
	}
}
