/*
 * Runs a Unity flower puzzle on a 42-cell board of 6 rows with 7 cells each, as a state machine
 * stepped once per frame in Update. The main state drm waits for a swipe, given as a direction in
 * myonu and a flower object name in hareketlicicek. It then moves that flower toward the
 * neighbouring cell and either bounces it back, slides it into an empty cell, merges matching
 * colours or sets off jokers. Completed flowers fly to score slots, and a new flower spawns once a
 * move has been spent. In the same Update, the drmbocek1, drmbocek2 and drmh2 machines run
 * bug-removal and second-target animations, and several drm states wait for them to return to 0.
 * Board data sits in parallel arrays indexed by cell 1..42, and lives with their refill clock
 * persist in PlayerPrefs.
 */
using System;
using UnityEngine;
public class briledorgame : MonoBehaviour{
	//dizitcy: ekranın sağındaki hedef cicekleri yerleri, dizicamera kamera için gerekli pozisyonlar
	Vector3[] dizitcy = new Vector3[5]; Vector3[] dizicamera = new Vector3[7]; Vector3 kameranokta;
	//drmbocek=böcek aşaması/drm=ana aşama
	int drmbocek,drmbocek1,drmbocek2,jokersirasi;
	/// <summary>
	/// drm, drmh2, hamlezamani, myonu and hareketlicicek are public. In this class myonu is only
	/// ever reset to 0, so case 6 waits for it to become positive. hareketlicicek must match a
	/// flower object name of the form "c"+index.
	/// </summary>
	public int drm; public int drmh2; public bool hamlezamani; public int myonu; public string hareketlicicek;
	/// <summary>
	/// h2buyukluk and h2hiz drive the drmh2 flight. hizbocek and hizbocek2 are the timers for bug
	/// shrinking and bug-ball flights.
	/// </summary>
	float h2buyukluk,h2hiz,hizbocek,hizbocek2;
	/// <summary>
	/// hs is the cell count that every board loop uses. bolum selects the spawn range and the
	/// section check in case 19. hangihedef 2 turns on second-target matching. bocekseviye runs
	/// 1..5. jokerchs is the number of filled neighbour slots in jokercevresi.
	/// </summary>
	bool bocekvar,hedefyeriaynimi; int bolum, hangihedef,bocekseviye,hs=42,tamamlananciceksayisi,jokerchs;
	/// <summary>
	/// dizihucrenokta holds the world position of each cell, read from scene objects c1..c42 in
	/// Awake. Index 0 is left unset.
	/// </summary>
	Vector3[] dizihucrenokta= new Vector3[43];
	/// <summary>
	/// hedefcs[k] is the number of colour-k flowers required and hedeftcs[k] the number collected,
	/// shown as "required/collected". hedef2 lists target cells for the second-target mode.
	/// hedef2kontrol marks each target as 0 pending, 2 animating or 1 done.
	/// </summary>
	int jhucresi,sayac;int ky=1;int[] hedefcs= new int[5];int[] hedeftcs= new int[5];int[] hedef2 = new int[9];int[] hedef2kontrol = new int[9];
	/// <summary>
	/// hedef2kontrol1 is the colour each hedef2 cell needs, which is also its score slot.
	/// hedef1yerinegotur chooses between flying completed flowers to their slots and counting them,
	/// or clearing them in place.
	/// </summary>
	int[] hedef2kontrol1 = new int[9];bool hedef1yerinegotur;Vector3[] hedef2cicekyerleri = new Vector3[9]; int hedef2sayi=8;
	float cicekbuyuklugu=1.3f;
	/// <summary>
	/// hc1 is the cell being moved and hc2 the cell it moves into. hc2 is 0 when the move has no
	/// target. tckodu is the score slot a completed flower flies to. renksayisi sets how many
	/// colours spawn.
	/// </summary>
	int hc1,hc2,drm1,tckodu,renksayisi;
	int hamlesayisi,can;
	float buyukluk;
	/// <summary>
	/// hucrekod encodes each cell: 0 is empty, 1..renksayisi is a colour, each merge adds 10,
	/// 31..49 counts as completed and 100 is a joker. For example, colour 2 goes 2, 12, 22, 32, and
	/// at 32 it is completed. hucrebocek is 1 where a bug sits. hucrebocekisimleri holds the index
	/// of the bug object, "bocek"+n.
	/// </summary>
	int[] hucrekod = new  int[43];int[] hucrebocek= new  int[43]; int[] hucrebocekisimleri = new  int[43];
	/// <summary>
	/// hucrecicekisimleri maps each cell to the index of its flower object, "c"+n. It starts as n
	/// for cell n and is only ever swapped, so each cell keeps a distinct object.
	/// </summary>
	int[] hucrecicekisimleri= new  int[43];int[] boshucrelerisec= new  int[43];
	/// <summary>
	/// jokercevjoker is a queue, in slots 1..15, of joker cells that a blast has reached and that
	/// are still waiting to explode in turn.
	/// </summary>
	int[] jokercevjoker = new  int[43];
	Vector3[] dizijokertcy= new Vector3[9];
	/// <summary>
	/// jokercevresi is filled from slot 1 with the neighbours of the current cell, and unused slots
	/// stay 0. jokercevresitamamlanancicek lists the completed flowers among those neighbours.
	/// </summary>
	int[] jokercevresi= new int[9]; int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// mat[0] is the joker material. mat[1..6] are the six base colours, and each further block of
	/// six adds one leaf, so colour c with n leaves uses mat[c + 6n].
	/// </summary>
	Material[] mat= new Material[25];
	Material[] matbocek = new Material[6];
	Material matx;
	/// <summary>
	/// hiz is one progress counter shared by many animations. Each state that starts an animation
	/// resets it to 0 first. gecicibaslangicnokta holds the start points of the second-target
	/// flights, pulled 10 units down along z.
	/// </summary>
	float hiz;Vector3[] gecicibaslangicnokta= new Vector3[10];
	int sayac1;
	int[,] jokercevresi2= new int[9,9];
	/// <summary>
	/// bocektopnereden and bocektopnereye pair a completed flower cell with an adjacent bug cell,
	/// one bug-ball flight per pair, in slots 1..16.
	/// </summary>
	int[] bocektopnereden= new int[17]; int[] bocektopnereye= new int[17];
	int bocekhucre1,bocekhucre2;
	int[] jokercevresi2a = new int[9];
	int boceksayisi;
	/// <summary>
	/// reklam15saniye lets the out-of-moves window offer the extra-moves button once per game. It
	/// is set true at board setup and cleared each time the window opens.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// The fark1 field holds the seconds left before the next life while case 202 counts down.
	/// </summary>
	double fark,fark1;
	int sure;
	/// <summary>
	/// Caches scene positions and materials before any Update runs. The flower objects are read
	/// first and parked afterwards, so their scene layout survives in dizihucrenokta.
	/// </summary>
	private void Awake(){
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		//hedef2cicekyerleri: ekranın sol altlarında hedef2 çiçekleri için yerleri belirliyoruz
		hedef2cicekyerleri [1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find ("hedef2cicek6").transform.position;
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10f);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10f);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10f);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10f);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10f);
		// Puts the camera far from the board. Later states move it to a stored view.
		GameObject.Find ("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10f);
		hamlezamani = false;
		// With renksayisi at 3, new flowers get colours 1..3 from Random.Range(1, 4), whose
		// integer upper bound is exclusive.
		renksayisi=3;
		hiz = 0;
		sayac=0;
		drmh2=0;
		//mat: çiçekler
		mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat[2] =GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat[3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat[4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat[5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat[6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat[7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat[8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat[9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat[10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat[11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat[12] =GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat[13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat[14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat[15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat[16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat[17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat[18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat[19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat[20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat[21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat[22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat[23] =GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat[24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;
		//matbocek: böcek
		matbocek[1]= GameObject.Find ("mbocek1").GetComponent<Renderer> ().material;
		matbocek[2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
		matbocek[3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material;
		matbocek[4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
		matbocek[5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;
		tamamlananciceklerinyerleri ();
		// Each c object's scene position is recorded before it is moved to (1000,1000,1000).
		// Swapping these two lines would record the parked position for every cell.
		for (int i = 1; i <= 42; i++) {
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find ("c" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		// Hides the score panel and the target texts until case 2 shows them.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer>().enabled = false;
	}
	//tamamlanan çiçekleri sağ üst köşeye yerleştiriyoruz
	void tamamlananciceklerinyerleri(){
		dizitcy[1] =GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Start runs after every Awake, so the materials in mat and matbocek were cached before this
	/// Destroy.
	/// </summary>
	void Start () {
		Destroy (GameObject.Find("materyaller"));
	}
	//Oyun açıldığında çalışıyor
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			// Adding deltaTime/2 makes the first pan take about 2 seconds.
			hiz+=Time.deltaTime/2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			// Vector3.Lerp clamps t at 1, so once hiz reaches 1 the camera sits exactly on the end
			// point and this equality holds.
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0;
			}
			break;
		case 2:
			sayac=sayac+1;
			if(sayac>10){
				ky=3;
				hiz=0;
			}
			break;
		case 3:
			// Adding deltaTime*2 makes the second pan take about half a second.
			hiz+=Time.deltaTime*2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				// Moves drm from 3 to 4. Case 4 no longer calls this method, so the increment
				// happens once.
				drm=drm+1;
			}
			break;
		}
	}
	//drmbocek=böcek aşaması/drm=ana aşama
	void Update () {
		// drm starts at 0, and no case handles 0, so nothing happens until drm is set to 1. Case
		// 26 also sets 0 to stop the machine after a win.
		switch (drm) {
		case 1:
			// Spending a life also resets the board. With no life left, the game goes to the
			// countdown screen in case 200.
			if (cansayisinibirAzalt ()) {
				drm = 2;
			} else {
				drm = 200;
			}
			break;
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = true;
			// Only section 1 plays the camera intro. Every other section jumps the camera to
			// dizicamera[0].
			if(bolum==1){
				hiz=0;
				ky=1;
				drm=3;
			}else{
				drm = 4;
				GameObject.Find ("Main Camera").transform.position = dizicamera [0];
			}
			break;
		case 3:
			kamerayihareketettir ();
			break;
		case 4:
			// Resets the state fields of the extra-moves button, the retry button and the ad
			// component, so that a new round starts with them idle.
			GameObject.Find("arti1hamle").GetComponent <briledorartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent <briledorartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent <briledortektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent <briledortektaroyna>().drm1=0;
			GameObject.Find ("script").GetComponent<briledorReklam> ().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			// Input is open only during case 6. Case 5 opens it and case 6 closes it once myonu is
			// positive.
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			if (myonu > 0) {
				hamlezamani=false;
				drm = 7;
			}
			break;
		case 7:
			hareketlicicekneredennereye ();
			// A move with no target cell spends nothing and returns to waiting for input.
			if (hc2 == 0) {
				myonu = 0;
				drm = 5;
			} else {
				drm = 8;
			}
			break;
		case 8:
			// Tints the particles for both cells. The guard skips hc2 when no target cell was
			// found.
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle (hc2);
			}
			hiz = 0;
			drm = 9;
			// Moves the target cell's flower one unit along z during the slide. Case 10 moves it
			// back by the same amount.
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
			break;
		case 9:
			cicegih1denh2hareketettir ();
			break;
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
			// Checks run in this order: a bug in the target cell bounces the flower back, an empty
			// cell takes the flower, and anything else is tried as a merge.
			if (hucrebocek [hc2] == 1) {
				drm = 35;
			} else if (hucrekod [hc2] == 0) {
				drm = 40;
			} else  {
				drm = 15;
			}
			break;
		case 15:
			// hamleyikontrolet runs again in the else-if and may swap data, so the second call
			// sees the first call's changes. Example: colour 1 moved onto a joker. The first call
			// copies 1 into hc2, swaps the object names and returns 1. The second call then finds
			// two codes of 1 and also returns 1, so the merge path is taken.
			if (hamleyikontrolet () == 2) {
				drm = 300; 
			} else if (hamleyikontrolet () == 1) {
				drm = 16;
			}else {
				drm = 35;
			}
			break;
		case 16:
			cicegibirlestir ();
			// A merge that lifts hc2 into 31..49 completes the flower and starts its flight
			// through drm1. Any other merge goes on to the bug and spawn steps.
			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
				drm = 17;
				drm1 = 1;
			}else{
				drm=41;
			}
			break;
		case 17:
			// In second-target mode, drmh2 1 starts the target-slot animation. Case 19 then waits
			// for drmh2 to return to 0.
			if (hangihedef == 2) {
				if (tamamlanancicekhedef2icindemi ()) {
					drmh2 = 1;
				}
				drm = 18;
			} else {
				drm = 18;
			}
			break;
		case 18:
			tamamlanancicekyerinegit ();
			break;
		case 19:
			// Picks the section check for the current bolum. When hangihedef is 2, each branch
			// holds drm at 19 until the drmh2 machine has finished.
			switch (bolum) {
			case 0:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 24;
					}
				} else {
					drm = 24;
				}
				break;
			case 1:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 500;
					}
				} else {
					drm = 500;
				}
				break;
			case 2:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 502;
					}
				} else {
					drm = 502;
				}
				break;
			case 3:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 504;
					}
				} else {
					drm = 504;
				}
				break;
			case 4:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 506;
					}
				} else {
					drm = 506;
				}
				break;
			}
			break;
		case 500:
			// Section 1 is cleared when cells 28, 26, 25 and 23 are free of bugs. The game then
			// pans to section 2, and the pan itself ends in case 24.
			if (bolum1kontrolet ()) {
				bolum = 2;
				hiz = 0;
				drm = 501;
			} else {
				drm = 24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye ();
			break;
		case 502:
			// Section 2 is cleared by cells 17, 19, 20 and 22, the same way.
			if (bolum2kontrolet ()) {
				bolum = 3;
				hiz = 0;
				drm = 503;
			} else {
				drm = 24;
			}
			break;
		case 503:
			kamerabolum2denbolum3ye ();
			break;
		case 504:
			drm = 24;
			break;
		// Cases 505, 506 and 507 have empty bodies, so drm stays on the value that reached them.
		case 505:
			break;
		case 506:
			break;
		case 507:
			break;
		case 22:
			drm = 24;
			break;
		case 24:
			//hedef tamamlanmadı aşaması/hedef tamamlanınca oyunu dondurup yeni bir hedef için tuşun yakın yanıp sonmesi
			if (hedeftamamlandimikontrolet ()) {
				// hedeftamamlandimikontrolet also takes one move off when it returns true, before
				// this pause starts.
				drm = 25;
				sayac = 0;
			} else {
				drm = 41;
			}
			break;
		case 25:
			sayac = sayac + 1;
			// About 90 frames of frozen play before the win screen appears.
			if (sayac > 90) {
				drm = drm + 1;
				
			}
			break;
		case 26:
			hedeftamamlandi ();
			// With drm at 0 the main machine does nothing more.
			drm=0;
			break;
		case 35:
			// A bounce never passes through case 43, so a rejected move does not cost a move.
			hiz = 0;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir ();
			break;
		case 37:
			drm = 5;
			break;
		case 40:
			// Swaps code and object name between the two cells, so the moved flower now belongs to
			// hc2.
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			drm = 41;
			break;
		case 41:
			// With bugs on the board, the bug level is checked before the new flower spawns.
			if (bocekvar) {
				drm = 400;
			} else {
				drm = 42;
			}
			break;
		case 42:
			boshucreyeyenicicekata ();
			drm = 43;
			break;
		case 43:
			// A move is spent here and the count shown on screen is refreshed.
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
			if (hamlesayisi <= 0) {
				sayac = 0;
				drm = 50;
			} else {
				drm = 5;
			}
			break;
		case 50:
			sayac=0;
			drm = 51;
			break;
		case 51:
			sayac=sayac+1;
			// About 45 frames pass before the out-of-moves window opens.
			if(sayac>45){
				hamlesifirlandipenceresi();
			// No case matches 52, so the main machine idles. Case 60 is the path that resumes
			// play, and drm is public.
			drm = 52;
			}
			break;
		case 60:
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			// The remaining moves are replaced by artipuan from the extra-moves button component,
			// and play resumes at case 5.
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent <briledorartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir ();
			drm = 201;
			break;
		case 201:
			// Same camera position that hamlesifirlandipenceresi uses for its window.
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find ("script").GetComponent<briledorReklam> ().reklam = 1;
			// The refill period in seconds comes from PlayerPrefs key cansure.
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 202;
			break;

		case 202:
			string dk="a";
			string dk1="b";
			// Both times go through ToString and Parse, so each is cut to whole seconds and fark1
			// is a whole number. Example: sure 600 and 125 seconds elapsed leave fark1 at 475.
			fark1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			// Once the remaining time goes below zero, lives are recounted and case 1 tries again
			// to spend one.
			if (fark1 < 0) {
				cansayisinihesapla ();
				GameObject.Find ("script").GetComponent<briledorReklam> ().reklam = 0;
				drm = 1;
			} else {
				// Builds mm:ss. For 475 the minutes are (475-55)/60 = 7, padded to "07", and the
				// seconds are 55, giving "07:55". For 5 the result is "00:05".
				if (fark1 >= 600) {
					dk = ((fark1 - fark1 % 60) / 60).ToString ();
				} else if (fark1 >= 60) {
					dk = "0"+((fark1 - fark1 % 60) / 60).ToString ();
				} else {
					dk = "00";
				}
				if (fark1 % 60 < 10) {
					dk1 = "0" + (fark1 % 60).ToString ();
				} else {
					dk1 = (fark1 % 60).ToString ();
				}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dk+":"+dk1;
			}
			break;

		case 300:
			// Clears the joker queue before a double-joker blast. Case 350 fills it again.
			for (int x = 1; x <= 15; x++) {
				jokercevjoker [x] = 0;
			}
			// true tells ikijokerbirlesti to hide the flowers in both hc1 and hc2. Both cells are
			// then emptied.
			ikijokerbirlesti (hc2, true);
			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;
			hiz=0;
			sayac=0;
			drm = 301;
			break;
		case 301:
			// Sends one effect object to each neighbour of hc2. The method moves drm to 302 when
			// they arrive.
			jokerincevresineefekgonder (hc2);
			break;
		case 302:
			// Adds one leaf to every neighbour coded 1..49. A completed 35 becomes 45, which is
			// still in the completed range.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			// drmbocek1 1 starts bug removal around the blast in the parallel machine below.
			if (bocekvar) {
				drmbocek1 = 1;
			}			
			drm = 303;
			break;
		case 303:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			// buyukluk restarts at the normal flower size, so the completed neighbours grow from
			// 1.3.
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm = 304;
			}else{
				drm=315;
			}
			break;
		case 304:
			// Marks second-target hits among the completed neighbours before they move away.
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar ();
			drm=3040;
			break;
		case 3040:
			// With bugs present, the wait lasts until drmbocek1 has finished. Then bug balls are
			// launched from the completed flowers if any bug touches them.
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 305;
				}
			} else {
				drm = 305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut ();
			// At 11 units per second, growing from 1.3 to above 6 takes about 0.43 seconds.
			if (buyukluk > 6f) {
				hiz = 0;
				drm = 306;
			}
			break;
		case 306:
			// When flowers are counted in place, the flight is skipped and they only shrink.
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			}else{
				drm=307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut ();
			// The shrink method parks each flower once its scale reaches 0. This state ends just
			// below 0.
			if (buyukluk < 0) {
				drm = 308;
			}
			break;
		case 308:
			// Counts the completed neighbours toward the targets, or only clears their codes when
			// hedef1yerinegotur is false.
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			}else{
				jokercevresinihucrekodsifirla ();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			sayac1++;
			// About 55 frames of score particles before they are parked.
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 309;
			}
			break;
		case 309:
			// Waits for the second-target animation to finish.
			if (drmh2 == 0) {
				drm = 315;
			}
			break;
		case 315:
			// Waits for both bug machines. Then any joker among the neighbours starts the chain in
			// case 320.
			if (drmbocek1 == 0 && drmbocek2 == 0) {
				if (jokercevresindejokervarmi ()) {
					drm = 320;
				} else {
					drm = 19;
				}
			}
			break;
		case 320:
			// Clears the per-blast lists before the next queued joker explodes.
			tamamlananciceksayisi=0;//sadece tamamlanan çiceklerin toplanması için
			hc1=0;
			hc2=0;
			for(int x=1;x<9;x++){
				jokercevresitamamlanancicek[x]=0;
				jokercevresi[x]=0;
			}
			drm=321;
			break;
		case 321:
			// Pops the first non-zero entry of the queue. Its cell code is set to 0 before the
			// blast, so case 350 will not queue the same joker again.
			for (int x = 1; x <= 15; x++) {
				if (jokercevjoker [x] > 0) {
					jhucresi = jokercevjoker [x];
					jokercevjoker [x] = 0;
					hucrekod [jhucresi] = 0;
					ikijokerbirlesti (jhucresi, false);
					hiz=0;
					drm = 322;
					break;
				} else {
					// Reaching slot 15 with nothing found means the queue is empty, so the chain
					// ends after a short pause.
					if (x == 15) {
						sayac1=0;
						drm=3210;
					}
				}
			}
			break;
		case 3210:
			sayac1++;
			// The pause is about 55 frames, then play moves on to the section check.
			if(sayac1>55){
				efekleri1000gotur();
					drm=19;
				
			}
			break;

		case 322:
			jokerincevresineefekgonder (jhucresi);
			break;
		case 323:
			// The chained blast follows the same steps as cases 302 to 309 with its own state
			// numbers.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;
				drm=3230;
			}else{
				drm = 324;
			}
			break;
		case 3230:
			if(drmbocek1==0){
				drm = 324;
			}
			break;
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm = 3250;
			}else{
				drm=350;
			}
			break;
		case 3250:
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 325;
				}
			} else {
				drm = 325;
			}
			break;
		case 325:
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar ();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut ();
			if (buyukluk > 6f) {
				hiz = 0;
				drm = 327;
			}
			break;
		case 327:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			}else{
				drm=328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut ();
			// Shrinking continues to -2. At 9 units per second that holds the frame about 0.2
			// seconds longer than the 0 limit in case 307.
			if (buyukluk < -2f) {
				drm = 329;
			}
			break;
		case 329:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			}else{
				jokercevresinihucrekodsifirla ();
			}
			drm=330;
			break;
		case 330:
			// All three parallel machines must be idle before the next joker is collected.
			if (drmh2 == 0&&drmbocek2==0&&drmbocek1==0) {
				drm = 350;
			}
			break;
		case 350:
			// Queues every joker (code 100) next to the blast into the first free queue slot.
			for(int sg=1;sg<=jokerchs;sg++){
				if(hucrekod[jokercevresi[sg]]==100){
					for(int sk=1;sk<15;sk++){
						if(jokercevjoker[sk]==0){
							jokercevjoker[sk]=jokercevresi[sg];
							break;
						}
					}
				}
			}
			// Sets repeated cells in slots 1..14 to 0, so that no cell is queued twice.
			for(int gb=1;gb<15;gb++){
				for(int gb1=gb+1;gb1<15;gb1++){
					if(jokercevjoker[gb]==jokercevjoker[gb1]){
						jokercevjoker[gb1]=0;
					}
				}
			}
			drm = 320;
			break;
		case 400:
			// hc keeps last turn's bug count. If this turn removed no bug, the bug level rises by
			// one and all bugs are recoloured.
			int hc=boceksayisi;
			boceksayisi=0;
			for(int x=1;x<=hs;x++){
				if(hucrebocek[x]==1){
					boceksayisi++;
				}
			}
			if(hc==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
			// At level 5 one bug moves and eats a flower. Below 5 play continues with a new
			// flower.
			if (bocekseviye == 5) {
				sayac=0;
				drm = 401;
			} else {
				drm = 42;
			}
			break;
		case 401:
			sayac++;
			// A short pause of 12 frames before the bug moves.
			if(sayac>12){
				drm=402;
			}
			break;
		case 402:
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Moves the flower about to be eaten one unit along z, and restarts hiz at the flower
			// size so that bocekcicegiyesin can shrink it.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
			hiz = cicekbuyuklugu;
			drm=drm+1;
			break;
		case 405:
			bocekcicegiyesin ();
			break;
		case 406:
			// Parks the eaten flower and restores its scale, so the object can be reused when a
			// flower spawns there later.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			// Moves the bug's object index to its new cell. bocekbaskabirhucreyegit has already
			// finished using the old index.
			hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri [bocekhucre1] = 0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac++;
			if(sayac>12){
				drm=408;
			}
			break;
		case 408:
			// After moving, the bug level drops back to 1.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		//böcek aşaması 1. sabit dönem
		switch (drmbocek1) {
		// Runs in the same frame as the state that sets it, because this switch comes after the
		// main one.
		case 1:
			bool g0=false;
			//çevrede [1] = 3,çevre[2] böcek çevrede var mı diye kontrol ediliyor
			for (int y = 1; y < 9; y++) {
				// Unused neighbour slots are 0 and read hucrebocek[0], which no assignment in this
				// class sets, so those slots never count as bugs.
				if (hucrebocek [jokercevresi [y]] == 1) {
					g0 = true;
				}
			}
			if (g0) {
				drmbocek1 = 2;
			}else{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek = 1;
			drmbocek1 = 3;
			break;
		case 3:
			// Bug scale drops at 1.5 per second from 1, about 0.67 seconds.
			hizbocek = hizbocek - Time.deltaTime * 1.5f;
			for (int y = 1; y < 9; y++) {
				if (hucrebocek [jokercevresi [y]] == 1) {
					GameObject.Find 
					("bocek" + hucrebocekisimleri [jokercevresi [y]]).transform.localScale = 
					new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) {
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int y = 1; y < 9; y++) {
				if (hucrebocek [jokercevresi [y]] == 1) {
					GameObject.Find 
					("bocek" + hucrebocekisimleri [jokercevresi [y]]).transform.position = 
					new Vector3 (1000, 1000, 1000);
				}
			}
			drmbocek1 = 5;
			break;
		case 5:
			for (int y = 1; y < 9; y++) {
				if (hucrebocek [jokercevresi [y]] == 1) {
					hucrebocek [jokercevresi [y]] = 0;
					hucrebocekisimleri [jokercevresi [y]] = 0;
				}
			}
			// bocekvar is recomputed from the whole board after removal, so later states know
			// whether any bug remains.
			bocekvar=false;
			for(int y=1;y<=hs;y++){
				if(hucrebocek[y]==1){
					bocekvar=true;
				}
			}
			drmbocek1 = 0;
			break;
		}
		switch (drmbocek2) {
		// Places one ball per pair, numbered 1, 2, and so on in the order the pairs were stored.
		case 1:
			int vy=0;
			for(int x=1;x<17;x++){
				if(bocektopnereden[x]>0){
					vy++;
					GameObject.Find("bocektopgonder"+vy.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+vy.ToString()).transform.position=dizihucrenokta[bocektopnereden[x]];
				}
			}
			hizbocek2 = 0f;
			drmbocek2=drmbocek2+1;
			break;
		case 2:
			vy=0;
			// All balls share hizbocek2, so they arrive together. Ball 1 reaching its target ends
			// the flight for all of them.
			hizbocek2=hizbocek2+Time.deltaTime;
			for(int x=1;x<17;x++){
				if(bocektopnereden[x]>0){
					vy++;
					GameObject.Find("bocektopgonder"+vy.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[x]],dizihucrenokta[bocektopnereye[x]],hizbocek2);
				}
			}
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye[1]]) {
				drmbocek2=drmbocek2+1;
			}
			break;
		case 3:
			for(int x=1;x<17;x++){
				GameObject.Find("bocektopgonder"+x.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2 = 1;
			drmbocek2=drmbocek2+1;
			break;
		case 4:
			// Shrinks each hit bug from scale 1 at 1.5 per second.
			hizbocek2 = hizbocek2- Time.deltaTime*1.5f;
			for (int y = 1; y < 17; y++) {
				if (bocektopnereye [y] > 0) {
					GameObject.Find
					("bocek" + hucrebocekisimleri [bocektopnereye[y]]).transform.localScale =
					new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2=drmbocek2+1;
			}
			break;
		case 5:
			for (int y = 1; y < 17; y++) {
				// One bug can be paired with several completed flowers. The first pair clears its
				// index, so the index check skips the repeats.
				if ((bocektopnereye [y] > 0)&&hucrebocekisimleri[bocektopnereye[y]]!=0) {
					GameObject.Find
					("bocek" + hucrebocekisimleri [bocektopnereye[y]]).transform.position =
					new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[y]]=0;
					hucrebocekisimleri [bocektopnereye[y]] = 0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int y=1;y<=hs;y++){
				if(hucrebocek[y]==1){
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}

		// Animates second-target hits, that is entries with hedef2kontrol 2. It hides the board
		// flower, pushes the target marker 10 along z, grows it, flies it to the score slot,
		// shrinks it and records it.
		switch (drmh2) {
		case 1:
			for (int y = 1; y <= hedef2sayi; y++) {
				if (hedef2kontrol [y] == 2) {
					//hedef2kontrol 2 ise 2 işlemi yap
					GameObject.Find ("c" + hucrecicekisimleri [hedef2[y]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hedef2[y]]).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek" + y.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
			// The marker grows from 1 at 9 units per second to above 5, about 0.44 seconds.
			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			h2buyukluk = h2buyukluk + Time.deltaTime * 9f;
			for (int y = 1; y <= hedef2sayi; y++) {
				if (hedef2kontrol [y] == 2) {
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5f) {
				h2hiz = 0;
				drmh2 = 3;
			}
			break;
		case 3:
			h2hiz = h2hiz + Time.deltaTime * 5;
			h2buyukluk = h2buyukluk - Time.deltaTime * 4f;
			for (int y = 1; y <= hedef2sayi; y++) {
				if (hedef2kontrol [y] == 2) {
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					// The flight takes about 0.2 seconds at 5 units per second, while the scale
					// shrinks at 4 units per second.
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.position = Vector3.Lerp (gecicibaslangicnokta [y], dizitcy [hedef2kontrol1 [y]], h2hiz);
					if (GameObject.Find ("hedef2cicek" + y.ToString ()).transform.position == dizitcy [hedef2kontrol1 [y]]) {
						drmh2 = 4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk = h2buyukluk - Time.deltaTime * 10f;
			for (int y = 1; y <= hedef2sayi; y++) {
				if (hedef2kontrol [y] == 2) {
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			// At 10 units per second the marker shrinks to 0 from about 4.2 in around 0.42
			// seconds.
			if (h2buyukluk < 0) {
				h2hiz = 0;
				drmh2 = 5;
			}
			break;
		case 5:
			bool h2kontrol1 = false;
			bool h2kontrol2 = false;
			bool h2kontrol3 = false;
			bool h2kontrol4 = false;
			for (int y = 1; y <= hedef2sayi; y++) {
				if (hedef2kontrol [y] == 2) {
					// Setting 1 marks the target as done, so the checks that look for 0 skip it
					// from now on.
					hedef2kontrol [y] = 1;
					GameObject.Find ("hedef2cicek" + y.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					// In the in-place mode the collected count is raised here. In the other mode
					// it is raised when the flower itself reaches its slot.
					if (!hedef1yerinegotur) {
						hedeftcs [hedef2kontrol1 [y]]++;
					}
					if(hedef2kontrol1[y]==1){
						h2kontrol1=true;
					}
					if(hedef2kontrol1[y]==2){
						h2kontrol2=true;
					}
					if(hedef2kontrol1[y]==3){
						h2kontrol3=true;
					}
					if(hedef2kontrol1[y]==4){
						h2kontrol4=true;
					}
				}
			}
			efekpuantablosunda (h2kontrol1, h2kontrol2, h2kontrol3, h2kontrol4);
			sayac=0;
			drmh2 = 6;
			break;
		case 6:
			sayac=sayac+1;
			// About 55 frames of particles, then drmh2 returns to 0 and releases the main states
			// that wait on it.
			if (sayac > 55) {
				efekleri1000gotur ();
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts bugs over cells 1..hs and writes the count into the first target text.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int x = 1; x <= hs; x++) {
			if (hucrebocek [x] == 1) {
				boceksayisi = boceksayisi + 1;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}
	/// <summary>
	/// For each completed flower next to a joker, records one (flower cell, bug cell) pair per
	/// adjacent bug, in slots 1..16, for the drmbocek2 balls. Returns whether any pair exists.
	/// </summary>
	bool  jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool mmjkm = false;
		int jjj = 0;
		for (int y = 1; y < 17; y++) {
			bocektopnereden[y] = 0;
			bocektopnereye[y] = 0;
		}
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			for (int y = 1; y < 9; y++) {
				jokercevresi2a [y] = 0;
			}
			// Uses the separate jokercevresi2a table so that jokercevresi keeps the joker's own
			// neighbours, which later states still read.
			jokercevresinibul1(jokercevresitamamlanancicek[x]);
			for (int y = 1; y < 9; y++) {
				if (hucrebocek [jokercevresi2a [y]] == 1) {
					
					jjj = jjj + 1;
					bocektopnereden [jjj] =jokercevresitamamlanancicek [x];
					bocektopnereye [jjj] = jokercevresi2a [y];
					mmjkm = true;
				}
			}
		}
		return mmjkm;
	}
	/// <summary>
	/// Gives bug objects bocek1..bocek12 the material for the current level, matbocek[1..5].
	/// </summary>
	void bocekseviyeRengi(){
		for (int x = 1; x <= 12; x++) {
			GameObject.Find ("bocek" + x.ToString ()).GetComponent<Renderer> ().material = matbocek [bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten flower from 1.3 at 5 units per second, about 0.26 seconds, then advances
	/// drm.
	/// </summary>
	void bocekcicegiyesin(){
		hiz = hiz - Time.deltaTime*5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm = drm+1;
		}
	}
	/// <summary>
	/// Picks one bug uniformly: it counts bugs, draws a rank 1..count and walks the board to the
	/// bug with that rank. It then draws a random neighbour of that cell.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int drby=0;
		for (int x = 1; x <= hs; x++) {
			if(hucrebocek[x]==1){
				drby++;
			}
		}
		int irndt = UnityEngine.Random.Range (1, drby + 1);
		drby = 0;
		for (int x = 1; x <= hs; x++) {
			if(hucrebocek[x]==1){
				drby++;
				if(drby==irndt){
					bocekhucre1=x;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		// The move happens only if the neighbour has no bug. Otherwise drm stays put and a new
		// pick is made next frame. The target's flower code is cleared because the bug eats it.
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm = drm+1;
		}
	}
	void bocekbaskabirhucreyegit(){
		hiz = hiz + Time.deltaTime * 5f;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm = drm+1;
		}
	}
	/// <summary>
	/// Fills jokercevresi for s1 and sets bocekhucre2 to a random filled neighbour slot,
	/// 1..jokerchs. The slots are filled from 1 without gaps.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int x = 1; x < 9; x++) {
			if (jokercevresi [x] > 0) {
				jokerchs=jokerchs+1;
			}
		}
		bocekhucre2 = jokercevresi [UnityEngine.Random.Range (1, jokerchs + 1)];
	}
	/// <summary>
	/// Pans the camera from dizicamera[3] to dizicamera[4] in about half a second. It then re-reads
	/// the score slots and hands over to the target check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz = hiz + Time.deltaTime * 2f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Same pan from dizicamera[4] to dizicamera[5], used when section 2 is cleared.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz = hiz + Time.deltaTime * 2f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// When hc2 just completed, marks each pending second target that is on the same cell with the
	/// same colour, through hucrekod % 10. Example: code 32 on a target needing colour 2 is marked.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool jhbohetd = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for (int x = 1; x <= hedef2sayi; x++) {
				if (hc2 == hedef2 [x] && hedef2kontrol [x] == 0 && hucrekod[hc2]%10 == hedef2kontrol1 [x]) {
					hedef2kontrol [x] = 2;
					jhbohetd = true;
				}
			}
		}
		return jhbohetd;
	}
	/// <summary>
	/// Writes fixed score-slot positions for sections 1 and 2.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8);
			dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8);
		}else if(bolum==2){
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8);
		}
	}
	/// <summary>
	/// Sets up the out-of-lives screen: it hides the board HUD and move controls and shows the
	/// retry panel and the lives counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Reverses the out-of-moves window: it hides its panels and buttons and shows the move count
	/// and the target HUD again.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString ();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
	}
	/// <summary>
	/// Opens the out-of-moves window. It saves the camera position for case 60, hides the HUD,
	/// shows the retry controls with text for the chosen language, offers extra moves once and then
	/// refreshes the lives count.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200, -10);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		//hamlesifirla tekraroyna hepsi true
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
		// Language comes from PlayerPrefs key dilsecimi. Any other value keeps the text set just
		// above.
		switch (PlayerPrefs.GetString ("dilsecimi")) {
		case "ingilizce":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
			break;
		case "isponyalca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
			break;
		case "almanca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
			break;
		case "cince":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
			break;
		case "rusca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Попытайся еще раз";
			break;
		}
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		// The first time the window opens in a game, the extra-moves button is shown and armed.
		// Afterwards only the retry button is armed.
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<briledorartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<briledortektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<briledortektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
		cansayisinihesapla ();
		// The retry component gets state 1 when no life is left and 50 otherwise.
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<briledortektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<briledortektaroyna> ().drm = 50;
		}
	}
	//reklam15saniye : reklamı izledikten sonra min hareket sağlamak için
	void cansayisinihesapla(){
		int bnzds;
		int bnzds1 = PlayerPrefs.GetInt ("maxcansayisi");
		bnzds= PlayerPrefs.GetInt ("cansure");
		double fark=0;
		if (PlayerPrefs.GetInt ("cansayisi") < bnzds1) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			double fark1=fark%bnzds;
			fark = fark - fark1;
			fark = fark / bnzds;
			if (fark >= 1) {
				// canzaman moves back by the remainder, so partial progress toward the next life
				// is not lost.
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds (-(int)fark1).ToString ());
				fark=fark+PlayerPrefs.GetInt ("cansayisi");
				// Clamps to the maximum. For example, 6 periods on top of 2 lives gives 8, which
				// is stored as 5 when the maximum is 5.
				if (fark > (double)bnzds1) {
					fark = (double)bnzds1;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}

	}
	/// <summary>
	/// Shows the win screen: it moves the camera, destroys the board and score objects, shows the
	/// win panels and next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position = new Vector3(-231,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 counts as cleared when none of cells 28, 26, 25 and 23 holds a bug.
	/// </summary>
	bool bolum1kontrolet(){
		bool b1k=false;
		if (hucrebocek [28] == 0) {
			if (hucrebocek [26] == 0) {
				if (hucrebocek [25] == 0) {
					if (hucrebocek [23] == 0) {
						b1k = true;
					}
				}
			}
		}
		return b1k;
	}
	/// <summary>
	/// Section 2 counts as cleared when none of cells 17, 19, 20 and 22 holds a bug.
	/// </summary>
	bool bolum2kontrolet(){
		bool b2k=false;
		if (hucrebocek [17] == 0) {
			if (hucrebocek [19] == 0) {
				if (hucrebocek [20] == 0) {
					if (hucrebocek [22] == 0) {
						b2k = true;
					}
				}
			}
		}
		return b2k;
	}
	/// <summary>
	/// Only colours 1 to 3 are compared; hedefcs[4] has no effect here. Example: targets 8/7/7 are
	/// met at collected counts of 8, 7 and 7 or more.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool rtd=false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2] && hedefcs [3] <= hedeftcs [3]) {
			rtd = true;
		}
		if (rtd) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return rtd;
	}
	//0 yakın yanma tonu, 1... cicegin birleröikten sonraki büyüyüp küçülme ve gidişi
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// The colour is read before the code is cleared. Example: code 33 gives slot 3.
			tckodu=hucrekod [hc2]%10;
			hucrekod [hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = new Vector3(
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x,
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y,
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z-8);
			// When all targets share one slot, every flower goes to slot 1.
			if(hedefyeriaynimi){
				tckodu=1;
			}
			drmbocek=1;
			drm1 = drm1 + 1;
			break;
		case 2:
			// Grows from 1.3 at 11 units per second until above 4, about 0.25 seconds.
			buyukluk = buyukluk + Time.deltaTime * 11f;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if (buyukluk > 4f) {
				drm1 = drm1+1;
				hiz = 0;
			}
			break;
		case 3:
			drm1 = drm1 + 1;
			break;
		case 4:
			// The flight ends at exactly the slot, because Lerp clamps t at 1. In the in-place
			// mode the flower shrinks where it stands.
			if (hedef1yerinegotur) {
				hiz = hiz + Time.deltaTime * 5f;
				buyukluk = buyukluk - Time.deltaTime * 4f;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
				if (GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position == dizitcy [tckodu]) {
					drm1 = 5;
				}
			}else{
				drm1=5;
			}
			break;
		case 5:
			// After shrinking, the flower is parked and its scale reset for reuse. Only the flight
			// mode goes on to count it.
			buyukluk = buyukluk - Time.deltaTime * 8f;
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if (hedef1yerinegotur) {
					drm1 = drm1+1;
				} else {
					drm1 = 8;
				}
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			}
			break;
		case 6:
			// Counts the flower in its slot and fires the matching slot's particles. For tckodu 4
			// the flag is passed, but efekpuantablosunda plays nothing for it.
			hedeftcs [tckodu] = hedeftcs [tckodu] + 1;
			bool mnkm1 = false;
			bool mnkm2 = false;
			bool mnkm3 = false;
			bool mnkm4 = false;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);

			if (tckodu == 1) {
				mnkm1 = true;
			}else if (tckodu == 2) {
				mnkm2 = true;
			}
			if (tckodu == 3) {
				mnkm3 = true;
			}
			if (tckodu == 4) {
				mnkm4 = true;
			}
			efekpuantablosunda (mnkm1, mnkm2, mnkm3, mnkm4);
			sayac=0;
			drm1 = drm1+1;
			break;
		case 7:
			sayac=sayac+1;
			if (sayac > 55) {
				efekleri1000gotur ();
				drm1 = drm1+1;
			}
			break;
		case 8:
			// Returns to the section check only after the bug check has reported 100.
			if (drmbocek==100) {
				drm=19;
				drm1=drm1+1;
				drmbocek=0;
			}
			break;
		}
		switch (drmbocek) {
		case 1:
			jokercevresinisifirla ();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul (hc2);
			drmbocek=3;
			break;
		case 3:
			// Counts the filled neighbour slots and notes whether any neighbour holds a bug.
			jokerchs = 0;
			bool g24 = false;
			for (int x = 1; x < 9; x++) {
				if (hucrebocek [jokercevresi [x]] == 1) {
					g24 = true;
				}
					if (jokercevresi [x] > 0) {
						jokerchs=jokerchs+1;
					}
			}
			if (g24) {
				drmbocek = 4;
			} else {
				drmbocek = 20;
			}
			break;
		//böcek aşaması (bölüm2)
		case 4:
			//böceğin topu hp topun yanına geliyor
			int ggk=0;
			// Balls are numbered in the order the neighbouring bugs appear, and all start on hc2.
			for(int y=1;y<=jokerchs;y++){
				if (hucrebocek [jokercevresi [y]] == 1) {
					ggk++;
					GameObject.Find ("bocektop" + ggk.ToString ()).transform.position = dizihucrenokta [hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			//y tane böcekten dolayı uçma
			hizbocek=hizbocek+Time.deltaTime*1f;
			ggk=0;
			int mlku=0,mlku1=1;
			for (int y = 1; y <= jokerchs; y++) {
				if (hucrebocek [jokercevresi [y]] == 1) {
					ggk = ggk + 1;
					GameObject.Find ("bocektop" + ggk.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [y]], hizbocek);
					if (mlku == 0) {
						mlku = jokercevresi [y];
						mlku1 = ggk;
					}
				}
			}
			if (GameObject.Find ("bocektop" + mlku1.ToString()).transform.position == dizihucrenokta [mlku]) {
				drmbocek=41;
			}
			break;
		case 41:
			//1 tane yanı başlıyor
			for(int y=1;y<=jokerchs;y++){
				GameObject.Find ("bocektop" + y.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			// This shrinks every neighbour with a bug object index, from 1 at 1.5 per second.
			hizbocek = hizbocek - Time.deltaTime * 1.5f;
			for (int y = 1; y < 9; y++) {
				if (hucrebocekisimleri [jokercevresi [y]] > 0) {
					GameObject.Find 
					("bocek" + hucrebocekisimleri [jokercevresi [y]]).transform.localScale = 
						new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) {
				drmbocek = 6;
			}
			break;
		case 6:
			for (int y = 1; y < 9; y++) {
				if (hucrebocekisimleri [jokercevresi [y]] > 0) {
					GameObject.Find 
					("bocek" + hucrebocekisimleri [jokercevresi [y]]).transform.position = 
						new Vector3 (1000, 1000, 1000);
					GameObject.Find 
					("bocek" + hucrebocekisimleri [jokercevresi [y]]).transform.localScale = 
						new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			// Parks and resets the scale of those bug objects, then clears hucrebocek for
			// neighbours that had a bug.
			for (int y = 1; y < 9; y++) {
				if (hucrebocek [jokercevresi [y]] == 1) {
					hucrebocek [jokercevresi [y]] = 0;
				}
			}
			drmbocek = 8;
			break;
		case 8:
			bocekvar=false;
			for(int y=1;y<=hs;y++){
				if(hucrebocek[y]==1){
					bocekvar=true;
				}
			}
			drmbocek = 20;
			break;
		// 100 is the finished signal that drm1 case 8 waits for.
		case 20:
			drmbocek=100;
			break;
		}

	}
	/// <summary>
	/// Clears neighbour slots 1..8 so that a shorter edge list leaves no stale entries.
	/// </summary>
	void jokercevresinisifirla(){
		for(int x=1;x<9;x++){
			jokercevresi[x]=0;
		}
	}
	/// <summary>
	/// Hand-written neighbour table for the 7-by-6 board. For an inner cell the order is up-left,
	/// up, up-right, right, down-right, down, down-left, left. Example: 9 gives
	/// 1,2,3,10,17,16,15,8. Edge cells list 5 neighbours and corners list 3, with the other slots
	/// left as they were.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi[1]=2;jokercevresi[2]=9;jokercevresi[3]=8;break;
		case 2:
			jokercevresi[1]=3;jokercevresi[2]=10;jokercevresi[3]=9;jokercevresi[4]=8;jokercevresi[5]=1;break;
		case 3:
			jokercevresi[1]=4;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=9;jokercevresi[5]=2;break;
		case 4:
			jokercevresi[1]=5;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=10;jokercevresi[5]=3;break;;
		case 5:
			jokercevresi[1]=6;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=11;jokercevresi[5]=4;break;
		case 6:
			jokercevresi[1]=7;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=12;jokercevresi[5]=5;break;
		case 7:
			jokercevresi[1]=14;jokercevresi[2]=13;jokercevresi[3]=6;break;
		case 8:
			jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=9;jokercevresi[4]=16;jokercevresi[5]=15;break;
		case 9:
			jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=10;jokercevresi[5]=17;jokercevresi[6]=16;jokercevresi[7]=15;jokercevresi[8]=8;break;
		case 10:
			jokercevresi[1]=2;jokercevresi[2]=3;jokercevresi[3]=4;jokercevresi[4]=11;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=16;jokercevresi[8]=9;break;
		case 11:
			jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=12;jokercevresi[5]=19;jokercevresi[6]=18;jokercevresi[7]=17;jokercevresi[8]=10;break;
		case 12:
			jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=13;jokercevresi[5]=20;jokercevresi[6]=19;jokercevresi[7]=18;jokercevresi[8]=11;break;
		case 13:
			jokercevresi[1]=5;jokercevresi[2]=6;jokercevresi[3]=7;jokercevresi[4]=14;jokercevresi[5]=21;jokercevresi[6]=20;jokercevresi[7]=19;jokercevresi[8]=12;break;
		case 14:
			jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=21;jokercevresi[4]=20;jokercevresi[5]=13;break;
		case 15:
			jokercevresi[1]=8;jokercevresi[2]=9;jokercevresi[3]=16;jokercevresi[4]=23;jokercevresi[5]=22;break;
		case 16:
			jokercevresi[1]=8;jokercevresi[2]=9;jokercevresi[3]=10;jokercevresi[4]=17;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=22;jokercevresi[8]=15;break;
		case 17:
			jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=11;jokercevresi[4]=18;jokercevresi[5]=25;jokercevresi[6]=24;jokercevresi[7]=23;jokercevresi[8]=16;break;
		case 18:
			jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=12;jokercevresi[4]=19;jokercevresi[5]=26;jokercevresi[6]=25;jokercevresi[7]=24;jokercevresi[8]=17;break;
		case 19:
			jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=13;jokercevresi[4]=20;jokercevresi[5]=27;jokercevresi[6]=26;jokercevresi[7]=25;jokercevresi[8]=18;break;
		case 20:
			jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=14;jokercevresi[4]=21;jokercevresi[5]=28;jokercevresi[6]=27;jokercevresi[7]=26;jokercevresi[8]=19;break;
		case 21:
			jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=28;jokercevresi[4]=27;jokercevresi[5]=20;break;
		case 22:
			jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=23;jokercevresi[4]=30;jokercevresi[5]=29;break;
		case 23:
			jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=17;jokercevresi[4]=24;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=29;jokercevresi[8]=22;break;
		case 24:
			jokercevresi[1]=16;jokercevresi[2]=17;jokercevresi[3]=18;jokercevresi[4]=25;jokercevresi[5]=32;jokercevresi[6]=31;jokercevresi[7]=30;jokercevresi[8]=23;break;
		case 25:
			jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=26;jokercevresi[5]=33;jokercevresi[6]=32;jokercevresi[7]=31;jokercevresi[8]=24;break;
		case 26:
			jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=27;jokercevresi[5]=34;jokercevresi[6]=33;jokercevresi[7]=32;jokercevresi[8]=25;break;
		case 27:
			jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=21;jokercevresi[4]=28;jokercevresi[5]=35;jokercevresi[6]=34;jokercevresi[7]=33;jokercevresi[8]=26;break;
		case 28:
			jokercevresi[1]=20;jokercevresi[2]=21;jokercevresi[3]=35;jokercevresi[4]=34;jokercevresi[5]=27;break;
		case 29:
			jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=30;jokercevresi[4]=37;jokercevresi[5]=36;break;
		case 30:
			jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=24;jokercevresi[4]=31;jokercevresi[5]=38;jokercevresi[6]=37;jokercevresi[7]=36;jokercevresi[8]=29;break;
		case 31:
			jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=25;jokercevresi[4]=32;jokercevresi[5]=39;jokercevresi[6]=38;jokercevresi[7]=37;jokercevresi[8]=30;break;
		case 32:
			jokercevresi[1]=24;jokercevresi[2]=25;jokercevresi[3]=26;jokercevresi[4]=33;jokercevresi[5]=40;jokercevresi[6]=39;jokercevresi[7]=38;jokercevresi[8]=31;break;
		case 33:
			jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=27;jokercevresi[4]=34;jokercevresi[5]=41;jokercevresi[6]=40;jokercevresi[7]=39;jokercevresi[8]=32;break;
		case 34:
			jokercevresi[1]=26;jokercevresi[2]=27;jokercevresi[3]=28;jokercevresi[4]=35;jokercevresi[5]=42;jokercevresi[6]=41;jokercevresi[7]=40;jokercevresi[8]=33;break;
		case 35:
			jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=42;jokercevresi[4]=41;jokercevresi[5]=34;break;
		case 36:
			jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=37;break;
		case 37:
			jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=31;jokercevresi[4]=38;jokercevresi[5]=36;break;
		case 38:
			jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=32;jokercevresi[4]=39;jokercevresi[5]=37;break;
		case 39:
			jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=33;jokercevresi[4]=40;jokercevresi[5]=38;break;
		case 40:
			jokercevresi[1]=32;jokercevresi[2]=33;jokercevresi[3]=34;jokercevresi[4]=41;jokercevresi[5]=39;break;
		case 41:
			jokercevresi[1]=33;jokercevresi[2]=34;jokercevresi[3]=35;jokercevresi[4]=42;jokercevresi[5]=40;break;
		case 42:
			jokercevresi[1]=34;jokercevresi[2]=35;jokercevresi[3]=41;break;
		}
	}
	/// <summary>
	/// Same table written into jokercevresi2a, so that it can be used without overwriting
	/// jokercevresi.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a[1]=2;jokercevresi2a[2]=9;jokercevresi2a[3]=8;break;
		case 2:
			jokercevresi2a[1]=3;jokercevresi2a[2]=10;jokercevresi2a[3]=9;jokercevresi2a[4]=8;jokercevresi2a[5]=1;break;
		case 3:
			jokercevresi2a[1]=4;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=9;jokercevresi2a[5]=2;break;
		case 4:
			jokercevresi2a[1]=5;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=10;jokercevresi2a[5]=3;break;;
		case 5:
			jokercevresi2a[1]=6;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=11;jokercevresi2a[5]=4;break;
		case 6:
			jokercevresi2a[1]=7;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=12;jokercevresi2a[5]=5;break;
		case 7:
			jokercevresi2a[1]=14;jokercevresi2a[2]=13;jokercevresi2a[3]=6;break;
		case 8:
			jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=9;jokercevresi2a[4]=16;jokercevresi2a[5]=15;break;
		case 9:
			jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=10;jokercevresi2a[5]=17;jokercevresi2a[6]=16;jokercevresi2a[7]=15;jokercevresi2a[8]=8;break;
		case 10:
			jokercevresi2a[1]=2;jokercevresi2a[2]=3;jokercevresi2a[3]=4;jokercevresi2a[4]=11;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=16;jokercevresi2a[8]=9;break;
		case 11:
			jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=12;jokercevresi2a[5]=19;jokercevresi2a[6]=18;jokercevresi2a[7]=17;jokercevresi2a[8]=10;break;
		case 12:
			jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=13;jokercevresi2a[5]=20;jokercevresi2a[6]=19;jokercevresi2a[7]=18;jokercevresi2a[8]=11;break;
		case 13:
			jokercevresi2a[1]=5;jokercevresi2a[2]=6;jokercevresi2a[3]=7;jokercevresi2a[4]=14;jokercevresi2a[5]=21;jokercevresi2a[6]=20;jokercevresi2a[7]=19;jokercevresi2a[8]=12;break;
		case 14:
			jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=21;jokercevresi2a[4]=20;jokercevresi2a[5]=13;break;
		case 15:
			jokercevresi2a[1]=8;jokercevresi2a[2]=9;jokercevresi2a[3]=16;jokercevresi2a[4]=23;jokercevresi2a[5]=22;break;
		case 16:
			jokercevresi2a[1]=8;jokercevresi2a[2]=9;jokercevresi2a[3]=10;jokercevresi2a[4]=17;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=22;jokercevresi2a[8]=15;break;
		case 17:
			jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=11;jokercevresi2a[4]=18;jokercevresi2a[5]=25;jokercevresi2a[6]=24;jokercevresi2a[7]=23;jokercevresi2a[8]=16;break;
		case 18:
			jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=12;jokercevresi2a[4]=19;jokercevresi2a[5]=26;jokercevresi2a[6]=25;jokercevresi2a[7]=24;jokercevresi2a[8]=17;break;
		case 19:
			jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=13;jokercevresi2a[4]=20;jokercevresi2a[5]=27;jokercevresi2a[6]=26;jokercevresi2a[7]=25;jokercevresi2a[8]=18;break;
		case 20:
			jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=14;jokercevresi2a[4]=21;jokercevresi2a[5]=28;jokercevresi2a[6]=27;jokercevresi2a[7]=26;jokercevresi2a[8]=19;break;
		case 21:
			jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=28;jokercevresi2a[4]=27;jokercevresi2a[5]=20;break;
		case 22:
			jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=23;jokercevresi2a[4]=30;jokercevresi2a[5]=29;break;
		case 23:
			jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=17;jokercevresi2a[4]=24;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=29;jokercevresi2a[8]=22;break;
		case 24:
			jokercevresi2a[1]=16;jokercevresi2a[2]=17;jokercevresi2a[3]=18;jokercevresi2a[4]=25;jokercevresi2a[5]=32;jokercevresi2a[6]=31;jokercevresi2a[7]=30;jokercevresi2a[8]=23;break;
		case 25:
			jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=26;jokercevresi2a[5]=33;jokercevresi2a[6]=32;jokercevresi2a[7]=31;jokercevresi2a[8]=24;break;
		case 26:
			jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=27;jokercevresi2a[5]=34;jokercevresi2a[6]=33;jokercevresi2a[7]=32;jokercevresi2a[8]=25;break;
		case 27:
			jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=21;jokercevresi2a[4]=28;jokercevresi2a[5]=35;jokercevresi2a[6]=34;jokercevresi2a[7]=33;jokercevresi2a[8]=26;break;
		case 28:
			jokercevresi2a[1]=20;jokercevresi2a[2]=21;jokercevresi2a[3]=35;jokercevresi2a[4]=34;jokercevresi2a[5]=27;break;
		case 29:
			jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=30;jokercevresi2a[4]=37;jokercevresi2a[5]=36;break;
		case 30:
			jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=24;jokercevresi2a[4]=31;jokercevresi2a[5]=38;jokercevresi2a[6]=37;jokercevresi2a[7]=36;jokercevresi2a[8]=29;break;
		case 31:
			jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=25;jokercevresi2a[4]=32;jokercevresi2a[5]=39;jokercevresi2a[6]=38;jokercevresi2a[7]=37;jokercevresi2a[8]=30;break;
		case 32:
			jokercevresi2a[1]=24;jokercevresi2a[2]=25;jokercevresi2a[3]=26;jokercevresi2a[4]=33;jokercevresi2a[5]=40;jokercevresi2a[6]=39;jokercevresi2a[7]=38;jokercevresi2a[8]=31;break;
		case 33:
			jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=27;jokercevresi2a[4]=34;jokercevresi2a[5]=41;jokercevresi2a[6]=40;jokercevresi2a[7]=39;jokercevresi2a[8]=32;break;
		case 34:
			jokercevresi2a[1]=26;jokercevresi2a[2]=27;jokercevresi2a[3]=28;jokercevresi2a[4]=35;jokercevresi2a[5]=42;jokercevresi2a[6]=41;jokercevresi2a[7]=40;jokercevresi2a[8]=33;break;
		case 35:
			jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=42;jokercevresi2a[4]=41;jokercevresi2a[5]=34;break;
		case 36:
			jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=37;break;
		case 37:
			jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=31;jokercevresi2a[4]=38;jokercevresi2a[5]=36;break;
		case 38:
			jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=32;jokercevresi2a[4]=39;jokercevresi2a[5]=37;break;
		case 39:
			jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=33;jokercevresi2a[4]=40;jokercevresi2a[5]=38;break;
		case 40:
			jokercevresi2a[1]=32;jokercevresi2a[2]=33;jokercevresi2a[3]=34;jokercevresi2a[4]=41;jokercevresi2a[5]=39;break;
		case 41:
			jokercevresi2a[1]=33;jokercevresi2a[2]=34;jokercevresi2a[3]=35;jokercevresi2a[4]=42;jokercevresi2a[5]=40;break;
		case 42:
			jokercevresi2a[1]=34;jokercevresi2a[2]=35;jokercevresi2a[3]=41;break;
		}
	}
	/// <summary>
	/// True when hc2 is in the completed range 31..49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool mkm1=false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			mkm1 = true;
		}
		return mkm1;
	}

	/// <summary>
	/// Merges hc1 into hc2: it parks hc1's flower, empties hc1, adds one leaf to hc2 and picks its
	/// material. Example: code 2 becomes 12 and uses mat[8]; 22 uses mat[14]; 32 uses mat[20].
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] = hucrekod [hc2] + 10;
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 6];
		}  else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 12];
		}  else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 18];
		}
	}
	/// <summary>
	/// Returns 2 for two jokers and 1 when one side is a joker or both codes match, otherwise 0.
	/// When the joker is in hc2, it takes hc1's colour and the two object names are swapped, so the
	/// joker object is the one that merging hides.
	/// </summary>
	int hamleyikontrolet(){
		int fhgn=0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			fhgn = 2;
		}else if(hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int xa = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = xa;
			}
			fhgn = 1;
		}  else if (hucrekod [hc1] == hucrekod [hc2]) {
			fhgn = 1;
		}
		return fhgn;
	}
	/// <summary>
	/// Same second-target marking as tamamlanancicekhedef2icindemi, applied to every completed
	/// flower found next to a joker.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool jhbdik = false;
		for (int th = 1; th < 9; th++) {
			for (int x = 1; x <= hedef2sayi; x++) {
				if (jokercevresitamamlanancicek[th] == hedef2[x]&&(hucrekod[jokercevresitamamlanancicek[th]]%10)==hedef2kontrol1[x]&&hedef2kontrol[x]==0) {
					hedef2kontrol [x] = 2;
					jhbdik = true;
				}
			}
		}
		return jhbdik;
	}
	/// <summary>
	/// Lists the completed neighbours of the current blast in order, from slot 1, and sets
	/// tamamlananciceksayisi to their count. It also stores each one's slot position by colour.
	/// Example: code 32 flies to dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool rtyg = false;
		int g2 = 1;
		for(int x=1;x<9;x++){
			jokercevresitamamlanancicek [x] = 0;
		}
		for (int x = 1; x <= jokerchs; x++) {
			if (hucrekod [jokercevresi [x]] > 30 && hucrekod [jokercevresi [x]] < 50) {
				rtyg = true;
				jokercevresitamamlanancicek [g2] = jokercevresi [x];
				tamamlananciceksayisi = g2;
				g2 = g2 + 1;
			}
		}
		if (rtyg) {
			for (int x = 1; x <= tamamlananciceksayisi; x++) {
				dizijokertcy [x] = dizitcy [hucrekod [jokercevresitamamlanancicek [x]] % 10];
			}

		}
		return rtyg;
	}
	/// <summary>
	/// In the in-place mode, empties the completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int x=1;x<=jokerchs;x++){
			if (hucrekod [jokercevresi [x]] > 30 && hucrekod [jokercevresi [x]] < 50) {
				hucrekod [jokercevresi [x]] = 0;
			}
		}
	}
	/// <summary>
	/// Counts each completed neighbour toward its colour's target, or toward slot 1 when all
	/// targets share one slot. It then empties those cells and fires the particles.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool mnkm1 = false;
		bool mnkm2 = false;
		bool mnkm3 = false;
		bool mnkm4 = false;
		for(int x=1;x<=jokerchs;x++){
			if (hucrekod [jokercevresi [x]] > 30 && hucrekod [jokercevresi [x]] < 50) {
				if (hedefyeriaynimi) {
					mnkm1 = true;
					hedeftcs [1] = hedeftcs [1] + 1;
				} else {
					hedeftcs [hucrekod [jokercevresi [x]] % 10]++;
					if((hucrekod [jokercevresi [x]] % 10)==1){
						mnkm1=true;
					}
					if((hucrekod [jokercevresi [x]] % 10)==2){
						mnkm2=true;
					}
					if((hucrekod [jokercevresi [x]] % 10)==3){
						mnkm3=true;
					}
					if((hucrekod [jokercevresi [x]] % 10)==4){
						mnkm4=true;
					}
				}
				hucrekod [jokercevresi [x]] = 0;
			}
		}
		efekpuantablosunda (mnkm1, mnkm2, mnkm3, mnkm4);
	}
	
	/// <summary>
	/// Moves the three score particle systems to slots 1..3 and plays those whose flags are set.
	/// Then it rewrites the three "required/collected" texts.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek3) {
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();
	}
	/// <summary>
	/// Moves the queued joker entries toward the front and counts them. It then adds every joker
	/// (code 100) among the current neighbours after them and returns whether any was added.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool mjdjk = false;
		int ml = 0;
		for (int x = 1; x <= 15; x++) {
			if (jokercevjoker [x] > 0) {
				ml = ml + 1;
				jokercevjoker [ml] = jokercevjoker [x];
			}
		}
		ml = 0;
		for (int x = 1; x < 15; x++) {
			if (jokercevjoker [x] > 0) {
				ml = ml + 1;
			}
		}
		for (int x = 1; x < 9; x++) {
			if (hucrekod [jokercevresi [x]] == 100) {
				ml = ml + 1;
				jokercevjoker [ml] = jokercevresi [x];
				mjdjk = true;
			}
		}
		return mjdjk;
	}
	/// <summary>
	/// Moves each completed neighbour toward its slot with Lerp from its current position. Because
	/// hiz rises at 7 per second, the flowers reach their slots after about 0.14 seconds. Only the
	/// first flower's arrival is checked before drm advances.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz = hiz + Time.deltaTime * 7f;
		buyukluk = buyukluk - Time.deltaTime * 7f;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if (!hedefyeriaynimi) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position, dizijokertcy [x], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position, dizitcy [1], hiz);
			}
		}
		if (!hedefyeriaynimi) {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy [1]) {
				drm=drm+1;
			}
		}else{
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[1]]).transform.position == dizitcy [1]) {
				drm=drm+1;
			}
		}
	}
	/// <summary>
	/// Moves flower x by -x along z, so completed flowers sit at different depths during the
	/// flight.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]].ToString ()).transform.Translate (0, 0, -x);
		}
	}
	/// <summary>
	/// Grows all completed neighbours together at 11 units per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk = buyukluk + Time.deltaTime * 11f;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks them at 9 units per second and parks each one once its scale is 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk = buyukluk - Time.deltaTime * 9f;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}
	}
	/// <summary>
	/// Moves the effect objects from s1 toward each neighbour over about a second. When effect 1
	/// arrives, all effects are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz = hiz + Time.deltaTime * 1f;
		for (int x = 1; x <= jokerchs; x++) {
			GameObject.Find ("jokerefek" + x.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [x]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int x = 1; x <= jokerchs; x++) {
				GameObject.Find ("jokerefek" + x.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm = drm+1;
		}
	}
	/// <summary>
	/// Sets up a joker blast at s1: it fills jokercevresi and jokerchs, puts one effect object per
	/// neighbour on s1, parks the unused ones and hides the exploding flowers. Then it plays the
	/// blast particles.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int x = 1; x < 9; x++) {
			if (jokercevresi [x] > 0) {
				jokerchs=jokerchs+1;
			}
		}
		for (int x = 1; x <= jokerchs; x++) {
			GameObject.Find ("jokerefek" + x.ToString ()).transform.position = dizihucrenokta [s1];
		}
		for (int x = jokerchs + 1; x <= 8; x++) {
			GameObject.Find ("jokerefek" + x.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000, 1000, 1000);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play ();
	}
	/// <summary>
	/// Adds a leaf to each neighbour whose code is 1..49. Empty cells and jokers are left as they
	/// are.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for (int x = 1; x <= jokerchs; x++) {
			if (jokercevresi [x] > 0 && hucrekod [jokercevresi [x]] < 50 && hucrekod [jokercevresi [x]] > 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [x]);
			}
		}
	}
	/// <summary>
	/// Adds 10 to the code and sets the matching leaf material. For codes 40 and above no branch
	/// applies, so the material stays as it was.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod [s1] = hucrekod [s1] + 10;
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 6];
		}  else if (hucrekod [s1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 12];
		}  else if (hucrekod [s1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 18];
		}

	}
	/// <summary>
	/// Spawns one flower in a random empty cell of the current section's range. For bolum 1 that is
	/// cells 23..42. When bugs exist, cells holding a bug are excluded.
	/// </summary>
	void boshucreyeyenicicekata(){
		int a = 0;int x=0;int y=0;
		if (bolum == 0) {
			x=1;y=42;
		} else if (bolum == 1) {
			x = 23;
			y = 42;
		} else if (bolum == 2) {
			x = 17;
			y = 22;
		} else if (bolum == 3) {
			x = 1;
			y = 16;
		}
		for (int g = 0; g <= hs; g++) {
			boshucrelerisec [g] = 0;
		}
		for (int g = x; g <= y; g++) {
			if (!bocekvar) {
				if (hucrekod [g] == 0) {
					a = a + 1;
					boshucrelerisec [a] = g;
				}
			} else {
				if (hucrekod [g] == 0 && hucrebocek [g] == 0) {
					a = a + 1;
					boshucrelerisec [a] = g;
				}
			}
		}
		// A flower spawns only when there are at least two candidate cells.
		if (a > 1) {
			a = UnityEngine.Random.Range (1, a + 1);
			a = boshucrelerisec [a];
			hucrekod [a] = UnityEngine.Random.Range (1, renksayisi + 1);
			// Half the rolls go to the joker branch, and every fourth such roll becomes a joker.
			// Example: jokersirasi 3 goes to 4, and 4 % 4 is 0, so this flower becomes code 100.
			switch (UnityEngine.Random.Range (1, 3)) {
			case 1:
				break;
			case 2:
				jokersirasi = jokersirasi + 1;
				if(jokersirasi % 4==0){
					hucrekod [a] = 100;
				}
				break;
			}
			if (hucrekod [a] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [a]).GetComponent<Renderer> ().material = mat [0];
			}else {
				GameObject.Find ("c" + hucrecicekisimleri [a]).GetComponent<Renderer> ().material = mat [hucrekod [a]];
			}
			GameObject.Find ("c" + hucrecicekisimleri [a]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			// Sets the particle start colour of the new flower from its code, 1..6. Jokers (100)
			// keep their current colour.
			switch (hucrekod [a]) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (255f,0f,0f,0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (255f,255f,0f,0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (0,255f,0f,0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (0f,255f,255f,0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (0,0f,255f,0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [a].ToString()).GetComponent<ParticleSystem> ().startColor =
					new Color (255f,0f,255f,0.6f);
				break;
			}
			GameObject.Find ("c" + hucrecicekisimleri [a].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [a].ToString ()).transform.position = dizihucrenokta [a];
		}
	}
	/// <summary>
	/// Moves the flower into the empty target: hc2 takes hc1's code and object, and hc1 takes hc2's
	/// old empty object with code 0.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int jk=hucrecicekisimleri[hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = jk;
	}
	/// <summary>
	/// Slides the moving flower from hc1 to hc2 at 11 units per second, about 0.09 seconds, then
	/// advances drm.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz = hiz + Time.deltaTime * 11f;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm = drm+1;
		}
	}
	/// <summary>
	/// Slides the flower back from hc2 to hc1 at the same speed, used for bounces.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz = hiz + Time.deltaTime * 11f;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2],dizihucrenokta [hc1], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm = drm+1;
		}
	}
	/// <summary>
	/// Sets the particle colour from the flower's colour digit. The particles are played only for a
	/// base flower or a one-leaf flower, that is codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (255f,0f,0f,0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (255f,255f,0f,0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (0,255f,0f,0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (0f,255f,255f,0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (0,0f,255f,0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor =
				new Color (255f,0f,255f,0.6f);
			break;
		}
		if((hucrekod[s1])<20){
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().Play ();
		}
	}
	/// <summary>
	/// Finds hc1 by matching hareketlicicek against each cell's object name, then looks up hc2 for
	/// the direction in myonu. If no name matches, hc1 keeps its previous value.
	/// </summary>
	void hareketlicicekneredennereye(){
		for(int x=1;x<=hs;x++){
			if (hareketlicicek == "c" + hucrecicekisimleri [x].ToString ()) {
				hc1 =x;
			}
		}
		//hangi cicegin üzerinetıkladım
		switch (hc1) {
		// Direction 1 is 7 cells back, 2 is 7 cells on, 3 is the next cell and 4 the previous one;
		// 0 means no move. Example: cell 9 with direction 3 gives 10. The table returns 0 at the
		// board's edges and for some other cells.
		case 1://1
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 8;
				break;
			case 3:
				hc2 = 2;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 2://2
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 9;
				break;
			case 3:
				hc2 = 3;
				break;
			case 4:
				hc2 = 1;
				break;
			}
			break;
		case 3://3
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 10;
				break;
			case 3:
				hc2 = 4;
				break;
			case 4:
				hc2 = 2;
				break;
			}
			break;
		case 4://4
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 11;
				break;
			case 3:
				hc2 = 5;
				break;
			case 4:
				hc2 = 3;
				break;
			}
			break;
		case 5:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 12;
				break;
			case 3:
				hc2 = 6;
				break;
			case 4:
				hc2 = 4;
				break;
			}
			break;
		case 6:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 =0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 5;
				break;
			}
			break;
		case 7://7
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 14;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 8://8
			switch (myonu) {
			case 1:
				hc2 = 1;
				break;
			case 2:
				hc2 = 15;
				break;
			case 3:
				hc2 = 9;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 9://9
			switch (myonu) {
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 =  16;
				break;
			case 3:
				hc2 = 10;
				break;
			case 4:
				hc2 = 8;
				break;
			}
			break;
		case 10://10
			switch (myonu) {
			case 1:
				hc2 = 3;
				break;
			case 2:
				hc2 = 17;
				break;
			case 3:
				hc2 = 11;
				break;
			case 4:
				hc2 = 9;
				break;
			}
			break;
		case 11://11
			switch (myonu) {
			case 1:
				hc2 = 4;
				break;
			case 2:
				hc2 = 18;
				break;
			case 3:
				hc2 = 12;
				break;
			case 4:
				hc2 = 10;
				break;
			}
			break;
		case 12://12
			switch (myonu) {
			case 1:
				hc2 = 5;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 11;
				break;
			}
			break;
		case 13://13
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 20;
				break;
			case 3:
				hc2 = 14;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 14://14
			switch (myonu) {
			case 1:
				hc2 = 7;
				break;
			case 2:
				hc2 = 21;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 13;
				break;
			}
			break;
		case 15://15
			switch (myonu) {
			case 1:
				hc2 = 8;
				break;
			case 2:
				hc2 = 22;
				break;
			case 3:
				hc2 = 16;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 16://16
			switch (myonu) {
			case 1:
				hc2 = 9;
				break;
			case 2:
				hc2 = 23;
				break;
			case 3:
				hc2 = 17;
				break;
			case 4:
				hc2 = 15;
				break;
			}
			break;
		case 17://17
			switch (myonu) {
			case 1:
				hc2 = 10;
				break;
			case 2:
				hc2 = 24;
				break;
			case 3:
				hc2 = 18;
				break;
			case 4:
				hc2 = 16;
				break;
			}
			break;
		case 18://18
			switch (myonu) {
			case 1:
				hc2 = 11;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 17;
				break;
			}
			break;
		case 19:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 26;
				break;
			case 3:
				hc2 = 20;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 20://20
			switch (myonu) {
			case 1:
				hc2 = 13;
				break;
			case 2:
				hc2 = 27;
				break;
			case 3:
				hc2 = 21;
				break;
			case 4:
				hc2 = 19;
				break;
			}
			break;
		case 21://21
			switch (myonu) {
			case 1:
				hc2 = 14;
				break;
			case 2:
				hc2 = 28;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 20;
				break;
			}
			break;
		case 22://22
			switch (myonu) {
			case 1:
				hc2 = 15;
				break;
			case 2:
				hc2 = 29;
				break;
			case 3:
				hc2 = 23;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 23://23
			switch (myonu) {
			case 1:
				hc2 = 16;
				break;
			case 2:
				hc2 = 30;
				break;
			case 3:
				hc2 = 24;
				break;
			case 4:
				hc2 = 22;
				break;
			}
			break;
		case 24:
			switch (myonu) {
			case 1:
				hc2 = 17;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 23;
				break;
			}
			break;
		case 25:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 32;
				break;
			case 3:
				hc2 = 26;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 26://26
			switch (myonu) {
			case 1:
				hc2 = 19;
				break;
			case 2:
				hc2 = 33;
				break;
			case 3:
				hc2 = 27;
				break;
			case 4:
				hc2 = 25;
				break;
			}
			break;
		case 27://27
			switch (myonu) {
			case 1:
				hc2 = 20;
				break;
			case 2:
				hc2 = 34;
				break;
			case 3:
				hc2 = 28;
				break;
			case 4:
				hc2 = 26;
				break;
			}
			break;
		case 28://28
			switch (myonu) {
			case 1:
				hc2 = 21;
				break;
			case 2:
				hc2 = 35;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 27;
				break;
			}
			break;
		case 29://29
			switch (myonu) {
			case 1:
				hc2 = 22;
				break;
			case 2:
				hc2 = 36;
				break;
			case 3:
				hc2 = 30;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 30://30
			switch (myonu) {
			case 1:
				hc2 = 23;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 29;
				break;
			}
			break;
		case 31://31
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 38;
				break;
			case 3:
				hc2 = 32;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 32://32
			switch (myonu) {
			case 1:
				hc2 = 25;
				break;
			case 2:
				hc2 = 39;
				break;
			case 3:
				hc2 = 33;
				break;
			case 4:
				hc2 = 31;
				break;
			}
			break;
		case 33://33
			switch (myonu) {
			case 1:
				hc2 = 26;
				break;
			case 2:
				hc2 = 40;
				break;
			case 3:
				hc2 = 34;
				break;
			case 4:
				hc2 = 32;
				break;
			}
			break;
		case 34://34
			switch (myonu) {
			case 1:
				hc2 = 27;
				break;
			case 2:
				hc2 = 41;
				break;
			case 3:
				hc2 = 35;
				break;
			case 4:
				hc2 = 33;
				break;
			}
			break;
		case 35://35
			switch (myonu) {
			case 1:
				hc2 = 28;
				break;
			case 2:
				hc2 =42;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 34;
				break;
			}
			break;
		case 36:
			switch (myonu) {
			case 1:
				hc2 = 29;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 37:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 =38;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 38://38
			switch (myonu) {
			case 1:
				hc2 = 31;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 39;
				break;
			case 4:
				hc2 = 37;
				break;
			}
			break;
		case 39://39
			switch (myonu) {
			case 1:
				hc2 = 32;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 40;
				break;
			case 4:
				hc2 = 38;
				break;
			}
			break;
		case 40://40
			switch (myonu) {
			case 1:
				hc2 = 33;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 41;
				break;
			case 4:
				hc2 = 39;
				break;
			}
			break;
		case 41://41
			switch (myonu) {
			case 1:
				hc2 = 34;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 42;
				break;
			case 4:
				hc2 = 40;
				break;
			}
			break;
		case 42://42
			switch (myonu) {
			case 1:
				hc2 = 35;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 41;
				break;
			}
			break;
		}
		// Clears the direction, so the same swipe is not read twice.
		myonu = 0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs and sets up a new board and HUD. If none is left, it
	/// returns false without storing the negative value. When the count drops from the maximum, the
	/// refill clock starts: with a maximum of 5, going from 5 to 4 sets canzaman, while going from
	/// 3 to 2 keeps the running clock.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool rtu=true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());
			}
			ciceklerinilkhali ();
			oyununoynanmasiniayarla();
		}else{
			rtu=false;
		}
		return rtu;
	}
	/// <summary>
	/// Returns the helper components to their idle states, shows the HUD and writes the move count
	/// and "required/collected" texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent <briledorartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent <briledorartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent <briledortektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent <briledortektaroyna>().drm1=0;
		GameObject.Find ("script").GetComponent<briledorReklam> ().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString ();
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh>().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh>().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();
	}
	/// <summary>
	/// Moves the three score particle systems away. Whatever the calls in between, each system is
	/// left stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
