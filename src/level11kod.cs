/*
 * Two level 11 behaviours share the lives kept in PlayerPrefs ("cansayisi", "maxcansayisi",
 * "cansure", "canzaman"). The first waits three seconds, asks for a banner, tops up lives, gives
 * the game controller a state code and removes "hedefiyaz". The second is the retry button: it
 * counts down to the next life, relabels itself in the chosen language and, when clicked, resets
 * the reward button and ad states and restarts play. Times are stored as DateTime strings and
 * parsed back, so every elapsed value is in whole seconds.
 */
using UnityEngine;

public class level11kodhedefiyaz : MonoBehaviour {
	string baslamazamani;
	double fark;
	void Start () {
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;
	}

	void Update () {
		// Both sides go through ToString and Parse, so fractions of a second are dropped before
		// subtracting.
		fark = System.DateTime.Parse (System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3){
			GameObject.Find ("script").GetComponent<level11kodReklam> ().reklamihy = true;
			cansayisinihesapla(); 
			// With no lives left the game controller goes to state 200, otherwise to state 1.
			if(PlayerPrefs.GetInt("cansayisi")==0){GameObject.Find ("script").GetComponent<level11kodgame> ().drm =200;}else{GameObject.Find ("script").GetComponent<level11kodgame> ().drm = 1;}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
	/// <summary>
	/// Adds one life per full "cansure" seconds since "canzaman", capped at "maxcansayisi". The
	/// leftover seconds are kept by moving "canzaman" back by them, so partial progress toward the
	/// next life is not lost. Example: cansure 300 and 750 s elapsed give remainder 150 and 2
	/// lives, and canzaman becomes now minus 150 s. Nothing changes when lives are at the maximum
	/// or under one interval has passed.
	/// </summary>
	void cansayisinihesapla(){
		int cansure1;
		int maxkalpsayisi=PlayerPrefs.GetInt ("maxcansayisi");
		cansure1 = PlayerPrefs.GetInt("cansure");
		double saniye;
		double kalan1 = 0;
		if(PlayerPrefs.GetInt("cansayisi") < maxkalpsayisi ){
			saniye=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds ;
			kalan1 = saniye % cansure1;
			saniye = saniye - kalan1;
			saniye = saniye / cansure1;
			if(saniye>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-kalan1)).ToString());
				saniye = saniye + PlayerPrefs.GetInt("cansayisi");
				if(saniye>maxkalpsayisi){
					saniye=maxkalpsayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)saniye);
				}
			}	
		}
}
public class level11kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;
	int sure;
	void  OnMouseEnter(){
		// Hover enlarges the button only while a life remains; leaving always restores the normal
		// size.
		if(PlayerPrefs.GetInt("cansayisi")>0){transform.localScale=new Vector3(10.15f,2.75f,1.15f);} 
	}
	void  OnMouseExit(){
		transform.localScale=new Vector3(10f ,2.6f,1f);
	}
	/// <summary>
	/// Clears the reward button's states, hides the banner with reklam 0 and sends the game to
	/// state 1, then stops this button's own timers.
	/// </summary>
	void  OnMouseUp(){
		GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam=0;
		GameObject.Find ("script").GetComponent<level11kodgame>().drm = 1;
		drm=0;
		drm1 = 0;
	}
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");
	}

	void Update () {
		switch(drm){
		case(1):
			string dakika="a";
			string saniye="b";
			fark2 = System.DateTime.Parse (System.DateTime.Now.ToString()).Subtract (System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// Seconds until the next life are the interval minus the time since canzaman. Example:
			// sure 300 and 175 s elapsed give 125, shown as 02:05.
			fark2 = sure - fark2;
			if(fark2<0){
				cansayisinihesapla();
				drm=50;
			}else{
				// 600 s or more already has two minute digits, 60 to 599 gets a leading zero, and
				// under a minute shows 00.
				if(fark2>=600){
					dakika=((fark2-(fark2%60))/60).ToString();}
					else if(fark2>=60){
					dakika="0"+((fark2-(fark2%60))/60).ToString();
					}else{dakika="00";}
				if(fark2%60<10)saniye="0"+(fark2%60).ToString();else saniye=(fark2%60).ToString();
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text=dakika+":"+saniye;
			}
			break;
		case(50):
			cansayisinihesapla ();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text =PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// The Turkish label is set first and stays for any language value not listed.
			switch (PlayerPrefs.GetString ("dilsecimi")) {
			case("ingilizce"):
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
			case("isponyalca"):
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
			case("almanca"):
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
			case("cince"):
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
			case("rusca"):
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				break;
			}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			drm = 0;
			break;
			}
		// State 1 stamps the time and jumps straight to 3, which shows the banner on the next
		// frame and goes idle.
		switch (drm1) {
		case(1):
			zaman1 =System.DateTime.Now.ToString();
			drm1 = 3;
			break;
		case(2):
			fark1 = System.DateTime.Parse (System.DateTime.Now.ToString()).Subtract (System.DateTime.Parse (zaman1)).TotalSeconds;
		if (3 - fark1>=0) {
			GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();
		}
			if (fark1 > 3 ) {
				drm1 = 3;
			}
			break;
		case(3):
			GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam = 1;
			drm1 = 0;
			break;
		}
		}
	void cansayisinihesapla(){
		int cansure1;
		int maxkalpsayisi=PlayerPrefs.GetInt ("maxcansayisi");
		cansure1 = PlayerPrefs.GetInt("cansure");
		double saniye;
		double kalan1 = 0;
		if(PlayerPrefs.GetInt("cansayisi") < maxkalpsayisi ){
			saniye=System.DateTime.Parse(System.DateTime.Now.ToString()).Subtract(System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds ;
			kalan1 = saniye % cansure1;
			saniye = saniye - kalan1;
			saniye = saniye / cansure1;
			if(saniye>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-kalan1)).ToString());
				saniye = saniye + PlayerPrefs.GetInt("cansayisi");
				if(saniye>maxkalpsayisi){
					saniye=maxkalpsayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)saniye);
			}
		}	
	}

}
