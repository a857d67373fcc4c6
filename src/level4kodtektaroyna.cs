/*
 * Handles the level-4 retry button. A click resets the bonus button's machines, hides the banner
 * and sets level4kodgame.drm to 1. drm 1 shows a mm:ss countdown to the next life from canzaman
 * plus cansure. When that passes, it refreshes lives and moves to drm 50, which updates the lives
 * text, picks a label by the dilsecimi language setting and re-enables the collider. drm1 1 leads
 * to 3, which asks for the banner to be shown.
 */
using UnityEngine;

public class level4kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	int sure;
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;




	void OnMouseEnter()
	{
		// The hover enlargement only happens while at least one life remains.
		if(PlayerPrefs.GetInt("cansayisi")>0)
		transform.localScale=new Vector3 (10.15f, 2.75f, 1.15f);
	}
	void OnMouseExit()
	{
		transform.localScale=new Vector3 (10f, 2.6f, 1f);
	}
	void OnMouseUp()
	{
		GameObject.Find ("arti1hamle").GetComponent<level4kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level4kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("script").GetComponent<level4kodReklam> ().reklam = 0;
		GameObject.Find ("script").GetComponent<level4kodgame> ().drm = 1;
		drm = 0;
		drm1 = 0;


	}

	void Start () {

		// cansure is read once, so later changes to it are not seen by this instance.
		sure=PlayerPrefs.GetInt("cansure");






	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
		case 1:
			string m="a";
			string s="b";
			
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark2 is now the number of seconds left until the next life. A negative value means
			// a life is already due.
			fark2=sure-fark2;
			if(fark2<0)
			{
				
				cansayisinihesapla();
				drm=50;
			}
			
			else
			{
				// For example, fark2 = 125 gives minutes "02" and seconds "05", shown as "02:05".
				// From 600 seconds up, no leading zero is added, and below 60 the minutes show
				// "00".
				if(fark2>=600){
					m= ((fark2-(fark2%60))/60).ToString();
					
				}else{
					if(fark2>=60)
					{
						m="0"+((fark2-(fark2%60))/60).ToString();
						
					}
					else
					{
						m="00";
					}
				}
				if(fark2%60<10)
				{
					s="0"+(fark2%60).ToString();
					
				}
				else
				{
					s=((fark2%60)).ToString();
				}
				
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= m+":"+s;
				
			}
			
			break;

		case 50:

			cansayisinihesapla();



			GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
			
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
			// An unrecognised or missing language value leaves the default text set just above.
			switch(PlayerPrefs.GetString("dilsecimi"))
			{
				
			case "ingilizce": //ingilizce
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				
				break;
				
				
			case "isponyalca":  //isponyolca
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
				
				
			case "almanca":  //almanca
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
				
			case "cince":  //cince
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
				
			case "rusca":  //rusca
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				break;
			}
			// Re-enables clicks once the countdown is done.
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
			drm = 0;
			break;
		}

		switch (drm1) {
		case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;


		case 2:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if(3.0-fark1>=0)
			{
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			
			if(fark1>3.0)
			{
				drm1=3;
			}
			break;


		case 3:

			// Asks level4kodReklam to show its banner on its next Update.
			GameObject.Find ("script").GetComponent<level4kodReklam> () .reklam = 1;
			drm1 = 0;
			break;

		}
	}


	
	/// <summary>
	/// Uses the same life top-up calculation as in level4kodhedefiyaz: whole cansure periods are
	/// added, capped at the maximum, and the leftover seconds are kept.
	/// </summary>
	void cansayisinihesapla()
	{
		
		int cansure;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");  
		
		
		double fark;
		double modundan=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			
			modundan=(fark%cansure);
			fark-=modundan;
			fark=(fark/cansure);
			
			
			if(fark>=1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int) modundan).ToString() );
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi)
					fark=maxcansayisi;
				
				PlayerPrefs.SetInt("cansayisi",(int) fark);
			}
			
			
		}
		
		
		
	}




}
