/*
 * Runs one puzzle level on a 40-cell board through a state machine that advances one step per
 * frame. Each cell keeps a value in hucrekod (0 empty, 1..3 a colour, plus 10 per merge, 31..49
 * complete, 100 a piece that merges with anything) and, in hucrecicekisimleri, the number of the
 * "c" object drawn there, so moves swap data rather than slots. Update turns myonu and
 * hareketlicicek into a source and target cell, animates the move, and resolves it as a merge, a
 * move into an empty cell or a bounce back. It then spawns a piece and spends a move. The side
 * machines drmbocek1, drmbocek2 and drmh2, plus drm1 and drmbocek inside tamamlanancicekyerinegit,
 * animate removals and target flights in parallel, and the main machine waits in states such as
 * 309, 315 and 330 until they return to 0. Lives and the refill timer live in PlayerPrefs, and
 * Awake must run first because it caches the cell positions, camera waypoints and materials that
 * every later step reads.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class level34kodgame : MonoBehaviour {
	
	/// <summary>
	/// Target slot positions indexed 1..4 (slot 0 unused), read from the htc1..htc4 objects; a
	/// completed piece with colour digit d flies to dizitcy[d], and efekpuantablosunda places its
	/// effects at slots 1..3.
	/// </summary>
	Vector3[] dizitcy  = new Vector3[5];
	/// <summary>
	/// Camera waypoints: index 0 is the start view used when bolum is not 1, 1→2→3 is the
	/// three-step pan in kamerayihareketettir, and 3→4 and 4→5 are the section moves in
	/// kamerabolum1denbolum2ye and kamerabolum2denbolum3ye.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// hedefcs holds how many completions each slot needs and hedeftcs how many have arrived; only
	/// indices 1..3 are compared in hedeftamamlandimikontrolet and shown as "needed/collected"
	/// text.
	/// </summary>
	int[] hedefcs = new int[5];
	int[] hedeftcs = new int[5];
	
	/// <summary>
	/// Rest scale of every "c" piece; grow and shrink animations start from it and hidden pieces
	/// are reset to it.
	/// </summary>
	float cicekbuyuklugu = 1.3f;
	
	/// <summary>
	/// hedef2 lists the board cells of the second target kind (entries 1..hedef2sayi);
	/// hedef2kontrol is 0 while pending, 2 while its fly animation runs and 1 once done;
	/// hedef2kontrol1 is the colour digit that cell needs and doubles as the dizitcy slot its
	/// marker flies to.
	/// </summary>
	int[] hedef2 = new int[9]; 
	int[] hedef2kontrol = new int[9] ;
	int[] hedef2kontrol1 = new int[9] ;
	int hedef2sayi = 8;
	
	/// <summary>
	/// ky is the step of the intro camera pan; kameranokta keeps the camera position saved when the
	/// out-of-moves window opens so state 60 can put it back.
	/// </summary>
	int ky = 1; Vector3 kameranokta;
	
	/// <summary>
	/// bocekvar is true while any hucrebocek cell is 1 and is recomputed after every removal;
	/// drmbocek steps the removal pass run from tamamlanancicekyerinegit, with 100 meaning
	/// finished.
	/// </summary>
	bool bocekvar; int drmbocek;

	/// <summary>
	/// Number of board cells; every per-cell array has hs+1 entries because cells are numbered
	/// 1..40 and 0 stands for no cell.
	/// </summary>
	int hs=40;
	/// <summary>
	/// World position of each cell, captured once in Awake before the pieces are moved off screen.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[41] ;
	/// <summary>
	/// For each cell, the number n of the "c"+n object currently drawn there; moves swap these
	/// entries so objects follow the logical cells while hucrekod carries the value.
	/// </summary>
	int[] hucrecicekisimleri = new int[41] ;
	
	/// <summary>
	/// Cell value: 0 empty, 1..renksayisi a plain colour, plus 10 per merge (23 is colour 3 merged
	/// twice), 31..49 counts as complete, 100 is the piece that merges with anything and, when two
	/// meet, raises every neighbour.
	/// </summary>
	int[] hucrekod = new int[41] ;
	/// <summary>
	/// hucrebocek is 1 on cells occupied by a "bocek" object, and hucrebocekisimleri gives that
	/// object's number (0 for none).
	/// </summary>
	int[] hucrebocek = new int[41] ;
	int[] hucrebocekisimleri = new int[41] ;
	/// <summary>
	/// Current board section: 0 uses all 40 cells, 1..3 restrict spawning to a cell range and gate
	/// the camera moves in states 500 and 502.
	/// </summary>
	int bolum;
	
	Vector3[] hedef2cicekyerleri = new Vector3[9] ;
	/// <summary>
	/// Counts spawns that took the 50 % branch; every fourth such spawn becomes a code-100 piece.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// 1-based scratch list of cells eligible for a new piece, rebuilt on every spawn.
	/// </summary>
	int[] boshucrelerisec = new int[41] ;
	/// <summary>
	/// Number of filled entries in jokercevresitamamlanancicek and dizijokertcy.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Queue in slots 1..15 of code-100 cells found next to a triggered one; states 320–350 pop one
	/// at a time, which produces chain reactions until the queue is empty.
	/// </summary>
	int[] jokercevjoker = new int[41] ;
	/// <summary>
	/// jokerchs is the number of filled entries in jokercevresi; drm is the public main state,
	/// starting at 0, which no case handles, so nothing happens until it is set to 1.
	/// </summary>
	int jokerchs; public int drm;
	/// <summary>
	/// When true, every completed piece goes to slot 1 and counts into hedeftcs[1] whatever its
	/// colour digit.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// drm1 steps tamamlanancicekyerinegit; drmh2 runs the second-target animation in Update, and
	/// several main states wait for it to return to 0.
	/// </summary>
	int drm1; public int drmh2;
	/// <summary>
	/// Slot position for each entry of jokercevresitamamlanancicek at the same index, filled by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	
	/// <summary>
	/// Neighbour cells of the cell last passed to jokercevresinibul, packed from slot 1 with 0
	/// after the last one; jokercevresitamamlanancicek holds the subset that is complete.
	/// </summary>
	int[] jokercevresi = new int[9] ;
	int[] jokercevresitamamlanancicek = new int[9] ;
	
	/// <summary>
	/// Piece materials: mat[0] for code 100 and mat[c + 6k] for colour digit c after k merges, so
	/// each merge level is a group of six; renksayisi limits spawned colours to 1..3.
	/// </summary>
	Material[] mat = new Material[25];
	int renksayisi=3;
	
	/// <summary>
	/// Scale and lerp progress of the drmh2 marker animation.
	/// </summary>
	float h2buyukluk ; float h2hiz ;
	
	/// <summary>
	/// Moves left; 60 at level start, decremented in state 43 and once more when the goal is met.
	/// </summary>
	int hamlesayisi;
	
	Material[] matbocek = new Material[6];
	
	/// <summary>
	/// hamlezamani is true only while state 6 waits for input; myonu (direction 1..4, 0 for none)
	/// and hareketlicicek (name of the moved "c" object) are public and read by states 6 to 9.
	/// </summary>
	public bool hamlezamani;
	public int myonu;
	public string hareketlicicek;
	/// <summary>
	/// hc1 is the source cell of the current move and hc2 its target, 0 when the move would leave
	/// the board.
	/// </summary>
	int hc1;int hc2;
	/// <summary>
	/// hiz is shared progress for many lerp and scale animations and is reset before each one;
	/// sayac and sayac1 count frames for waits.
	/// </summary>
	float hiz; int sayac; int sayac1;
	
	int can;
	
	/// <summary>
	/// Start points of the drmh2 flights, one per hedef2 entry: the cell position moved 10 units
	/// along -z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10] ;
	
	/// <summary>
	/// Scale driven by the pop animations of completed pieces.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Set true at level start; the first out-of-moves window offers the extra-move button and
	/// clears it, so later windows offer only retry.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// fark1 holds the seconds left until the next life and sure the seconds each life takes.
	/// </summary>
	double fark;int sure; double fark1;
	
	//HEDEF 1 YERINE GITSIN OLAYINDA HEDEF1'E GOTURECEK ILGILI CICEK VB. BELIRLENIR int tckodu ' na
	int tckodu;
	/// <summary>
	/// Set to 2 in ciceklerinilkhali, which turns on the hedef2 checks in states 17, 19, 304 and
	/// 325.
	/// </summary>
	int hangihedef;
	int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Cell of the queued code-100 piece being triggered in the chain states 321–329.
	/// </summary>
	int jhucresi;
	
	/// <summary>
	/// Paired from and to cells (slots 1..16) for the projectiles of drmbocek2, filled by
	/// jokercevresindetamamlanancicekcevresindebocekvarmi.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// When true, completed pieces fly to their slot and count into hedeftcs; when false they
	/// shrink in place, their codes are only cleared, and counting happens in drmh2 step 5.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Second neighbour buffer, so neighbours of completed pieces can be listed without overwriting
	/// jokercevresi.
	/// </summary>
	int[] jokercevresi2a = new int[9] ;
	/// <summary>
	/// Scale factors for the bocek shrink animations of drmbocek1/drmbocek and of drmbocek2.
	/// </summary>
	float hizbocek; float hizbocek2;
	/// <summary>
	/// drmbocek1 and drmbocek2 are side machines run after the main switch in Update; boceksayisi
	/// is the last bocek count, used to detect a turn without a removal.
	/// </summary>
	int drmbocek1; int drmbocek2; int boceksayisi;
	/// <summary>
	/// Runs 1..5; rises on each spawn turn without a removal, picks the matbocek entry, and at 5
	/// triggers a bocek move.
	/// </summary>
	int bocekseviye;
	Material matx ;
	/// <summary>
	/// Source and destination cells of the bocek move in states 402–406.
	/// </summary>
	int bocekhucre1; int bocekhucre2;
	
	/// <summary>
	/// Caches scene data that every later step relies on (target marker positions, camera
	/// waypoints, materials, cell positions), then hides the pieces and the HUD.
	/// </summary>
	void Awake () 
	{
		
		drmbocek=0; drmbocek1=0;drmbocek2=0;
		
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position ;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position ;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position ;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position ;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position ;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position ;
		
		//KAMERA BILGILERI
		dizicamera[0] = new Vector3(.33F,-5.1F, -10);
		dizicamera[1] = new Vector3(.3F,-11F, -10);
		dizicamera[2] = new Vector3(.3F,15F, -10);
		dizicamera[3] = new Vector3(.3F,-5, -10);
		dizicamera[4] = new Vector3(.3F,2.22F, -10);
		dizicamera[5] = new Vector3(.3F,11.5F, -10);
		dizicamera[6] = new Vector3(.3F,15F, -10);
		// The camera waits at this parked position until state 2 or 201 moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9F, 200.5F, -10);
		
		hamlezamani = false;renksayisi=3;hiz=0F;sayac=0;drmh2=0;
		
		// Code 100 is drawn with mat[0].
		mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		
		// Each group of six covers colour digits 1..6 at one merge level: mat[1..6] plain,
		// mat[7..12] one merge, mat[13..18] two, mat[19..24] three.
		mat[1] =  GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] =  GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] =  GameObject.Find("mc21").GetComponent<Renderer>().material;
		
		mat[4] =  GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] =  GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] =  GameObject.Find("mc13").GetComponent<Renderer>().material;
		
		mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
		
		mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
		
		mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
		
		mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
		
		mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
		
		mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
		
		// matbocek[0] stays unset; bocekseviye starts at 1, so index 0 is not read.
		matbocek [1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek [2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek [3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek [4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek [5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		
		tamamlananciceklerinyerleri() ;
		
		// Positions must be read here, before the next loop moves every "c" object to
		// (1000,1000,1000), the off-screen point used everywhere to hide objects.
		for (int h=1;h<=hs;h++) {
			dizihucrenokta[h] = GameObject.Find("c" + (h).ToString ()  ).transform.position;
		}
		
		for (int h=1;h<=hs;h++) {
			GameObject.Find("c" + (h).ToString ()  ).transform.position = new Vector3(1000F,1000F,1000F);
		}
		
		// The HUD stays hidden until state 2 or oyununoynanmasiniayarla turns it on.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		
		//hedeflerdeki cicekler yok
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
		
	}
	
	/// <summary>
	/// Reads slot positions 1..4 from the htc objects; called again in state 4 and after each
	/// section camera move, so later flights use the positions current at that time.
	/// </summary>
	void tamamlananciceklerinyerleri() {
		dizitcy[1] = GameObject.Find("htc1").transform.position ;
		dizitcy[2] = GameObject.Find("htc2").transform.position ;
		dizitcy[3] = GameObject.Find("htc3").transform.position ;
		dizitcy[4] = GameObject.Find("htc4").transform.position ;
	}
	
	/// <summary>
	/// Start runs after Awake, so the material lookups in Awake are done before this Destroy.
	/// </summary>
	void Start () {
		Destroy (GameObject.Find("materyaller"));
	}
	
	/// <summary>
	/// Intro pan for section 1: glide from waypoint 1 to 2, hold, glide to 3, then advance drm from
	/// 3 to 4.
	/// </summary>
	void kamerayihareketettir() {
		switch (ky) {
			
		case 1:
			// Lerp clamps t at 1, so the equality test passes once hiz reaches 1; at deltaTime/2
			// per frame that takes about two seconds at any frame rate.
			hiz = hiz + Time.deltaTime/2; GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2], hiz);
			if (GameObject.Find("Main Camera").transform.position == dizicamera[2]) {
				sayac=0; ky=2; hiz=0;
			}
			break;
			
		case 2:
			// Holds the view for 11 frames before panning on.
			sayac++;
			if (sayac>10) {
				ky = 3;hiz=0;
			}
			break;
			
		case 3:
				// Four times faster than step 1, about half a second; on arrival drm goes from 3
				// to 4, which stops calls to this method.
				hiz = hiz + Time.deltaTime*2; GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if (GameObject.Find("Main Camera").transform.position == dizicamera[3]) {
				drm++;
			}
			break;
			
		}
	}
	
	/// <summary>
	/// Advances the main state drm once per frame, then the bocek machines drmbocek1 and drmbocek2
	/// and the drmh2 animation in the same frame, so the side animations run beside the main one.
	/// </summary>
	void Update () {
		
		switch (drm) {
		case 1:
			// Spending a life also resets the board; with no life left the waiting screen of
			// states 200–202 shows instead.
			if (cansayisinibirAzalt()) {
				drm=2;
			} else {
				drm=200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
			// Coming from state 1, ciceklerinilkhali has set bolum to 0, so the camera goes
			// straight to dizicamera[0]; bolum 1 would first play the pan of state 3.
			if (bolum ==1) {
				hiz=0;
				ky=1; drm=3;
			} else {
				drm=4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Clears the fields of the retry, extra-move and "script" components before play and
			// refreshes slot positions.
			GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm=0; 
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level34kodReklam>().reklam=0;
			tamamlananciceklerinyerleri(); 
			drm=5;
			break;
		case 5:
			// Opens input for one move; state 6 closes it as soon as myonu becomes positive.
			hamlezamani = true;
			drm=6;					
			break;
		case 6:
			if (myonu>0) {
				hamlezamani = false;
				drm=7;
			}
			break;
		case 7:
			// Resolves hc1 and hc2; a move off the board (hc2 0) is dropped without spending a
			// move.
			hareketlicicekneredennereye();
			if (hc2==0) {
				myonu=0; drm=5;
			} else {
				drm=8;
			}
			break;
		case 8:
			// Sets the particle colours of both pieces; the target piece is shifted one unit along
			// z for the animation, and state 10 shifts it back.
			cicekparticlerenkbelirle(hc1);
			if (hc2>0) {
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0; drm=9;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		// Order of checks: a bocek on the target sends the piece back, an empty target takes it,
		// otherwise the merge rules decide.
		case 10: 
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			if (hucrebocek[hc2]==1) {
				drm=35;
			} else if (hucrekod[hc2]==0) {
				drm=40;
			} else {
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet may be evaluated twice; if the first call copied the mover's code
			// onto a code-100 target, both cells now hold equal codes, so the second call also
			// returns 1 and the same branch is taken.
			if (hamleyikontrolet()==2) {
				drm=300;
			} else if (hamleyikontrolet()==1) {
				drm=16;
			} else {
				drm=35;
			}
			break;
			
		case 16:
			cicegibirlestir();
			// Only a result in 31..49 goes through the completion states; otherwise the turn
			// continues at the bocek check in 41.
			if (hucrekod[hc2] >30 && hucrekod[hc2] <50) {
				drm=17;drm1=1;
			} else {
				drm=41;
			}
			break;
			
		case 17:			
			// With the second target active, marks a hedef2 match so the drmh2 animation starts
			// beside the completion animation.
			if (hangihedef==2) {
				if (tamamlanancicekhedef2icindemi()) {
					drmh2=1;
				}
				drm=18;
			} else {
				drm=18;
			}
			break;
		case 18:
			// Called every frame until its last step sets drm to 19.
			tamamlanancicekyerinegit();
			
			break;
		case 19:
			// In each section state 19 waits while drmh2 is nonzero; section 0 and 3 go on to the
			// goal check, 1 and 2 first check whether the section is cleared, and 4 goes to state
			// 506.
			switch (bolum) {
			case 0:  //bolum0 da sadece hedef2 varsa ona bakilir, h1 mevzusu yok
				if (hangihedef==2) {
					if (drmh2==0) {drm=24;}
				} else {
					drm=24 ;
				}
				break;
			case 1:
				if (hangihedef==2) {
					if (drmh2==0) {drm=500;}
				} else {
					drm=500;
				}
				break;
			case 2:
				if (hangihedef==2) {
					if (drmh2==0) {drm=502;}
				} else {
					drm=502;
				}
				break;
			case 3:
				if (hangihedef==2) {
					if (drmh2==0) {drm=504;}
				} else {
					drm=504;
				}
				break;
			case 4:
				if (hangihedef==2) {
					if (drmh2==0) {drm=506;}
				} else {
					drm=506;
				}
				break;
			}
			break;
		case 500:
			// Section 1 counts as cleared when cells 28, 26, 25 and 23 hold no bocek; bolum
			// becomes 2 and the camera moves.
			if (bolum1kontrolet()) {
				bolum=2;
				hiz=0; drm=501;
			} else {
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			// Same test for section 2 with cells 17, 19, 20 and 22.
			if (bolum2kontrolet()) {
				bolum=3;
				hiz=0; drm=503;
			} else {
				drm=24;
			}
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
		case 504:
			drm=24;
			break;
		case 505:
			break;
		case 506:
			
			break;
		case 507:
			break;
			
		case 22 :
			drm=24;
			break;
		case 24:                     
			// The goal check also spends one move when it succeeds.
			if (hedeftamamlandimikontrolet()) {
				
				drm=25; sayac=0;
			} else {
				drm=41;
			}
			break;
		case 25:
			sayac++;
			// Waits 91 frames before the result screen.
			if (sayac>90) {
				drm++;
			}
			break;
			
		case 26: 
			// After the result screen, drm 0 leaves the main machine idle.
			hedeftamamlandi() ;
			drm=0;
			break;
			
		case 35:
			// A blocked move animates the piece from hc2 back to hc1, and state 37 returns to
			// input without spending a move.
			hiz=0; drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
			
		case 40:
			// Moving into an empty cell swaps the cell data, then the turn ends as usual.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0; drm=41;
			break;
		case 41:
			// With bocek on the board, state 400 runs before the spawn.
			if (bocekvar) {
				drm=400;
			} else {
				drm=42;
			}
			break;
		case 42:
			// Spawns one piece in the current section, then spends a move; at zero moves the
			// out-of-moves window opens after 46 frames.
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			hamlesayisi = hamlesayisi - 1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString ();
			if (hamlesayisi <=0) {
				sayac=0;drm=50;
			} else {
				drm=5;
			}
			break;
		case 50:
			sayac=0;
			drm=51;
			break;
		case 51:
			sayac++;
			if (sayac>45) {
				hamlesifirlandipenceresi();
				// No case handles 52, so the main machine idles until drm is reassigned; state 60
				// is the resume path.
				drm=52;
			}
			break; 
		case 60:
			// Resume after the out-of-moves window: camera back to its saved position, moves taken
			// from artipuan of the extra-move component.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
			
		case 200: 
			// No life left: hide the board UI and show the waiting panel.
			ilkAcilisCanSayisiSifir();
			drm=201; 
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5F, -200, -10);
			GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 1;
			// Seconds per life, used by the countdown in state 202.
			sure = PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202: 
			string sanise = "a"; string sanisaniye = "b";
			// Seconds left until the next life: seconds since "canzaman" subtracted from sure.
			// Example: sure 1200 and 300 s elapsed give 900, shown as "15:00"; 75 s left shows
			// "01:15" and 45 s "00:45". Once the value goes negative, lives are recomputed and
			// state 1 tries again.
			fark1 = (DateTime.Parse (DateTime.Now.ToString()) - DateTime.Parse ( PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure - fark1 ;
			if (fark1<0) {
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 0;
				drm=1;
			} else {
				if (fark1>=600) {
					sanise = ((fark1-fark1%60)/60).ToString();
				} else {			
					if (fark1>=60) {
						sanise = "0"+((fark1-fark1%60)/60).ToString();
					} else {
						sanise = "00";
					}
				}
				
				if (fark1%60 < 10) {
					sanisaniye = "0" + (fark1%60).ToString();
				} else {
					sanisaniye = (fark1%60).ToString();
				}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sanise + ":" + sanisaniye;
			}
			
			break;
			
		
		case 300: //iki jokerin birlesmesi
				// Two code-100 pieces met: the queue is cleared, the neighbour list and effects
				// come from hc2, and both cells become empty.
				for (int i=1;i<=15;i++) {
					jokercevjoker[i] = 0;
				}
				ikijokerbirlesti(hc2,true);
				hucrekod[hc1] = 0; hucrekod[hc2] = 0 ;
				hiz=0; sayac=0;
				drm=301;
			break;
		case 301:
			// Runs until the neighbour effects arrive; jokerincevresineefekgonder then advances
			// drm to 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Raises every neighbour with code 1..49 by 10; with bocek present, drmbocek1 starts
			// removing bocek on those neighbours in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar) {
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0; buyukluk=cicekbuyuklugu;
			// Collects neighbours now in 31..49; if there are none, the turn goes straight to the
			// chain check in 315.
			if (jokerincevresindetamamlanancicekvarmi()) {
				drm=304;
			} else {
				drm=315;
			}
			break;
		case 304: 
			
			// hedef2 matches are marked before the codes are cleared, so drmh2 can start.
			if (hangihedef==2 && tamamlananciceklerhedef2icindemi() ) {
				drmh2=1;
			}
			
			jokercevresindekicicekleriyerinegoturayar(); drm=3040;
			break;
		case 3040:
			// Waits for drmbocek1 to finish, then looks for bocek next to the completed cells and
			// starts drmbocek2 if it finds any.
			if (bocekvar) {
				if (drmbocek1==0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi()) {
						drmbocek2=1;
					}
					drm=305;
				}
			} else {
				drm=305;
			}

			break;
		case 305:
			// Grows the completed pieces; past 6 (about 0.43 s from 1.3 at 11 per second) they
			// move on.
			jokercevresindekicicekleriyerinegoturbuyut();
			if (buyukluk > 6) {
				hiz=0;
				drm=306; 
			}
			break;
		case 306: 
			// The move method itself advances drm to 307 when the first piece arrives; without
			// flying, the pieces shrink in place.
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket();
			} else {
				drm=307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			// Shrinks below 0, then counts the pieces (when they fly) or only clears their codes.
			if (buyukluk<0) {
				drm=308;
			}
			break;
		case 308:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz(); 
			} else {
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			sayac1++;
			// Waits 56 frames so the particle effects can play before they are stopped and moved
			// away.
			if (sayac1>55) {
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			// Waits for the drmh2 animation.
			if (drmh2==0) {
				drm=315;
			}
			break;
			
		case 315: //hedeflere cicek gitme kontrolu bitti.
			// Waits for both bocek machines, then queues any code-100 neighbours of hc2 for a
			// chain (320) or ends the turn (19).
			if (drmbocek1==0 && drmbocek2==0) {
				if (jokercevresindejokervarmi()) {
					drm=320;
				} else {
					drm=19; 
				}
			}
			break;
		case 320:
			// Clears the per-trigger lists before the next queued piece is taken.
			tamamlananciceksayisi=0;
			hc1 = 0; hc2 = 0;
			for (int y1=1;y1<9;y1++) {
				jokercevresitamamlanancicek[y1] = 0;
				jokercevresi[y1] = 0;
			}
			drm=321;
			break;
		case 321:
			// Pops the first nonzero queue entry, clears its code so it cannot be queued again,
			// and triggers it; the break stops after one. If slot 15 is reached without a hit, the
			// chain is over and 3210 ends it.
			for (int y =1;y<=15;y++) {
				if (jokercevjoker[y]>0) {
					jhucresi = jokercevjoker[y];
					jokercevjoker[y] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0; drm=322;
					break;
				} else {
					if (y==15) {
						sayac1=0;
						drm=3210;
					}
				}
			}
			break;
		case 3210:
			sayac1++;
			if (sayac1>55) {
				efekleri1000gotur();
				drm=19;
			}
			break;
		case 322:
				// Same effect flight as state 301; it advances drm to 323.
				jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			// As in 302, but here the machine waits in 3230 for drmbocek1.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar) {
				drmbocek1=1;drm=3230;
			} else {
				drm=324;
			}
			
			break;
		case 3230:
			if (drmbocek1==0) {	
				drm=324;
			}
			break;
		case 324:
			// As in 303; with no complete neighbours, state 350 still queues further code-100
			// neighbours.
			hiz=0; buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi()) {
				drm=3250;
			} else {
				drm=350;
			}
			break;
		case 3250:
			if (bocekvar) {
				if (drmbocek1==0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi()) {
						drmbocek2=1;
					}
					drm=325;
				}
			} else {
				drm=325;
			}
			break;
		case 325:
			
			// hedef2 matches are marked before the codes are cleared, as in 304.
			if (hangihedef==2 && tamamlananciceklerhedef2icindemi()) {
				drmh2 = 1;
			}
			
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if (buyukluk > 6) {
				hiz=0 ;drm=327;
			}
			break;
		case 327: 
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket();
			} else {
				drm=328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut(); 
			// The chain path shrinks to below -2 instead of below 0, about 0.22 s longer than
			// state 307 at 9 per second.
			if (buyukluk<-2) {
				drm=329;
			}
			break;
		case 329:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz(); 
			} else {
				jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// Waits until drmh2 and both bocek machines have finished.
			if (drmh2==0 && drmbocek2==0 && drmbocek1==0) {
				drm=350;
			}
			break;
		case 350:
			// Adds each code-100 neighbour of jhucresi to the first free queue slot among 1..14,
			// then zeroes later duplicates; e.g. entries 22, 27, 22 become 22, 27, 0. Back in 320
			// the loop continues until the queue is empty.
			for (int y=1;y<=jokerchs;y++) {
				if (hucrekod[jokercevresi[y]]==100) {
					for (int ix=1;ix<15;ix++) {
						if (jokercevjoker[ix]==0) {
							jokercevjoker[ix]= jokercevresi[y];
							break;
						}
					}
				}
			}
			for (int iy=1;iy<15;iy++) {
				for (int ix=iy+1;ix<15;ix++) {
					if (jokercevjoker[iy]==jokercevjoker[ix]) {
						jokercevjoker[ix]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// Counts bocek cells; if the count has not changed since the last count, bocekseviye
			// rises and recolours all bocek objects, and at 5 a bocek moves after 13 frames.
			int sc=boceksayisi;
			boceksayisi=0;
			for (int ix=1;ix<=hs;ix++) {
				if (hucrebocek[ix]==1) {
					boceksayisi ++;
				}
			}
			//YENI SEVIYE
			if (sc==boceksayisi) {
				bocekseviye ++;
				bocekseviyeRengi();
			}
			
			if (bocekseviye==5) {
				sayac=0;drm=401;
			} else {
				drm=42;
			}
			break;
		case 401:
			sayac=sayac+1;
			if (sayac>12) {
				drm=402;
			}
			break;
		case 402:
			// Retried each frame until a free destination is found; state 403 then moves the
			// object.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// The piece at the destination moves one unit along -z, and state 405 shrinks it from
			// rest scale.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu; drm=drm+1;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// The eaten piece is hidden and reset to rest scale, and the bocek object number moves
			// to the new cell.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
			
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac++;
			if (sayac>12) {
				drm=408;
			}
			break;
		case 408:
			// After a move the level drops back to 1.
			bocekseviye=1;bocekseviyeRengi();
			drm=42;
			break;
		}
		// Removes bocek on the cells in jokercevresi: check, shrink from 1 at 1.5 per second
		// (about 0.67 s), move away, clear flags, recompute bocekvar. Empty list slots hold 0, and
		// cell 0 never holds a bocek, so they are skipped.
		switch (drmbocek1) {
			
		case 1:
			bool vc2=false;
			for (int y=1;y<9;y++) {
				if (hucrebocek[jokercevresi[y]]==1) {
					vc2=true;
				}
			}
			if (vc2) {
				drmbocek1=2;
			} else {
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1;
			drmbocek1=3;
			break;
		case 3:
			hizbocek = hizbocek - Time.deltaTime*1.5F;
			for (int h=1;h<9;h++) {
				if (hucrebocek[ jokercevresi[h]]==1) {
					GameObject.Find( "bocek" + hucrebocekisimleri[jokercevresi[h]]  ).transform.localScale = new Vector3(hizbocek, hizbocek , hizbocek) ;
				}
			}
			if (hizbocek <=0) {
				drmbocek1=4;
			}
			break;
		case 4:
			for (int h=1;h<9;h++) {
				if (hucrebocek[jokercevresi[h]]==1) {
					GameObject.Find( "bocek" + hucrebocekisimleri[jokercevresi[h]]  ).transform.position = new Vector3(1000, 1000 , 1000) ;
				}
			}
			drmbocek1=5; 
			break;
		case 5:
			for (int h=1;h<9;h++) {
				if (hucrebocek[jokercevresi[h]]==1) {
					hucrebocek[jokercevresi[h]]=0;
					hucrebocekisimleri[jokercevresi[h]]=0;
				}
			}
			bocekvar=false;
			for (int h=1;h<=hs;h++) {
				if (hucrebocek[h]==1 ) {
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		
		// One projectile per from/to pair, using "bocektopgonder1" upward in pair order, flying
		// for about one second; all share hizbocek2, so pair 1 arriving means all have arrived.
		// Then the projectiles are hidden, the targeted bocek shrink and are removed, and bocekvar
		// is recomputed.
		switch (drmbocek2) {
		case 1:
			int s =0;
			for (int k=1;k<17;k++) {
				if (bocektopnereden[k] >0) {
					s++;
					GameObject.Find("bocektopgonder"+ s.ToString () ).transform.localScale = new Vector3(0.2F,0.2F,0.2F);
					GameObject.Find("bocektopgonder"+ s.ToString () ).transform.position = dizihucrenokta[bocektopnereden[k]];
				}
			}hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			s=0;
			hizbocek2 = hizbocek2 + Time.deltaTime;
			for (int k=1;k<17;k++) {
				if (bocektopnereden[k] >0) {
					s++;
					GameObject.Find("bocektopgonder"+ s.ToString () ).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k]],dizihucrenokta[ bocektopnereye[k] ], hizbocek2);
				}
			}
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[ bocektopnereye[1] ]) {drmbocek2++;}
			break;
		case 3:
			for (int h=1;h<17;h++) {
				GameObject.Find("bocektopgonder"+ h.ToString () ).transform.position = new Vector3 (1000, 1000, 1000);
			}
			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 = hizbocek2 - Time.deltaTime*1.5F;
			for (int k=1;k<17;k++) {
				if (bocektopnereye[k]>0) {
					GameObject.Find("bocek" + hucrebocekisimleri[ (bocektopnereye[k]) ] ).transform.localScale = new Vector3 (hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if (hizbocek2<=0) {
				drmbocek2++;
			}
			break;
		case 5:
			for (int k=1;k<17;k++) {
				if (bocektopnereye[k]>0 && hucrebocekisimleri[bocektopnereye[k]] !=0   ) {
					GameObject.Find("bocek" + hucrebocekisimleri[ bocektopnereye[k]] ).transform.position = new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[k]]=0;
					hucrebocekisimleri[bocektopnereye[k]] =0;;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for (int h=1;h<=hs;h++) {
				if (hucrebocek[h]==1 ) {
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		// For each hedef2 entry in state 2: hide the cell's piece, grow the marker past 5 (about
		// 0.45 s at 9 per second), fly it from gecicibaslangicnokta to its slot in 0.2 s while
		// shrinking, shrink it below 0, then mark it done.
		switch (drmh2) {
		case 1:
			for (int x=1;x<=hedef2sayi;x++) {
				if (hedef2kontrol[x] ==2) {
					GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek" + x.ToString() ).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek" + x.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk = 1F; h2hiz = 0F; drmh2=2;
			break;
		case 2:
			h2buyukluk = h2buyukluk + Time.deltaTime * 9;
			for (int x=1;x<=hedef2sayi;x++) {
				if (hedef2kontrol[x]==2) {
					GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			
			if (h2buyukluk>5) {
				h2hiz=0;
				
				drmh2=3;
			}
			break;
		case 3:
			h2hiz = h2hiz + Time.deltaTime*5;
			h2buyukluk = h2buyukluk - Time.deltaTime*4;
			for (int x=1;x<=hedef2sayi;x++) {
				if (hedef2kontrol[x]==2) {
					GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find("hedef2cicek" + x.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[x] , dizitcy[hedef2kontrol1[x]], h2hiz);
					if (GameObject.Find("hedef2cicek" + x.ToString()).transform.position == dizitcy[hedef2kontrol1[x]]) {
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk = h2buyukluk - Time.deltaTime * 10;
			for (int x=1;x<=hedef2sayi;x++) {
				if (hedef2kontrol[x]==2) {
					GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0) {
				h2hiz =0;
				drmh2=5;
			}
			break;
		case 5:
			bool efek1detay = false;bool efek2detay = false;bool efek3detay = false ; bool efek4detay = false;
			for (int x=1;x<=hedef2sayi;x++) {
				if (hedef2kontrol[x]==2) {
					// Done entries stay at 1 so they are not matched again; they count into
					// hedeftcs only when completed pieces are not already counted by flying.
					hedef2kontrol[x]=1;  
					GameObject.Find("hedef2cicek" + x.ToString()).transform.position = new Vector3(1000,1000,1000);
					if (!hedef1yerinegotur) {
						hedeftcs[hedef2kontrol1[x]] = hedeftcs[hedef2kontrol1[x]] + 1;
					}
					if (hedef2kontrol1[x]==1) {
						efek1detay = true;
					}
					if (hedef2kontrol1[x]==2) {
						efek2detay = true;
					}
					if (hedef2kontrol1[x]==3) {
						efek3detay = true;
					}
					if (hedef2kontrol1[x]==4) {
						efek4detay = true;
					}
				}
			}
			efekpuantablosunda(efek1detay,efek2detay,efek3detay,efek4detay);
			sayac=0; drmh2=6;
			break;
		case 6:
			sayac++;
			// 56 frames of effects before they stop; main states 19, 309 and 330 wait until this
			// returns to 0.
			if (sayac>55) {
				efekleri1000gotur();
				drmh2=0;
			}
			break;
			
		}		
	}
	
	/// <summary>
	/// Recounts bocek cells into boceksayisi and writes the count to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir() {
		boceksayisi=0;
		for (int i=1;i<=hs;i++) {
			if (hucrebocek[i]==1) {
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	
	/// <summary>
	/// For each completed neighbour, lists its own neighbours in jokercevresi2a (leaving
	/// jokercevresi untouched) and records one projectile pair per adjacent bocek, filling slots
	/// 1..16 from the start. Returns whether any pair exists.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi() {
		bool sonuc = false;int os =0;
		for (int k=1;k<17;k++) {
			bocektopnereden[k] = 0;
			bocektopnereye[k] = 0;
		}
		
		for (int y=1;y<=tamamlananciceksayisi;y++) {
			for (int yy=1;yy<9;yy++) {
				jokercevresi2a[yy] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[y]);
			
			for (int yy=1;yy<9;yy++) {
				if (hucrebocek[jokercevresi2a[yy]] ==1)   {
					os++;
					bocektopnereden[os] = jokercevresitamamlanancicek[y];
					bocektopnereye[os] = jokercevresi2a[yy];
					sonuc = true;
				}
			}
		}
		return sonuc;
	}
	
	/// <summary>
	/// Applies matbocek[bocekseviye] to bocek1..bocek12, so bocekseviye must stay within 1..5.
	/// </summary>
	void bocekseviyeRengi() {
		for (int i=1;i<=12;i++) {
			GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}
	
	/// <summary>
	/// Shrinks the piece at bocekhucre2 at 5 per second; from 1.3 that takes about 0.26 s, then drm
	/// advances.
	/// </summary>
	void bocekcicegiyesin() {
		hiz = hiz - Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz<=0) {
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Picks the ha-th bocek cell, with ha uniform in 1..sayi because the int Random.Range excludes
	/// its upper bound, then a random neighbour. Only a neighbour without a bocek is taken: its
	/// code is cleared and the flags move; otherwise drm stays and the next frame tries again.
	/// </summary>
	void bocekbaskabirhucreyegitayar() {
		int sayi =0 ; int ha ; 
		for (int i=1;i<=hs;i++) {
			if (hucrebocek[i]==1) {
				sayi = sayi + 1;
			}
		}
		ha = Random.Range (1,sayi+1);
		sayi=0;
		for (int i=1;i<=hs;i++) {
			if (hucrebocek[i]==1) {
				sayi ++;
				if (sayi==ha) {
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if (hucrebocek[bocekhucre2]==0) {
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2] =0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Moves the bocek object at 5 per second, about 0.2 s.
	/// </summary>
	void bocekbaskabirhucreyegit() {
		hiz = hiz + Time.deltaTime * 5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2] ) {
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1 and picks one of the first jokerchs entries,
	/// all nonzero because the lists are packed.
	/// </summary>
	void bocegincevresinibul(int s1) {
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for (int sm=1;sm<9;sm++) {
			if (jokercevresi[sm] >0) {
				jokerchs ++;
			}
		}
		bocekhucre2 = jokercevresi[ Random.Range( 1 , jokerchs + 1 )  ];
	}
	
	/// <summary>
	/// Camera pans at 2 per second, about half a second, then slot positions are refreshed and the
	/// goal check follows.
	/// </summary>
	void kamerabolum1denbolum2ye() {
		hiz = hiz + Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[4] ) {
			tamamlananciceklerinyerleri() ;
			drm=24;
		}
	}
	
	void kamerabolum2denbolum3ye() {
		hiz = hiz + Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[5] ) {
			tamamlananciceklerinyerleri() ;
			drm=24;
		}
	}
	
	/// <summary>
	/// A completion at hc2 matches a pending hedef2 entry when the cell is listed and its colour
	/// digit equals the required one. Example: cell 11 with code 33 has digit 3, and hedef2[3] = 11
	/// needs 3, so entry 3 becomes 2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi() {
		bool sa = false;
		if (hucrekod[hc2] >30 && hucrekod[hc2] <50 ) {
			for (int x=1;x<=hedef2sayi;x++) {
				if (hc2==hedef2[x] && hedef2kontrol[x]==0 && hucrekod[hc2]%10 == hedef2kontrol1[x]) {
					hedef2kontrol[x] = 2;
					sa=true;
				}
			}
		}
		return sa;
	}
	
	/// <summary>
	/// Sets fixed slot positions for sections 1 and 2; other sections leave dizitcy as it is.
	/// </summary>
	void tamamlanancicekyerinibelirle() {
		if (bolum==1) {
			dizitcy[1] = new Vector3(-5.87F,-.11F,-8) ;
			dizitcy[2] = new Vector3(-5.87F,-1.81F,-8) ;
			dizitcy[3] = new Vector3(-5.87F,-3.30F,-8) ;
		} else if (bolum==2) {
			dizitcy[1] = new Vector3(-5.87F,10.40F,-8) ;
			dizitcy[2] = new Vector3(-5.87F,8.74F,-8) ;
			dizitcy[3] = new Vector3(-5.87F,7.16F,-8) ;
		}
	}
	
	/// <summary>
	/// No-lives screen: hides board text and buttons and shows the retry panel with the lives
	/// display.
	/// </summary>
	void ilkAcilisCanSayisiSifir() {
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="";
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		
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
	/// Restores the playing HUD after extra moves were granted and hides the window.
	/// </summary>
	void oyunundevamiicinayar() {
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString ();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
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
	
	/// <summary>
	/// Out-of-moves window: saves and moves the camera, swaps the HUD for the panel, and sets the
	/// retry label from the "dilsecimi" setting.
	/// </summary>
	void hamlesifirlandipenceresi(){
		
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5F, -200, -10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="Tekrar Oyna";
		switch (PlayerPrefs.GetString("dilsecimi")) {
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
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		
		// Only the first window after level start shows the extra-move button; drm1 on the two
		// button components is set to match.
		if (reklam15saniye) {
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1 = 0;
		} else {
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		// Lives are refilled from elapsed time first, so the retry component gets drm 1 only when
		// none are left after the refill, otherwise 50.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <=0) {
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm =1;
		} else {
			GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm =50;
		}
		
	}
	
	/// <summary>
	/// Adds one life per full cansure seconds since "canzaman", capped at "maxcansayisi", and only
	/// while below the cap. Example: cansure 600 and 1500 s elapsed give formod 300 and two lives;
	/// "canzaman" moves to 300 s ago so the partial time carries over. Under 600 s nothing changes.
	/// </summary>
	void cansayisinihesapla() {
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansure; double calansure;
		cansure = PlayerPrefs.GetInt("cansure");
		double toplamgecensure;  double formod=0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcan) {
			toplamgecensure = (DateTime.Parse (DateTime.Now.ToString()) - DateTime.Parse ( PlayerPrefs.GetString("canzaman"))).TotalSeconds ;
			formod = toplamgecensure%cansure;
			toplamgecensure = toplamgecensure-formod;
			toplamgecensure = toplamgecensure/cansure;
			if (toplamgecensure >= 1) {
				
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-1*formod)).ToString());
				
				
				toplamgecensure = toplamgecensure + PlayerPrefs.GetInt("cansayisi");
				if (toplamgecensure>maxcan) {
					toplamgecensure = maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)toplamgecensure);
				
			}
		}
	}
	
	/// <summary>
	/// Result screen: camera moved, board objects destroyed, result panels and the next button
	/// shown.
	/// </summary>
	void hedeftamamlandi() {
		
		GameObject.Find("Main Camera").transform.position = new Vector3(-231, 3.8F, -10);
		
		Destroy (GameObject.Find("cicekler") ) ;
		Destroy (GameObject.Find("hedefiyaz") ) ; Destroy (GameObject.Find("hedefyazilari") ) ;
		Destroy (GameObject.Find("puantablosu") ) ;
		Destroy (GameObject.Find("particlecicektamamlandi")) ;
		Destroy (GameObject.Find("particlecicektamamlandi1")) ;
		Destroy (GameObject.Find("particlecicektamamlandi2")) ;
		
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
		
	}
	
	/// <summary>
	/// True when none of cells 28, 26, 25 and 23 holds a bocek.
	/// </summary>
	bool bolum1kontrolet() {
		bool sa = false;
		if (hucrebocek[28] ==0 && hucrebocek[26] ==0 && hucrebocek[25] ==0 && hucrebocek[23] ==0) {
			sa = true;
		}
		return sa;
	}
	
	bool bolum2kontrolet() {
		bool sa = false;
		if (hucrebocek[17] ==0 && hucrebocek[19] ==0 && hucrebocek[20] ==0 && hucrebocek[22] ==0) {
			sa = true;
		}
		return sa;
	}
	
	/// <summary>
	/// True when collected counts reach the needed counts for slots 1..3; on success it also spends
	/// one move and refreshes the move text.
	/// </summary>
	bool hedeftamamlandimikontrolet() {
		bool sa = false;
		if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3]) {
			sa = true;
		}
		if (sa) {
			hamlesayisi = hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString ();
		}
		return sa;
	}
	
	/// <summary>
	/// Completion of the moved piece, driven each frame from state 18 by two counters: drm1
	/// animates the piece and drmbocek clears bocek around hc2, and step 8 hands back to state 19
	/// only once drmbocek has reached 100.
	/// </summary>
	void tamamlanancicekyerinegit() {
		switch (drm1) {
		case 1:
			// The slot index is the colour digit (code 32 goes to slot 2); the code is cleared at
			// once and the object moved 8 units along -z.
			tckodu = hucrekod[hc2]%10;
			hucrekod[hc2] = 0; buyukluk = cicekbuyuklugu;
			
			GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position  = new Vector3  (GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x , GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y , GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);

			if (hedefyeriaynimi) {
				tckodu = 1;
			}
			drmbocek=1;
			drm1=drm1+1;
			break;
		case 2:
			// Grows at 11 per second from 1.3 to above 4, about 0.25 s.
			buyukluk = buyukluk + Time.deltaTime * 11;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk>4) {
				drm1 ++;
				hiz = 0;
			} 
			break;
		case 3:
			drm1 ++;
			break;
		case 4:
			if (hedef1yerinegotur) {
				// Flies at 5 per second (0.2 s) while shrinking; without flying it goes straight
				// to the final shrink.
				hiz = hiz + Time.deltaTime*5;
				buyukluk = buyukluk - Time.deltaTime*4;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]) {
					drm1 = 5;
				}
			} else {
				drm1 = 5;
			}
			break;
		case 5:
			// Shrinks at 8 per second, then hides and resets scale; pieces that did not fly skip
			// counting and wait in step 8.
			buyukluk = buyukluk - Time.deltaTime * 8;
			if (buyukluk <=0) {
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				
				if (hedef1yerinegotur) {
					drm1 ++;
				} else {
					drm1 = 8;
				}
				
			} else {
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			// Counts the piece into its slot and plays that slot's effect.
			hedeftcs[tckodu] = hedeftcs[tckodu] + 1;
			
			bool efek1detay = false;bool efek2detay = false;bool efek3detay = false ; bool efek4detay = false; 
			
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
			if (tckodu == 1) {efek1detay= true;} 
			else if (tckodu==2) {efek2detay=true;} 
			if (tckodu==3) {efek3detay = true;				}
			if (tckodu==4) {efek4detay = true;				}
			
			efekpuantablosunda(efek1detay, efek2detay, efek3detay, efek4detay);
			sayac=0;
			drm1++;
			break;
		case 7:
			sayac++;
			// 56 frames of effects, then they are stopped.
			if (sayac>55) {
				efekleri1000gotur();
				drm1++;
			}
			break;
			
		case 8:
			if (drmbocek==100) {
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// Runs each frame beside drm1: the neighbours of hc2 are looked up, and if any holds a
		// bocek, projectiles "bocektop"+n fly to each one and the bocek objects shrink and are
		// removed; 20 and then 100 mark the end.
		switch (drmbocek) {
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			jokerchs=0;
			bool vc2=false;
			for (int y=1;y<9;y++) {
				if (hucrebocek[jokercevresi[y]]==1) {
					vc2=true;
				}
				if (jokercevresi[y]>0) {
					jokerchs++;
				}
			}
			if (vc2) {
				drmbocek=4;
			} else {
				drmbocek=20;
			}
			break;
		case 4:
			int c1=0;
			for (int j=1;j<=jokerchs;j++) {
				if (hucrebocek[jokercevresi[j]]==1) {
					c1=c1+1;
					GameObject.Find("bocektop" + c1.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek = hizbocek + Time.deltaTime;
			// c3 and gh record the first neighbour with a bocek; all projectiles share hizbocek,
			// so that one arriving ends the flight.
			int c2 = 0; int gh = 0; int c3 = 1;
			for (int j=1;j<=jokerchs;j++) {
				if (hucrebocek[jokercevresi[j]]==1) {
					c2=c2+1;
					GameObject.Find("bocektop" + c2.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[j]],hizbocek);
					if (gh==0) {
						gh = jokercevresi[j];
						c3 = c2;
					}
				}
			}
			if ( GameObject.Find("bocektop" + c3).transform.position == dizihucrenokta[gh]  ) {
				drmbocek = 41;
			}
			break;
		case 41:
			for (int i=1;i<=jokerchs;i++) {
				GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
			}
			hizbocek = 1;
			drmbocek = 5;
			break;
		case 5:
			hizbocek = hizbocek - Time.deltaTime*1.5F;
			for (int j=1;j<9;j++) {
				if (hucrebocekisimleri[jokercevresi[j]] > 0) {
					GameObject.Find( "bocek" + hucrebocekisimleri[jokercevresi[j]]  ).transform.localScale = new Vector3(hizbocek, hizbocek , hizbocek) ;
				}
			}
			if (hizbocek <=0) {
				drmbocek=6;
			}
			break;
		case 6:
			for (int j=1;j<9;j++) {
				if (hucrebocekisimleri[jokercevresi[j]] > 0) {
					GameObject.Find( "bocek" + hucrebocekisimleri[jokercevresi[j]]  ).transform.position = new Vector3(1000, 1000 , 1000) ;
					GameObject.Find( "bocek" + hucrebocekisimleri[jokercevresi[j]]  ).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu , cicekbuyuklugu) ;
				}
			}
			for (int h=1;h<9;h++) {
				if (hucrebocek[jokercevresi[h]]==1) {
					hucrebocek[jokercevresi[h]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for (int h=1;h<=hs;h++) {
				if (hucrebocek[h]==1 ) {
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
		case 20:
			drmbocek=100;
			break;
		}
	}
	
	/// <summary>
	/// jokercevresinibul writes only as many slots as the cell has neighbours, so this clearing
	/// must come first.
	/// </summary>
	void jokercevresinisifirla() {
		for (int j=1;j<9;j++) {
			jokercevresi[j]=0;
		}
	}
	
	/// <summary>
	/// Fixed neighbour table for the 40 cells, diagonals included; cell 10, for example, lists 1,
	/// 2, 3, 11, 18, 17 and 9. Entries are packed from slot 1, and a value outside 1..40 leaves the
	/// array unchanged.
	/// </summary>
	void jokercevresinibul(int s1) {
		switch (s1) {
		case 1:
			jokercevresi [1] = 2;	jokercevresi [2] = 10; jokercevresi [3] = 9;
			break;
		case 2:
			jokercevresi [1] = 3;	jokercevresi [2] = 11; jokercevresi [3] = 10;  jokercevresi [4] = 9; jokercevresi [5] = 1;
			break;
		case 3:
			jokercevresi [1] = 4;	jokercevresi [2] = 12; jokercevresi [3] = 11; jokercevresi [4] = 10; jokercevresi [5] = 2;
			break;
		case 4:
			jokercevresi [1] = 5;	jokercevresi [2] = 13;  jokercevresi [3] = 12; jokercevresi [4] = 11; jokercevresi [5] = 3;
			break;
		case 5:
			jokercevresi [1] = 6;	jokercevresi [2] = 14; jokercevresi [3] = 13; jokercevresi [4] = 12; jokercevresi [5] = 4;
			break;
		case 6:
			jokercevresi [1] = 7;	jokercevresi [2] = 15; jokercevresi [3] = 14; jokercevresi [4] = 13; jokercevresi [5] = 5;
			break;
		case 7:
			jokercevresi [1] = 8;	jokercevresi [2] = 16; jokercevresi [3] = 15; jokercevresi [4] = 14; jokercevresi [5] = 6;
			break;
		case 8:
			jokercevresi [1] = 16;	jokercevresi [2] = 15; jokercevresi [3] = 7;
			break;
				
		case 9:
			jokercevresi [1] = 1;	jokercevresi [2] = 2; jokercevresi [3] = 10; jokercevresi [4] = 18; jokercevresi [5] = 17 ;
			break;
		case 10:
			jokercevresi [1] = 1;	jokercevresi [2] = 2; jokercevresi [3] = 3; jokercevresi [4] = 11; jokercevresi [5] = 18; jokercevresi [6] = 17; jokercevresi [7] = 9;
			break;
		case 11:
			jokercevresi [1] = 2;	jokercevresi [2] = 3; jokercevresi [3] = 4; jokercevresi [4] = 12; jokercevresi [5] = 18; jokercevresi [6] = 10;
			break;
		case 12:
			jokercevresi [1] = 3;	jokercevresi [2] = 4; jokercevresi [3] = 5; jokercevresi [4] = 13; jokercevresi [5] = 11;
			break;
		case 13:
			jokercevresi [1] = 4;	jokercevresi [2] = 5; jokercevresi [3] = 6; jokercevresi [4] = 14; jokercevresi [5] = 12;
			break;
		case 14:
			jokercevresi [1] = 5;	jokercevresi [2] = 6; jokercevresi [3] = 7; jokercevresi [4] = 15; jokercevresi [5] = 19; jokercevresi [6] = 13;
			break;
		case 15:
			jokercevresi [1] = 6;	jokercevresi [2] = 7; jokercevresi [3] = 8; jokercevresi [4] = 16; jokercevresi [5] = 20; jokercevresi [6] = 19; jokercevresi [7] = 14;
			break;
		case 16:
			jokercevresi [1] = 7;	jokercevresi [2] = 8; jokercevresi [3] = 20; jokercevresi [4] = 19; jokercevresi [5] = 15;
			break;
		
		case 17:
			jokercevresi [1] = 9;	jokercevresi [2] = 10; jokercevresi [3] = 18; jokercevresi [4] = 22; jokercevresi [5] = 21;
			break;
		case 18:
			jokercevresi [1] = 9;	jokercevresi [2] = 10; jokercevresi [3] = 11; jokercevresi [4] = 22; jokercevresi [5] = 21; jokercevresi [6] = 17 ;
			break;
		case 19:
			jokercevresi [1] = 14;	jokercevresi [2] = 15; jokercevresi [3] = 16; jokercevresi [4] = 20; jokercevresi [5] = 24; jokercevresi [6] = 23;
			break;
		case 20:
			jokercevresi [1] = 15;	jokercevresi [2] = 16; jokercevresi [3] = 24; jokercevresi [4] = 23; jokercevresi [5] = 19;
			break;
		case 21:
			jokercevresi [1] = 17;	jokercevresi [2] = 18; jokercevresi [3] = 22; jokercevresi [4] = 26; jokercevresi [5] = 25;
			break;
		case 22:
			jokercevresi [1] = 17;	jokercevresi [2] = 18; jokercevresi [3] = 27; jokercevresi [4] = 26; jokercevresi [5] = 25; jokercevresi [6] = 21;
			break;
		case 23:
			jokercevresi [1] = 19;	jokercevresi [2] = 20; jokercevresi [3] = 24; jokercevresi [4] = 32; jokercevresi [5] = 31; jokercevresi [6] = 30;
			break;
		case 24:
			jokercevresi [1] = 19;	jokercevresi [2] = 20; jokercevresi [3] = 32; jokercevresi [4] = 31; jokercevresi [5] = 23;
			break;
		case 25:
			jokercevresi [1] = 21;	jokercevresi [2] = 22; jokercevresi [3] = 26; jokercevresi [4] = 34; jokercevresi [5] = 33;
			break;
		case 26:
			jokercevresi [1] = 21;	jokercevresi [2] = 22; jokercevresi [3] = 27; jokercevresi [4] = 35; jokercevresi [5] = 34; jokercevresi [6] = 33; jokercevresi [7] = 25;
			break;
		case 27:
			jokercevresi [1] = 22;	jokercevresi [2] = 28; jokercevresi [3] = 36; jokercevresi [4] = 35; jokercevresi [5] = 34; jokercevresi [6] = 26;
			break;
		case 28:
			jokercevresi [1] = 29;	jokercevresi [2] = 37; jokercevresi [3] = 36; jokercevresi [4] = 35; jokercevresi [5] = 27;
			break;
		case 29:
			jokercevresi [1] = 30;	jokercevresi [2] = 38; jokercevresi [3] = 37; jokercevresi [4] = 36; jokercevresi [5] = 28;
			break;
		case 30:
			jokercevresi [1] = 23;	jokercevresi [2] = 31; jokercevresi [3] = 39; jokercevresi [4] = 38; jokercevresi [5] = 37; jokercevresi [6] = 29;
			break;
		case 31:
			jokercevresi [1] = 23;	jokercevresi [2] = 24; jokercevresi [3] = 32; jokercevresi [4] = 40; jokercevresi [5] = 39; jokercevresi [6] = 38; jokercevresi [7] = 30;
			break;
		case 32:
			jokercevresi [1] = 23;	jokercevresi [2] = 24; jokercevresi [3] = 40; jokercevresi [4] = 39; jokercevresi [5] = 31;
			break;

		case 33:
			jokercevresi [1] = 25;	jokercevresi [2] = 26; jokercevresi [3] = 34;
			break;
		case 34:
			jokercevresi [1] = 25;	jokercevresi [2] = 26; jokercevresi [3] = 27; jokercevresi [4] = 35; jokercevresi [5] = 33;
			break;
		case 35:
			jokercevresi [1] = 26;	jokercevresi [2] = 27; jokercevresi [3] = 28; jokercevresi [4] = 36; jokercevresi [5] = 34;
			break;
		case 36:
			jokercevresi [1] = 27;	jokercevresi [2] = 28; jokercevresi [3] = 29; jokercevresi [4] = 37; jokercevresi [5] = 35;
			break;
		case 37:
			jokercevresi [1] = 28;	jokercevresi [2] = 29; jokercevresi [3] = 30; jokercevresi [4] = 38; jokercevresi [5] = 36;
			break;
		case 38:
			jokercevresi [1] = 29;	jokercevresi [2] = 30; jokercevresi [3] = 31; jokercevresi [4] = 39; jokercevresi [5] = 37;
			break;
		case 39:
			jokercevresi [1] = 30;	jokercevresi [2] = 31; jokercevresi [3] = 32; jokercevresi [4] = 40; jokercevresi [5] = 38;
			break;
		case 40:
			jokercevresi [1] = 31;	jokercevresi [2] = 32; jokercevresi [3] = 39;
			break;
		}
	}
	
	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a; the caller clears it first.
	/// </summary>
	void jokercevresinibul1(int s1) {
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;	jokercevresi2a [2] = 10; jokercevresi2a  [3] = 9;
			break;
		case 2:
			jokercevresi2a  [1] = 3;	jokercevresi2a  [2] = 11; jokercevresi2a  [3] = 10;  jokercevresi2a  [4] = 9; jokercevresi2a  [5] = 1;
			break;
		case 3:
			jokercevresi2a  [1] = 4;	jokercevresi2a  [2] = 12; jokercevresi2a  [3] = 11; jokercevresi2a  [4] = 10; jokercevresi2a  [5] = 2;
			break;
		case 4:
			jokercevresi2a  [1] = 5;	jokercevresi2a [2] = 13;  jokercevresi2a [3] = 12; jokercevresi2a [4] = 11; jokercevresi2a [5] = 3;
			break;
		case 5:
			jokercevresi2a [1] = 6;	jokercevresi2a [2] = 14; jokercevresi2a [3] = 13; jokercevresi2a [4] = 12; jokercevresi2a[5] = 4;
			break;
		case 6:
			jokercevresi2a  [1] = 7;	jokercevresi2a  [2] = 15; jokercevresi2a  [3] = 14; jokercevresi2a  [4] = 13; jokercevresi2a  [5] = 5;
			break;
		case 7:
			jokercevresi2a  [1] = 8;	jokercevresi2a  [2] = 16; jokercevresi2a  [3] = 15; jokercevresi2a  [4] = 14; jokercevresi2a  [5] = 6;
			break;
		case 8:
			jokercevresi2a  [1] = 16;	jokercevresi2a  [2] = 15; jokercevresi2a  [3] = 7;
			break;
			
		case 9:
			jokercevresi2a  [1] = 1;	jokercevresi2a  [2] = 2; jokercevresi2a [3] = 10; jokercevresi2a [4] = 18; jokercevresi2a  [5] = 17 ;
			break;
		case 10:
			jokercevresi2a  [1] = 1;	jokercevresi2a  [2] = 2; jokercevresi2a [3] = 3; jokercevresi2a [4] = 11; jokercevresi2a  [5] = 18; jokercevresi2a  [6] = 17; jokercevresi2a  [7] = 9;
			break;
		case 11:
			jokercevresi2a  [1] = 2;	jokercevresi2a  [2] = 3; jokercevresi2a  [3] = 4; jokercevresi2a  [4] = 12; jokercevresi2a  [5] = 18; jokercevresi2a  [6] = 10;
			break;
		case 12:
			jokercevresi2a  [1] = 3;	jokercevresi2a  [2] = 4; jokercevresi2a  [3] = 5; jokercevresi2a [4] = 13; jokercevresi2a  [5] = 11;
			break;
		case 13:
			jokercevresi2a  [1] = 4;	jokercevresi2a  [2] = 5; jokercevresi2a  [3] = 6; jokercevresi2a  [4] = 14; jokercevresi2a  [5] = 12;
			break;
		case 14:
			jokercevresi2a  [1] = 5;	jokercevresi2a  [2] = 6; jokercevresi2a  [3] = 7; jokercevresi2a [4] = 15; jokercevresi2a  [5] = 19; jokercevresi2a  [6] = 13;
			break;
		case 15:
			jokercevresi2a  [1] = 6;	jokercevresi2a  [2] = 7; jokercevresi2a  [3] = 8; jokercevresi2a [4] = 16; jokercevresi2a [5] = 20; jokercevresi2a [6] = 19; jokercevresi2a  [7] = 14;
			break;
		case 16:
			jokercevresi2a  [1] = 7;	jokercevresi2a  [2] = 8; jokercevresi2a  [3] = 20; jokercevresi2a  [4] = 19; jokercevresi2a  [5] = 15;
			break;
			
		case 17:
			jokercevresi2a  [1] = 9;	jokercevresi2a  [2] = 10; jokercevresi2a  [3] = 18; jokercevresi2a  [4] = 22; jokercevresi2a  [5] = 21;
			break;
		case 18:
			jokercevresi2a  [1] = 9;	jokercevresi2a  [2] = 10; jokercevresi2a  [3] = 11; jokercevresi2a  [4] = 22; jokercevresi2a  [5] = 21; jokercevresi2a  [6] = 17 ;
			break;
		case 19:
			jokercevresi2a  [1] = 14;	jokercevresi2a  [2] = 15; jokercevresi2a  [3] = 16; jokercevresi2a  [4] = 20; jokercevresi2a  [5] = 24; jokercevresi2a  [6] = 23;
			break;
		case 20:
			jokercevresi2a  [1] = 15;	jokercevresi2a  [2] = 16; jokercevresi2a  [3] = 24; jokercevresi2a  [4] = 23; jokercevresi2a [5] = 19;
			break;
		case 21:
			jokercevresi2a  [1] = 17;	jokercevresi2a  [2] = 18; jokercevresi2a  [3] = 22; jokercevresi2a  [4] = 26; jokercevresi2a  [5] = 25;
			break;
		case 22:
			jokercevresi2a  [1] = 17;	jokercevresi2a  [2] = 18; jokercevresi2a  [3] = 27; jokercevresi2a  [4] = 26; jokercevresi2a  [5] = 25; jokercevresi2a  [6] = 21;
			break;
		case 23:
			jokercevresi2a  [1] = 19;	jokercevresi2a  [2] = 20; jokercevresi2a  [3] = 24; jokercevresi2a  [4] = 32; jokercevresi2a  [5] = 31; jokercevresi2a  [6] = 30;
			break;
		case 24:
			jokercevresi2a  [1] = 19;	jokercevresi2a  [2] = 20; jokercevresi2a  [3] = 32; jokercevresi2a  [4] = 31; jokercevresi2a  [5] = 23;
			break;
		case 25:
			jokercevresi2a  [1] = 21;	jokercevresi2a  [2] = 22; jokercevresi2a  [3] = 26; jokercevresi2a  [4] = 34; jokercevresi2a  [5] = 33;
			break;
		case 26:
			jokercevresi2a  [1] = 21;	jokercevresi2a  [2] = 22; jokercevresi2a [3] = 27; jokercevresi2a [4] = 35; jokercevresi2a [5] = 34; jokercevresi2a  [6] = 33; jokercevresi2a [7] = 25;
			break;
		case 27:
			jokercevresi2a  [1] = 22;	jokercevresi2a  [2] = 28; jokercevresi2a  [3] = 36; jokercevresi2a  [4] = 35; jokercevresi2a [5] = 34; jokercevresi2a  [6] = 26;
			break;
		case 28:
			jokercevresi2a  [1] = 29;	jokercevresi2a  [2] = 37; jokercevresi2a  [3] = 36; jokercevresi2a  [4] = 35; jokercevresi2a  [5] = 27;
			break;
		case 29:
			jokercevresi2a  [1] = 30;	jokercevresi2a  [2] = 38; jokercevresi2a  [3] = 37; jokercevresi2a  [4] = 36; jokercevresi2a  [5] = 28;
			break;
		case 30:
			jokercevresi2a  [1] = 23;	jokercevresi2a  [2] = 31; jokercevresi2a  [3] = 39; jokercevresi2a  [4] = 38; jokercevresi2a  [5] = 37; jokercevresi2a  [6] = 29;
			break;
		case 31:
			jokercevresi2a  [1] = 23;	jokercevresi2a  [2] = 24; jokercevresi2a  [3] = 32; jokercevresi2a  [4] = 40; jokercevresi2a  [5] = 39; jokercevresi2a  [6] = 38; jokercevresi2a  [7] = 30;
			break;
		case 32:
			jokercevresi2a  [1] = 23;	jokercevresi2a  [2] = 24; jokercevresi2a  [3] = 40; jokercevresi2a  [4] = 39; jokercevresi2a  [5] = 31;
			break;
			
		case 33:
			jokercevresi2a  [1] = 25;	jokercevresi2a  [2] = 26; jokercevresi2a  [3] = 34;
			break;
		case 34:
			jokercevresi2a  [1] = 25;	jokercevresi2a  [2] = 26; jokercevresi2a  [3] = 27; jokercevresi2a  [4] = 35; jokercevresi2a  [5] = 33;
			break;
		case 35:
			jokercevresi2a  [1] = 26;	jokercevresi2a  [2] = 27; jokercevresi2a  [3] = 28; jokercevresi2a  [4] = 36; jokercevresi2a  [5] = 34;
			break;
		case 36:
			jokercevresi2a  [1] = 27;	jokercevresi2a  [2] = 28; jokercevresi2a  [3] = 29; jokercevresi2a  [4] = 37; jokercevresi2a  [5] = 35;
			break;
		case 37:
			jokercevresi2a  [1] = 28;	jokercevresi2a  [2] = 29; jokercevresi2a  [3] = 30; jokercevresi2a  [4] = 38; jokercevresi2a  [5] = 36;
			break;
		case 38:
			jokercevresi2a  [1] = 29;	jokercevresi2a  [2] = 30; jokercevresi2a  [3] = 31; jokercevresi2a  [4] = 39; jokercevresi2a  [5] = 37;
			break;
		case 39:
			jokercevresi2a  [1] = 30;	jokercevresi2a  [2] = 31; jokercevresi2a  [3] = 32; jokercevresi2a  [4] = 40; jokercevresi2a  [5] = 38;
			break;
		case 40:
			jokercevresi2a  [1] = 31;	jokercevresi2a  [2] = 32; jokercevresi2a  [3] = 39;
			break;
		}
	}
	
	/// <summary>
	/// True when the target cell is in the complete range 31..49.
	/// </summary>
	bool tamamlanancicekvarmi() {
		bool sa = false;
		if (hucrekod[hc2] >30 && hucrekod[hc2] <50) {
			sa = true;
		}
		return sa;
	}
	
	/// <summary>
	/// Merge: hides the object at hc1, empties hc1, adds 10 to hc2 and picks the material group.
	/// Example: colour 2 becomes 12 with mat[8], then 22 with mat[14], then 32 with mat[20]; from
	/// 40 up the material no longer changes.
	/// </summary>
	void cicegibirlestir() {
		GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000F,1000F,1000F);
		
		hucrekod[hc1] = 0;
		hucrekod[hc2] = hucrekod[hc2] + 10;
		
		if (hucrekod[hc2] <20) {
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10 +6] ;
		} else if (hucrekod[hc2] <30) {
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10 +12] ;
		} else if (hucrekod[hc2] <40) {
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10 +18] ;
		}
		
	}
	
	/// <summary>
	/// Returns 2 when both cells hold 100, 1 when one does or the codes are equal, otherwise 0.
	/// With a code-100 target, the mover's code is copied onto it and the object numbers are
	/// swapped, so the later merge hides the code-100 object and keeps the moved object at hc2.
	/// </summary>
	int hamleyikontrolet() {
		int sa=0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) {
			sa = 2;
		} else if (hucrekod[hc1] ==100 || hucrekod[hc2]==100) {
			if (hucrekod[hc2] == 100) {
				hucrekod[hc2] = hucrekod[hc1];
				int geciciikin = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = geciciikin;
			}
			sa=1;
		}else if (hucrekod[hc1]==hucrekod[hc2]) {
			sa=1;
		}
		return sa;
	}
	
	/// <summary>
	/// Marks pending hedef2 entries matched by any completed neighbour, using the same cell and
	/// colour test as tamamlanancicekhedef2icindemi.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi() {
		bool sa = false;
		for (int y=1;y<9;y++) {
			for (int x=1;x<=hedef2sayi;x++) {
				if (jokercevresitamamlanancicek[y]==hedef2[x] && hucrekod[jokercevresitamamlanancicek[y]]%10 == hedef2kontrol1[x] && hedef2kontrol[x]==0) {
					hedef2kontrol[x]=2;
					sa=true;
				}
			}
		}
		return sa;
	}
	
	/// <summary>
	/// Packs neighbours in 31..49 from slot 1, sets the count, and looks up each one's slot by its
	/// colour digit.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi() {
		bool sa = false;
		int u = 1;
		for (int y=1;y<9;y++) {
			jokercevresitamamlanancicek[y] = 0;
		}
		for (int i=1;i<=jokerchs;i++) {
			if (hucrekod[jokercevresi[i]] >30 && hucrekod[jokercevresi[i]] <50) {
				sa = true;
				jokercevresitamamlanancicek[u] = jokercevresi[i];
				tamamlananciceksayisi= u;
				u ++;
			}
		}
		if (sa) {
			for (int i=1;i<=tamamlananciceksayisi;i++) {
				dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		
		return sa;
	}
	
	/// <summary>
	/// Clears complete neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla() {
		for (int y=1;y<=jokerchs;y++) {
			if (hucrekod[jokercevresi[y]] >30 && hucrekod[jokercevresi[y]] <50) {
				hucrekod[jokercevresi[y]] = 0;
			}
		}
	}
	
	/// <summary>
	/// Counts each complete neighbour into the slot of its colour digit, or into slot 1 when
	/// hedefyeriaynimi is set, then clears the cell and plays the matching effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz() {
		bool efek1detay = false;bool efek2detay = false;bool efek3detay = false ; bool efek4detay = false; 
		
		for (int i=1;i<=jokerchs;i++) {
			if (hucrekod[jokercevresi[i]] >30 && hucrekod[jokercevresi[i]] <50) {
				if (hedefyeriaynimi) {
					efek1detay = true;
					hedeftcs[1] = hedeftcs[1]+1;
				} else {
					hedeftcs[hucrekod[jokercevresi[i]]%10] = hedeftcs[hucrekod[jokercevresi[i]]%10]+1;
					if (hucrekod[jokercevresi[i]]%10==1) {
						efek1detay = true;
					}if (hucrekod[jokercevresi[i]]%10==2) {
						efek2detay = true;
					}if (hucrekod[jokercevresi[i]]%10==3) {
						efek3detay = true;
					}if (hucrekod[jokercevresi[i]]%10==4) {
						efek4detay = true;
					}
				}
				hucrekod[jokercevresi[i]] = 0;
			}
		}
		efekpuantablosunda(efek1detay, efek2detay, efek3detay, efek4detay);
		
	}
	
	/// <summary>
	/// Moves the effects to slots 1..3, plays the flagged ones and writes "needed/collected" for
	/// each slot, e.g. "3/1".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4) {
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		if (efek1) {
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}if (efek2) {
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if (efek3) {
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString () + "/" + hedeftcs[1].ToString ();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString () + "/" + hedeftcs[2].ToString ();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString () + "/" + hedeftcs[3].ToString ();
	}
	
	/// <summary>
	/// Moves nonzero queue entries to the front in order, counts the used slots among 1..14, and
	/// appends every code-100 neighbour of the last triggered cell after them; returns true when it
	/// appended one.
	/// </summary>
	bool jokercevresindejokervarmi() {
		bool sa = false ; int ie=0;
		
		for (int i=1;i<=15;i++) {
			if (jokercevjoker[i]>0 ) {
				ie=ie+1;
				jokercevjoker[ie] = jokercevjoker[i];
			}
		}
		ie =0;
		for (int i=1;i<15;i++) {
			if (jokercevjoker[i]>0) {
				ie ++;
			}
		}
		for (int y=1;y<9;y++) {
			if (hucrekod[jokercevresi[y]]==100) {
				ie=ie+1;
				jokercevjoker[ie] = jokercevresi[y];
				sa=true;
			}
		}
		
		return sa;
	}
	
	/// <summary>
	/// Each frame moves every completed piece from where it is toward its slot (or slot 1) and
	/// shrinks it; t passes 1 after about 0.14 s, when Lerp returns the slot exactly and drm
	/// advances.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket() {
		hiz = hiz + Time.deltaTime*7;
		buyukluk = buyukluk - Time.deltaTime*7;
		for (int i=1;i<=tamamlananciceksayisi;i++) {
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			
			if (hedefyeriaynimi) {
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position , dizitcy[1] , hiz);
			} else {
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position , dizijokertcy[i] , hiz);
			}
		}
		if (hedefyeriaynimi) {
			if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position ==  dizitcy[1]) {
				drm ++;
			}
		} else if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]) {
			drm ++;
		}
	}
	
	/// <summary>
	/// Shifts piece i by i units along -z, so the pieces keep separate depths while they fly.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar() {
		
		buyukluk = cicekbuyuklugu ; hiz =0;
		for (int i=1;i<=tamamlananciceksayisi;i=i+1) {
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i] ]).transform.Translate(0,0,-i);
		}
	}
	
	/// <summary>
	/// Grows all completed pieces at 11 per second; the calling state decides when to stop.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut() {
		buyukluk = buyukluk + Time.deltaTime*11;
		for (int i=1;i<=tamamlananciceksayisi;i++) {
			GameObject.Find("c"+ hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	
	/// <summary>
	/// Shrinks at 9 per second and moves each piece off screen once the scale is at or below 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut() {
		buyukluk = buyukluk - Time.deltaTime*9;
		for (int i=1;i<=tamamlananciceksayisi;i++) {
			GameObject.Find("c"+ hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if (buyukluk<=0) {
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]].ToString()).transform.position = new Vector3(1000, 1000, 1000);
			}
		}
	}
	
	/// <summary>
	/// Effects 1..jokerchs fly from s1 to each neighbour in about a second; when the first arrives,
	/// all are hidden and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1) {
		hiz = hiz + Time.deltaTime;
		for (int j=1;j<=jokerchs;j++) {
			GameObject.Find("jokerefek" + j.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[j]],hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]) {
			for (int j=1;j<=jokerchs;j++) {
				GameObject.Find("jokerefek" + j.ToString()).transform.position = new Vector3 (1000, 1000, 1000) ;
			}
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Prepares a trigger at s1: neighbours go into jokercevresi and jokerchs for the following
	/// states, effects 1..jokerchs are placed at s1 and the rest of the eight hidden. s2 true hides
	/// both pieces of a direct merge, false only the piece at s1.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2) {
		jokerchs = 0; jokercevresinisifirla(); jokercevresinibul(s1);
		jokerchs =0;
		for (int y=1;y<9;y++) {
			if (jokercevresi[y] >0) {
				jokerchs = jokerchs + 1;
			}
		}
		for (int i=1;i<=jokerchs;i++) {
			GameObject.Find("jokerefek" + i.ToString()).transform.position = dizihucrenokta[s1];
		}
		for (int i=jokerchs+1; i<=8;i++) {
			GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000) ;
		}
		
		if (s2) {
			GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000, 1000, 1000) ;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000) ;
		} else {
			GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000, 1000, 1000) ;
		}
		
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play() ;
		
	}
	
	/// <summary>
	/// Raises neighbours with code 1..49; empty and code-100 cells are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir() {
		for (int y=1;y<=jokerchs; y++) {
			if (jokercevresi[y] > 0 && hucrekod[jokercevresi[y]]<50 && hucrekod[jokercevresi[y]]> 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[y]);
			}
		}
	}
	
	/// <summary>
	/// Same plus-10 and material step as cicegibirlestir, for one neighbour.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1) {
		hucrekod[s1] = hucrekod[s1] + 10;
		if (hucrekod[s1] <20) {
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10 +6] ;
		} else if (hucrekod[s1] <30) {
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10 +12] ;
		} else if (hucrekod[s1] <40) {
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10 +18] ;
		}
	}
	
	/// <summary>
	/// Spawn range depends on bolum (0: 1..40, 1: 23..40, 2: 17..22, 3: 1..16); candidates are
	/// empty cells, and also free of bocek while bocekvar is set.
	/// </summary>
	void boshucreyeyenicicekata() {
		int sayi; int ha=5;
		sayi=0;
		
		int width1 ; int width2 ;
		width1=0;width2=0;
		if (bolum==0) {
			width1 = 1; width2 = hs;
		} else if (bolum==1) {
			width1 = 23; width2 = hs ;
		} else if (bolum==2) {
			width1 = 17; width2 = 22 ;
		} else if (bolum==3) {
			width1 = 1; width2 = 16 ;
		}
		
		for (int i=0;i<=hs;i++) {
			boshucrelerisec[i] = 0;
		}
		for (int i=width1;i<=width2;i++) {
			if (!bocekvar) {
				if (hucrekod[i]==0) {
					sayi++;
					boshucrelerisec[sayi] = i ;
				}
			} else if (hucrekod[i]==0 && hucrebocek[i]==0) {
				sayi++;
				boshucrelerisec[sayi] = i ;
				
			}
		}
		
		// Spawns only when there are at least two candidates. Colour is 1..renksayisi; half the
		// time jokersirasi rises, and every fourth rise (e.g. from 3 to 4) turns the piece into
		// code 100.
		if (sayi >1) {
			sayi = Random.Range(1,sayi+1);
			sayi = boshucrelerisec[sayi];
			hucrekod[sayi] = Random.Range(1,renksayisi+1);
			
			switch (Random.Range(1,3)) {
			case 1: 
				break;
				
			case 2:
				jokersirasi++;
				if (jokersirasi%4 == 0) {
					hucrekod[sayi] = 100;
				}
				break;
			}
			
			if (hucrekod[sayi] ==100) {
				GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<Renderer>().material= mat [0];
			} else {
				GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<Renderer>().material= mat[hucrekod[sayi]];
			}
			GameObject.Find("c" +hucrecicekisimleri[sayi]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu , 1) ;
			
			// Particle colour per code 1..6; code 100 keeps the colour it had.
			switch (hucrekod[sayi]) {
			case 1: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 0 , 0.6F);
				break;
			case 2: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (255, 255, 0 , 0.6F);
				break;
			case 3: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 0 , 0.6F);
				break;
			case 4: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 255 , 0.6F);
				break;
			case 5: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (0, 0, 255 , 0.6F);
				break;
			case 6: GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 255 , 0.6F);
				break;
			}
			
			GameObject.Find("c" +hucrecicekisimleri[sayi]).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c" +hucrecicekisimleri[sayi]).transform.position = dizihucrenokta[ sayi ];
			
		}
	}
	
	/// <summary>
	/// Moving into an empty cell swaps codes and object numbers, so hc1 ends empty with the hidden
	/// object that was at hc2.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi() {
		int gecicisayi = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = gecicisayi;
	}
	
	/// <summary>
	/// 11 per second, about 0.09 s; reaching hc2 advances drm.
	/// </summary>
	void cicegih1denh2hareketettir() {
		hiz = hiz + Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz) ;
		if (GameObject.Find(hareketlicicek).transform.position ==dizihucrenokta[hc2])  {
			drm=drm+1;
		}
	}
	
	void cicegih2denh1hareketettir() {
		hiz = hiz + Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz) ;
		if (GameObject.Find(hareketlicicek).transform.position ==dizihucrenokta[hc1])  {
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Particle colour from the colour digit; only codes below 20 play the effect.
	/// </summary>
	void cicekparticlerenkbelirle(int s1) {
		switch (hucrekod[s1]%10) {
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (255, 0, 0 , 0.6F);				
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (255, 255, 0 , 0.6F);				
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (0, 255, 0 , 0.6F);				
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (0, 255, 255 , 0.6F);				
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (0, 0, 255 , 0.6F);				
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor= new Color (255, 0, 255 , 0.6F);				
			break;
		}
		if (hucrekod[s1]<20) {
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	
	/// <summary>
	/// Finds hc1 by matching the moved object's name to a cell's object, then looks up the target
	/// in a per-cell direction table: 3 and 4 step to the next and previous number, 1 and 2 cross
	/// rows, and 0 means blocked. Example: from cell 10, directions 1..4 give 2, 18, 11 and 9.
	/// </summary>
	void hareketlicicekneredennereye() {
		for (int i=1;i<=hs; i++) {
			if ( hareketlicicek == "c" + hucrecicekisimleri[ i ]    ) {
				hc1 =i;
			}
		}
		
		switch (hc1 ) {
		case 1:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 9;
				break;
			case 3:
				hc2 = 2;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 2:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 10;
				break;
			case 3:
				hc2 = 3;
				break;
			case 4:
				hc2 = 1;
				break;
			}
			break;
		case 3:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 11;
				break;
			case 3:
				hc2 = 4;
				break;
			case 4:
				hc2 = 2;
				break;
			}
			break;
		case 4:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 12;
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
				hc2 = 13;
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
				hc2 = 14;
				break;
			case 3:
				hc2 = 7;
				break;
			case 4:
				hc2 = 5;
				break;
			}
			break;
		case 7:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 15;
				break;
			case 3:
				hc2 = 8;
				break;
			case 4:
				hc2 = 6;
				break;
			}
			break;
		case 8:
			switch (myonu) {
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 16;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 7;
				break;
			}
			break;
		case 9:
			switch (myonu) {
			case 1:
				hc2 = 1;
				break;
			case 2:
				hc2 = 17;
				break;
			case 3:
				hc2 = 10;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 10:
			switch (myonu) {
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 = 18;
				break;
			case 3:
				hc2 = 11;
				break;
			case 4:
				hc2 = 9;
				break;
			}
			break;
		case 11:
			switch (myonu) {
			case 1:
				hc2 = 3;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 12;
				break;
			case 4:
				hc2 = 10;
				break;
			}
			break;
		case 12:
			switch (myonu) {
			case 1:
				hc2 = 4;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 13;
				break;
			case 4:
				hc2 = 11;
				break;
			}
			break;
		case 13:
			switch (myonu) {
			case 1:
				hc2 = 5;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 14;
				break;
			case 4:
				hc2 = 12;
				break;
			}
			break;
		case 14:
			switch (myonu) {
			case 1:
				hc2 = 6;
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
		case 15:
			switch (myonu) {
			case 1:
				hc2 = 7;
				break;
			case 2:
				hc2 = 19;
				break;
			case 3:
				hc2 = 16;
				break;
			case 4:
				hc2 = 14;
				break;
			}
			break;
		case 16:
			switch (myonu) {
			case 1:
				hc2 = 8;
				break;
			case 2:
				hc2 = 20;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 15;
				break;
			}
			break;
			
		case 17:
			switch (myonu) {
			case 1:
				hc2 = 9;
				break;
			case 2:
				hc2 = 21;
				break;
			case 3:
				hc2 = 18;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 18:
			switch (myonu) {
			case 1:
				hc2 = 10;
				break;
			case 2:
				hc2 = 22;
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
				hc2 = 15;
				break;
			case 2:
				hc2 = 23;
				break;
			case 3:
				hc2 = 20;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 20:
			switch (myonu) {
			case 1:
				hc2 = 16;
				break;
			case 2:
				hc2 = 24;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 19;
				break;
			}
			break;
			
		case 21:
			switch (myonu) {
			case 1:
				hc2 = 17;
				break;
			case 2:
				hc2 = 25;
				break;
			case 3:
				hc2 = 22;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 22:
			switch (myonu) {
			case 1:
				hc2 = 18;
				break;
			case 2:
				hc2 = 26;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 21;
				break;
			}
			break;
		case 23:
			switch (myonu) {
			case 1:
				hc2 = 19;
				break;
			case 2:
				hc2 = 31;
				break;
			case 3:
				hc2 = 24;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 24:
			switch (myonu) {
			case 1:
				hc2 = 20;
				break;
			case 2:
				hc2 = 32;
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
				hc2 = 21;
				break;
			case 2:
				hc2 = 33;
				break;
			case 3:
				hc2 = 26;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 26:
			switch (myonu) {
			case 1:
				hc2 = 22;
				break;
			case 2:
				hc2 = 34;
				break;
			case 3:
				hc2 = 27;
				break;
			case 4:
				hc2 = 25;
				break;
			}
			break;
		case 27: {
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 35;
					break;
				case 3:
					hc2 = 28;
					break;
				case 4:
					hc2 = 26;
					break;
				}
			}
			break;
		case 28: {
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 36;
					break;
				case 3:
					hc2 = 29;
					break;
				case 4:
					hc2 = 27;
					break;
				}
			}
			break;
			
		case 29: {
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 37;
					break;
				case 3:
					hc2 = 30;
					break;
				case 4:
					hc2 = 28;
					break;
				}
			}
			break;
		case 30: {
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 38;
					break;
				case 3:
					hc2 = 31;
					break;
				case 4:
					hc2 = 29;
					break;
				}
			}
			break;
		case 31:
			switch (myonu) {
			case 1:
				hc2 = 23;
				break;
			case 2:
				hc2 = 39;
				break;
			case 3:
				hc2 = 32;
				break;
			case 4:
				hc2 = 30;
				break;
			}
			break;
		case 32:
			switch (myonu) {
			case 1:
				hc2 = 24;
				break;
			case 2:
				hc2 = 40;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 31;
				break;
			}
			break;
		case 33:
			switch (myonu) {
			case 1:
				hc2 = 25;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 34;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 34:
			switch (myonu) {
			case 1:
				hc2 = 26;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 35;
				break;
			case 4:
				hc2 = 33;
				break;
			}
			break;
		case 35:
			switch (myonu) {
			case 1:
				hc2 = 27;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 36;
				break;
			case 4:
				hc2 = 34;
				break;
			}
			break;
		case 36:
			switch (myonu) {
			case 1:
				hc2 = 28;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 37;
				break;
			case 4:
				hc2 = 35;
				break;
			}
			break;
		case 37:
			switch (myonu) {
			case 1:
				hc2 = 29;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 38;
				break;
			case 4:
				hc2 = 36;
				break;
			}
			break;
		case 38:
			switch (myonu) {
			case 1:
				hc2 = 30;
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
		case 39:
			switch (myonu) {
			case 1:
				hc2 = 31;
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
		case 40:
			switch (myonu) {
			case 1:
				hc2 = 32;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 39;
				break;
			}
			break;
		}
		
		// Clears the direction so state 6 waits for new input.
		myonu=0;
		
	}
	
	/// <summary>
	/// Reads lives from PlayerPrefs and spends one if any are left; reaching one below the maximum
	/// starts the refill timer now. On success the board and HUD are reset; with 0 lives nothing is
	/// written and false is returned.
	/// </summary>
	bool cansayisinibirAzalt() {
		bool sa = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can --;
		if (can>=0) {
			PlayerPrefs.SetInt("cansayisi",can);
			if (can == PlayerPrefs.GetInt("maxcansayisi")-1) {
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		} else {
			sa = false;
		}
		return sa;
	}
	
	/// <summary>
	/// Clears fields on the helper components and shows the moves and "needed/collected" text.
	/// </summary>
	void oyununoynanmasiniayarla() {
		GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level34kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level34kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level34kodReklam>().reklam=0;
		
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString () + "/" + hedeftcs[1].ToString ();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString () + "/" + hedeftcs[2].ToString ();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString () + "/" + hedeftcs[3].ToString ();
		
	}
	
	/// <summary>
	/// Moves the completion effects off screen and leaves them stopped.
	/// </summary>
	void efekleri1000gotur() {
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3 (1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3 (1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3 (1000,1000,1000);
		
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
	
	/// <summary>
	/// Level setup: 60 moves, slot needs of 3, 2 and 3, second target on, bocek off, then board,
	/// markers and bocek objects reset.
	/// </summary>
	void ciceklerinilkhali() {
		
		hamlesayisi = 60; hedef1yerinegotur = false; hedefyeriaynimi = false; 
		
		bocekvar = false;
		bolum = 0;
		
		hangihedef =2 ;
		
		hedefcs[1] = 3;  hedefcs[2] = 2 ;hedefcs[3] = 3 ; hedefcs[4] = 4 ;
		
		hedeftcs[1] = 0;  hedeftcs[2] = 0 ;hedeftcs[3] = 0 ; hedeftcs[4] = 0 ;
		
		reklam15saniye = true;
		
		// Eight hedef2 cells with required colour digits: cells 1, 27 and 30 need 1; 8 and 40 need
		// 2; 11, 14 and 33 need 3.
		hedef2[1] = 1; hedef2[2] = 8; hedef2[3] = 11; hedef2[4] = 14; hedef2[5] = 27; hedef2[6] = 30; hedef2[7] = 33; hedef2[8] = 40; 
		hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0; hedef2kontrol[5] = 0; hedef2kontrol[6] = 0; hedef2kontrol[7] = 0; hedef2kontrol[8] = 0;
		
		hedef2kontrol1[1] = 1 ; hedef2kontrol1[2] = 2 ; hedef2kontrol1[3] = 3 ; hedef2kontrol1[4] = 3 ; hedef2kontrol1[5] = 1 ; hedef2kontrol1[6] = 1 ;  hedef2kontrol1[7] = 3 ; hedef2kontrol1[8] = 2; 
		
		// Each marker sits on its cell, the marker one unit toward -z and its ground half a unit
		// toward +z.
		if (hangihedef==2) {
			for (int i=1;i <= hedef2sayi;i++) {
				GameObject.Find("hedef2cicek" + i.ToString() ).transform.localScale = new Vector3  (1, 1, 1);
				GameObject.Find("hedef2zemincicek" + i.ToString() ).transform.localScale = new Vector3  (1, 1, 1);
				GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0,0,.5F);
			}
		} 
		
		jokersirasi = 0; 
		bocekseviye = 1; bocekseviyeRengi();
		for (int i=1;i<=hs;i++) {
			GameObject.Find("c" + i.ToString() ).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu,1);
		}
		
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		
		
		// Every cell gets back its own object number and then a random colour 1..3.
		for (int y=1;y<=hs;y++) {
			GameObject.Find("c" + y.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + y.ToString()).transform.position = new Vector3(1000,1000,1000);
			hucrekod[y]= 0;
			hucrecicekisimleri[y] = y;
			hucrebocek[y] = 0;
		}
		hucrekod[0] = 0;
		for (int y=1;y<=hs;y++) {
			hucrekod[y] = Random.Range (1,renksayisi+1); 
		}
		
		if (bocekvar) {
			for (int y=1;y<=hs;y++) {	
				hucrebocekisimleri[y]=0;
			}
			hucrebocek[6] = 1; hucrebocek[13] = 1; hucrebocek[18] = 1; hucrebocek[25] = 1; hucrebocek[30] = 1; hucrebocek[37] = 1;
			int vv = 0;
			for (int y=1;y<=hs;y++) {
				if (hucrebocek[y]==1) {
					hucrekod[y] =0;
					vv = vv +1;
					hucrebocekisimleri[y] = vv;
				}
			}
		}
		
		// Twelve cells start as code 100, including all eight hedef2 cells.
		hucrekod[1] = 100;hucrekod[8] = 100;hucrekod[11] = 100;hucrekod[14] = 100;hucrekod[27] = 100;hucrekod[30] = 100;hucrekod[33] = 100;hucrekod[40] = 100; 
		hucrekod[17] = 100;hucrekod[20] = 100;hucrekod[21] = 100;hucrekod[24] = 100; 
		
		// Material by code range; every code above 0 except 9 is shown at its cell.
		for (int y=1;y<=hs;y++) {
			if (hucrekod[y]==100) {
				GameObject.Find("c" + y).GetComponent<Renderer>().material = mat[0];
			} else if (hucrekod[y]>20) {
				GameObject.Find("c" + y).GetComponent<Renderer>().material = mat[ hucrekod[y]%10 + 12];
			} else if (hucrekod[y]>10) {
				GameObject.Find("c" + y).GetComponent<Renderer>().material = mat[ hucrekod[y]%10 + 6];
			}else {
				GameObject.Find("c" + y).GetComponent<Renderer>().material = mat[hucrekod[y] ];
			}
			if (hucrekod[y]>0 && hucrekod[y]!=9) {
				GameObject.Find("c" + y.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + y.ToString()).transform.position = dizihucrenokta[y];
			}
		}
		
		// bocek objects reset to 0.8 scale; those on hucrebocek cells are placed in order bocek1,
		// bocek2 and so on.
		for (int y=1;y<=12;y++) {
			GameObject.Find("bocek" + y.ToString()).transform.localScale = new Vector3 (0.8F, 0.8F, 0.8F);
		}
		
		
		int c3 =1;
		for (int i=1;i<=hs;i=i+1) {
			if (hucrebocek[i] == 1) {
				GameObject.Find("bocek"+c3.ToString()).transform.position = dizihucrenokta[i];
				c3 ++;
			}
		}
		// Flight start points for drmh2: the hedef2 cells moved 10 units along -z.
		for (int i=1;i<=hedef2sayi;i++) {
			gecicibaslangicnokta[i] = dizihucrenokta[ hedef2[i] ] ;
			gecicibaslangicnokta[i].z = gecicibaslangicnokta[i].z - 10 ;
		}
		
		efekleri1000gotur();
	}
	
}
