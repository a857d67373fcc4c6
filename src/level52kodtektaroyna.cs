/*
 * Runs the retry button and a countdown to the next life, sharing life count, max lives, refill
 * interval and last refill time with other scripts through PlayerPrefs. Hovering enlarges the
 * button only while lives remain, and a click zeroes the extra-move button's states and the ad
 * flag and sets the game script's state to 1. State drm 1 shows the minutes:seconds left until a
 * life refills and, once that runs out, passes to state 50. State 50 recalculates lives, shows the
 * count and the localized label, and re-enables the collider. A separate drm1 machine ends by
 * setting the ad script's show flag.
 */
using UnityEngine;

public class level52kodtektaroyna : MonoBehaviour {
	public int drm = 0;
	public int drm1 = 0;
	/// <summary>
	/// Read once in Start from "cansure": seconds needed to refill one life.
	/// </summary>
	private int sure;//can geri yükleme süremiz
	int maxcansayisi;
	double fark;
	double fark1;
	double fark2;
	string zaman1;
	string zaman2;
	private void OnMouseEnter()
	{
		if(PlayerPrefs.GetInt("cansayisi")>0)
		{
			transform.localScale =new Vector3( 10.15f, 2.75F, 1.15f);
		}
	}
	private void OnMouseExit()
	{
		transform.localScale =new Vector3( 10f, 2.6F, 1f);
	}
	private void OnMouseUp()
	{
		GameObject.Find("arti1hamle").GetComponent<level52kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("arti1hamle").GetComponent<level52kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("script").GetComponent<level52kodReklam>().reklam = 0;
		GameObject.Find("script").GetComponent<level52kodgame>().drm = 1;
		drm = 0;
		drm1 = 0;
	}
	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt("cansure");
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm)
		{
			case 1:
			string dakikaal = "a";
			string saniyeal = "b";
			// Seconds left means the interval minus the time since "canzaman". With a 300 s
			// interval and 120 s elapsed, 180 s are left and the text reads "03:00".
			fark2 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark2 = sure - fark2;
			if(fark2<0)
			{
				cansayisinihesapla();//can sayısını göndersin
				drm = 50;
			}
			else
			{
				//dakika işlemi
			if (fark2>=600)
			{
				// At ten minutes or more the minutes get no leading zero. Between one and ten
				// minutes a "0" is prefixed.
				dakikaal = ((fark2-(fark2%60))/60).ToString();
			}
			else if (fark2 >=60)
			{
				dakikaal = "0" + ((fark2 - (fark2 % 60)) / 60).ToString();
			}
			else
			{
				dakikaal = "00";
			}
			//saniye işlemi
			if ((fark2 % 60) < 10)
			{
				saniyeal = "0"+(fark2 % 60).ToString();
			}
			else
			{
				saniyeal = (fark2 % 60).ToString();
			}
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakikaal + ":" + saniyeal;
			}
			break;
			case 50:
			cansayisinihesapla();
			//can sayısını tekrar gönderiyoruz
			GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				// If "dilsecimi" matches none of these cases, the Turkish label set just above
				// stays.
				switch (PlayerPrefs.GetString("dilsecimi"))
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
			//collider açmak için
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
			// Going back to 0 stops the countdown until another script sets drm again.
			drm = 0;
			break;
		}

		switch (drm1)
		{
			// drm1 1 stores the time and jumps straight to 3, so case 2 is skipped and the ad flag
			// is set on the next frame.
			case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
			case 2:
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((3 - fark1) >= 0)
			{
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
			}
			if (fark1 > 3)
			{
				drm1 = 3;
			}
			break;
			case 3:
			GameObject.Find("script").GetComponent<level52kodReklam>().reklam = 1;
			drm1 = 0;
			break;
		}
	}
	/// <summary>
	/// Grants one life per full interval since "canzaman", and only while below the maximum. With a
	/// 300 s interval, 750 s elapsed, 2 lives and a max of 5, the remainder is 150 and 600/300
	/// gives 2 intervals. "canzaman" becomes now minus 150 s, so partial progress is kept, and
	/// lives become 4, clipped to the max.
	/// </summary>
	void cansayisinihesapla()//max değere takılmadan eskiden kalan yaşam değeri
	{
		int canyuklenmesuresi;
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		canyuklenmesuresi = PlayerPrefs.GetInt("cansure");
		double fark;
		double buranagelmeyecekler = 0;
		//cansayisi max değerinde ya yukarısındaysa can yüklemesine bile başlamıyor kapattık çünkü ondaki zman sayısında şıkıntı 0 hesabı
		//bu if için can sayısı 1 gelse 0 gelse fark olmazdı
		if ( PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			buranagelmeyecekler = fark % canyuklenmesuresi;
			fark = fark - buranagelmeyecekler;
			fark = fark / canyuklenmesuresi;
			if (fark >= 1)//1 olmak zorunda yazmazsak 1 otomatik düşüyordu
			{
			PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)buranagelmeyecekler).ToString());
			fark = fark + PlayerPrefs.GetInt("cansayisi");
			if (fark > maxcan)
			{
				fark = maxcan;
			}
			PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
}
