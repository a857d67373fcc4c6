/*
 * Runs the +1 move reward as a frame-driven state machine in drm. A click sets drm 5, which shows
 * the banner; 6 hides the retry and lives objects and this button and starts a 15 second wait; 8
 * hides the banner, reveals four rasgele texts and draws the prize; 9 to 11 flicker them; 12
 * lights the drawn one; 13 holds two seconds; 15 hides everything and sets level68kodgame.drm to
 * 60. A separate drm1 machine counts the offer down from nine seconds and, if untouched, hides the
 * button and shows the banner.
 */
using UnityEngine;
using System;

public class level68kodartihamlekazanbutonu : MonoBehaviour {
	public int drm,drm1,artipuan;
	float hiz;
	int sayac;
	double fark,fark1;
	string zaman,zaman1;

	// Use this for initialization
	void Start () {
		drm=0;
		drm1=0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(drm){		// random sayılar üretiliyor, bu sayılardan biri rastgele süre içerisinde sabitlenerek artı puan kazanılıyor
		case 5:
			GameObject.Find("script").GetComponent<level68kodReklam>().reklam=1;
			drm=6;
			drm1=0;
			break;
		case 6:
			transform.GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			transform.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;	// kazanılacak artı puanı rastgele seçmek için sayımlar başlatılıyor
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
			zaman=DateTime.Now.ToString();
			drm=7;
			drm1=0;
			break;
		case 7:
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			// The label shows remaining seconds down to zero; the state changes only once more
			// than 15 seconds have passed.
			if(15-fark>=0){
				GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
			}
			if(fark>15){
				drm=8;
			}
			break;
		case 8:
			GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("script").GetComponent<level68kodReklam>().reklam=0;
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;		// rastgele sayılar üretiliyor
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
			// Range with ints excludes 200, so sayac is 1 to 199: 1 gives 7 points, 2 to 5 give 5,
			// 6 to 14 give 3, and the other 185 values give 1.
			sayac=UnityEngine.Random.Range(1,200);
			if(sayac<2){
				artipuan=7;
			}else if(sayac<6){
				artipuan=5;
			}else if(sayac<15){
				artipuan=3;
			}else{
				artipuan=1;
			}
			// sayac is reused from here to count frames spent in state 9 for the flicker.
			sayac=0;
			hiz=0;
			drm=9;
			break;
		case 9:
			sayac++;
			// Every fifth frame below 60 passes through 10 (all black) and 11 (one random text
			// lit), giving eleven flickers before the result is shown at frame 60.
			if(sayac<60){
				if(sayac%5==0){
					drm=10;
				}
			}else{
				drm=12;
			}
			break;
		case 10:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			drm=11;
			break;
		case 11:
			// Range(1,5) picks one of rasgele1 to rasgele4.
			GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
			drm=9;
			break;
		case 12:
			GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
			// rasgele1 to rasgele4 are lit for prizes 1, 3, 5 and 7.
			switch (artipuan){
			case 1:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 3:
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 5:
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			case 7:
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
				break;
			}
			hiz=0;
			drm=13;
			break;
		case 13:
			// Timed with deltaTime rather than the wall clock used by the other waits.
			hiz=hiz+Time.deltaTime;
			if(hiz>2){
				drm=15;
			}
			break;
		case 15:
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;	// arti puan kazanıldıktan sonra menü nesneleri kapatıyoruz, randomluk bitiliyor ve oyun tekrar başlatılıyor.
			GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level68kodReklam>().reklam=0;
			// Hands control back to level68kodgame; artipuan stays set on this component.
			GameObject.Find("script").GetComponent<level68kodgame>().drm=60;
			drm=0;
			break;
		}
		// Offer countdown: 1 stamps the start, 3 shows nine minus the elapsed seconds, and 4
		// retires the offer after more than nine seconds.
		switch(drm1){
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1=3;
			break;
		case 3:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(9-fark1>=0){
				GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
			}
			if(fark1>9){
				drm1=4;
			}
			break;
		case 4:
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("script").GetComponent<level68kodReklam>().reklam=1;	// reklamı aktif hale getirdik.
			// Moves to 5, which on the next frame resets both machines to idle.
			drm1++;
			drm=0;
			break;
		case 5:
			drm1=0;
			drm=0;
			break;
		}
	}


	/// <summary>
	/// Hover enlarges the button; exit restores the resting size.
	/// </summary>
	void OnMouseEnter(){
		transform.localScale = new Vector3 (10.15f,2.75f, 1.15f);
	}
	void OnMouseExit(){
		transform.localScale = new Vector3 (10,2.6f, 1);
	}
	void OnMouseUp(){
		// Clearing drm1 stops the offer countdown, so it cannot hide the button during the reward
		// sequence; the retry button's machines are idled too.
		drm1=0;
		drm=5;
		GameObject.Find("Tekraroyna").GetComponent<level68kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level68kodtektaroyna>().drm1=0;
	}
}
