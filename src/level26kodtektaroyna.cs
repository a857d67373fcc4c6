/*
 * Drives the retry button. A countdown state shows the time until the next life as mm:ss. Once
 * that time has passed, it refreshes the stored life count, restores the localized "retry" label
 * and re-enables the collider. A second state value, drm1, only sets reklam on level26kodReklam
 * after a short sequence. Clicking the button resets the extra-move button, sets reklam to 0 and
 * returns level26kodgame to state 1. The life refill uses the same PlayerPrefs keys as the other
 * level scripts.
 */
using UnityEngine;
using System;
public class level26kodtektaroyna : MonoBehaviour {
		
	/// <summary>
	/// drm values: 1 runs the countdown display, 50 refreshes lives and the label, and 0 idles.
	/// </summary>
	public int drm=0;
	public int drm1=0;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1,zaman2;
	static System.Collections.Generic.Dictionary<string, int> dilsirasi;
	void OnMouseEnter(){

		if(PlayerPrefs.GetInt("cansayisi")>0)
		transform.localScale=new Vector3 (10.15f,2.75f,1.15f);

	}
	void OnMouseExit(){
		
		transform.localScale=new Vector3 (10,2.6f,1);
	}
	/// <summary>
	/// Zeroes this script's own states so that a countdown left running does not overwrite the
	/// label after the click.
	/// </summary>
	void OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm = 0;

		GameObject.Find("script").GetComponent<level26kodReklam>().reklam=0;
		GameObject.Find ("script").GetComponent<level26kodgame>().drm = 1;
		drm = 0;
		drm1 = 0;
	}
	// Use this for initialization
	void Start () {
	
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		
		switch (drm) {
		case 1:
			string dakdk="a";
			string sndk="b";
			
			
			fark2= (DateTime.Parse(DateTime.Now.ToString ()) -DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			
			
			// fark2 becomes the seconds left in the current life period. A negative value means at
			// least one life is due, so the count is recomputed and state 50 relabels the button
			// on the next frame.
			fark2=sure-fark2;
			
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				
				// Minutes are padded by hand. For example, 125 s left gives "02" and a seconds
				// part of 5 becomes "05", showing "02:05".
				if(fark2>=600){
					dakdk=((fark2-fark2%60)/60).ToString();
				}else if(fark2>=60){
					dakdk="0"+((fark2-fark2%60)/60).ToString();				
				}else{
					dakdk = "00";
				}
				
				if(fark2%60 <10){
					sndk="0"+(fark2%60).ToString();				
				}else{
					sndk=(fark2%60).ToString();
				}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakdk+":"+sndk;
			}
			break;
		case 50:
			cansayisinihesapla();
			
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=
				PlayerPrefs.GetInt ("cansayisi").ToString();
			
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// The Turkish label set just above stays in place for any "dilsecimi" value not
			// matched here.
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
			
			// Re-enabling the collider makes the button clickable again. drm 0 keeps the update
			// from running again until drm is reassigned.
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		
		}
		
		
		
		
		
		// Setting drm1 to 1 stamps zaman1 and goes straight to 3, which sets reklam to 1 and
		// returns to 0. State 2 runs only if drm1 is assigned 2 directly.
		switch (drm1) {
			
		case 1:
			
			zaman1=DateTime.Now.ToString();
			
			drm1=3;
			
			break;
		case 2:
			fark1=(DateTime.Parse(DateTime.Now.ToString ()) -DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0)
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			if(fark1>3)
				drm1=3;
			
			break;
			
		case 3:
			
			
			GameObject.Find("script").GetComponent<level26kodReklam>().reklam=1;
			
			drm1=0;
			
			break;
			
			
		}
		
		
	}
	
	void cansayisinihesapla(){
		
		int sure;
		int max = PlayerPrefs.GetInt ("maxcansayisi");
		sure = PlayerPrefs.GetInt ("cansure");
		
		
		double deftofark;
		double deftofark2=0;
		
		
		if (PlayerPrefs.GetInt ("cansayisi") < max) {
			
			deftofark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			deftofark2 = deftofark % sure;
			deftofark = deftofark - deftofark2;
			deftofark = deftofark / sure;
			
			if(deftofark >= 1){
				
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)-deftofark2).ToString());
				
				deftofark=deftofark + PlayerPrefs.GetInt("cansayisi");
				
				if(deftofark>max){
					
					deftofark=max;
				}
				PlayerPrefs.SetInt("cansayisi",(int)deftofark);
				
				
			}
		}
		
	}
}
