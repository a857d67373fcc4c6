/*
 * Runs one level of a swipe-and-merge flower game on a grid of cells 1 to hs. Each cell has a
 * code: 0 is empty, 1 to 6 is a colour, each merge adds 10, and 100 is a joker. The cell's flower
 * object is "c" plus its hucrecicekisimleri entry, and bugs are marked in hucrebocek. Update runs
 * a main state machine on drm alongside three parallel machines (drmbocek1, drmbocek2, drmh2), and
 * tamamlanancicekyerinegit adds two more (drm1, drmbocek). Main states wait on these machines
 * before moving on. Nothing in the class leaves state 0, so play starts only when drm is set from
 * outside. Lives and their refill timer live in PlayerPrefs.
 */
using UnityEngine;
using System;

public class level4kodgame : MonoBehaviour {

	/// <summary>
	/// Target positions for completed flowers, indexed by colour (code % 10).
	/// tamamlananciceklerinyerleri fills only slot 1, from the scene object htc1.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	private Vector3 kameranokta;
	private bool bocekvar;
	/// <summary>
	/// Camera waypoints. Slot 0 is the play view used when bolum is not 1. Slots 1→2→3 form the
	/// intro pan, and 3→4 and 4→5 are the pans between sections.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// hedefcs holds the required count per colour and hedeftcs the collected count. The level is
	/// won once hedefcs[1] &lt;= hedeftcs[1].
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Second goal type: hedef2 lists target cells and hedef2kontrol1 the colour each needs.
	/// hedef2kontrol is 0 while waiting, 2 while drmh2 animates it, and 1 once done.
	/// </summary>
	private int[] hedef2 = new int[9];
	 private int[] hedef2kontrol = new int[9];
	 private int[] hedef2kontrol1 = new int[9];
	 private Vector3[] hedef2cicekyerleri = new Vector3[9];
     private float cicekbuyuklugu = 1.8f;
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir (1 pan out, 2 pause, 3 pan in).
	/// </summary>
	private int ky = 1;
	/// <summary>
	/// Cell count. The per-cell arrays have 17 slots, so cells use 1..16 and index 0 means "no
	/// cell".
	/// </summary>
	private int hs = 16;
	private int drmbocek;
	private int drmbocek1;
	private int drmbocek2;
	private int hedef2sayi = 8;
	/// <summary>
	/// Fixed grid point of each cell, captured in Awake before the flowers are parked off-screen.
	/// Every movement lerps between these points.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[17];
	/// <summary>
	/// Maps a cell to the number of its flower object "c&lt;n&gt;". The mapping is swapped when a
	/// flower moves, so objects travel with their data.
	/// </summary>
	private int[] hucrecicekisimleri = new int[17];
	private int[] hucrekod = new int[17];
	private int[] hucrebocek = new int[17];
	private int[] hucrebocekisimleri = new int[17];
     private int[] boshucrelerisec = new int[17];
     private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Queue of joker cells waiting to fire in a chain, in slots 1..15, where 0 means a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[17];
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the joker currently firing, in slots 1..8. jokerchs counts how many are
	/// set.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed-flower cells found around a joker, packed from slot 1. tamamlananciceksayisi holds
	/// their count and dizijokertcy their flight targets.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	private float hizbocek;
	private float hizbocek2;
	private Material[] mat = new Material[25];
	private Material[] matbocek = new Material[6];
	private int bolum;
	private int jokersirasi;
	private int tamamlananciceksayisi;
	private int jokerchs;
    private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Main state. Most steps run once per frame. Animation states stay put until their helper
	/// advances drm.
	/// </summary>
	public int drm;
	private bool hedefyeriaynimi;
	private int drm1;
	public int drmh2;
     private int hamlesayisi;
	/// <summary>
	/// True only while the game waits for a swipe (states 5 and 6).
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Swipe direction 1..4; 0 means no swipe yet. State 6 polls it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the flower object that was swiped. hareketlicicekneredennereye matches it to a cell.
	/// </summary>
	public string hareketlicicek;
	private int can;
	private 	float buyukluk;
	private int tckodu;
	private int hangihedef;
	private int bocekseviye;
	private Material matx;
	private int renksayisi;
	/// <summary>
	/// Source (hc1) and destination (hc2) cells of the current move. hc2 is 0 when the swipe points
	/// off the grid.
	/// </summary>
	private int hc1;
	private int hc2;
	private float hiz;
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Whether the extra-moves offer may be shown in the out-of-moves window. It is set in
	/// ciceklerinilkhali and cleared after one showing.
	/// </summary>
	private bool reklam15saniye;
	/// <summary>
	/// Pairs of (completed flower cell, bug cell) for the shots animated by drmbocek2, packed from
	/// slot 1.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	private int[] jokercevresi2a = new int[9];
	private double fark;
	       private double fark1;
	private int sure;
			 private int jhucresi;
			 private bool hedef1yerinegotur;
			 private int boceksayisi;
			 private int bocekhucre1;
			 private int bocekhucre2;

