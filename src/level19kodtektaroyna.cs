/*
 * This drives the retry button. While drm is 1, its label counts down to the next life refill.
 * When the wait runs out, it refreshes the saved lives, shows the retry label in the chosen
 * language and re-enables the button's collider. A click cancels the plus-one-move offer on
 * arti1hamle, sets reklam to 0 and puts level19kodgame in state 1. A separate drm1 machine sets
 * level19kodReklam.reklam to 1 one frame after drm1 is set to 1.
 */
using UnityEngine;

public class level19kodtektaroyna : MonoBehaviour {
	public int drm;
	public int drm1;//<--zamanlayıcı için gerekli
	private int sure;
	private int maxcansayisi;
	private double fark;
	private double fark1;//<--zamanlayıcı için gerekli
	private double fark2;
	private string zaman1;//<--zamanlayıcı için gerekli
	private string zaman2;



	void OnMouseEnter(){
// The button grows on hover only when at least one life is left, while the exit handler always
// restores its normal size.
if(PlayerPrefs.GetInt("cansayisi")>0){
		transform.localScale= new Vector3 ( 10.15f,2.75f,1.15f);}
		
	}
	void OnMouseExit(){
		
		transform.localScale= new Vector3 ( 10.0f,2.6f,1.0f);
		
	}
	void OnMouseUp(){
		
		GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("script").GetComponent<level19kodReklam>().reklam=0;
		GameObject.Find("script").GetComponent<level19kodgame>().drm=1;
		drm=0;
		drm1=0;

	}
	void Start () {
		sure=PlayerPrefs.GetInt("cansure");

	}
	

	void Update () {
		switch(drm){
		case 1://<--textinin içinde geri sayım yapmayı sağlayan blok
			string dakika="a";
			string saniye="b";
			

			// The remaining wait is cansure minus the whole seconds since canzaman, and a value
			// below zero means a life is due.
			fark2=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

			fark2=sure-fark2;

			if(fark2<0){
				
				cansayisinihesapla();
				drm=50;}
			else{
				// This builds mm:ss from the remaining seconds: 125 gives 5 seconds and (125-5)/60
				// = 2 minutes, shown as 02:05.
				if(fark2>=600){dakika=((fark2-(fark2%60))/60).ToString();}else if(fark2>=60){dakika="0"+((fark2-(fark2%60))/60).ToString();}else{dakika="00";}
				if((fark2%60)<10){saniye="0"+(fark2%60).ToString();}else{saniye=(fark2%60).ToString();} 
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text= dakika+":"+saniye;
			
			}
			break;//<--textinin içine yazdırma ve geriye sayma işlemini yapan blok

		case 50://<--haklardan bir tane bittiğinde can sayısı +1 olsun diye

				
				cansayisinihesapla();
			GameObject.Find("cantext1").GetComponent<TextMesh>().text=(PlayerPrefs.GetInt("cansayisi")).ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
				// The Turkish text set just above is the default, the listed dilsecimi values
				// replace it, and any other value keeps it.
				switch (PlayerPrefs.GetString("dilsecimi")){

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
					break ;
				

		}
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
	drm=0;
			break;

		}



		switch(drm1){
		case 1://<--arti1 blockta ödül almayı bekleme kısmı
			// Case 1 only stamps the time and jumps to 3, which on the next frame passes the
			// banner request on and sets drm1 back to 0.
			zaman1=System.DateTime.Now.ToString();
			drm1=3;

			break;
			
		case 2:
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(zaman1)).TotalSeconds;
			if(3-fark1>=0){
			GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString() ;}

			if(fark1>3){ drm1=3;} 
			break;
		case 3:
			GameObject.Find("script").GetComponent<level19kodReklam>().reklam=1;
			drm1=0;//drm sıfırlanmadığı için sayaç zaten çalışmayacak
			break;
		}
		
	}
	/// <summary>
	/// This uses the same refill rule as in level19kodhedefiyaz: it adds whole cansure periods and
	/// keeps the remainder in canzaman.
	/// </summary>
	private void cansayisinihesapla(){
		int suregecen;
		int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
		suregecen =PlayerPrefs.GetInt ("cansure");
		double tamsayi;
		double kalan=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			tamsayi=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan=tamsayi % suregecen;
			tamsayi-=kalan;
			tamsayi/=suregecen;
			if(tamsayi>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(- kalan)).ToString());
				tamsayi+=PlayerPrefs.GetInt("cansayisi");
				if(tamsayi>maxcansayisi){tamsayi=maxcansayisi;}
				PlayerPrefs.SetInt("cansayisi",(int)tamsayi);
				
				
			}
		}
	}
}
