/*
 * Drives the retry button. Clicking it resets the reward button's states, tells level65kodReklam
 * to hide the banner and sets level65kodgame to state 1. Other scripts set drm to 1 to start a
 * countdown toward the next life. When that countdown runs out, state 50 credits the earned lives,
 * shows the retry label in the chosen language, enables the button and returns drm to 0. A
 * separate drm1 sequence tells level65kodReklam to show the banner.
 */
using UnityEngine;

public class level65kodtektaroyna : MonoBehaviour
{
 
   public int drm;
	public int drm1;
	
	int sure;
	int maxcansayisi;
	
	double fark;
	double fark1;
	double fark2;
	
	string zaman1;
	string zaman2;
	
	
	
	/// <summary>
	/// The enlarge-on-hover effect appears only while at least one life is left.
	/// </summary>
	void OnMouseEnter()//cicek uzerine gelinince
	{
		if(PlayerPrefs.GetInt("cansayisi")>0)
		{
			transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);

			
			
			
		}
	}
	
	
	void OnMouseExit()//cicek uzerinden gidince
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	
	/// <summary>
	/// Zeroing drm and drm1 here stops this object's countdown and banner sequence, so a new round
	/// starts without stale timers.
	/// </summary>
	void OnMouseUp()//cicek uzerinde yukari cekince
	{ 
		
		GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm1=0;//uzerine tiklaninca ustten baslat.
		GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm=0;//uzerine tiklaninca ustten baslat.
		
		
					
		
		GameObject.Find ("script").GetComponent<level65kodReklam>().reklam=0;//yeni oynanildigi icin baslat reklam kapat
		GameObject.Find ("script").GetComponent<level65kodgame>().drm=1;//oyunlari random yarat
		drm=0;
		drm1=0;
		
		
		
	}
	
	void Start ()
	{
		
		sure = PlayerPrefs.GetInt("cansure");
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
		switch(drm)
		{
			case 1:
				
				string dkk="a";//gosterilecek stringler dakika ve saniye
				string snn="b";
				
				// This is the time left until the next life: cansure minus the whole seconds since
				// canzaman. A negative value means a life is due.
				fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				fark2 = sure - fark2;
				
				if(fark2<0)
				{
					
					cansayisinihesapla();
					drm = 50;
				}
				else
				{
					
					
					// With 305 seconds left, the minutes are (305 - 5) / 60 = 5, which pads to
					// "05". The seconds are 5, which also pads to "05", so the text reads "05:05".
					// With 775 seconds left, the text reads "12:55".
					if(fark2>=600)
					{
						dkk=((fark2-(fark2%60))/60).ToString();
					}
					else if(fark2>=60)
					{
						dkk="0"+((fark2-(fark2%60))/60).ToString();
					}
					else
					{
						dkk="00";
					}
					
					if((fark2%60)<10)
					{
						snn="0"+(fark2%60).ToString();
					}
					else
					{
						snn=(fark2%60).ToString();
					}
					
					
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dkk + ":" + snn;
					
					
				}
				
				
				
				break;
				
			// Runs for a single frame. Lives are recounted before the text is refreshed, so the
			// shown number includes the lives just earned.
			case 50:
				cansayisinihesapla();
				GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				// Any dilsecimi value not listed here keeps the "Tekrar Oyna" text set just above.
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
				
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
				drm = 0;
				
				
			break;
			
		}
		
		
		switch(drm1)
		{
			
			
			// This case goes straight to state 3, so case 2 runs only when another script sets
			// drm1 to 2.
			case 1://baslangic
				 zaman1 = System.DateTime.Now.ToString();
				drm1=3;
				break;
			case 2:
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				if(3-fark1>=0)
				{
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
					
				}
				if(fark1>3)
				{	
					drm1=3;
					
				}	
				break;
				
			// Asks level65kodReklam to show the banner, then goes idle.
			case 3:
				GameObject.Find ("script").GetComponent<level65kodReklam>().reklam=1;
				
				
				drm1=0;break;
			
		}
		
		
		
	}
	void cansayisinihesapla()
	{
		
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		
		double fark;	
		double kalanzaman=0;
		
		// Lives are credited only while below the maximum. At or above maxcansayisi, canzaman
		// stays unchanged.
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalanzaman = fark % cansure;
			fark = fark-kalanzaman;
			fark = fark/cansure;
			
			if(fark>=1)//can eklenmeli
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)kalanzaman).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				
				if(fark>maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi",(int)fark);
				
			}
			
			
			
		}	
		
		
			
		
		
		
		
	}
	
	
}
