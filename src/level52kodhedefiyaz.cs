using UnityEngine;

public class level52kodhedefiyaz : MonoBehaviour {
	private string baslamazamani;
	double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Time is round-tripped through a string, so the difference is whole seconds only; after 3
		// seconds the banner is requested, lives refilled and the goal object removed.
		fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(baslamazamani)).TotalSeconds;
		if (fark >= 3)
		{
			GameObject.Find("script").GetComponent<level52kodReklam>().reklamihy=true;
			cansayisinihesapla();
			//can kalmamışsa
			if (PlayerPrefs.GetInt("cansayisi") == 0)
			{
				GameObject.Find("script").GetComponent<level52kodgame>().drm = 200;//can uyarısı çıksın
			}
			//canı kalmışsa
			else
			{
				GameObject.Find("script").GetComponent<level52kodgame>().drm = 1;
			}
			// Destroying "hedefiyaz" stops this Update, so this block runs once.
			Destroy(GameObject.Find("hedefiyaz"));
		}
	}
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
			// Elapsed time is split into whole refill periods and a remainder, e.g. 250 s with
			// cansure 100 gives remainder 50 and 2 lives.
			buranagelmeyecekler = fark % canyuklenmesuresi;
			fark = fark - buranagelmeyecekler;
			fark = fark / canyuklenmesuresi;
			if (fark >= 1)//1 olmak zorunda yazmazsak 1 otomatik düşüyordu
			{
			// The stored time is moved back by the remainder so the partial period carries over to
			// the next refill instead of being lost.
			PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)buranagelmeyecekler).ToString());
			fark = fark + PlayerPrefs.GetInt("cansayisi");
			// Refilled lives are capped at maxcansayisi.
			if (fark > maxcan)
			{
				fark = maxcan;
			}
			PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
}
