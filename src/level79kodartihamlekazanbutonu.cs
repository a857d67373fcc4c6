using UnityEngine;
using System;

public class level79kodartihamlekazanbutonu : MonoBehaviour {

	public int drm;
	//reklam sonrasi hamle kutucuklarinin cikmasi
	public int drm1;

	//puan zaman
	private float hiz;
	private int sayac;
	public int artipuan;
	double fark;
	double fark1;
	//reklam zamani
	string zaman;
	//deneme
	string zaman1;


	// Use this for initialization
	void Start () {
	
		drm = 0;
		drm1 = 0;



	}
	
	// Update is called once per frame
	void Update () {
	

		//burda merkez sayiyi franda manipule ediyoruz

		switch (drm) {
			//bu reklam programi baslangici oluyor
		case 5:
			GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 1;
			drm = 6;
			drm1 = 0;
		
			break;
		case 6:
			//true false yapacak otomatik
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<BoxCollider> ().enabled = false;
			
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;


			//creation zaman
			zaman = DateTime.Now.ToString ();

			//belirli yerde zamani bekleyip kapatacak sisteme yaziyoruz
			drm = 7;
			drm1 = 0;
			break;
		case 7:
		//kac dakika gecti onu calistiracak
		fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;

		//ekrana yansitma
		if(15-fark>=0)
		{GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text = (15 - fark).ToString ();}



			//belirli sure bittimi
		if(fark>15)
		{drm=8;}


			break;
		case 8:
			//true false yapacak otomatik
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 0;

			//true false yapacak otomatik
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = true;

//rastgele puan secme gelen puanin gercek olmamasini saglama % oranli

			sayac = UnityEngine.Random.Range (1, 200);


			if (sayac < 2) {
				artipuan = 7;
			} else if (sayac < 6) {
				artipuan = 5;
			} else if (sayac < 15) {
				artipuan = 3;
			} else {
				artipuan = 1;
			}


			// sayac is reused as a frame counter for the flashing animation.
			sayac = 0;
			hiz = 0f;

			drm=9;
			break;
		case 9:


			//artan sayi
//olusturulma zamani
			sayac++;

			// A flash happens every 5th frame before frame 60. Each flash takes two extra frames,
			// states 10 and 11, and then control returns to 9.
			if (sayac < 60) {
				if (sayac % 5 == 0) {
					//2 millesaniye aralikla poz verip sonra yazi renginin degismesi
					drm=10;
				}
			}
else
			{drm=12;}
			break;
		case 10:
			//hepsi siyah
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);

			drm=11;
			break;
		case 11:

			//sadece rastgele olarak biri beyzar renge donmesi
			
			GameObject.Find ("rasgele"+(UnityEngine.Random.Range(1,5))).GetComponent<TextMesh> ().color=new Color(255f,255f,255f,1f);

			//geri donuyor
			drm=9;
			break;
		case 12:
			//tum renkler siyah cunku reklam izlemeyi bittirmek icin
			//hepsi siyah
			GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color=new Color(0f,0f,0f,1f);
			// Each reward value lights its own box: 1, 3, 5 and 7 map to rasgele1 to rasgele4.
			switch(artipuan){
			//kazanilan puanin yazisi beyaz
			case 1:
				GameObject.Find ("rasgele1").GetComponent<TextMesh> ().color=new Color(255f,255f,255f,1f);
				break;
				
				
			case 3:
				GameObject.Find ("rasgele2").GetComponent<TextMesh> ().color=new Color(255f,255f,255f,1f);
				break;
				
			case 5:
				GameObject.Find ("rasgele3").GetComponent<TextMesh> ().color=new Color(255f,255f,255f,1f);
				break;
				
				
			case 7:
				GameObject.Find ("rasgele4").GetComponent<TextMesh> ().color=new Color(255f,255f,255f,1f);
				break;
			}
				

			hiz = 0f;

			drm=13;
			break;

		case 13:
			hiz += Time.deltaTime;
			// The result stays on screen for 2 seconds of game time before the panel closes.
			if (hiz > 2) {
				drm=15;
			}
			break;



		//buradan isik yandiginda reklam izlemeyi bitirmek icin borney olmasi gerekiyor
		//ama buradan sonra null krallik yazisini ekle
		case 15:
			//true false yapacak otomatik
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;



			//true false yapacak otomatik
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			

			GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 0;

			// State 60 on the game controller is the hand-off that applies the reward.
			GameObject.Find ("script").GetComponent<level79kodgame> ().drm = 60;



			drm=0;
			break;

		}

		//yeni reklamla zamani bitince sistemi sifirlama

		switch (drm1) {
		case 1:
			zaman1=DateTime.Now.ToString();
			drm1 = 3;
			break;
		case 3:
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			//ekrana yansitma
			if(9-fark1>=0)
			{GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh> ().text = (9 - fark1).ToString ();}
			
			
			
			//belirli sure bittimi
			if(fark1>9)
			{drm1=4;}
			break;
		case 4:


			//true false yapacak otomatik
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;		
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 1;
			
			//drm1++ yapmamizin nedeni tekrar reklam acmasina neden oluyor

			drm1++;
			drm=0;


			break;
		case 5:
			drm1 = 0;
			drm=0;
			break;
	
		}



	}


	void OnMouseEnter(){
	
		transform.localScale =new Vector3(10.15f,2.75f,1.15f);
	}
	
	void OnMouseExit(){
		transform.localScale =new Vector3(10f,2.6f,1f);
	}

	/// <summary>
	/// The click starts the ad sequence and cancels the retry button's machines, so the two scripts
	/// do not run ad steps at the same time.
	/// </summary>
	void OnMouseUp(){
		//burdan reklamiyla hamle arttirma kabul edilince gonder
		drm1=0;
		drm=5;

		//sistemi sistemin reklami iptal et bir kere acilsin acilmasin
		GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna>().drm1=0;
	}
}
