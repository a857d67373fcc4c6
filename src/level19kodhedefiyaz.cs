/*
 * Three seconds after the scene starts, this asks level19kodReklam for a banner and brings the
 * saved life count up to date. It then sets level19kodgame to state 200 if no lives remain, or to
 * state 1 otherwise, and removes the hedefiyaz object. Times round-trip through text, so every
 * difference comes out in whole seconds.
 */
using UnityEngine;

public class level19kodhedefiyaz : MonoBehaviour {
	private string baslamazamani;
	private double fark;

	void Start () {
		baslamazamani=System.DateTime.Now.ToString ();
		fark=0;

	}
	

	void Update () {
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;//<----oyunun bu sahneye girildiği zaman hesaplamasını yapan blok
		if (fark>=3) {//<--otomatik reklam koyan bu bslok 
		
			GameObject.Find("script").GetComponent<level19kodReklam>().reklamihy=true;
			
			cansayisinihesapla ();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level19kodgame>().drm=200;}
			else{GameObject.Find("script").GetComponent<level19kodgame>().drm=1;}
			Destroy(GameObject.Find("hedefiyaz"));
		}
	
	}
	private void cansayisinihesapla(){//<---canları hesaplayan fonksiyon bu sayede canların bekleme sırasında hesaplanacak
		int suregecen;
		int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
		suregecen =PlayerPrefs.GetInt ("cansure");
		double tamsayi;
		double kalan=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
		// This adds whole cansure periods since canzaman. With cansure 300 and 750 s elapsed,
		// kalan is 150 and 2 lives are added, capped at maxcansayisi. canzaman becomes now minus
		// 150 s, so the partial period is kept.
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
