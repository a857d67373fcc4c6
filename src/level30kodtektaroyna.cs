/*
 * Drives the Tekraroyna button, which hovering enlarges only while cansayisi is above 0. Releasing
 * it zeroes the arti1hamle button's states, sets reklam to 0 and sets level30kodgame's drm to 1.
 * Setting drm to 1 from outside shows an mm:ss countdown to the next cansayisi increment; when it
 * runs out, the count is recredited, the label is restored in the chosen language and the collider
 * is re-enabled. Setting drm1 to 1 leads to reklam being set to 1 on the following frame.
 */
using UnityEngine;


public class level30kodtektaroyna : MonoBehaviour {
	
	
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
		if(PlayerPrefs.GetInt("cansayisi")>0){
		transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);	
		}
	}
	void OnMouseExit() {
		transform.localScale = new Vector3(10f, 2.6f, 1f);
	}	
	
	void OnMouseUp(){
		GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm = 0;

		
		
		GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 0;

		GameObject.Find("script").GetComponent<level30kodgame>().drm = 1;			
		
		drm = 0;
		drm1 = 0;
	}
	
	
	void Start () {
		
		
		
		
		// Read once for the countdown; cansayisinihesapla rereads its own copy each call.
		sure = PlayerPrefs.GetInt("cansure");
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		switch (drm){
			
			
		case 1:
					//can uşunca can doldurma vakti
				string dakika="a";
				string saniye="b";
				// Seconds left: cansure minus the time since canzaman, in whole seconds because of
				// the string round-trip.
				fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark2 = sure - fark2;
				// Once negative, the period has passed, so the count is recredited and state 50
				// refreshes the display next frame.
				if(fark2<0){
					cansayisinihesapla();
					drm=50;
				}else{
					if(fark2 >= 600){
						// Example: 725 s left gives (725-5)/60 = 12 minutes and 5 seconds, shown
						// as 12:05; 125 s shows 02:05, and under 60 s the minutes read 00.
						dakika = ((fark2-(fark2 %60))/60)+"";
					}else if(fark2>=60){
						dakika = "0"+((fark2-(fark2 %60))/60);
					}else{
						dakika = "00";
					}
					
					
					
					if(fark2 %60 < 10){
						saniye = "0"+(fark2 %60);	
					}else{
						saniye = (fark2 %60)+"";
					}
					
					
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;
				}	
			break;
		case 50:
					cansayisinihesapla();
					GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi")+"";
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				// The text set just above stays when dilsecimi matches none of these cases.
				switch (PlayerPrefs.GetString("dilsecimi")) {
					case "ingilizce":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= "Retry";
						break;
					case "isponyalca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= "Rever";
						break;
					case "almanca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= "Wiederholen";
						break;
					case "cince":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= "重试";
						break;
					case "rusca":
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= "Повторить попытку";
						break;				
				}
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider> (). enabled = true;
				drm=0;
			break;
			
			
		}
		
		
		
		
		
		
		
	switch (drm1){
			
			
		case 1:

			// drm1 goes from 1 to 3, so reklam is set to 1 on the next frame.
			zaman1 = System.DateTime.Now.ToString(); 		
			
			drm1=3;
			break;
			
		case 2:
			
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				if(3-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1)+"";
				}
				if(fark1>3){
					drm1=3;
				}
			break;
		case 3: 
				GameObject.Find("script").GetComponent<level30kodReklam>().reklam = 1;
				drm1 = 0;
				
			break;

		
		}
		

	}

	
	/// <summary>
	/// Adds whole cansure periods elapsed since canzaman, capped at maxcansayisi, and moves
	/// canzaman back by the leftover so partial progress carries over; the locals shadow the
	/// fields.
	/// </summary>
	void cansayisinihesapla(){///////kalan  Hakkında hesapla
		
		int sure;
		int maxcansayisi;
		
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");
		double fark;
		double calan;
		calan = 0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;	
			calan=fark%sure;
			fark = fark - calan;
			fark = fark/sure;
			if(fark >=1 ){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)-calan).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");	
				if(fark>maxcansayisi){
					fark = maxcansayisi;	
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
			
		}
		
		
	}
	
	
	
}
