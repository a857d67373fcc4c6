/*
 * Drives the retry button. While a life is refilling, Update counts down to the next one as mm:ss
 * on "Tekraroynatext". When the countdown passes zero, it adds the earned lives, shows a localized
 * "retry" label with the life count, and enables the button's collider. A click resets the "+1
 * move" button's states, hides the banner, and restarts the game through its drm field. A second
 * state machine on drm1 shows the banner when set to 1.
 */
using UnityEngine;


public class level73kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;
	
	private double fark2;
	
	private string zaman1;
	private string zaman2;
	
	public level73kodtektaroyna()
	{
	}
	
	
	private void OnMouseEnter()
	{
		// The button only grows on hover when at least one life is left.
		if(PlayerPrefs.GetInt("cansayisi")>0)
		{
			transform.localScale = new Vector3(10.15f,2.75f,1.15f);
		}
	}
	
	private void OnMouseExit()
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	
	
	private void OnMouseUp()
	{
		
		
		GameObject.Find ("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm = 0;
		// reklam 0 makes the ad script hide the banner, and game drm 1 restarts play.
		GameObject.Find ("script").GetComponent<level73kodReklam>().reklam=0;	
		GameObject.Find ("script").GetComponent<level73kodgame>().drm = 1;
		

		drm = 0;
		drm1 = 0;
		
		
		
	}
	
	// Use this for initialization
	void Start () {
		
		
		
		sure = PlayerPrefs.GetInt ("cansure");
	
		
		
	}
	
	
	
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		switch (drm) 
		{
			
		case 1:
			
			
			
			
			
			string sdk="a";
			string sdk1="b";
			
			
			
			
			// fark2 is the number of seconds left until canzaman plus the refill time sure. Only
			// whole seconds are counted, because of the ToString/Parse round trip.
			fark2=	(	System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2 = sure-fark2;
			
			// A negative value means a full refill period has passed, so lives are recounted and
			// state 50 shows the retry label.
			if(fark2<0)
			{
				
				cansayisinihesapla();
				
				
				drm=50;
			}
			else
			{
				// For example, fark2 125 gives sdk "02" and sdk1 "05", so the label reads "02:05".
				// Values of 600 s and above get no leading zero, so 754 reads "12:34".
				if(fark2>=600)	
				{
					sdk=((fark2-fark2%60)/60).ToString();
				}
				else if(fark2>=60)
				{sdk="0"+((fark2-fark2%60)/60).ToString();}
				else
				{sdk="00";}
				
				if(fark2%60<10)
				{sdk1="0"+(fark2%60).ToString();}
				else
				{sdk1=(fark2%60).ToString();}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "" + sdk  + ":" + sdk1;
			}
			
			
			
			break;
			
			
		case 50:
			cansayisinihesapla();
			GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = ""+PlayerPrefs.GetInt("cansayisi");
			
			
			
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			// Turkish is the default label. Any language key not listed keeps it.
			switch(PlayerPrefs.GetString("dilsecimi"))
			{
			case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
				
				break;	
			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
				
				break;
				
			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
				
				break;
			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
				
				break;	
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
				
				break;
			}
			
			
			
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled =true;
			
			
			// State 0 matches no case, so the countdown stops until drm is set again.
			drm=0;
			
			break;
		}
		
		
		
		
		
		
		
		switch (drm1) 
		{
			
			
		case 1:
			
			// Case 1 stores the time and jumps straight to 3, which tells the ad script to show
			// the banner and then idles.
			zaman1 = System.DateTime.Now.ToString ();
			
			drm1 = 3;
			
			
			break;
			
		case  2:
			
			fark1=	(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			
			
			
			
			if(3-fark1>=0)
			{
				GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = ""+(9-fark1);
			}
			if(fark1>3)
			{	
				
				drm1=3;
				
			}
			
			break;
			
			
		case  3:
			GameObject.Find ("script").GetComponent<level73kodReklam>().reklam=1;	
			drm1 = 0;
			
			break;
			
		}
		
		
		
		
	
		
	}
	
	
	
	void cansayisinihesapla()
	{
		
		
		
		int cansure;
		int maxcansayisi;
		double pfark;
		double sonker;
		
		maxcansayisi= PlayerPrefs.GetInt ("maxcansayisi");
		
		cansure=PlayerPrefs.GetInt("cansure");
		
		
		
		// Lives are only added below maxcansayisi. A full count leaves canzaman untouched.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
			
		{
			
			
			pfark=	(	System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse( PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			sonker=pfark%cansure;
			
			pfark=pfark-sonker;
			
			pfark=pfark/cansure;
			
			
			if(pfark>=1)
				
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-sonker)).ToString());
				
				pfark=pfark+PlayerPrefs.GetInt("cansayisi");
				
				if(pfark>maxcansayisi)
					
				{
					pfark=maxcansayisi;
				}
				
				
				PlayerPrefs.SetInt("cansayisi",(int)pfark);
				
			}
			
			
			
		}	
		
		
		
		
	}
}