//ilkhali
	void ciceklerinilkhali(){
		hamlesayisi = 60;
		hedef1yerinegotur = true;//hedefler hangi yerden giden tamamlanan
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;hangihedef=1;
		// hedefcs[4] is set, but hedeftamamlandimikontrolet compares only slots 1..3.
		hedefcs [1] = 8; hedefcs [2] = 7; hedefcs [3] = 7; hedefcs [4] = 4;
		hedeftcs [1] = 0; hedeftcs [2] = 0; hedeftcs [3] = 0; hedeftcs [4] = 0;
		reklam15saniye = true;
		hedef2 [1] = 01; hedef2 [2] = 8; hedef2 [3] = 11; hedef2 [4] = 14; hedef2 [5] = 27; hedef2 [6] = 30; hedef2 [7] = 33; hedef2 [8] = 40;
		hedef2kontrol [1] = 0; hedef2kontrol [2] = 0; hedef2kontrol [3] = 0; hedef2kontrol [4] = 0; hedef2kontrol [5] = 0; hedef2kontrol [6] = 0;
		hedef2kontrol [7] = 0;hedef2kontrol [8] = 0;
		hedef2kontrol1 [1] = 1; hedef2kontrol1 [2] = 2; hedef2kontrol1 [3] = 3; hedef2kontrol1 [4] = 3; hedef2kontrol1 [5] = 1; hedef2kontrol1 [6] = 1;
		hedef2kontrol1 [7] = 3;hedef2kontrol1 [8] = 2;
		// In second-target mode, each marker and its base are scaled and placed on their target
		// cell, one marker 1 forward and one base 0.5 back along z.
		if (hangihedef == 2) {
			for (int y=1;y<=hedef2sayi;y=y+1){
				GameObject.Find ("hedef2cicek"+y.ToString()).transform.localScale = new Vector3 (0.8f,0.8f,1);
				GameObject.Find ("hedef2zemincicek"+y.ToString()).transform.localScale = new Vector3 (0.8f,0.8f,1);
				GameObject.Find ("hedef2cicek"+y.ToString()).transform.position = dizihucrenokta[hedef2[y]];
				GameObject.Find ("hedef2zemincicek"+y.ToString()).transform.position = dizihucrenokta[hedef2[y]];
				GameObject.Find ("hedef2cicek"+y.ToString()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek"+y.ToString()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		// Every flower object is reset to the normal size, hidden and parked. Each cell gets its
		// own object index back and loses any bug.
		for(int x=1;x<=hs;x++){
			GameObject.Find("c"+x.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;drmbocek2=0;
		for (int x = 1; x <= hs; x++) {
			GameObject.Find ("c" + x.ToString()).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + x.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			hucrekod [x] = 0;
			hucrecicekisimleri [x] = x;
			hucrebocek [x] = 0;
		}
		// Cell 0 is the value read for unused neighbour slots, so its code is kept at 0.
		hucrekod [0] = 0;
		for(int x=1;x<=hs;x++){
			hucrekod [x] = UnityEngine.Random.Range (1, renksayisi + 1);
		}
		// When bugs are on, cells 6, 13, 18, 25, 30 and 37 get bugs. Their codes are emptied and
		// they are given bug objects numbered in board order.
		if (bocekvar) {
			for (int x = 1; x <= hs; x++) {
				hucrebocekisimleri [x] = 0;
			}
			hucrebocek [6] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [25] = 1;
			hucrebocek [30] = 1;
			hucrebocek [37] = 1;
			int ktd = 0;
			for (int x = 1; x <= hs; x++) {
				if (hucrebocek [x] == 1) {
					hucrekod [x] = 0;
					ktd++;
					hucrebocekisimleri [x] = ktd;
				}
			}
		}
		// Fixed joker cells overwrite the random colours.
		hucrekod[1]=100;hucrekod[8]=100;hucrekod[12]=100;hucrekod[13]=100;hucrekod[14]=100;hucrekod[24]=100;
		hucrekod[25]=100;hucrekod[26]=100;hucrekod[36]=100;hucrekod[37]=100;hucrekod[38]=100;hucrekod[35]=100;hucrekod[42]=100;
		// Chooses each flower's material from its code and shows flowers with a code above 0 other
		// than 9 at their cell positions.
		for(int x=1;x<=hs;x++){
			if(hucrekod[x]==100){
				GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[0];
			}else if(hucrekod[x]>20){
				GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[(hucrekod[x]%10)+12];
			}else if(hucrekod[x]>10){
				GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[(hucrekod[x]%10)+6];
			}else{
				GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[(hucrekod[x])];
			}
			if (hucrekod[x]>0 &&hucrekod[x] !=9) {
				GameObject.Find ("c" + x.ToString()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + x.ToString()).transform.position = dizihucrenokta [x];
			}
		}
		for (int x = 1; x <= 12; x++) {
			GameObject.Find ("bocek" + x.ToString()).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
		// Places bug objects 1, 2, and so on on the bug cells in board order, matching the indices
		// given in hucrebocekisimleri.
		int hc = 0;
		for(int x=1;x<=hs;x++){
			if(hucrebocek[x]==1){
				hc=hc+1;
				GameObject.Find("bocek"+hc.ToString()).transform.position=dizihucrenokta[x];
			}
		}
		// The flight start for second target x is its cell position, shifted 10 down along z.
		for (int x = 1; x <= hedef2sayi; x++) {
			gecicibaslangicnokta[x]=dizihucrenokta [hedef2 [x]];
			gecicibaslangicnokta [x].z=gecicibaslangicnokta [x].z - 10;
		}
		efekleri1000gotur ();
	}
}
