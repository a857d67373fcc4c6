/*
 * Drives the retry button. While drm is 1 it shows a mm:ss countdown to the next life, worked out
 * from the stored canzaman time and the cansure interval. When that countdown passes zero it tops
 * up lives, and state 50 shows the life count and a localized retry label and re-enables the
 * button's collider. Clicking clears the bonus button's states, sets the level23kodReklam reklam
 * to 0 and sets the game's drm to 1. A second machine on drm1 ends by setting reklam to 1.
 */
using UnityEngine;


public class level23kodtektaroyna : MonoBehaviour {

	public int drm;
	public int drm1;
	private int sure;
	private int maxcansayisi;
	//bir sonraki oyun kalan zaman
	private double fark;
	private double fark1;
	private double fark2;
	private string zaman1;
	private string zaman2;


	private static System.Collections.Generic.Dictionary<string, int>
	dilsirasi;


	void OnMouseEnter () {
		// The hover highlight appears only while at least one life is stored; OnMouseExit always
		// restores the normal scale.
		if (PlayerPrefs.GetInt ("cansayisi") > 0) {
			transform.localScale = new Vector3 (10.15f, 2.75f, 1.15f);


		}

	}
	
	void OnMouseExit () {
		transform.localScale = new Vector3 (10f, 2.6f, 1f);
	}

	void OnMouseUp()
	{


		GameObject.Find ("arti1hamle").GetComponent<level23kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("arti1hamle").GetComponent<level23kodartihamlekazanbutonu> ().drm = 0;

		GameObject.Find("script").GetComponent<level23kodReklam> ().reklam = 0;

		GameObject.Find ("script").GetComponent<level23kodgame> ().drm =1;

		drm = 0;
		drm1 = 0;





	}


	// Use this for initialization
	void Start () {
		sure = PlayerPrefs.GetInt ("cansure");
	}
	
	// Update is called once per frame
	void Update () {

		switch(drm)
		{	
		case 1:{



				string d="a";
				string d1="b";

				fark2= (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds; 

				// fark2 becomes the seconds left until the next life. Example: cansure 300 and 250
				// seconds since canzaman leave 50, which shows as 00:50.
				fark2=sure-fark2;
				// Once the interval has passed, lives are topped up and state 50 refreshes the
				// labels on the next frame.
				if(fark2 < 0){
					cansayisinihesapla();
					drm=50;

				}
				else{
					// Minutes of 600 seconds or more print as they are, 60 to 599 seconds get one
					// leading zero, and anything under 60 prints 00. Example: 125 seconds gives 02
					// and 05, shown as 02:05.
					if(fark2>=600){
						d=((fark2-fark2%60)/60).ToString();

					}else if(fark2>=60){
						d="0"+((fark2-fark2%60)/60).ToString();

					}else{
						d="00";
					}
					if(fark2%60<10){
						d1="0"+(fark2%60).ToString();
					}else{
						d1=(fark2%60).ToString();
					}

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =d+":"+d1;


				}
				break;
			}
		case 50:{
				cansayisinihesapla();
				GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna"; 
				// The Turkish label set just above stays for any dilsecimi value not listed here.
				switch (PlayerPrefs.GetString ("dilsecimi")) {
				case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry"; 
					break;
				case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
					break;
				case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
					break;
				case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
					break;
				case "rusca" :GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
					break;
				}
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
				// drm 0 leaves the countdown idle until something sets it to 1 again.
				drm = 0;
				break;
			}

		}



		//reklam
		switch (drm1) {
		case 1:{
				// Case 1 jumps straight to 3, so case 2 runs only if another script sets drm1 to
				// 2.
				zaman1=System.DateTime.Now.ToString();

				drm1=3;

				break;
			}
		case 2:
			{

			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;

			if(3-fark1>=0){
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text =(9-fark1).ToString();
				}

			if(fark1>3){ 

				drm1=3;

			}

				break;
			}
		case 3:
			{

				//gösterileri aktif

				GameObject.Find("script").GetComponent<level23kodReklam> ().reklam = 1;
				//işlem sonlandırma
				drm1=0;
				break;


			}

		}


	}





	/// <summary>
	/// Same top-up as in the hedefiyaz script. Whole cansure intervals since canzaman become lives,
	/// capped at maxcansayisi, and the leftover seconds are kept by moving canzaman back.
	/// </summary>
	private void cansayisinihesapla(){
		int maxcansayisi1 = PlayerPrefs.GetInt ("maxcansayisi"); 
		int sure1 = PlayerPrefs.GetInt ("cansure");
		double can1;
		double q = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi1) {
			can1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds; 
			q=can1%sure1;
			can1=can1-q;
			can1=can1/sure1;
			if (can1 >= 1) {
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-q)).ToString());
				can1=can1+PlayerPrefs.GetInt ("cansayisi");
				if(can1>maxcansayisi1){
					can1=maxcansayisi1;
				}

				PlayerPrefs.SetInt ("cansayisi", (int)can1);

			} 
		}
	}
}
