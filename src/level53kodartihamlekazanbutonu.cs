/*
 * Runs the extra-move reward as a per-frame state machine in drm, with a separate countdown
 * machine in drm1. A click starts at state 5, which shows the banner. The states that follow hide
 * this button, the retry button and the lives display, then show a 15-second countdown. Next the
 * banner is hidden, four reward labels appear and a weighted random roll picks the bonus. A
 * highlight flickers across the labels before settling on the one that matches the bonus, and
 * after two more seconds everything is hidden and the game script gets state 60. Separately, drm1
 * shows a 9-second countdown and then hides the button and shows the banner.
 */
using UnityEngine;

public class level53kodartihamlekazanbutonu : MonoBehaviour {
	public int drm;
	public int drm1;
	/// <summary>
	/// The bonus picked in case 8 is 1, 3, 5 or 7, and case 12 maps each one to its label.
	/// </summary>
	public int artipuan;
	float hiz;
	/// <summary>
	/// First holds the random roll, then is reset and reused as the frame counter for the flicker.
	/// </summary>
	int sayac;
	double fark;
	double fark1;
	string zaman;
	string zaman1;
	// Use this for initialization
	void Start () {
		drm = 0;
		drm1 = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch (drm)
		{
			case 5://reklamı açmak için gerekli drm
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 1;
			drm = 6;
			drm1 = 0;
			break;
			case 6://buton ile ilgili bütün kodlarımızı sildik
			GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
			// The start time is stored as a string and parsed back every frame in case 7.
			zaman = System.DateTime.Now.ToString();
			drm = 7;
			drm1 = 0;
			break;
			case 7://bu aşamada 15 sn bekleriz
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
			if ((15 - fark) >= 0)
			{
				// The text stops updating once the remaining time would be negative. The state
				// moves on only after more than 15 s.
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text = (15 - fark).ToString();
			}
			if (fark > 15)
			{
				drm = 8;
			}
			break;//7 nin sonu geri sayım bitti
			case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 0;//reklamı kapattık
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;//random yaptığımız sayıların itemlerini açıyoruz
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
			// Integer Random.Range leaves out the upper bound, so the roll is 1 to 199. A roll of
			// 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 19 give 3 (14 in 199), and the
			// remaining 180 give 1.
			this.sayac = UnityEngine.Random.Range(1, 200);//sayacı 200 lü döndürebiliyoruz
			if (this.sayac < 2)
			{
			artipuan = 7;
			}
			else if(this.sayac<6)
			{
			artipuan = 5;
			}
			else if(this.sayac<20)
			{
			artipuan = 3;
			}
			else
			{
			artipuan = 1;
			}
			this.sayac = 0;//9 döngüsü
			hiz = 0;//geri sayımdaki hız
			drm = 9;
			break;//8 nin sonu rastgele sayıları yazdırıyoruz
			case 9:
			// The counter rises only in this state. At each multiple of 5 the flow passes through
			// 10 (all labels reset) and 11 (one random label highlighted), then returns here. That
			// makes 11 flickers, at counts 5 through 55, before count 60 exits to 12.
			this.sayac ++;
			if (this.sayac < 60 )
			{
				if (this.sayac % 5 == 0)//5 in katında bekliyyoruz ve 10 yaptıktan sonra 11 de sayız
				{
					drm = 10;
				}
			}
			else
			{
				drm = 12;//döngü buradan çıkacak
			}
			break;
			case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);//yeni dövenle başlıyoruz random yazılarını kendi rengine çeviriyoruz
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			drm = 11;
			break;
			case 11:
			// Range(1, 5) picks label 1 to 4.
			GameObject.Find("rasgele" + UnityEngine.Random.Range(1, 5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
			drm = 9;//döngüye geri dönüyoruz
			break;
			case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
			// The final highlight depends only on artipuan, so the last flicker can land on a
			// different label.
			switch (artipuan)//önceden random sayıda sayı aldık hangi sayı clip olursa sırasıyla ona çalışıyoruz
			{
				case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
				case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
				case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
				case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
			}
			hiz = 0;
			drm = 13;
			break;
			case 13:
			// This wait adds up frame time, not wall-clock time, and ends after just over 2
			// seconds.
			hiz = hiz + Time.deltaTime;
			if (hiz > 2)//13 ile 2 saniye bekliyoruz
			{
				drm = 15;//bitiyoruz
			}
			break;
			case 15:
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 0;
			// Hands control back to the game script. Setting drm to 0 idles this machine.
			GameObject.Find("script").GetComponent<level53kodgame>().drm = 60;
			drm = 0;
			break;
		}
		switch (drm1)
		{
			// There is no case 2 here: stamping the time goes straight to the countdown in 3.
			case 1:
			zaman1 = System.DateTime.Now.ToString();
			drm1 = 3;
			break;
			case 3://9 saniyelik geri sayım
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
			if ((9 - fark1) >= 0)
			{
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9 - fark1).ToString();
			}
			if (fark1 > 9)
			{
				// After more than 9 seconds this moves on to 4.
				drm1++;//4
			}
			break;//3 sonu geri sayım bitti
			case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			// Once the button is hidden and disabled, the banner is shown.
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 1;
			drm1++;//5
			drm = 0;//5 yanma yanlışlıkla açlıp wait1hamle dan 7 numaraya yanlışlıkla gitmesin diye
			break;
			case 5:
			// Both machines return to idle.
			drm1 = 0;//5 in sonu döngü başlıyor
			drm = 0;
			break;
		}
	}
	private void OnMouseEnter()
	{
		transform.localScale =new Vector3( 10.15f, 2.75F, 1.15f);
	}
	private void OnMouseExit()
	{
		transform.localScale =new Vector3( 10f, 2.6F, 1f);
	}
	/// <summary>
	/// Stops any drm1 countdown and starts the reward at state 5. It also zeroes the retry button's
	/// two states, which halts its life countdown and its ad step.
	/// </summary>
	private void OnMouseUp()
	{
		drm1 = 0;
		drm = 5;
		GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 0;
	}
}
