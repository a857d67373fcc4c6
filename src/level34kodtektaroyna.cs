/*
 * Drives the retry button and its timers. Hover enlarges the button only while lives remain. A
 * click clears the +1 move button's states and the ad command, and sets level34kodgame's drm to 1.
 * In Update, drm 1 shows an mm:ss countdown to the next life; when it runs out, the lives are
 * recalculated and state 50 restores the text, the localized label and the collider. The drm1
 * states record a start time and then ask level34kodReklam to show its banner.
 */
using UnityEngine;

public class level34kodtektaroyna : MonoBehaviour
{
	/// <summary>
	/// drm: 1 runs the countdown, 50 refreshes lives and label once, and any other value leaves the
	/// button idle. drm1 is a separate timer.
	/// </summary>
	public int drm;
	public int drm1;
	void OnMouseEnter()
	{
		if(PlayerPrefs.GetInt("cansayisi") > 0)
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
		GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 0;
		GameObject.Find("script").GetComponent<level34kodgame>().drm = 1;
		// Clearing both states stops the countdown and the timer, so neither overwrites the text
		// after the click.
		drm =0;
		drm1 = 0;
	}
	
	void Start ()
	{
		// cansure is read only once, so a later change to that preference is not seen by the
		// countdown.
		sure = PlayerPrefs.GetInt("cansure");
	}
	
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;
	int sure;
	int maxcansayisi;
	void Update ()
	{
		switch(drm)
		{
			case 1:
				 string dakika = "a";
				 string saniye = "b";
				
				 fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                   // fark2 becomes the seconds left until the next life. For example, with sure
                   // 300 and 70 s elapsed it is 230, a whole number because both times lose their
                   // sub-second parts.
                   fark2 = sure - fark2;
				   // A negative value means a life is due: lives are recalculated and state 50
				   // runs on the next frame.
				   if(fark2 < 0)
				   {
						cansayisinihesapla();
						drm = 50;
				   }
				   else
				   {
						if(fark2 >= 600)
						{
							// Example: 230 s gives (230 - 50) / 60 = 3, and the 60–599 branch pads
							// it to "03"; 725 s gives "12" unpadded.
							dakika = ((fark2 - (fark2%60))/60).ToString();
						}
						else if(fark2 >= 60)
						{
							dakika = "0" +((fark2 - (fark2%60))/60).ToString();
						}
						else
						{
							dakika = "00";
						}

						// Seconds under 10 get a leading zero, so 230 s shows "03:50" and 185 s
						// shows "03:05".
						if(fark2%60 < 10)
						{
							saniye = "0" + ((fark2)%60).ToString();
						}
						else
						{
							saniye = ((fark2)%60).ToString();
						}
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika  + ":" + saniye ;
				    }
				break;
				
			case 50:
				cansayisinihesapla();
				GameObject.Find("cantext1").GetComponent<TextMesh>().text =  PlayerPrefs.GetInt("cansayisi").ToString();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				
				// The default label set just above stays when "dilsecimi" matches none of these
				// cases.
				switch(PlayerPrefs.GetString("dilsecimi"))
				{
					case "ingilizce":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
						break;
						
					case "isponyalca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
						break;
						
					case "almanca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
						break;
						
					case "cince":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
						break;
						
					case "rusca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
						break;
				}
				// The collider is re-enabled so the button can be pressed again, and drm 0 makes
				// this branch run only once.
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
				
				drm = 0;
				break;
		}
		
		switch(drm1)
		{
			// State 1 records the time and jumps straight to 3, which on the next frame asks
			// level34kodReklam to show the banner and then goes idle.
			case 1: zaman1 = System.DateTime.Now.ToString();
					drm1 = 3;
			  		break;
		
			case 2:
				      fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
					  if(3 - fark1 >= 0)
					  {
					   		GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
					  }
					  if(fark1 > 3)
					  {
						drm1 = 3;
					  }     
   				 	  break;
   				 	  
   				 	  
   				 	case 3:
						GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 1;
   				 		drm1 = 0;
   				 	  	break;
		}
	}
	
	/// <summary>
	/// Uses the same regeneration rule as level34kodhedefiyaz: one life per cansure seconds, capped
	/// at maxcansayisi, with the leftover seconds kept in canzaman.
	/// </summary>
	void cansayisinihesapla()
	{
		int cansure,maxcansayisi;
			 maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		
		 cansure = PlayerPrefs.GetInt("cansure");
	
		
		double fark;
		double artakalan=0;
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			artakalan= fark%cansure;
			fark-=artakalan;
			fark/=cansure;
			
			if(fark >= 1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)artakalan).ToString());
				fark+= PlayerPrefs.GetInt("cansayisi");
				
				if(fark>maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi" ,(int) (fark));
			}
		}
	}
}
