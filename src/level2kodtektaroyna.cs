/*
 * Retry button. A click sets both extra-move state fields to 0, hides the banner and sets the game
 * script's drm to 1. drm state 1 shows the time to the next life as mm:ss each frame. Once that
 * time has passed, it refills lives and goes to state 50, which shows the lives count, sets the
 * button label in the chosen language and enables the collider. Setting drm1 to 1 leads, two
 * frames later, to the banner being shown. sure is read only in Start.
 */
using UnityEngine;

public class level2kodtektaroyna : MonoBehaviour {
	public int drm,drm1;
	int sure,maxcansayisi;
	double fark,fark1,fark2;
	string zaman1,zaman2;
	void OnMouseEnter()
	{	
		// Grows on hover only while at least one life is left.
		if(PlayerPrefs.GetInt("cansayisi")>0)
			transform.localScale = new Vector3(10.15f,2.75f,1.15f);
	}
	
	void OnMouseExit()
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	void OnMouseUp()
	{
		
		GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level2kodReklam>().reklam=0;
		GameObject.Find ("script").GetComponent<level2kodgame>().drm=1;
		drm=0;
		drm1=0;
	}
	// Use this for initialization
	void Start () 
	{
		sure=PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
			case 1:
				string dk="a",sn="b";
				// fark2 becomes the seconds left until canzaman plus sure. Example: sure 600 and
				// canzaman 125 s ago leave 475. That is under 600, so dk is "07", and 475 % 60 =
				// 55 gives sn "55", shown as "07:55".
				fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark2 = sure - fark2;
				if(fark2<0)
				{
					cansayisinihesapla();
					drm=50;
				}
				else
				{
					// Minutes get a leading zero only from 60 to 599 s; under 60 s they show as
					// "00".
					if(fark2>=600)
					{
						dk = ((double)((fark2-fark2%60)/60)).ToString();
					}
					else if(fark2<600 && fark2>=60)
					{
						dk = "0"+((double)((fark2-fark2%60)/60)).ToString();
					}
					else
					{
						dk = "00";
					}
					if(fark2%60<10)
					{
						sn = "0"+((double)(fark2%60)).ToString();
					}
					else
						sn =  ((double)(fark2%60)).ToString();
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = dk+":"+sn;
				}
			break;
			case 50:
				cansayisinihesapla();
				GameObject.Find ("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				// The label set just above stays for any dilsecimi value other than the five
				// listed.
				switch(PlayerPrefs.GetString("dilsecimi"))
				{
					case "ingilizce":
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text ="Retry";
					break;
					case "isponyalca":
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text ="Rever" ;
					break;
					case "almanca":
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text ="Wiederholen";
					break;
					case "cince":
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text ="重试";
					break;
					case "rusca":
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text ="Повторить попытку";
					break;					
				}
				// Enables the button's collider. drm then returns to 0, so this state runs once.
				GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
				drm=0;
			break;
		}
		switch(drm1)
		{
			case 1:
				zaman1 = System.DateTime.Now.ToString();
				drm1=3;
			break;
			case 2:
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				if((3-fark1)>=0)
				{	
					GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
				}
				if(fark1>3)
				{
					drm1=3;
				}
			break;
			case 3:
					GameObject.Find("script").GetComponent<level2kodReklam>().reklam=1;
					drm1=0;
			break;
		}
	}
	/// <summary>
	/// The same refill rule as the three-second screen: each whole cansure interval since canzaman
	/// adds a life, up to maxcansayisi. Leftover seconds are kept by moving canzaman back. Nothing
	/// changes at full lives or before one interval has passed.
	/// </summary>
	void cansayisinihesapla()
	{
		
		int maxcansayisi,cansure;
		double fark,kok=0;
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kok = fark % cansure;
			fark -= kok;
			fark/=cansure;
			if(fark >= 1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-kok).ToString());
				fark += PlayerPrefs.GetInt("cansayisi");
				if(fark > maxcansayisi)
					fark = maxcansayisi;
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
}
