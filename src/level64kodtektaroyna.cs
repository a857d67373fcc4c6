/*
 * Runs the level 64 retry button, which counts down to the next life and then turns back into a
 * clickable retry label. A click resets the state machines on the "arti1hamle" button and on this
 * script, sets the ad script's reklam to 0 and sets the game script's drm to 1. In Update, drm 1
 * counts down each frame, drm 50 runs once to refresh the life count and the label, and drm1 is a
 * short timer that ends by setting reklam to 1.
 */
using UnityEngine;

public class level64kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;
	/// <summary>
	/// The button only grows on hover while at least one life is stored, so with zero lives it
	/// gives no hover feedback.
	/// </summary>
	void OnMouseEnter(){		
		if(PlayerPrefs.GetInt("cansayisi") > 0){
			transform.localScale = new Vector3(10.15f,2.75f,1.15f);		
		}
	}
	void OnMouseExit(){
		transform.localScale = new Vector3(10f,2.6f,1f);		
	}
	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level64kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");
	}
	// Update is called once per frame
	void Update () {
		switch(drm){
		case 1:
			string dakika="a";
			string saniye="b";
			// Both times are parsed from second-resolution strings, so the difference is whole
			// seconds. With cansure 300 and 75 s since "canzaman", 225 s remain, which shows as
			// "03:45".
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark2=sure-fark2;
			// A negative remainder means the regen period has passed, so lives are recalculated
			// and state 50 refreshes the label on the next frame.
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				if(fark2>=600){
					// Minutes come from removing the leftover seconds and dividing by 60. Values
					// of 600 s or more already have two digits, and values between 60 and 599 s
					// get a leading "0".
					dakika=((fark2-(fark2%60))/60).ToString();
				}else if(fark2>=60){
					dakika="0"+((fark2-(fark2%60))/60).ToString();
				}else{
					dakika="00";
				}
				
				if(fark2%60 < 10){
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
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// The Turkish label set just above stays in place unless "dilsecimi" matches one of
			// these language keys.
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
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm=0;
			break;
		}
		
		// State 1 stamps the time and jumps straight to 3, which sets reklam to 1 and goes idle.
		// State 2 runs only if another script sets it.
		switch(drm1){
		case 1:
			zaman1=System.DateTime.Now.ToString ();
			drm1=3;
			break;
		case 2:						
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>= 0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1 > 3){
				drm1=3;
			}
			break;
		case 3:
			GameObject.Find("script").GetComponent<level64kodReklam>().reklam=1;
			drm1=0;
			break;
		}
	}
	/// <summary>
	/// Adds lives for each full "cansure" period since "canzaman", capped at "maxcansayisi". With a
	/// 300 s period, 700 s elapsed, 2 lives and a cap of 5, kalanmod is 100 and two periods have
	/// passed, so lives become 4. "canzaman" is moved back 100 s so those leftover seconds still
	/// count toward the next life.
	/// </summary>
	private void cansayisinihesapla()
	{		
		int maxcansayisi;//can kaç saniade bir atsın
		maxcansayisi=PlayerPrefs.GetInt("cansure");
		int maxcan;
		maxcan=PlayerPrefs.GetInt("maxcansayisi");
		double sayac;
		double kalanmod;		
		kalanmod=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){			
			sayac = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;		
			kalanmod = sayac % maxcansayisi;
			sayac=sayac-kalanmod;
			sayac=sayac/maxcansayisi;		
			if(sayac>=1){
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds((int)(-kalanmod)).ToString());
				sayac=sayac+PlayerPrefs.GetInt("cansayisi");	
				if( sayac > maxcan){
					sayac=maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)sayac);
			}
		}
	}
	
}