	// Use this for initialization
	void Awake () {
		// Reset the side state machines so none runs before a round is set up.
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		dizicamera[0] = new Vector3(0.33f,-5.1f,-10f);
		dizicamera[1] = new Vector3(0.3f,-11f,-10f);
		dizicamera[2] = new Vector3(0.3f,15f,-10f);
		dizicamera[3] = new Vector3(0.3f,-5f,-10f);
		dizicamera[4] = new Vector3(0.3f,2.22f,-10f);
		dizicamera[5] = new Vector3(0.3f,11.5f,-10f);
		dizicamera[6] = new Vector3(0.3f,15f,-10f);

		// Moves the camera far from the board so nothing shows until a state moves it to a
		// dizicamera point.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10f);


		hamlezamani = false;
		renksayisi = 1;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// Material table: 0 is the joker, 1..6 are base colours, and each merge level adds 6
		// (7..12, 13..18, 19..24). cicegibirlestir relies on this layout when it indexes by code %
		// 10 + 6, 12 or 18.
		mat[0] =  GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1] =  GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] =  GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] =  GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4] =  GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] =  GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] =  GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat[7] =  GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8] =  GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9] =  GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat[10] =  GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11] =  GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12] =  GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat[13] =  GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14] =  GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15] =  GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat[16] =  GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17] =  GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18] =  GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat[19] =  GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20] =  GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21] =  GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat[22] =  GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23] =  GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24] =  GameObject.Find("mc16").GetComponent<Renderer>().material;
		// Read htc1's position into dizitcy[1] before its renderer is hidden below. Only the
		// renderer is disabled, so the position stays valid.
		tamamlananciceklerinyerleri();
		// Record each cell's scene position as its grid point, then park the flower at
		// (1000,1000,1000) off-screen. ciceklerinilkhali later shows only the cells that hold a
		// flower.
		for(int s1=1;s1<=hs;s1++){
			dizihucrenokta[s1] = GameObject.Find("c"+s1.ToString()).transform.position;
			GameObject.Find("c"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
	}
	
	void tamamlananciceklerinyerleri(){
		dizitcy[1] = GameObject.Find("htc1").transform.position;
	}
	void Start(){
			// Start runs after every Awake, so the materials in mat were fetched before this
			// holder object is destroyed.
			Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Intro camera pan. It goes slowly out (t grows by deltaTime/2, about 2 seconds), pauses 10
	/// frames, then comes back in about half a second. Lerp clamps t at 1, so the exact equality
	/// tests do succeed. The final step moves drm from 3 to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch(ky){
			case 1:
				hiz += Time.deltaTime/2f;
				GameObject.Find("Main Camera").transform.position =Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if(GameObject.Find("Main Camera").transform.position == dizicamera[2]){
					sayac = 0;
					ky = 2;
					hiz = 0f;
				}
			break;
			case 2:
				sayac++;
				if(sayac > 10){
					ky = 3;
					hiz = 0f;
				}
			break;
			case 3:
				hiz += Time.deltaTime*2f;
				GameObject.Find("Main Camera").transform.position =Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if(GameObject.Find("Main Camera").transform.position == dizicamera[3]){
					drm++;
				}
			break;
		}
	}

	void Update () {
		// Main flow of a move: 5/6 wait for a swipe, 7 finds the target, 9 animates, 10
		// classifies, then 15/16 merge, 40 plain move or 35 bounce back. Next, 41–43 handle bugs
		// and the move count, and 19/24–26 check the goal. States 300–350 run joker chains,
		// 400–408 the bug turn, and 200–202 the no-lives countdown.
		switch(drm){
			case 1:
				// Spends a life and resets the board. With no life left it goes to the countdown
				// screen instead.
				if(cansayisinibirAzalt()){
					drm = 2;
				}else{
					drm = 200;
				}
			break;
			case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				// bolum is 0 after ciceklerinilkhali, so the intro pan (state 3) runs only when
				// bolum is 1. Otherwise the camera jumps straight to the play view.
				if(bolum == 1){
					hiz = 0f;
					ky = 1;
					drm = 3;	
				}else{
					drm = 4;
					GameObject.Find("Main Camera").transform.position = dizicamera[0];
				}
			break;
			case 3:
				kamerayihareketettir();
			break;
			
			case 4:
				// Clears the state of the retry, extra-moves and ad components found in the scene,
				// so a new round starts with them idle.
				GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 0;

				tamamlananciceklerinyerleri();

				drm = 5;
			break;
			case 5:
				hamlezamani = true;
				drm = 6;
			break;
			case 6:
				if(myonu > 0){
					hamlezamani = false;
					drm = 7;
				}
			break;
			case 7:
				hareketlicicekneredennereye();
				// A swipe off the grid edge yields hc2 = 0. It is ignored and input reopens
				// without spending a move.
				if(hc2==0){
					myonu = 0;
					drm = 5;
				}else{
					drm = 8;
				}
			break;
			case 8:
				cicekparticlerenkbelirle(hc1);
				if(hc2>0){
					cicekparticlerenkbelirle(hc2);
				}

				hiz = 0f;
				drm = 9;
				// Pushes the destination flower one unit away from the camera so the moving flower
				// draws over it. State 10 undoes this.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
			break;
			case 9:
				cicegih1denh2hareketettir();
			break;
			case 10:
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);
				// A bug in the destination sends the flower back (35). An empty cell takes the
				// flower (40). Otherwise 15 decides whether the two can merge.
				if(hucrebocek[hc2] == 1){
					drm = 35;
				}else if(hucrekod[hc2] == 0){
					
					drm = 40;
				}else{
					drm = 15;
				}
			break;
			case 15:
					// hamleyikontrolet may be called twice here. After the first call swaps a
					// joker destination, the codes are equal, so the second call also returns 1.
					// Example: mover code 2, destination 100. The first call copies 2 into hc2 and
					// returns 1, and the second sees 2 == 2.
					if(hamleyikontrolet()==2){
						drm = 300;
					}else if(hamleyikontrolet()==1){
						drm = 16;
					}else{
						drm = 35;
					}
			break;
			case 16:

				cicegibirlestir();
				// Three merges take a base code past 30. For example, 1 → 11 → 21 → 31 gives a
				// completed flower that flies to the score board.
				if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50){
					drm = 17;
					drm1 = 1;
				}else{
					drm = 41;
				}
			break;
			case 17:
				// Only with the second goal type: flag the matching hedef2 slot so drmh2 animates
				// it in parallel.
				if(hangihedef==2){
					if(tamamlanancicekhedef2icindemi()){
						drmh2 = 1;
					}
					drm = 18;
				}else{
					drm = 18;
				}
			break;
			case 18:
				tamamlanancicekyerinegit();
			break;
			case 19:
				// Each section waits for the hedef2 animation (drmh2) to finish when hangihedef is
				// 2. Then it goes to its own check: section 0 goes straight to the goal test, 1
				// and 2 may pan to the next section, and 3 goes to the goal test.
				switch(bolum){
					case 0:

						if(hangihedef==2){
							if(drmh2==0){
								drm = 24;
							}
						}else{
							drm = 24;
						}

					break;
					case 1:
						if(hangihedef==2){
							if(drmh2==0){
								drm = 500;
							}
						}else{
							drm = 500;
						}
					break;
					case 2:
						if(hangihedef==2){
							if(drmh2==0){
								drm = 502;
							}
						}else{
							drm = 502;
						}
					break;
					case 3:
						if(hangihedef==2){
							if(drmh2==0){
								drm = 504;
							}
						}else{
							drm = 504;
						}
					break;
					case 4:
						if(hangihedef==2){
							if(drmh2==0){
								drm = 506;
							}
						}else{
							drm = 506;
						}
					break;
				}
			break;
			case 500:
				// When the section's cells are free of bugs, bolum advances and the camera pans.
				// kamerabolum1denbolum2ye returns to state 24 once it arrives.
				if(bolum1kontrolet()){
					bolum = 2;
					hiz = 0f;
					drm = 501;
				}else{
					drm = 24;
				}
			break;
			case 501:
				kamerabolum1denbolum2ye();
			break;
			case 502:
				if(bolum2kontrolet()){
					bolum = 3;
					hiz = 0f;
					drm = 503;
				}else{
					drm = 24;
				}
			break;
			case 503:
				kamerabolum2denbolum3ye();
			break;

			case 504:
				drm = 24;
			break;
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
				
				// On success, hedeftamamlandimikontrolet itself takes the move off the counter,
				// because this path skips state 43.
				if(hedeftamamlandimikontrolet()){
					drm = 25;
					sayac = 0;
				}else{
					drm = 41;
				}
			break;
			case 25:
				sayac++;
				// Holds for 91 frames so the last animation finishes before the end screen
				// replaces the board.
				if(sayac > 90){
					drm++;
				}
			break;
			case 26:
				hedeftamamlandi();
				// State 0 has no case, so the machine idles after the win screen.
				drm = 0;
			break;
			case 35:
				hiz = 0f;
				drm = 36;
			break;
			case 36:
				cicegih2denh1hareketettir();
			break;
			case 37:
				drm = 5;
			break;
			case 40:
				// Moves into the empty cell, then falls through to the bug and move-count steps.
				haraketlicicekbilgileriniboshucreyetasi();
				sayac = 0;
				drm = 41;
			break;
			case 41:
				if(bocekvar){
					drm = 400;
				}else{
					drm = 42;
				}
			break;
			case 42:
				drm = 43;
			break;
			case 43:
				// Each finished move costs one. At zero, wait 46 frames and show the out-of-moves
				// window. State 52 has no case and idles until drm is set again from outside.
				hamlesayisi--;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
				if(hamlesayisi <=0){
					sayac = 0;
					drm = 50;
				}else{
					drm = 5;
				}
			break;
			case 50:
				sayac = 0;
				drm = 51;
			break;
			case 51:
				sayac++;
					if(sayac > 45){
						hamlesifirlandipenceresi();
						drm = 52;
					}
			break;
			case 60:
				// Resumes after extra moves were granted. It restores the camera position saved by
				// hamlesifirlandipenceresi and takes the new move count from the extra-moves
				// component.
				GameObject.Find("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().artipuan;
				oyunundevamiicinayar();

				drm = 5;
			break;
			case 200:
				ilkAcilisCanSayisiSifir();
				drm = 201;
			break;
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
				GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 1;

				sure = PlayerPrefs.GetInt("cansure");
				drm = 202;
			break;
			case 202:
				string dk = "a";
				string sn = "b";
					 
						// Seconds since the stored canzaman. Subtracting them from the refill
						// period sure gives the time left.
						fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
						
						fark1 = sure - fark1;
						// Once the wait has passed, lives are recounted and the machine returns to
						// state 1 to spend one and start a round.
						if(fark1 < 0){
							cansayisinihesapla();
							GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 0;
							drm = 1;
						}else{
							// Formats the time left as mm:ss. Example: 745 seconds gives minutes
							// (745 − 25) / 60 = 12 and seconds 25, so "12:25". 125 gives "02:05",
							// and 40 gives "00:40".
							if(fark1 >= 600){
								dk = ((fark1 - (fark1%60))/60).ToString();
							}else if(fark1 >= 60){
								dk = "0"+((fark1 - (fark1%60))/60).ToString();
							}else{
								dk = "00";
							}
							if(fark1%60 < 10){
								sn = "0"+(fark1%60).ToString();
							}else{
								sn = (fark1%60).ToString();
							}
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk+":"+sn;
						}
			break;
			case 300:
				// Two jokers were swiped together. The chain queue is cleared and the burst is
				// centred on the destination cell, with both cells emptied.
				for(int s1=1;s1<=15;s1++){
					jokercevjoker[s1] = 0;
				}
				ikijokerbirlesti(hc2,true);
				
				hucrekod[hc1] = 0;
				hucrekod[hc2] = 0;
				
				hiz = 0f;
				sayac = 0;
				drm = 301;
			break;
			case 301:
			jokerincevresineefekgonder(hc2);
			break;
			case 302:
				// Every neighbour below 50 gains one merge level. Bugs among them are then removed
				// by drmbocek1 running alongside.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar){
					drmbocek1 = 1;
					
				}
				drm = 303;
			break;
			case 303:
				hiz = 0f;
				buyukluk = cicekbuyuklugu;
				// Completed neighbours (codes 31..49) fly to the board (304–309). Without any, go
				// straight to the chain check at 315.
				if(jokerincevresindetamamlanancicekvarmi()){
					drm = 304;
				}else{
					drm = 315;
				}
			break;
			case 304:
				if(hangihedef==2){
					if(tamamlananciceklerhedef2icindemi()){
						drmh2 = 1;
					}
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm = 3040;
			break;
			case 3040:
				// With bugs on the board, wait until drmbocek1 is idle again, then decide whether
				// completed flowers fire shots at bugs next to them (drmbocek2).
				if(bocekvar){
					if(drmbocek1==0){
						if(jokercevresindetamamlanancicekcevresindebocekvarmi()){

							drmbocek2 = 1;
						}
						drm = 305;
					}
				}else{
					drm = 305;
				}
			break;
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut();
				// Grows from 1.8 at 11 per second, so it passes 6 after about 0.38 seconds.
				if(buyukluk > 6f){
				 hiz = 0f;
					drm = 306;
				}
			break;
			case 306:
				// hedef1yerinegotur false skips the flight: the flowers just shrink in place and
				// their cells are cleared in state 308 without scoring.
				if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
				}else{
					drm = 307;
				}
			break;
			case 307:
				jokercevresindekicicekleriyerinegoturkucut();
				if(buyukluk < 0){
					drm = 308;
				}
			break;
			case 308:
				if(hedef1yerinegotur){
					jokercevresindekitamamlanancicekleriyaz();
				}else{
					jokercevresinihucrekodsifirla();
				}
				sayac1 = 0;
				drm = 3090;
			break;
			case 3090:
					sayac1++;
					// Holds 56 frames so the score effect can play before efekleri1000gotur stops
					// it.
					if(sayac1>55){
					    efekleri1000gotur();
					    drm = 309;
					}
			break;
			case 309:

				if(drmh2 == 0){
					drm = 315;
				}
			break;
			case 315:
				
				// Waits until both bug machines are idle, so the board is settled before looking
				// for more jokers to chain.
				if(drmbocek1 == 0 && drmbocek2==0){
					if(jokercevresindejokervarmi()){
						drm = 320;
					}else{
							drm = 19;
					}
				}

			break;
			case 320:
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0;
				// Clears the per-joker lists before the next queued joker fires, so stale cells
				// from the last burst are not reused.
				for(int s1=1;s1<9;s1++){
					jokercevresitamamlanancicek[s1] = 0;
					jokercevresi[s1] = 0;
				}
				drm = 321;
			break;

			case 321:
				
			// Takes the first queued joker, clears its slot and code, and fires it. Zeroing its
			// code keeps state 350 from queueing it again. The s1 == 15 branch runs only when no
			// slot held a joker, because the loop breaks on the first hit.
			for(int s1=1;s1<=15;s1++){
				
				if(jokercevjoker[s1] > 0){
					
					
					
							jhucresi = jokercevjoker[s1];
							jokercevjoker[s1] = 0;
							hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					
					hiz = 0f;
					drm = 322;
					break;
				}else if(s1==15){
					sayac1 = 0;
					drm = 3210;
				}
			}
			break;
			case 3210:
					sayac1++;
					if(sayac1>55){
					    efekleri1000gotur();
					    drm = 19;
					}
			break;
			case 322:
				
			jokerincevresineefekgonder(jhucresi);
			break;
			case 323:
				// Same burst as 302, but here the main machine waits in 3230 for drmbocek1 to
				// return to 0.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar){
					drmbocek1 = 1;
					drm = 3230;
				}else{
					drm = 324;
				}
				
			break;
			case 3230:
				if(drmbocek1 == 0){
						
						drm = 324;
					}
			break;
			case 324:
				hiz = 0f;
				buyukluk = cicekbuyuklugu;
				if(jokerincevresindetamamlanancicekvarmi()){
					drm = 3250;
				}else{
					drm = 350;
				}

			break;
			case 3250:
				if(bocekvar){
					if(drmbocek1==0){
						if(jokercevresindetamamlanancicekcevresindebocekvarmi()){

							drmbocek2 = 1;
						}
						drm = 325;
					}
				}else{
					drm = 325;
				}
			break;
			case 325:
				if(hangihedef==2){
					if(tamamlananciceklerhedef2icindemi()){
						drmh2 = 1;
					}
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm = 326;
			break;
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk > 6){
				hiz = 0f;
					drm = 327;
				}
			break;
			case 327:
				if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
				}else{
					drm = 328;
				}
			break;
			case 328:
				jokercevresindekicicekleriyerinegoturkucut();
				// Unlike state 307, this waits until the size drops below −2. That gives the
				// shrink a few extra frames before scoring.
				if(buyukluk < (-2)){
					drm = 329;
				}
			break;
				case 329:
				if(hedef1yerinegotur){
					jokercevresindekitamamlanancicekleriyaz();
					}else{
						jokercevresinihucrekodsifirla();
					}
				drm = 330;
			break;
			case 330:
				
				// All three parallel machines must be idle before the next joker is looked for.
				if(drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0){
						drm = 350;
				}
			break;
			case 350:
			// Queue any neighbour that is itself a joker into the first free slot 1..14. Then zero
			// later duplicates, so a joker next to two bursts fires once. Example: queue [7, 7, 3]
			// becomes [7, 0, 3].
			for(int s1=1;s1<=jokerchs;s1++){

				if(hucrekod[jokercevresi[s1]] == 100){


					for(int s2=1;s2<15;s2++){
						if(jokercevjoker[s2] == 0){
							jokercevjoker[s2] = jokercevresi[s1];
							break;
						}
					}
				}
			}
			for(int s1=1;s1<15;s1++){
				for(int s2=s1+1;s2<15;s2++){
					if(jokercevjoker[s1]==jokercevjoker[s2]){
						jokercevjoker[s2] = 0;
					}
				}
			}

			drm = 320;
			break;
			case 400:////boceklerin yok olma bölümü
				// Bug turn: if no bug was removed since the last count, bocekseviye rises. When it
				// reaches 5, a bug walks to a neighbour and eats its flower (401–408). Example:
				// starting at level 1, four turns in a row without a bug removed reach 5.
				int boceksayisimeventsi = boceksayisi;
				boceksayisi = 0;
				for(int s1=1;s1<=hs;s1++){
					if(hucrebocek[s1]==1){
						boceksayisi++;
					}
				}
				if(boceksayisimeventsi==boceksayisi){
					bocekseviye++;
					bocekseviyeRengi();
				}
				
				if(bocekseviye == 5){
						sayac = 0;
						drm = 401;
					}else{
						drm = 42;
					}
			break;
			case 401:		///boceklerde son seviyeye gelince
				sayac++;
				if(sayac>12){
				drm = 402;}
			break;
			case 402:
				// bocekbaskabirhucreyegitayar advances drm only once it picks a target cell
				// without a bug. Otherwise this state retries with a new random pick each frame.
				bocekbaskabirhucreyegitayar();
			break;
			case 403:
				bocekbaskabirhucreyegit();
			break;
			case 404:
				// Brings the flower to be eaten one unit toward the camera so it draws over the
				// bug. hiz is reused as its scale, starting from full size.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
				hiz = cicekbuyuklugu;
				drm++;
			break;
			case 405:
				bocekcicegiyesin();
			break;
			case 406:
				
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
				// The bug's object number moves with it to the new cell. hucrebocek was already
				// moved when the target was chosen.
				hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1] = 0;
				sayac = 0;
				drm = 407;
			break;
			case 407:
				sayac++;
				if(sayac>12){
				drm = 408;}
			break;
			case 408:
				// After a bug has moved, its level starts again from 1.
				bocekseviye = 1;
				bocekseviyeRengi();
				drm = 42;
			break;
		}

		// Removes bugs next to a bursting joker. Step 1 checks the eight neighbour slots. Step 3
		// shrinks them from 1 to 0 at 1.5 per second, about 0.67 seconds. Step 4 parks them and
		// step 5 clears their data. bocekvar is recounted over all cells. Main states wait for
		// this value to return to 0.
		switch(drmbocek1){
			case 1:
			bool bocekvarmi = false;
			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					bocekvarmi = true;
				}
			}
			if(bocekvarmi){
				drmbocek1 = 2;
			}else{
				drmbocek1 = 0;
			}
			break;
			case 2:
				hizbocek = 1f;
				drmbocek1=3;
			break;
			case 3:
				hizbocek-= Time.deltaTime*1.5f;
				for(int s1=1;s1<9;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek <= 0){
					drmbocek1 = 4;
				}
			break;
			case 4:
				for(int s1=1;s1<9;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.position = new Vector3(1000,1000,1000);
					}
				}
				drmbocek1 = 5;
			break;
			case 5:
				for(int s1=1;s1<9;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						hucrebocek[jokercevresi[s1]]=0;
						hucrebocekisimleri[jokercevresi[s1]] = 0;
					}
				}
				
				bocekvar = false;

				for (int s1=1;s1<=hs;s1++){
					if(hucrebocek[s1] == 1 ){
						bocekvar=true;
					}
				}
				drmbocek1 = 0;
			break;
		}

		switch(drmbocek2){
			case 1:
				// Shot objects are numbered in the order the pairs were packed, so bocektopgonder1
				// always belongs to pair 1.
				int sayacx = 0;
				for(int s1=1;s1<17;s1++){
					if(bocektopnereden[s1] > 0){
						sayacx++;
						GameObject.Find("bocektopgonder"+sayacx.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
						GameObject.Find("bocektopgonder"+sayacx.ToString()).transform.position = dizihucrenokta[bocektopnereden[s1]];
						
					}
				}
				
				hizbocek2 = 0f;
				drmbocek2++;
			break;
			case 2:
					sayacx = 0;
				hizbocek2 += Time.deltaTime;
				for(int s1=1;s1<17;s1++){
					if(bocektopnereden[s1] > 0){
					sayacx++;
					GameObject.Find("bocektopgonder"+sayacx.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[s1]],dizihucrenokta[bocektopnereye[s1]],hizbocek2);
					}
				}
				// Every shot lerps with the same t and arrives together, so watching the first one
				// is enough to end the flight after about one second.
				if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]){
					drmbocek2++;
				}
			break;
			case 3:
				// Parks all 16 shot objects whether or not they were used.
				for(int s1=1;s1<17;s1++){
					GameObject.Find("bocektopgonder"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
				hizbocek2 = 1f;
				drmbocek2++;
				
			break;
			case 4:
				hizbocek2 -= Time.deltaTime * 1.5f;
				for(int s1=1;s1<17;s1++){
					if(bocektopnereye[s1]>0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[s1]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
				if(hizbocek2 <=0f){
					drmbocek2++;
				}
			break;
			case 5:
				for(int s1 =1;s1<17;s1++){
					// The name check skips a bug already cleared by another pair, so one bug hit
					// by two shots is not cleared twice.
					if(bocektopnereye[s1] > 0 && hucrebocekisimleri[bocektopnereye[s1]]!=0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[s1]]).transform.position = new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[s1]] = 0;
						hucrebocekisimleri[bocektopnereye[s1]] = 0;
					}
				}
				drmbocek2 = 6;
			break;
			case 6:

				bocekvar = false;

				for (int s1=1;s1<=hs;s1++){
					if(hucrebocek[s1] == 1 ){
						bocekvar=true;
					}
				}
				drmbocek2 = 0;
			break;
		}
		// Animates hedef2 slots marked 2. It hides the cell's flower and the target's ground, then
		// grows the target icon to 5 at 9 per second. The icon flies toward dizitcy at 5 per
		// second while shrinking, shrinks below 0, and is marked done. The effects are stopped
		// after 56 frames.
		switch(drmh2){
			case 1:
			for(int s1=1;s1<=hedef2sayi;s1++){
				
				if(hedef2kontrol[s1] == 2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[s1]]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[s1]]).GetComponent<MeshRenderer>().enabled = false;
					// Pushes the target icon 10 units away from the camera for the grow-and-fly
					// animation.
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.Translate(0f,0f,10);
					GameObject.Find("hedef2zemincicek"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk = 1f;
			h2hiz = 0f;
			drmh2 = 2;


			break;
			

				case 2:
					h2buyukluk += Time.deltaTime * 9;
					for(int s1=1;s1<=hedef2sayi;s1++){
						if(hedef2kontrol[s1] == 2){
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						}
					}
					if(h2buyukluk > 5f){
						 h2hiz = 0f;
						drmh2 = 3;
					}
				break;
				case 3:
					h2hiz += Time.deltaTime*5;
					h2buyukluk -= Time.deltaTime*4;
					for(int s1=1;s1<=hedef2sayi;s1++){
						if(hedef2kontrol[s1] == 2){
							GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[s1] ,dizitcy[hedef2kontrol1[s1]],h2hiz);
					// Any one icon arriving ends the flight for all of them, since they share the
					// same t.
					if(GameObject.Find("hedef2cicek"+s1.ToString()).transform.position == dizitcy[hedef2kontrol1[s1]]){
						drmh2 = 4;
					}
					}
					}
					
				break;
				case 4:
					
					h2buyukluk -= Time.deltaTime*10;
					for(int s1=1;s1<=hedef2sayi;s1++){
						if(hedef2kontrol[s1] == 2){
							GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						}
					}
					if(h2buyukluk < 0){
							h2hiz = 0f;
							drmh2 = 5;
					}
				break;
				case 5:
				bool gec11 = false;
				bool gec12 = false;
				bool gec13 = false;
				bool gec14 = false;
					for(int s1=1;s1<=hedef2sayi;s1++){
						if(hedef2kontrol[s1] == 2){
							hedef2kontrol[s1] = 1;
							
							GameObject.Find("hedef2cicek"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
							// Completed flowers that do not fly to the board are counted here
							// instead, so the goal is still credited.
							if(!hedef1yerinegotur){
								hedeftcs[hedef2kontrol1[s1]]++;
							}
							if(hedef2kontrol1[s1] == 1){
								gec11 = true;
							}
							if(hedef2kontrol1[s1] == 2){
								gec12 = true;
							}
							if(hedef2kontrol1[s1] == 3){
								gec13 = true;
							}
							if(hedef2kontrol1[s1] == 4){
								gec14 = true;
							}
						}
					}
					efekpuantablosunda(gec11,gec12,gec13,gec14);
					sayac = 0;
					drmh2 = 6;
				break;
				case 6:
					sayac++;
					if(sayac>55){
					    efekleri1000gotur();
						drmh2 = 0;
					}

					
				break;
		}

	}

	/// <summary>
	/// Counts cells holding a bug and writes the total to the htext1 label.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int s1=1;s1<=hs;s1++){
					if(hucrebocek[s1] == 1 ){
						boceksayisi++;
					}
				}
				GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}

	/// <summary>
	/// For each completed flower next to the joker, looks up its own neighbours through
	/// jokercevresi2a. It records one shot pair per bug found. Pairs are packed from slot 1 in the
	/// order found, which drmbocek2 relies on.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool bocekgitsinmi = false;
		int beriye2 = 0;
		for(int s1=1;s1<17;s1++){
			bocektopnereden[s1] = 0;
			bocektopnereye[s1] = 0;
		}
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			
			for(int s2=1;s2<9;s2++){
				jokercevresi2a[s2] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[s1]);

			for(int s2=1;s2<9;s2++){
				if(hucrebocek[jokercevresi2a[s2]] == 1){
					
					beriye2++;
					bocektopnereden[beriye2] = jokercevresitamamlanancicek[s1];
					bocektopnereye[beriye2] = jokercevresi2a[s2];
					bocekgitsinmi = true;
				}
			}
		}

		return bocekgitsinmi;
	}
	void bocekseviyeRengi(){
		for(int s1=1;s1<=12;s1++){
			
		}
	}
	/// <summary>
	/// Shrinks the eaten flower from 1.8 at 5 per second, about 0.36 seconds, then advances drm to
	/// 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz <=0f){
			drm++;
		}
	}
	/// <summary>
	/// Chooses a bug at random by rank. Random.Range with ints excludes the upper bound, so (1, n +
	/// 1) gives 1..n. Example: with bugs in cells 2, 9 and 14, a roll of 2 picks cell 9. The move
	/// is committed only when the chosen neighbour has no bug.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int beriye1 = 0;
		
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
			beriye1++;
			}
		}
		beriye1 = UnityEngine.Random.Range(1,beriye1+1);
		int beriye = 0;
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
				beriye++;
				if(beriye == beriye1){
					bocekhucre1 = s1;
					break;
				}

			}
		}
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2] = 1;
			// The eaten flower's code is cleared here. Its object is parked later in state 406,
			// after the shrink animation.
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1]= 0;
			hiz = 0f;
			drm++;

		}
	}
	void bocekbaskabirhucreyegit(){
		hiz += Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}
	/// <summary>
	/// Picks a random filled slot from the first jokerchs entries of jokercevresi. This assumes the
	/// neighbour cells are packed from slot 1.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla();
			jokercevresinibul(s1);
		jokerchs = 0;
		for(int s2=1;s2<9;s2++){
			if(jokercevresi[s2]>0){
				jokerchs++;
			}
		}
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}
	
	/// <summary>
	/// Pan of about half a second (t grows by 2 per second). After arriving, the completed-flower
	/// target is re-read and the goal test runs.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	/// <summary>
	/// Marks the hedef2 slot whose cell is hc2 and whose required colour equals the completed code
	/// % 10. Example: hc2 = 8 with code 32 has colour 2 and matches hedef2[2] = 8 with
	/// hedef2kontrol1[2] = 2. Only slots still at 0 are taken.
	/// </summary>
	private bool tamamlanancicekhedef2icindemi(){
			bool gec1 = false;
		if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50){
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hc2 == hedef2[s1] && hedef2kontrol[s1] == 0 
					 && hucrekod[hc2] %10 == hedef2kontrol1[s1]){
					hedef2kontrol[s1] = 2;
				
					gec1 = true;
				

				}
			}
		}
		return gec1;
	}
	/// <summary>
	/// Sets the board targets for colours 1..3 for sections 1 and 2. Other sections keep whatever
	/// dizitcy already holds.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum == 1){
		dizitcy[1] = new Vector3(-5.87f,-0.11f,-8f);
		dizitcy[2] = new Vector3(-5.87f,-1.81f,-8f);
		dizitcy[3] = new Vector3(-5.87f,-3.30f,-8f);
		}else if(bolum == 2){
		dizitcy[1] = new Vector3(-5.87f,10.4f,-8f);
		dizitcy[2] = new Vector3(-5.87f,8.74f,-8f);
		dizitcy[3] = new Vector3(-5.87f,7.16f,-8f);
		}
	}
	/// <summary>
	/// Switches to the no-lives panel: hides the move counter, goal text and board helpers, and
	/// shows the retry panel with the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){

		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}
	/// <summary>
	/// Undoes the out-of-moves window: shows the move counter and goal again and hides the retry,
	/// extra-moves and life panels.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

	}
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

		// Saves the play camera position so state 60 can return to it when the round resumes.
		kameranokta = GameObject.Find("Main Camera").transform.position;
		
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
					// Picks the retry label from the stored language choice. An unmatched value
					// keeps the default text set above.
					string x = PlayerPrefs.GetString("dilsecimi");
							
							if(x != null){
								
								switch(x){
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
										GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
									break;
									case "rusca":
										GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
									break;
								}
							}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

		
		// The extra-moves offer appears only in the first out-of-moves window of a round. The flag
		// is cleared below and set again only by ciceklerinilkhali.
		if(reklam15saniye){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 0;
		
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		// Lives are refreshed before the retry button's mode is chosen from whether any life is
		// left.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<= 0){
			GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 1;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 50;
		}

	}
	/// <summary>
	/// Life refill: counts whole refill periods (cansure) since canzaman and adds them, capped at
	/// maxcansayisi. canzaman moves back by the leftover seconds so a partial period carries over.
	/// Example: period 600 and 1500 seconds elapsed gives 2 lives, with canzaman set to 300 seconds
	/// ago.
	/// </summary>
	void cansayisinihesapla(){
		int maxcans = PlayerPrefs.GetInt("maxcansayisi");
			int zfark;
					
					zfark = PlayerPrefs.GetInt("cansure");
					double dzaman;
					double sakikaxx = 0;
					if(PlayerPrefs.GetInt("cansayisi") < maxcans){

						dzaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
						sakikaxx = dzaman%zfark;
						dzaman-=sakikaxx;
						dzaman/=zfark;
						if(dzaman >= 1){
							PlayerPrefs.SetString("canzaman",(DateTime.Now.AddSeconds((-1)*(int)(sakikaxx))).ToString());
							dzaman += PlayerPrefs.GetInt("cansayisi");
							if(dzaman>maxcans){
								dzaman = maxcans;
							}
							PlayerPrefs.SetInt("cansayisi",(int)dzaman);
						}
					}
		
	}
	/// <summary>
	/// Win screen. It moves the camera, destroys the board and goal objects, shows the completion
	/// panel and next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position = new Vector3(-231,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
		
	}
	/// <summary>
	/// True when all four listed cells are free of bugs. State 500 uses it to decide whether the
	/// next section opens.
	/// </summary>
	private bool bolum1kontrolet(){
		bool bolum1geciyor = false;
		if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0){
		bolum1geciyor = true;
		}
		return bolum1geciyor;
	}
	/// <summary>
	/// Same test as bolum1kontrolet, over the cells of the second section, used by state 502.
	/// </summary>
	private bool bolum2kontrolet(){
		bool bolum2geciyor = false;
		if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0){
		bolum2geciyor = true;
		}
		return bolum2geciyor;
	}
	/// <summary>
	/// Only colour 1 is compared, so the other hedefcs entries do not affect the win.
	/// </summary>
	private bool hedeftamamlandimikontrolet(){
		bool gkjnfghj = false;
		if(hedefcs[1] <= hedeftcs[1]){
			gkjnfghj = true;
		}
		if(gkjnfghj){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return gkjnfghj;
	}
	private void tamamlanancicekyerinegit(){
		// Completed-flower flight. Step 1 records the colour, clears the cell, pulls the flower 8
		// units toward the camera and starts drmbocek. Step 2 grows it to 4. Step 4 flies it to
		// dizitcy while shrinking. Step 5 shrinks it to 0 and parks it. Step 6 credits the goal
		// and step 7 waits. Step 8 waits for drmbocek to report 100, then sets drm to 19.
		switch(drm1){
			case 1:
				tckodu = hucrekod[hc2] %10;
				hucrekod[hc2] = 0;
				buyukluk = cicekbuyuklugu;
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
				// With hedefyeriaynimi every completed flower goes to and is credited as slot 1,
				// whatever its colour.
				if(hedefyeriaynimi){
					tckodu = 1;
				}
				drmbocek = 1;
				
				drm1++;
			break;
			case 2:
					buyukluk += Time.deltaTime*11;
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
					if(buyukluk > 4f){
						drm1++;
						hiz = 0f;
					}
				
			break;
			case 3:
				drm1++;
				
				
			break;
			case 4:
			if(hedef1yerinegotur){
				hiz += Time.deltaTime*5;
				buyukluk-= Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				// Lerp from the fixed cell point with t growing at 5 per second reaches the target
				// in about 0.2 seconds, and the clamped t makes the equality check succeed.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){
					
					drm1 = 5;
				}
			}else{
				drm1 = 5;
			}
			break;
			case 5:
				
				buyukluk-= Time.deltaTime*8;
				
				if(buyukluk <= 0f){
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur){
						drm1++;
					}else{
						// Without a board flight nothing is credited, so steps 6 and 7 are
						// skipped.
						drm1 = 8;
					}
				}else{
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				}
			break;
			case 6:
				hedeftcs[tckodu]++;
				bool gec1 = false;
				bool gec2 = false;
				bool gec3 = false;
				bool gec4 = false;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
				if(tckodu == 1){
					gec1 = true;
				}else if(tckodu == 2){
					gec2 = true;
				}
				if(tckodu == 3){
					gec3 = true;
				}
				if(tckodu == 4){
					gec4 = true;
				}
				efekpuantablosunda(gec1,gec2,gec3,gec4);
				sayac = 0;
				drm1++;
			break;
			case 7:
					sayac++;
					if(sayac>55){
					    efekleri1000gotur();
					    drm1++;
					}
				
			break;
			case 8:
				// drmbocek reports 100 only after its bug check and any bug removal have finished,
				// so the flow does not continue while bugs are still being cleared.
				if(drmbocek==100){
					drm = 19;
					drm1++;
					drmbocek = 0;
				}
				
			break;
		}

		// Bug check around the completed flower. It clears and finds the neighbours and counts
		// them into jokerchs. If any neighbour holds a bug, shots fly from hc2 to each bug, the
		// bugs shrink and vanish, and bocekvar is recounted. The machine ends at 100.
		switch(drmbocek){
			case 1:
				jokercevresinisifirla();
				drmbocek = 2;
			break;
			case 2:
				jokercevresinibul(hc2);
				drmbocek = 3;
			break;
			case 3:
				jokerchs = 0;
				bool bocekvarmi = false;
				for(int s1=1;s1<9;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						bocekvarmi = true;
					}
					if(jokercevresi[s1]>0){
						jokerchs++;
					}
				}
				if(bocekvarmi){
					drmbocek = 4;
				}else{
					drmbocek = 20;
				}
			break;
			case 4:
				int sayacx = 0;
				for(int s1=1;s1<=jokerchs;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						sayacx++;
						GameObject.Find("bocektop"+sayacx.ToString()).transform.position = dizihucrenokta[hc2];
						
					}
				}
				
				hizbocek = 0f;
				drmbocek = 40;
			break;
			case 40:
				hizbocek += Time.deltaTime;
				sayacx = 0;
				// yakin remembers the first bug neighbour and yakin1 its shot object. All shots
				// share the same t, so that one arriving ends the flight.
				int yakin = 0;
				int yakin1 = 1;
				for(int s1=1;s1<=jokerchs;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						sayacx++;
						GameObject.Find("bocektop"+sayacx.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[s1]],hizbocek);
						if(yakin == 0){
							yakin = jokercevresi[s1];
							yakin1 = sayacx;
						}
					}
				}
				if(GameObject.Find("bocektop"+yakin1).transform.position == dizihucrenokta[yakin]){
					drmbocek = 41;
				}
			break;
			case 41:
				for(int s1=1;s1<=jokerchs;s1++){
					GameObject.Find("bocektop"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
				hizbocek = 1f;
				drmbocek = 5;
			break;
			case 5:
				hizbocek -= Time.deltaTime*1.5f;
				// Bugs are found here by object number, unlike the other steps, which use
				// hucrebocek.
				for(int s1=1;s1<9;s1++){
					if(hucrebocekisimleri[jokercevresi[s1]] >0){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek <= 0){
					drmbocek = 6;
				}
			break;
			case 6:
				for(int s1=1;s1<9;s1++){
					if(hucrebocekisimleri[jokercevresi[s1]] >0){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.position = new Vector3(1000,1000,1000);
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					}
				}
				for(int s1=1;s1<9;s1++){
					if(hucrebocek[jokercevresi[s1]]==1){
						hucrebocek[jokercevresi[s1]]=0;
					}
				}
				drmbocek = 8;
			break;
			case 8:

				bocekvar = false;
				// This loop runs up to cell hs, like the other bug recounts.
				for (int s1=1;s1<=hs;s1++){
					if(hucrebocek[s1] == 1 ){
						bocekvar=true;
					}
				}
				drmbocek = 20;
			break;
			case 20:
				// Signals completion to step 8 of the drm1 sequence above.
				drmbocek = 100;
			break;
		}
	}
	void jokercevresinisifirla(){
		for(int s1=1;s1<9;s1++){
			jokercevresi[s1] = 0;
		}
	}
	void jokercevresinibul(int s1){
		
	}
	private void jokercevresinibul1(int s1){
		
	}
	/// <summary>
	/// True when the destination holds a completed flower (code 31..49), the same window state 16
	/// uses.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool tamamlandimi = false;
		if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50){
			tamamlandimi = true;

		}
		return tamamlandimi;
	}
	/// <summary>
	/// Merge: the mover's object at hc1 is parked and its code cleared, and the destination gains
	/// one level. Its material is chosen by level. Example: two code-2 flowers make 12 and mat[8];
	/// the next merges give 22 (mat[14]) and 32 (mat[20]). From 40 up the material is left
	/// unchanged.
	/// </summary>
	private void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000,1000,1000);
		hucrekod[hc1] = 0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2] < 20){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +6];
			}else if(hucrekod[hc2] < 30){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +12];
			}else if(hucrekod[hc2] < 40){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +18];
			}
	}

	/// <summary>
	/// Returns 2 for two jokers (chain burst), 1 for a merge and 0 for a mismatch, which bounces
	/// the flower back. When only the destination is a joker, it takes the mover's code and the two
	/// object numbers swap. The mover's flower then stays at hc2 and cicegibirlestir parks the
	/// joker object.
	/// </summary>
	private int hamleyikontrolet(){
		int dondur = 0;
		if(hucrekod[hc1] == 100 && hucrekod[hc2] ==100){
			dondur = 2;
		}else if(hucrekod[hc1] == 100 || hucrekod[hc2] ==100){
			if(hucrekod[hc2] == 100){
				hucrekod[hc2] = hucrekod[hc1];
				int x = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = x;
			}
			dondur = 1;
		}else if(hucrekod[hc1] == hucrekod[hc2]){
			dondur = 1;
		}
		return dondur;
	}
	/// <summary>
	/// Same matching as tamamlanancicekhedef2icindemi, but for every completed flower found around
	/// a joker. Each target slot is taken at most once.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi(){
	bool gec1 = false;
		for(int s1=1;s1<9;s1++){
			for(int s2=1;s2<=hedef2sayi;s2++){
				if(jokercevresitamamlanancicek[s1] == hedef2[s2] && 
				 hucrekod[jokercevresitamamlanancicek[s1]] %10 == hedef2kontrol1[s2] && 
				 hedef2kontrol[s2] == 0 ){
					hedef2kontrol[s2] = 2;
					
					gec1 = true;
				}
			}
	}
	return gec1;
	}
	/// <summary>
	/// Packs neighbours with codes 31..49 from slot 1 and picks each one's target by colour.
	/// Example: neighbours 5, 9, 12 with codes 33, 4, 41 give cells [5, 12] with targets dizitcy[3]
	/// and dizitcy[1]. The count is written only when at least one is found; state 320 zeroes it
	/// beforehand.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi(){
		bool gec1 = false;
		int xukj = 1;
		for(int s1=1;s1<9;s1++){
			jokercevresitamamlanancicek[s1] = 0;
		}
		for(int s1=1;s1<=jokerchs;s1++){
			
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				gec1 = true;
				jokercevresitamamlanancicek[xukj] = jokercevresi[s1];
				tamamlananciceksayisi = xukj;
				xukj++;
			}
		}
		if(gec1){
			for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			dizijokertcy[s1] = dizitcy[hucrekod[jokercevresitamamlanancicek[s1]]%10];
		}
		}
		return gec1;
	}

		/// <summary>
		/// Used when completed flowers do not fly to the board: their cells are emptied without
		/// scoring.
		/// </summary>
		private void jokercevresinihucrekodsifirla(){
		
		for(int s1=1;s1<=jokerchs;s1++){
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				
					hucrekod[jokercevresi[s1]] = 0;
					
				
			}
			}
	}
	/// <summary>
	/// Credits each completed neighbour to its colour, or all of them to slot 1 with
	/// hedefyeriaynimi. It clears the cells and plays the board effect once for the whole batch.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz(){
		bool gec11 = false;
		bool gec12 = false;
		bool gec13 = false;
		bool gec14 = false;
		for(int s1=1;s1<=jokerchs;s1++){
			
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				
					if(hedefyeriaynimi){
						gec11=true;
						hedeftcs[1]++;
					}else{
					hedeftcs[hucrekod[jokercevresi[s1]]%10]++;
					if(hucrekod[jokercevresi[s1]]%10 == 1){
						gec11=true;
					}
					if(hucrekod[jokercevresi[s1]]%10 == 2){
						gec12=true;
					}
					
					
					if(hucrekod[jokercevresi[s1]]%10 == 3){
						gec13=true;
					}
					if(hucrekod[jokercevresi[s1]]%10 == 4){
						gec14=true;
					}}
					
					hucrekod[jokercevresi[s1]] = 0;
					
				
			}
			}
			efekpuantablosunda(gec11,gec12,gec13,gec14);
	}

	/// <summary>
	/// Only the first flag plays an effect; the label shows "required/collected" for colour 1.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
			if(efek1){
				GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
			}
			
			GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Moves queued jokers toward the front of the queue, then appends any neighbour that is itself
	/// a joker after the filled slots. It returns true only when a neighbour joker was found.
	/// Jokers already queued do not count.
	/// </summary>
	private bool jokercevresindejokervarmi(){
		bool jokervarmi = false;
						int jokerhepsi = 0;
						for(int s1=1;s1<=15;s1++){
					if(jokercevjoker[s1] > 0){
					
					jokerhepsi++;
					jokercevjoker[jokerhepsi] = jokercevjoker[s1];
					}
					
				}
				jokerhepsi = 0;
				for(int s1=1;s1<15;s1++){
					if(jokercevjoker[s1] > 0){
					jokerhepsi++;
					}
				}
				
				
				for(int s1=1;s1<9;s1++){
					if(hucrekod[jokercevresi[s1]] == 100){
						
						jokerhepsi++;
						jokercevjoker[jokerhepsi] = jokercevresi[s1];
						jokervarmi = true;
					}
				}
		return jokervarmi;
	}
	/// <summary>
	/// Each frame lerps from the flower's current position with a growing t, so the motion slows
	/// near the end. It lands exactly once t reaches 1, about 1/7 second. Only the first flower is
	/// checked before drm advances.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket(){
			hiz += Time.deltaTime * 7;
			buyukluk -= Time.deltaTime * 7;
			for(int s1=1;s1<=tamamlananciceksayisi;s1++){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position,dizijokertcy[s1] ,hiz);
		
		}else{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position,dizitcy[1] ,hiz);
		}
			}
			if(!hedefyeriaynimi){
					if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]){
						drm++;
					}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1]){
						drm++;}
		}
	}
	private void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			// Staggers the flowers toward the camera by their slot number so they do not draw
			// through each other in flight.
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.Translate(0f,0f,-s1);
			}
	}
	private void jokercevresindekicicekleriyerinegoturbuyut(){
		
					buyukluk += Time.deltaTime*11;
					for(int s1=1;s1<=tamamlananciceksayisi;s1++){
					GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
					}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each flower once its size is at or below 0. The caller
	/// stops once buyukluk passes its own threshold.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime * 9;
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				if(buyukluk <=0){
					GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position = new Vector3(1000,1000,1000);
				}
		}
	}
	/// <summary>
	/// Sends one effect object from the joker cell to each neighbour over about a second. Once
	/// effect 1 arrives, all are parked and drm advances (301 → 302, 322 → 323).
	/// </summary>
	private void jokerincevresineefekgonder(int s1){

		hiz += Time.deltaTime;
		for(int s2=1;s2<=jokerchs;s2++){
				GameObject.Find("jokerefek"+s2.ToString()).transform.position =Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[s2]] , hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position  == dizihucrenokta[jokercevresi[1]]){
			for(int s2=1;s2<=jokerchs;s2++){
				GameObject.Find("jokerefek"+s2.ToString()).transform.position = new Vector3(1000,1000,1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Fills the joker's neighbour list and counts jokerchs. It places that many effect objects on
	/// the joker cell, parks the rest of the eight, and hides the flowers that burst. With c1 that
	/// is both swiped flowers, otherwise only the chained joker.
	/// </summary>
	private void ikijokerbirlesti(int s1,bool c1){
		jokerchs = 0;
		jokercevresinisifirla();
			jokercevresinibul(s1);
		jokerchs = 0;
		for(int s2=1;s2<9;s2++){
			if(jokercevresi[s2]>0){
				jokerchs++;
			}
		}
		for(int s2=1;s2<=jokerchs;s2++){
				GameObject.Find("jokerefek"+s2.ToString()).transform.position = dizihucrenokta[s1];
			}
			for(int s2=jokerchs+1;s2<=8;s2++){
				GameObject.Find("jokerefek"+s2.ToString()).transform.position = new Vector3(1000,1000,1000);
			}
			if(c1){
				GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000,1000,1000);
			}
			GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
				GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Neighbours with codes 1..49 gain one level, so jokers (100) and empty cells are left alone.
	/// A completed 31..36 becomes 41..46, which still counts as completed.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir(){
		
		for(int s1=1;s1<=jokerchs;s1++){
				if(jokercevresi[s1] > 0 && hucrekod[jokercevresi[s1]] < 50 && hucrekod[jokercevresi[s1]]>0){
					ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[s1]);
				}
			}
	}

		private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
			hucrekod[s1] +=10;
					if(hucrekod[s1] < 20){
						GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +6];
					}else if(hucrekod[s1] < 30){
						GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +12];
					}else if(hucrekod[s1] < 40){
						GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +18];
					}
		}
	/// <summary>
	/// Spawns a flower in a random empty cell of the section's range, also skipping bug cells when
	/// bugs exist. It runs only when more than one empty cell is found. The colour is random in
	/// 1..renksayisi and sets both the material and the particle colour.
	/// </summary>
	private void boshucreyeyenicicekata(){
		int s1,beriye = 0;
		s1=0;
			int beriye2 = 0;int s2 = 0;
		if(bolum == 0){
			beriye2 = 1;
			s2 = hs;
		}else if(bolum == 1){
			beriye2 = 23;
			s2 = hs;
		}else if(bolum == 2){
			beriye2 = 17;
			s2 = 22;
		}else if(bolum == 3){
			beriye2 = 1;
			s2 = 16;
		}
		for(int s3=0;s3<=hs;s3++){
			boshucrelerisec[s3] = 0;
		}
		for(int s3=beriye2;s3<=s2;s3++){
			if(!bocekvar){
				if(hucrekod[s3] ==0){
					s1++;
					boshucrelerisec[s1] = s3;
				}
			}else{
				if(hucrekod[s3] ==0 && hucrebocek[s3] == 0){
					s1++;
					boshucrelerisec[s1] = s3;
				}
			}
		}
		if(s1 >1){
			s1 = UnityEngine.Random.Range(1,s1+1);
			 s1 = boshucrelerisec[s1];
		
		hucrekod[s1] = UnityEngine.Random.Range(1,renksayisi+1);
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]];
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.localScale =  new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			
					switch(hucrekod[s1]){
						case 1:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
								
						break;
						case 2:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
								
						break;
						case 3:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
								
						break;
						case 4:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
						break;
						case 5:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
						break;
						case 6:
							  GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
						break;
					}
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).transform.position = dizihucrenokta[s1];
}
		}
	/// <summary>
	/// Moves the code and object number from hc1 to the empty hc2. The empty cell's object number
	/// goes back to hc1, so every cell still owns exactly one object.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi(){
		int beriye = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = beriye;
	}
	/// <summary>
	/// Moves at 11 per second, so a swipe animation takes about 0.09 seconds. It then moves drm
	/// from 9 to 10.
	/// </summary>
	private void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2]){
			drm++;
		}
	}
	private void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1]){
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle colour from the base colour (code % 10). Particles play only below 20,
	/// that is for base flowers and the first merge level.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1){
		
		switch(hucrekod[s1]%10){
						case 1:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
								
						break;
						case 2:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
								
						break;
						case 3:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
								
						break;
						case 4:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
						break;
						case 5:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
						break;
						case 6:
							  GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
						break;
					}
					if(hucrekod[s1] < 20){
					GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
					}
	}
	/// <summary>
	/// Finds the swiped flower's cell, then maps the direction on a 4-wide grid numbered row by
	/// row: 1 goes to n − 4, 2 to n + 4, 3 to n + 1 and 4 to n − 1. An off-edge move gives 0.
	/// Example: cell 5 gives 1, 9, 6 and 0 (left edge). myonu is reset so the next swipe is not
	/// replayed.
	/// </summary>
	private void hareketlicicekneredennereye(){
		for(int s1=1;s1<=hs;s1++){
					
					if(hareketlicicek == "c"+hucrecicekisimleri[s1].ToString()){

							hc1 = s1;
					}
				}
			switch(hc1){
				case  1:
					switch(myonu){
						case 1:
							hc2 = 0;
						break;
						case 2:
							hc2 = 5;
						break;
						case 3:
							hc2 = 2;
						break;
						case 4:
							hc2 = 0;
						break;
					}
				break;
				case  2:
					switch(myonu){
						case 1:
							hc2 = 0;
						break;
						case 2:
							hc2 = 6;
						break;
						case 3:
							hc2 = 3;
						break;
						case 4:
							hc2 = 1;
						break;
					}
				break;
				case  3:
					switch(myonu){
						case 1:
							hc2 = 0;
						break;
						case 2:
							hc2 = 7;
						break;
						case 3:
							hc2 = 4;
						break;
						case 4:
							hc2 = 2;
						break;
					}
				break;
				case  4:
					switch(myonu){
						case 1:
							hc2 = 0;
						break;
						case 2:
							hc2 = 8;
						break;
						case 3:
							hc2 = 0;
						break;
						case 4:
							hc2 = 3;
						break;
					}
				break;
				case  5:
					switch(myonu){
						case 1:
							hc2 = 1;
						break;
						case 2:
							hc2 = 9;
						break;
						case 3:
							hc2 = 6;
						break;
						case 4:
							hc2 = 0;
						break;
					}
				break;
				case  6:
					switch(myonu){
						case 1:
							hc2 = 2;
						break;
						case 2:
							hc2 = 10;
						break;
						case 3:
							hc2 = 7;
						break;
						case 4:
							hc2 = 5;
						break;
					}
				break;
				case  7:
					switch(myonu){
						case 1:
							hc2 = 3;
						break;
						case 2:
							hc2 = 11;
						break;
						case 3:
							hc2 = 8;
						break;
						case 4:
							hc2 = 6;
						break;
					}
				break;
				case  8:
					switch(myonu){
						case 1:
							hc2 = 4;
						break;
						case 2:
							hc2 = 12;
						break;
						case 3:
							hc2 = 0;
						break;
						case 4:
							hc2 = 7;
						break;
					}
				break;
				case  9:
					switch(myonu){
						case 1:
							hc2 = 5;
						break;
						case 2:
							hc2 = 13;
						break;
						case 3:
							hc2 = 10;
						break;
						case 4:
							hc2 = 0;
						break;
					}
				break;
				case  10:
					switch(myonu){
						case 1:
							hc2 = 6;
						break;
						case 2:
							hc2 = 14;
						break;
						case 3:
							hc2 =11;
						break;
						case 4:
							hc2 = 9;
						break;
					}
				break;
				case  11:
					switch(myonu){
						case 1:
							hc2 = 7;
						break;
						case 2:
							hc2 = 15;
						break;
						case 3:
							hc2 = 12;
						break;
						case 4:
							hc2 = 10;
						break;
					}
				break;
				case  12:
					switch(myonu){
						case 1:
							hc2 = 8;
						break;
						case 2:
							hc2 = 16;
						break;
						case 3:
							hc2 = 0;
						break;
						case 4:
							hc2 = 11;
						break;
					}
				break;
				case  13:
					switch(myonu){
						case 1:
							hc2 = 9;
						break;
						case 2:
							hc2 = 0;
						break;
						case 3:
							hc2 = 14;
						break;
						case 4:
							hc2 = 0;
						break;
					}
				break;
				case  14:
					switch(myonu){
						case 1:
							hc2 = 10;
						break;
						case 2:
							hc2 = 0;
						break;
						case 3:
							hc2 = 15;
						break;
						case 4:
							hc2 = 13;
						break;
					}
				break;
				case  15:
					switch(myonu){
						case 1:
							hc2 = 11;
						break;
						case 2:
							hc2 = 0;
						break;
						case 3:
							hc2 = 16;
						break;
						case 4:
							hc2 = 14;
						break;
					}
				break;
				case  16:
					switch(myonu){
						case 1:
							hc2 = 12;
						break;
						case 2:
							hc2 = 0;
						break;
						case 3:
							hc2 = 0;
						break;
						case 4:
							hc2 = 15;
						break;
					}
				break;
			}
				myonu = 0;
	}
		/// <summary>
		/// Takes one life from PlayerPrefs. When the count drops to one below the maximum, the
		/// refill timer starts now. Example: with a maximum of 5, going from 5 to 4 stamps
		/// canzaman. At 0 nothing is saved and the result is false.
		/// </summary>
		private 	bool cansayisinibirAzalt(){
		bool candevadediyormu = true;
							can = PlayerPrefs.GetInt("cansayisi");
						can--;
						if(can >=0){
							PlayerPrefs.SetInt("cansayisi",can);
							if(can == (PlayerPrefs.GetInt("maxcansayisi") -1)){
								PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
								
							}
							ciceklerinilkhali();
								oyununoynanmasiniayarla();
						}else{
							candevadediyormu = false;
						}
		return candevadediyormu;
	}
	/// <summary>
	/// Returns the sibling components to their idle state and shows the move counter and the
	/// "required/collected" goal text for a fresh round.
	/// </summary>
	private void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm = 0;
						GameObject.Find("arti1hamle").GetComponent<level4kodartihamlekazanbutonu>().drm1 = 0;
						GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm = 0;
						GameObject.Find("Tekraroyna").GetComponent<level4kodtektaroyna>().drm1 = 0;
						GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 0;

						GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
						GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	
	/// <summary>
	/// Parks the board-score particle off-screen and leaves it stopped, so later Play calls start
	/// it again from the score position.
	/// </summary>
	private void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets a round: 11 moves, goal of 1 flower of colour 1 and cleared counters.
	/// hucrecicekisimleri returns to cell n → object n. Colour-1 flowers go on cells 1, 3, 6, 8, 9,
	/// 11, 14 and 16. Each shown flower gets its level's material and is moved to its grid point,
	/// while empty cells stay hidden off-screen.
	/// </summary>
	private void ciceklerinilkhali(){
		hamlesayisi = 11;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 1;
		hedefcs[2] = 2;
		hedefcs[3] = 6;
		hedefcs[4] = 4;
		
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		
		hedef2[1] = 1;
		hedef2[2] = 8;
		hedef2[3] = 11;
		hedef2[4] = 14;
		
		hedef2[5] = 27;
		hedef2[6] = 30;
		hedef2[7] = 33;
		hedef2[8] = 40;
			
		hedef2kontrol[1] = 0;
		hedef2kontrol[2] = 0;
		hedef2kontrol[3] = 0;
		hedef2kontrol[4] = 0;
		hedef2kontrol[5] = 0;
		hedef2kontrol[6] = 0;
		hedef2kontrol[7] = 0;
		hedef2kontrol[8] = 0;
		hedef2kontrol1[1] = 1;
		hedef2kontrol1[2] = 2;
		hedef2kontrol1[3] = 3;
		hedef2kontrol1[4] = 3;

		hedef2kontrol1[5] = 1;
		hedef2kontrol1[6] = 1;
		hedef2kontrol1[7] = 3;
		hedef2kontrol1[8] = 2;
		// Places the hedef2 target icons and their grounds on their cells only for the second goal
		// type. Icons sit one unit toward the camera and grounds half a unit away.
		if(hangihedef == 2){
		for(int s2=1;s2<=hedef2sayi;s2++){
			GameObject.Find("hedef2cicek"+s2.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2zemincicek"+s2.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2cicek"+s2.ToString()).transform.position = dizihucrenokta[hedef2[s2]];
			GameObject.Find("hedef2zemincicek"+s2.ToString()).transform.position = dizihucrenokta[hedef2[s2]];
			GameObject.Find("hedef2cicek"+s2.ToString()).transform.Translate(0f,0f,-1f);
			GameObject.Find("hedef2zemincicek"+s2.ToString()).transform.Translate(0f,0f,0.5f);
				}
		}

		jokersirasi = 0;
		
		bocekseviye = 1;
		bocekseviyeRengi();
		
		for(int s1=1;s1<=hs;s1++){
			GameObject.Find("c"+s1.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for(int s1=1;s1<=hs;s1++){
			GameObject.Find("c"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c"+s1.ToString()).transform.position = new Vector3(1000,1000,1000);
			hucrekod[s1] = 0;
			hucrecicekisimleri[s1] = s1;
			hucrebocek[s1] = 0;
		}
		hucrekod[0] = 0;
		hucrekod[1] = 1;
		hucrekod[3] = 1;
		hucrekod[6] = 1;

		hucrekod[8] = 1;
		hucrekod[9] = 1;
		hucrekod[11] = 1;
		hucrekod[14] = 1;
		hucrekod[16] = 1;
		if(bocekvar){
			for(int s1=1;s1<=hs;s1++){
				hucrebocekisimleri[s1] = 0;
			}
			hucrebocek[1] = 1;
			hucrebocek[8] = 1;
			
			hucrebocek[12] = 1;
			hucrebocek[13] = 1;
			hucrebocek[18] = 1;
			hucrebocek[19] = 1;
			
			hucrebocek[22] = 1;
			hucrebocek[23] = 1;
			hucrebocek[28] = 1;
			hucrebocek[29] = 1;
			hucrebocek[33] = 1;
			hucrebocek[40] = 1;
			int beriyex = 0;
			for(int s1=1;s1<=hs;s1++){
				if(hucrebocek[s1] == 1){
					hucrekod[s1] = 0;
					beriyex++;
					hucrebocekisimleri[s1] = beriyex;
				}
			}
		}
	
		// Material by code: 100 is the joker, above 20 uses +12, above 10 uses +6, otherwise the
		// base colour.
		for(int s1=1;s1<=hs;s1++){
			if(hucrekod[s1]==100){
				GameObject.Find("c"+s1).GetComponent<Renderer>().material = mat[0];
			}else if( hucrekod[s1] >20){
				GameObject.Find("c"+s1).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +12];
			}else if( hucrekod[s1] >10){
				GameObject.Find("c"+s1).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +6];
			}else{
				GameObject.Find("c"+s1).GetComponent<Renderer>().material = mat[hucrekod[s1] ];
			}
			
			if(hucrekod[s1] >0 && hucrekod[s1] !=9){
				GameObject.Find("c"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c"+s1.ToString()).transform.position = dizihucrenokta[s1];
			}
		}
		for(int s1=1;s1<=12;s1++){

		}
		// Bug objects are numbered in cell order, matching the hucrebocekisimleri numbering given
		// above.
		int beriye = 1;
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
				GameObject.Find("bocek"+beriye.ToString()).transform.position = dizihucrenokta[s1];
				beriye++;
			}
		}
		efekleri1000gotur();
	}
}
