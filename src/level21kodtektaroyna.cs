/*
 * Drives the retry button and the countdown shown on it. Hovering enlarges the button only while
 * lives remain. A click resets the extra-move button's states, zeroes reklam and sets
 * level21kodgame's state to 1. In Update, drm state 1 shows the time left until the next life as
 * mm:ss. When that time runs out, lives are recomputed and state 50 refreshes the life count,
 * writes the retry label in the chosen language, re-enables the collider and idles at 0. A
 * separate drm1 timer ends by setting reklam to 1.
 */
using UnityEngine;

public class level21kodtektaroyna : MonoBehaviour {
	
	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;
	
	private static System.Collections.Generic.Dictionary<string,int> dilsirasi;
	
	void OnMouseEnter()
	{
		// Exiting always restores the normal size, even when growing was skipped.
		if(PlayerPrefs.GetInt ("cansayisi")>0)
		this.transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}
	void OnMouseExit()
	{
		this.transform.localScale=new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		
		GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find ("arti1hamle").GetComponent<level21kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("script").GetComponent<level21kodReklam> ().reklam = 0;
		GameObject.Find("script").GetComponent<level21kodgame>().drm=1;
		// Zeroing drm and drm1 stops both the countdown and the drm1 timer.
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () {
		sure=PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
			{
		
		case 1:
		string  q="a";
		string  r="b";
		
		
			
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// fark2 becomes the seconds left in the current cansure interval; for example, with
			// sure 300 and 75 seconds elapsed, 225 remain.
			fark2=sure-fark2;
			
			if(fark2<0)
			{
				cansayisinihesapla ();
				drm=50;
			}
			else
			{
			// Example: 225 gives q = (225-45)/60 = 3, padded to "03", and r = 45, so the label
			// reads "03:45". 605 gives "10:05". Anything under a minute shows "00" minutes.
			if(fark2>=600)
			q=((fark2-(fark2%60))/60).ToString();
			else if(fark2>=60)
			q="0"+((fark2-(fark2%60))/60).ToString();
			else 
			q="00";
			if(fark2%60<10)
			r="0"+(fark2%60).ToString();
			else 
			r=((fark2%60)).ToString();
			
			
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=q+":"+r;
				}
				
				break;
				
			case 50:
				cansayisinihesapla();	
				GameObject.Find("cantext1").GetComponent<TextMesh>().text=(PlayerPrefs.GetInt ("cansayisi")).ToString ();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
				// Any other language value keeps the label just written above.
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
				// The collider comes back on so the button can be clicked again.
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
				drm=0;
								break;
			}
		switch(drm1)
			{
				
			case 1:
				zaman1=(System.DateTime.Now.ToString());
				// This jumps straight to 3, so case 2 runs only if another component sets drm1 to
				// 2.
				drm1=3;
				break;
			case 2:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0)
			GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			if(fark1>3)
			{
				drm1=3;
			}
				break;
			case 3:
				GameObject.Find("script").GetComponent<level21kodReklam>().reklam=1;
				drm1=0;
				break;
			}
	}
	
	
	void cansayisinihesapla ()
	{
		int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
		int can_aziliyor_suresi;
		can_aziliyor_suresi=PlayerPrefs.GetInt ("cansure");
		double fark;
		double kalan;
		double toplamcan;
		kalan=0;
		
		
		// At or above the maximum, nothing changes and canzaman is left as it is.
		if(PlayerPrefs.GetInt ("cansayisi")<maxcansayisi)
		{
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// If cansure is 0, the double remainder is NaN, the check below fails, and no lives
			// are added.
			kalan=fark%can_aziliyor_suresi;
			fark=fark-kalan;
			fark=fark/can_aziliyor_suresi;
			if(fark>=1)
			{
				PlayerPrefs.SetString ("canzaman",System.DateTime.Now.AddSeconds(-((int)kalan)).ToString());
				// The added lives are capped at maxcansayisi. Any excess is dropped, while
				// canzaman has already been moved forward.
				toplamcan=fark+PlayerPrefs.GetInt ("cansayisi");
				if(toplamcan>maxcansayisi)
				{
					toplamcan=maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi",((int)toplamcan));
			}
		}
	}
}
