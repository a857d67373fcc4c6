/*
 * Runs one level of a merge puzzle on a 31-cell board as per-frame state machines driven from
 * Update. The main state drm takes a move through input, the slide, a merge, a bounce or a move
 * into an empty cell, then finished-piece effects, joker chain reactions, bocek growth and
 * spawning a new piece. The side machines drmbocek1, drmbocek2 and drmh2 run in the same frame,
 * and main states such as 315, 330 and 3230 wait for them to return to 0. Board state lives in
 * parallel arrays indexed by cell 1..31: hucrekod holds the piece code, hucrecicekisimleri the
 * number of the c object shown there, and hucrebocek the bocek flag. Scene objects are looked up
 * by name each time and hidden by parking them at (1000,1000,1000) or by disabling renderers. The
 * life count and its regeneration clock are kept in PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every animation adds Time.deltaTime into a factor and ends when a Vector3.Lerp result equals its
/// endpoint. Lerp clamps t to 1, so once the factor passes 1 the position is exactly the target and
/// Unity's approximate == succeeds.
/// </summary>
public class level26kodgame : MonoBehaviour {

	/// <summary>
	/// Main state of the Update machine. Values 0 and 52 have no case, so the object idles there
	/// until some other value is written into this public field; 1 starts a game by spending a
	/// life.
	/// </summary>
	public int drm;

	/// <summary>
	/// Set true in state 5 and false as soon as state 6 sees a direction, so it is true only while
	/// the machine waits for input.
	/// </summary>
	public bool hamlezamani; // bu hamle zamani true ise oyuncu hamle yapabilir.(kamera, hareket ettirme)
	/// <summary>
	/// State 6 waits until this turns positive; this class only ever sets it back to 0, after
	/// hareketlicicekneredennereye has used it.
	/// </summary>
	public int myonu; // 1,2,3,4 yukari,sag,asagi,sol
	/// <summary>
	/// Compared with "c" + object number to find the source cell, and also used directly as the
	/// object name in the slides of states 9 and 36.
	/// </summary>
	public string hareketlicicek; // oyuncu c ile baslayan objeyi hareket ettirir.

	/// <summary>
	/// Camera position saved when the out-of-moves window opens; state 60 puts the camera back
	/// there.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Screen points of the four count markers, slots 1-4 copied from htc1-htc4 (slot 0 unused); a
	/// finished piece flies to dizitcy[code % 10].
	/// </summary>
	private UnityEngine.Vector3[] dizitcy = new UnityEngine.Vector3[5];
	/// <summary>
	/// Camera waypoints: [0] is the fixed view used by state 2, [1]-&gt;[2]-&gt;[3] is the intro
	/// pan, and [3]-&gt;[4] and [4]-&gt;[5] are the bolum pans.
	/// </summary>
	private UnityEngine.Vector3[] dizicamera = new UnityEngine.Vector3[7];

	/// <summary>
	/// Life count read from PlayerPrefs and lowered by one in cansayisinibirAzalt.
	/// </summary>
	private int can;
	/// <summary>
	/// Shared scale accumulator for the grow and shrink animations of finished pieces; reset to
	/// cicekbuyuklugu (1.3) before each run.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Colour digit (code % 10) of the piece being finished in tamamlanancicekyerinegit, used to
	/// choose its count marker.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Goal counts per colour in slots 1-4, set at reset. Only hedefcs[1] is shown, as the left
	/// side of the htext1 text.
	/// </summary>
	private int[] hedefcs = new int[5];
	/// <summary>
	/// Finished counts per colour. They rise when a piece reaches its marker, when a ring piece is
	/// counted, or when a hedef2 slot finishes without the fly-to-marker mode.
	/// </summary>
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Target mode. Reset sets it to 1; the hedef2 checks and the drmh2 animation only start when
	/// it is 2.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Level 1..5. State 400 raises it after a move that removes no bocek and selects
	/// matbocek[level]; at 5 one bocek moves onto a neighbouring piece, and the level then drops
	/// back to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;
	/// <summary>
	/// Spawned and initial codes are drawn from 1..renksayisi, so the value 2 gives only codes 1
	/// and 2.
	/// </summary>
	private int renksayisi; // mevcut cicek sayisi (2,3,4 seklinde olabilir)
	
	/// <summary>
	/// hc1 is the source cell and hc2 the destination cell of the current move; hc2 == 0 means the
	/// direction leads to no cell.
	/// </summary>
	private int hc1,hc2;//hareketlicicek degisken numarasini alir.

	/// <summary>
	/// Also reused as a shrinking scale in states 404-405, where it starts at cicekbuyuklugu
	/// instead of 0.
	/// </summary>
	private float hiz;//cicekler arasi gecis hizlari
	private int sayac;//cicekler tamamlandiginda efeklerle beraber birlikte geciksin diye kullanilmaktadir.
	/// <summary>
	/// Frame counter for the 55-frame pauses in states 3090 and 3210.
	/// </summary>
	private int sayac1;


	/// <summary>
	/// Piece materials: [0] is the joker, [1..6] the base colours, then six per level. Codes 11-16
	/// use [7..12], 21-26 use [13..18] and 31-36 use [19..24], reached as (code % 10) + 6, + 12 or
	/// + 18.
	/// </summary>
	private UnityEngine.Material[] mat = new Material[25];
	/// <summary>
	/// Indexed by bocekseviye 1..5; slot 0 is never filled.
	/// </summary>
	private UnityEngine.Material[] matbocek = new Material[6];

	/// <summary>
	/// Allows the +1-move offer once per life: reset sets it true, and the first out-of-moves
	/// window clears it.
	/// </summary>
	private bool reklam15saniye;

	private double fark;
	/// <summary>
	/// Seconds left until the next life in state 202: the stored interval minus the seconds elapsed
	/// since canzaman.
	/// </summary>
	private double fark1;
	/// <summary>
	/// Life regeneration interval in seconds, read from the PlayerPrefs key cansure.
	/// </summary>
	private int sure;

	private int jhucresi; // jokerle birlestikten sonra cicekler joker cevresine toplanip efek gonderiliyor
						  // sonrasinda tekrar yokoluyor cicekler...bunun efekten sonra oynatilacak hareketi icin
						  // jokerin hangi hucrede oldugunu degisken belirler. 

	private int drmbocek;
	/// <summary>
	/// Side machines that run after the main switch every frame. drmbocek1 shrinks and removes
	/// bocek inside the current joker ring; drmbocek2 sends objects from finished ring pieces to
	/// neighbouring bocek and removes those bocek. 0 means idle.
	/// </summary>
	private int drmbocek1,drmbocek2;
	/// <summary>
	/// True while any cell still has a bocek. It is recomputed after every removal and decides
	/// whether state 41 runs the bocek step and whether spawning must avoid bocek cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// When true, finished pieces fly to their markers and add to hedeftcs; when false, they shrink
	/// in place. Reset sets it false.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Count remembered between moves; state 400 compares a fresh count with it to tell whether the
	/// last move removed a bocek.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Source and destination cells of the bocek move in states 402-406.
	/// </summary>
	private int bocekhucre1,bocekhucre2;

	/// <summary>
	/// Shared factor for bocek animations: a Lerp factor for the bocektop objects, then a scale
	/// that runs down from 1 to 0.
	/// </summary>
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Values 0-3. It picks the spawn range in boshucreyeyenicicekata and the check in state 19;
	/// reset sets it to 0.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Language-key to index table, built on first use and shared by all instances because it is
	/// static.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	/// <summary>
	/// Positions of hedef2cicek1-6, cached in Awake.
	/// </summary>
	private UnityEngine.Vector3[] hedef2cicekyerleri = new UnityEngine.Vector3[9];
	/// <summary>
	/// Normal piece scale; grow and shrink animations start from it and restore it.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	// rasgele hucre yeri, sonrasinda bu hucreye renk tonu, renk ayarlanacak
	private UnityEngine.Vector3[] dizihucrenokta = new UnityEngine.Vector3[32]; private int ky = 1, hs = 31, hedef2sayi = 4;
	/// <summary>
	/// Number n of the object cn shown at each cell. It starts as the identity and changes only by
	/// swaps, so it stays a permutation of 1..31. An empty cell still owns a parked object, which
	/// boshucreyeyenicicekata reuses.
	/// </summary>
	private int[] hucrecicekisimleri = new int[32];
	/// <summary>
	/// Piece code per cell: 0 is empty, 1-6 a base colour, +10 for each merge with the colour kept
	/// in code % 10, 31-49 finished, 100 joker. Example: two 2s merge to 12, and two 12s merge to
	/// 22.
	/// </summary>
	private int[] hucrekod = new int[32];
	/// <summary>
	/// 1 when a bocek sits in the cell. Bocek cells keep code 0, so merge checks and spawning treat
	/// them apart from pieces.
	/// </summary>
	private int[] hucrebocek = new int[32];
	/// <summary>
	/// Number n of the bocek object in each cell, 0 if none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[32];
	/// <summary>
	/// Scratch list of candidate empty cells for a spawn, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[32];	

	// joker ona dokundugu cicekleri ayni hale getirsin diye.
	
	private int[] jokercevjoker = new int[32];
	
	/// <summary>
	/// Marker target for each finished ring piece, in the same order as
	/// jokercevresitamamlanancicek.
	/// </summary>
	private UnityEngine.Vector3[] dizijokertcy = new UnityEngine.Vector3[9];	

	/// <summary>
	/// hedef2 animation state: 0 idle, 1-6 running. States 19, 309 and 330 wait for it to return to
	/// 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Cell of each hedef2 slot 1-8; only the first hedef2sayi slots are read.
	/// </summary>
	private int[] hedef2 = new int[9];
	/// <summary>
	/// Per slot: 0 open, 2 just matched and animating, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour digit a finished piece must have to satisfy each slot; it is also the marker index
	/// the slot flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	/// <summary>
	/// Scale and Lerp factor of the hedef2cicek markers during drmh2.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;

	// jokeri en son secilen hucre cevresindeki cicekler otomatik eslessin
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Finished cells found in the current ring, packed from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// jokerchs is how many leading jokercevresi entries are real cells; tamamlananciceksayisi is
	/// how many finished pieces the ring held.
	/// </summary>
	private int jokerchs, tamamlananciceksayisi;

	/// <summary>
	/// Counter for joker spawns. Half of all spawns bump it, and every third bump turns the new
	/// piece into a joker.
	/// </summary>
	private int jokersirasi;
    
	/// <summary>
	/// When true, every finished piece goes to marker slot 1 whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit. State 16 starts it at 1, and it ends at 9 after
	/// handing drm 19 back.
	/// </summary>
	private int drm1;
	
	private int[,] jokercevresi2 = new int[9,9]; // 9 joker cevresi
	/// <summary>
	/// Filled by jokercevresinibul1, so the bocek search can scan the rings of finished cells
	/// without overwriting jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Moves left. Reset sets 60, and state 43 lowers it after each move that was not a bounce.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// Start point of each hedef2 marker flight: the slot's cell position, moved 10 lower on z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new UnityEngine.Vector3[10];

	/// <summary>
	/// Pairs built by jokercevresindetamamlanancicekcevresindebocekvarmi: entry k sends an object
	/// from finished cell bocektopnereden[k] to bocek cell bocektopnereye[k]. 0 marks an unused
	/// entry; there are up to 16 entries.
	/// </summary>
	private int[] bocektopnereden = new int[17]; // bocegin yollayacagi degiskenleri
	private int[] bocektopnereye = new int[17];


	/// <summary>
	/// Caches everything later code reads: the hedef2 marker positions, the camera waypoints, 25
	/// piece materials and 5 bocek materials, and each cell's position. Cell positions are taken
	/// from objects c1..c31 before those objects are parked off the board.
	/// </summary>
	void Awake () {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;

		hedef2cicekyerleri[1] = UnityEngine.GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = UnityEngine.GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = UnityEngine.GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = UnityEngine.GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = UnityEngine.GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = UnityEngine.GameObject.Find("hedef2cicek6").transform.position;

		dizicamera[0] = new Vector3(0.33f,-5.1f,-10f); // referans
		dizicamera[1] = new Vector3(0.3f,-11f,-10);
		dizicamera[2] = new Vector3(0.3f,15f,-10);
		dizicamera[3] = new Vector3(0.3f,-5f,-10);
		dizicamera[4] = new Vector3(0.3f,2.22f,-10);
		dizicamera[5] = new Vector3(0.3f,11.5f,-10);
		dizicamera[6] = new Vector3(0.3f,15,-10);

		// Start view off the board; state 2 or the intro pan later places the camera over it.
		UnityEngine.GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10);

		hamlezamani = false;

		renksayisi = 2; // baslangic icindir. game scriptinde ateche gore renk secilecek.
		hiz = 0;
		sayac = 0;

		drmh2 = 0;

		// resimleri degiskenlere aliyorum.
		// reksayisi 2,3,4 olabiliyor. en az iki renk lazim bu yuzden 1 atlamak yerine 1'i joker diye basa alip diger 4 renk de bocek icin kullanilacaktir.

		mat[0] = UnityEngine.GameObject.Find("mcjoker").GetComponent<Renderer>().material;

		mat[1] = UnityEngine.GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] = UnityEngine.GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] = UnityEngine.GameObject.Find("mc21").GetComponent<Renderer>().material;
		
		mat[4] = UnityEngine.GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] = UnityEngine.GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] = UnityEngine.GameObject.Find("mc13").GetComponent<Renderer>().material;

		mat[7] = UnityEngine.GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8] = UnityEngine.GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9] = UnityEngine.GameObject.Find("mc22").GetComponent<Renderer>().material;

		mat[10] = UnityEngine.GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11] = UnityEngine.GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12] = UnityEngine.GameObject.Find("mc14").GetComponent<Renderer>().material;

		mat[13] = UnityEngine.GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14] = UnityEngine.GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15] = UnityEngine.GameObject.Find("mc23").GetComponent<Renderer>().material;

		mat[16] = UnityEngine.GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17] = UnityEngine.GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18] = UnityEngine.GameObject.Find("mc15").GetComponent<Renderer>().material;

		mat[19] = UnityEngine.GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20] = UnityEngine.GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21] = UnityEngine.GameObject.Find("mc24").GetComponent<Renderer>().material;

		mat[22] = UnityEngine.GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23] = UnityEngine.GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24] = UnityEngine.GameObject.Find("mc16").GetComponent<Renderer>().material;

		matbocek[1] = UnityEngine.GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = UnityEngine.GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = UnityEngine.GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = UnityEngine.GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = UnityEngine.GameObject.Find("mbocek5").GetComponent<Renderer>().material;

		// Reads the marker positions from htc1-htc4 before their renderers are hidden below;
		// hiding a renderer leaves the position unchanged.
		tamamlananciceklerinyerleri ();

		// hucre dizileri
		for (int a = 1; a <= hs; a++) {
			// Cell positions come from where c1..c31 sit in the scene, so moving those objects
			// moves the board cells.
			dizihucrenokta[a] = UnityEngine.GameObject.Find("c" + a.ToString()).transform.position; // resim degerleri aliniyor.
			// Parking keeps the objects active, so GameObject.Find, which skips inactive objects,
			// still finds them later.
			UnityEngine.GameObject.Find("c" + a.ToString()).transform.position = new Vector3(1000f,1000f,1000f); // tablodan tasiyor.
		}

		// The score panel and its texts stay hidden until state 2 turns them on.
		UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;

		UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;

		UnityEngine.GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Reloads the four marker points from htc1-htc4. State 4 and both bolum pans call it again, so
	/// dizitcy matches wherever those objects are at that time.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = UnityEngine.GameObject.Find("htc1").transform.position;
		dizitcy[2] = UnityEngine.GameObject.Find("htc2").transform.position;
		dizitcy[3] = UnityEngine.GameObject.Find("htc3").transform.position;
		dizitcy[4] = UnityEngine.GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Runs after every Awake, so the materials were already read from this holder's renderers
	/// before it is destroyed.
	/// </summary>
	void Start () {
		Destroy(UnityEngine.GameObject.Find("materyaller"));
	
	}

	/// <summary>
	/// Intro pan, one step per frame in state 3. ky 1 moves from dizicamera[1] to [2] at 0.5 per
	/// second (2 s), ky 2 waits 10 frames, and ky 3 moves on to [3] at 2 per second (0.5 s) before
	/// advancing drm to 4.
	/// </summary>
	void kamerayihareketettir()
	{
		switch (ky) {
		case 1:
			hiz += Time.deltaTime/2f;

			UnityEngine.GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);

			if (UnityEngine.GameObject.Find("Main Camera").transform.position == dizicamera[2]) {
				sayac = 0;
				ky = 2;
				hiz = 0f;
			}
			break;
		case 2:
			sayac++; // biraz bekletir.
			if (sayac > 10) {
				ky = 3;
				hiz = 0;
			}
			break;
		case 3:
			hiz += Time.deltaTime*2f;
			
			UnityEngine.GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			
			if (UnityEngine.GameObject.Find("Main Camera").transform.position == dizicamera[3]) {
				// Takes effect once: with drm at 4, Update no longer calls this method.
				drm++;
			}

			break;
		
		}
	}

	/// <summary>
	/// The main switch runs first, then the drmbocek1, drmbocek2 and drmh2 switches. A side machine
	/// started by a main state therefore takes its first step in the same frame.
	/// </summary>
	void Update () 
	{
		switch (drm) {
	 	case 1:
			// Spends one life; with none left, goes to the waiting screen in state 200 instead.
			if(cansayisinibirAzalt())
			{
				drm = 2;
			}
			else{drm = 200;}
		break;
		case 2:
			UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			// Only bolum 1 plays the intro pan; any other value jumps the camera straight to
			// dizicamera[0].
			if(bolum == 1){hiz = 0f;ky = 1;drm = 3;}else{drm = 4;UnityEngine.GameObject.Find("Main Camera").transform.position = dizicamera[0];}
		break;
		case 3:
			kamerayihareketettir();
		break;
		case 4:
			// Zeroes the drm fields of the +1-move and replay components and the ad flag before
			// play starts.
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm = 0;
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm1 = 0;
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm = 0;
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1 = 0;
			UnityEngine.GameObject.Find("script").GetComponent<level26kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri(); //bolum 1 iken her defasinda cicegin y konumu sifirlanarak geliyordu, baska sorun cikmiyordu, sonradan kod iyilestikce oldukca sorun cikti, onu duzelttim. bolum1'de kontrolleri joksa zaten ilk drmlarin calistirmaktadir.
			drm = 5;
			break;
		case 5 :
			if(bocekvar)
			{
				// Refreshes the bocek count text and the boceksayisi baseline that state 400
				// compares against.
				kalanboceksayisiniyazdir();
			}
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// myonu inputuna deger et. ok tusuna basilinca ya da parmagi cekince
			if(myonu > 0)
			{
				// Blocks further input until the move has played out.
				hamlezamani = false;
					drm = 7;
			}

			break;
		case 7: // myonoumize bakarak, hangi hucreleri guncellemesi icin hc2'yi saptiyorsun.
			// Resolves hc1 and hc2 from the direction. hc2 == 0 drops the move without costing one
			// and returns to input.
			hareketlicicekneredennereye();
			if(hc2 == 0)
			{
				myonu = 0;
				drm = 5;
			}
			else{
					drm = 8;}
			break;
		case 8: // gerekli rengin ayni tonunu ara, parcacik siniftan cekilenleri oyunda guncelle.
			// Tints, and for low levels plays, the particle systems of both cells by their colour
			// digit.
			cicekparticlerenkbelirle(hc1);
			if(hc2 > 0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0;
			drm = 9;
			// Pushes the destination piece one unit along z for the slide; state 10 moves it back.
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.Translate(0f,0f,1f);
			break;
		case 9: // cicekler belli bir hizla hareket ettir.
			cicegih1denh2hareketettir();
			break;
		case 10:
			// Undoes the z push of state 8 before the outcome is decided.
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.Translate(0f,0f,-1f);
			// A bocek cell bounces the piece back, an empty cell takes it in, and anything else
			// goes to the merge check.
			if(hucrebocek[hc2] == 1) // bocek
			{
				drm = 35;
			}
			else if (hucrekod[hc2] == 0) // boshucre
			{
				drm = 40;
			}
			else {drm = 15;}
			break;
		case 15 :
			// Calling hamleyikontrolet twice is harmless here. If a joker sat at hc2, the first
			// call already copied hc1's code there, so the second call takes the equal-codes
			// branch and returns 1 without swapping again.
			if(hamleyikontrolet() == 2){drm = 300;} // iki joker birlesti
			else if(hamleyikontrolet() == 1){drm = 16;}else{drm = 35;}
			break;
		case 16:
			cicegibirlestir();
			// A merge that lands in 31-49 finishes the piece, for example 21 + 21 -> 31; lower
			// results go straight to the bocek step and the spawn.
			if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50) // 30 - 49
			{
				drm = 17;
				drm1 = 1;
			}
			else {drm = 41;}
			break;
		case 17 :
		// With hedef2 slots active, a finished piece on a matching slot sets drmh2 so that
		// animation runs alongside.
		if(hangihedef == 2)
			{
				if(tamamlanancicekhedef2icindemi())
				{
					drmh2 = 1;
				}
				drm = 18;
			}else {drm = 18;}
			break;
		case 18:
			// Called every frame; its own drm1 and drmbocek sub-machines set drm to 19 when both
			// are done.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// tamamlanan cicek hareketi harici hareketlerden sonra gelir. bu yuzden sadece burayi kullandigim icin degismiyor.
			// if hedef2 da esitse tamamlanmayacagi icin bunu dusunerek drmh2 kontrolunu sagladim bu cumledede.
			switch (bolum) {
				// Picks the check for the current bolum. With hangihedef 2, each case holds in
				// state 19 until drmh2 is back to 0.
				case 0:
					if(hangihedef == 2){if(drmh2==0){drm = 24;}}else{drm = 24;}
				break;
				case 1:
					if(hangihedef == 2){if(drmh2==0){drm = 500;}}else{drm = 500;}
				break;
				case 2:
					if(hangihedef == 2){if(drmh2==0){drm = 502;}}else{drm = 502;}
				break;
				case 3:
					if(hangihedef == 2){if(drmh2==0){drm = 504;}}else{drm = 504;}
				break;
				case 4:
					if(hangihedef == 2){if(drmh2==0){drm = 506;}}else{drm = 506;}
				break;
			}
			break;

		case 500: // bolum 1 icin tamamlanan cicek kontrolu
			// Passes when bocek cells 23, 25, 26 and 28 are all empty.
			if(bolum1kontrolet())
			{
				bolum = 2;
				hiz = 0;
				drm = 501;

			}
			else{drm = 24;}
			break;
		case 501: // kamera bolumlerin arasinda gezinsin
			// Pans the camera one step further, then the pan method sets drm 24.
			kamerabolum1denbolum2ye();
			break;
		case 502: // bolum 2 icin tamamlanan cicek kontrolu
			// Passes when bocek cells 17, 19, 20 and 22 are all empty.
			if(bolum2kontrolet())
			{
				bolum = 3;
				hiz = 0;
				drm = 503;
			}
			else{drm = 24;}
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
		case 504:
			drm = 24;
		break;
		case 505:
			//berbat bir bolum teorik olarak buraya gelmesi mumkun degil
		break;
		case 506:
		break;
		case 507:
			//profesyonel bolum, buraya gelmesi mumkun degil
		break;
		case 22:
			drm = 24;
		break;
		case 24: // tamamlanan cicek hareketi ve bolum tamamlanan cicek kontrolu bittikten(kamerada dahil) sonra oyunun bitip bitmedigi kontrol edilsin.
			// No bocek left anywhere ends the level; the check itself also takes one move off when
			// it succeeds.
			if(hedeftamamlandimikontrolet())
			{
				drm = 25;
				sayac = 0;
			}
			else{drm = 41;}
			break;
		case 25:
				// A 90-frame pause before the finish screen.
				sayac++;
			if(sayac > 90)
			{
				drm++;
			}
			break;
		case 26:// hedefin tamamlandigini yazan uyarlar gelsin
			hedeftamamlandi();
			// drm 0 has no case, so the machine stops after the finish screen.
			drm = 0;
			break;

		case 35: // bocege ya da uymayan cicege gelince cicek geri gider.
			// A bounce sends the piece back to hc1 and, through state 37, returns to input without
			// spending a move.
			hiz = 0f;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm = 5;
			break;
		case 40:// birlesme olmadiginda bos hucreye cicekler tasinir. bu koord. eslestirilir.
			// Swaps cell data so hc2 holds the moved piece and hc1 becomes empty but keeps hc2's
			// parked object.
			haraketlicicekbilgileriniboshucreyetasi();
		    sayac = 0;
			drm = 41;
			break;
		case 41:
			// While any bocek remains, the growth step in state 400 runs before the new piece is
			// spawned.
			if(bocekvar)
			{
				drm = 400;
			}
			else{drm = 42;}
			break;
		case 42:
			boshucreyeyenicicekata();		
			drm = 43;
			break;
		case 43:
			// Every move that reaches here costs one; at 0 the out-of-moves window follows after
			// 45 frames.
			hamlesayisi--;
			UnityEngine.GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if(hamlesayisi <= 0)
			{
				sayac = 0;
				drm = 50;
			}
			else{drm = 5;}
			break;
		case 50:
			sayac = 0;
			drm = 51;
			break;
		case 51:
			sayac++;
			if(sayac > 45)
			{
				hamlesifirlandipenceresi();
				// State 52 has no case, so the machine waits there; state 60 is the path back into
				// play.
				drm = 52;
			}
			
			break;
		case 60:
			// Restores the camera saved by hamlesifirlandipenceresi and takes the new move count
			// from the +1-move component's artipuan.
			UnityEngine.GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		case 200:
			// No life left: hides the board texts and the +1-move controls and shows the replay
			// panel.
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			UnityEngine.GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10f);
			UnityEngine.GameObject.Find("script").GetComponent<level26kodReklam>().reklam = 1;
			drm = 202;
			// Reads the regeneration interval once; state 202 then counts down each frame.
			sure = PlayerPrefs.GetInt("cansure");// saniye.
			break;
		case 202:
			string sa = "a";
			string sb = "b";
			// Parsing DateTime.Now.ToString() drops the fraction of a second, so the difference is
			// whole seconds. Example: interval 1800 and 1046 s since canzaman give fark1 = 754.
			fark1 = ((DateTime.Parse(DateTime.Now.ToString())) - (DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
			fark1 = sure - fark1;
			// Countdown over: adds the regenerated lives and returns to state 1 to spend one.
			if(fark1 < 0)
			{
				cansayisinihesapla();
				UnityEngine.GameObject.Find("script").GetComponent<level26kodReklam>().reklam = 0;
				drm = 1;
			}
			else
			{
				//ayarlamak icin digit uzunluguna gore 0 kayma sorunu 0:0-> 00:00 duruma getirir.
				if(fark1 >= 600)
				{
					// Minutes as text, with a leading 0 padded below 600 s. Examples: 754 -> "12",
					// 125 -> "02", and under 60 -> "00".
					sa = ((fark1 - (fark1%60))/60).ToString();
				}
				else if (fark1 >= 60)
				{
					sa = "0" + ((fark1 - (fark1%60))/60).ToString();
				}
				else{sa = "00";}
				
				// Seconds padded the same way: 754 -> "34" and 125 -> "05", so the clock reads
				// 12:34 or 02:05.
				if((fark1%60) < 10)
				{
					sb = "0" + (fark1%60).ToString();
				}
				else{sb = (fark1%60).ToString();}

				//ayarlamak icin digit uzunluguna gore 0 kayma sorunu 0:0-> 00:00 duruma getirir.
				UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sa + ":" + sb;  
			}
		break;

		case 300: // iki joker birlesti
			// Empties the whole joker queue; the two jokers that just met are handled directly
			// through hc2.
			for (int j1 = 1; j1 <= 15; j1++)
			{
				jokercevjoker[j1] = 0;
			}
			// Builds the ring around hc2, places the effect objects there and hides both jokers;
			// their codes are cleared just below.
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1] = 0;
			hucrekod[hc2] = 0;
			hiz = 0;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			// The effects travel for one second, then drm moves on to 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Raises every ring piece with code 1-49 by one level; empty cells and jokers keep
			// their codes.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar)
			{
				// Starts bocek removal inside the ring in parallel with the states that follow.
				drmbocek1 = 1;
			}
			drm = 303;
			break;
		case 303:
			hiz = 0f;
			buyukluk = cicekbuyuklugu;
			
				// Also records which ring cells are finished and which marker each should fly to.
				if(jokerincevresindetamamlanancicekvarmi())
				{
					drm = 304;
				}
				else{drm = 315;}
			
			break;
		case 304:// eger guncel cicekler hedef2 de varsa kontrollerini yapsin
			if(hangihedef == 2)
			{
				if(tamamlananciceklerhedef2icindemi()){drmh2 = 1;}
			}
				// Moves the finished pieces along z and resets the scale and factor for the states
				// that follow.
				jokercevresindekicicekleriyerinegoturayar();
				drm = 3040;

				break;
			case 3040:
			if(bocekvar)
			{
				// Holds until drmbocek1 has finished, then looks for bocek next to the finished
				// pieces.
				if(drmbocek1 == 0)
				{
				//joker cevresindeki cicekleri hedef yerlerine goturup, efekt gonderecegim
				if(jokercevresindetamamlanancicekcevresindebocekvarmi())
				{
					drmbocek2 = 1;
				}
				drm = 305;
				}
			}
			else{drm = 305;}
		break;
		case 305:
				jokercevresindekicicekleriyerinegoturbuyut();
				// Grows from 1.3 at 11 per second until above 6, which takes about 0.43 s.
				if(buyukluk > 6f)
				{
					hiz = 0;
					drm = 306;
				}
			break;

			case 306:
					if(hedef1yerinegotur) // cicekler joker cevresinden hedefe ilerliyorlar eger hedef gunlukte secildiyse sadece ekrana patlat
					{
						jokercevresindekicicekleriyerinegoturhareket();
					}
					else
					{
						drm = 307;
					}
				break;
			case 307:
				// Shrinks at 9 per second and parks each piece once the scale reaches 0.
				jokercevresindekicicekleriyerinegoturkucut();

				if(buyukluk < 0f)
				{
					drm = 308;
				}
				break;

			case 308:
				// Counts the finished pieces and plays the marker effects, or only clears their
				// codes when pieces are not flown to the markers.
				if(hedef1yerinegotur)
				{
					jokercevresindekitamamlanancicekleriyaz();
				}
				else {jokercevresinihucrekodsifirla();}
				sayac1 = 0;
				drm = 3090;
				break;
			case 3090: // biraz bekle sonra efektleri ayirt et
			sayac1++;
				// The 55-frame pause lets the effects play before they are parked.
				if(sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 309;
				}
				break;
			case 309:
				// Holds until the hedef2 animation is idle.
				if(drmh2 == 0){drm = 315;}
			break;
			// Holds until both bocek machines are idle. It then follows any jokers found in the
			// ring, or finishes the move through state 19.
			case 315:
			// eger icersinde joker var ise, joker cevresindeki degerlendirilmis cicekleri bir der yokedip geri cevreye gonder.
			// joker cicegi var mi kontrol et. 
				if(drmbocek1 == 0 && drmbocek2 == 0)
				{
				if(jokercevresindejokervarmi())
				{
					drm = 320;
				}
				else {drm = 19;}
				}
			break;
			case 320:
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0; // aldigi yeri yukledigi yer

				// Clears the ring bookkeeping so the next joker starts fresh; hc1 and hc2 no
				// longer point at the cells of the original move.
				for (int j = 1; j < 9; j++)
				{
					jokercevresitamamlanancicek[j] = 0;
					jokercevresi[j] = 0;
				}
				drm = 321;
			break;
			case 321: // burda bu stackleri kullanarak kodu soyuyorum. ta ki hepsi yokolana kadar
				// Takes the first queued joker, clears it from the queue and the board, and runs
				// the same ring step as the original pair with s2 false, so only that joker is
				// hidden. Reaching slot 15 without finding one ends the chain.
				for (int j1 = 1; j1 <= 15; j1++)
				{
					if(jokercevjoker[j1] > 0)
					{
						jhucresi = jokercevjoker[j1];
						jokercevjoker[j1] = 0;
						hucrekod[jhucresi] = 0;
						ikijokerbirlesti(jhucresi,false); // update yapsin sonrasinda istenen olayi gostersin.
						hiz = 0f;
						drm = 322;
						break;
					}
					else if (j1 == 15)
					{
						sayac1 = 0;
						// After 55 frames, state 3210 parks the effects and returns to 19.
						drm = 3210;
					}
				}	
			break;
			case 3210: // biraz bekle sonra efektleri ayirt et
				sayac1++;
				if(sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 19;
				}
				break;
			case 322:
				jokerincevresineefekgonder(jhucresi);
			break;
			case 323:
				// Queued jokers repeat states 302-309 as states 323-330.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar)
				{
					drmbocek1 = 1;
					drm = 3230;
				}
				else{drm = 324;}
				break;
			case 3230:
				// is bitmeden joker cevresindeki cicekler tamamlanan cicek olabilir. onun icinde burda bir bekleme koyuyorum, bocek olayini bitirene kadar.
				if(drmbocek1 == 0){drm = 324;}
			break;
			case 324:
				hiz = 0f;
				buyukluk = cicekbuyuklugu;
				
					if(jokerincevresindetamamlanancicekvarmi())
					{
						drm = 3250;
					}
					else{drm = 350;}
				
				break;
				case 3250:
			if(bocekvar)
			{
				if(drmbocek1 == 0)
				{
					//joker cevresindeki cicekleri hedef yerlerine goturup, efekt gonderecegim
					if(jokercevresindetamamlanancicekcevresindebocekvarmi())
					{
						drmbocek2 = 1;
					}
					drm = 325;
				}
				
			}
			else {drm = 325;}
			break;
			case 325:
			if(hangihedef == 2)
			{
				if(tamamlananciceklerhedef2icindemi()){drmh2 = 1;}
			}
				jokercevresindekicicekleriyerinegoturayar();
				drm = 326;
				break;
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk > 6f)
				{
					hiz = 0;
					drm = 327;
				}
			break;

			case 327:
					if(hedef1yerinegotur) // cicekler joker cevresinden hedefe ilerliyorlar eger hedef gunlukte secildiyse sadece ekrana patlat
					{
						jokercevresindekicicekleriyerinegoturhareket();
					}
					else
					{
						drm = 328;
					}
				break;
			case 328:
				jokercevresindekicicekleriyerinegoturkucut();

				// Waits until -2, so the shrink keeps running about 0.22 s after the pieces were
				// parked at 0.
				if(buyukluk < -2f)
				{
					drm = 329;
				}
				break;

			case 329:
				if(hedef1yerinegotur)
				{
					jokercevresindekitamamlanancicekleriyaz();
				}
				else{jokercevresinihucrekodsifirla();}

				drm = 330;
				break;
			case 330: // cicekler hedef yerine vs. gittigine ve yok edildigine gore tekrar en bastan baksin hucrelere.
			// Continues only when drmh2, drmbocek2 and drmbocek1 are all idle.
			if(drmh2 == 0 && drmbocek2 == 0)
			{
				if(drmbocek1 == 0){drm = 350;}
			}
				break;


		// cevresindeki jokerleri siraya ekle.
		case 350:
			// Appends every joker found in the ring to the first free queue slot among 1-14.
			for (int ik = 1; ik <= jokerchs; ik++)
			{
				if(hucrekod[jokercevresi[ik]] == 100)
				{
					for (int im = 1; im < 15; im++)
					{
						if(jokercevjoker[im] == 0)
						{
							jokercevjoker[im] = jokercevresi[ik]; 
							break;
						}
					}
				}
			}

			// Removes repeats so that a joker reached from two rings is processed once.
			for (int ik = 1; ik < 15; ik++) // ayni hucre iki defa eklendiyse kalanini sifirliyoruz.
			{
				for (int im = ik+1; im < 15; im++)
				{
					if(jokercevjoker[ik] == jokercevjoker[im]){jokercevjoker[im] = 0;}
				}
			}
			// Returns to 320 to pop the next joker.
			drm = 320;
			break;
		case 400:
			// Counts bocek again; an unchanged count means the move removed none, which raises the
			// level. Example: at level 1, four moves in a row that remove no bocek reach level 5.
			int hichs = boceksayisi;
			boceksayisi = 0;
			for (int ia = 1; ia <= hs; ia++)
			{
				if(hucrebocek[ia] == 1)
				{
					boceksayisi++;
				}
			}
			if(hichs == boceksayisi){bocekseviye++;bocekseviyeRengi();}
			if(bocekseviye == 5)
			{
				sayac = 0;
				drm = 401;
			}
			else{drm = 42;}
			break;
		case 401: // bocek 5. seviyeye ulasinca bekle sonrasinda bocek seviyesini 1 yap ve rengini degistir.
			sayac++;
			// A 12-frame pause before a bocek moves.
			if(sayac > 12)
			{
				drm = 402;
			}
			break;
		case 402:
			// Repeats each frame until a free neighbour is picked, then advances to 403.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Pulls the piece in the new bocek cell forward one unit; state 405 shrinks it from
			// 1.3 at 5 per second.
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[bocekhucre2].ToString()).transform.Translate(0f,0f,-1f);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			//efek gonder.
			bocekcicegiyesin();
			break;
		case 406:
			// Parks that piece and restores its scale, ready for a later spawn to reuse the
			// object.
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);

			// The bocek object number follows it to the new cell.
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm = 407;
			break;
		case 407:
			sayac++;
			if(sayac > 12)
			{
				drm = 408;
			}
		break;
		case 408:
			// Level back to 1 and recoloured; the spawn in state 42 follows.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
		break;
		}
		// Removes every bocek inside the current ring. 1 checks for one, 2-3 shrink them from 1 at
		// 1.5 per second (about 0.67 s), 4 parks them, and 5 clears their flags and recomputes
		// bocekvar.
		switch (drmbocek1) {
		case 1:
			bool invarvar = false;
			for (int io = 1; io < 9; io++) {
				// Empty ring entries are 0 and read slot 0, which is never set to 1.
				if (hucrebocek[jokercevresi[io]] == 1) {
					invarvar = true;
				}
			}
			if (invarvar) {
				drmbocek1 = 2;
			} else {
				drmbocek1 = 0;
			} 
		break;
		
		case 2:
			hizbocek = 1f;
			drmbocek1 = 3;
		break;
		
		case 3: // eger cicek bocegi patlatirsa, bocegi kucult 
			hizbocek -= Time.deltaTime*1.5f;
			for (int ip = 1; ip < 9; ip++) {
				if (hucrebocek[jokercevresi[ip]] == 1) {
					UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[ip]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			
			if(hizbocek <= 0f)
			{
				drmbocek1 = 4;
			}
			
			break;

			case 4:
			for (int iq = 1; iq < 9; iq++) {
				if (hucrebocek[jokercevresi[iq]] == 1) {
					UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[iq]]).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1 = 5;
			break;

			case 5:
			for (int ir = 1; ir < 9; ir++) {
				if (hucrebocek[jokercevresi[ir]] == 1) {
					// bunu kaldirmazsam biraz sonra koda giriyor ta ki tum bocekler yok olana kadar. 
					hucrebocek[jokercevresi[ir]] = 0;
					hucrebocekisimleri[jokercevresi[ir]] = 0;
				}
			}
			bocekvar = false;
			for (int iss = 1; iss <= hs; iss++) {
				if (hucrebocek[iss] == 1) {
					bocekvar = true;
				}
			}
			drmbocek1 = 0;
			break;
		}

		// Runs the bocektopgonder objects. 1 places one per pair at its source, 2 moves all at 1
		// per second, 3 parks all 16, 4 shrinks the target bocek, 5 removes them, and 6 recomputes
		// bocekvar.
		switch(drmbocek2)
		{
			case 1:
				int bocektopsayisi = 0;
				
				for (int it = 1; it < 17; it++) {
					if (bocektopnereden[it] > 0) {
						bocektopsayisi++;
						// Objects are numbered by filled entry, so bocektopgonder k carries the
						// k-th filled pair.
						UnityEngine.GameObject.Find("bocektopgonder" + bocektopsayisi.ToString()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
						UnityEngine.GameObject.Find("bocektopgonder" + bocektopsayisi.ToString()).transform.position = dizihucrenokta[bocektopnereden[it]];
					}
				}
				hizbocek2 = 0f;
				drmbocek2++;
			break;
		
			case 2:
				bocektopsayisi = 0;
				hizbocek2 += Time.deltaTime*1f;

				for (int iu = 1; iu < 17; iu++) {
					if (bocektopnereden[iu] > 0) {
						bocektopsayisi++;
						UnityEngine.GameObject.Find("bocektopgonder" + bocektopsayisi.ToString()).transform.position = Vector3.Lerp (dizihucrenokta[bocektopnereden[iu]], dizihucrenokta[bocektopnereye[iu]], hizbocek2);
					}
				}
				
				// Arrival is judged by object 1 alone; all share hizbocek2, so they reach their
				// targets on the same frame.
				if(UnityEngine.GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2++;
				}
			
			break;

			case 3:
				for (int iv = 1; iv < 17; iv++)
				{
					UnityEngine.GameObject.Find("bocektopgonder" + iv.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				}
				hizbocek2 = 1f;
				drmbocek2++;
			break;
			
				case 4:
					hizbocek2 -= Time.deltaTime*1.5f;
					
					for (int iw = 1; iw < 17; iw++) {
						if (bocektopnereye[iw] > 0) {
							UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[iw]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
						}
					}
					
					if(hizbocek2 <= 0f)
					{
						drmbocek2++;
					}
				break;

				case 5:
					for (int ix = 1; ix < 17; ix++) {
						if (bocektopnereye[ix] > 0) {
							// Several pairs can target one bocek. Its number is 0 after the first
							// removal, which skips the repeats.
							if(hucrebocekisimleri[bocektopnereye[ix]] != 0){
							UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[ix]]).transform.position = new Vector3(1000f,1000f,1000f);
							hucrebocek[bocektopnereye[ix]] = 0;
							hucrebocekisimleri[bocektopnereye[ix]] = 0;}
						}
					}
					drmbocek2 = 6;
				break;

				case 6:
					bocekvar = false;
					for (int iy = 1; iy <= hs; iy++) {
						if (hucrebocek[iy] == 1) {
							bocekvar = true;
						}
					}
					drmbocek2 = 0;
					break;
		}

		// hedef2 animation for slots marked 2. 1 hides the matched piece and the slot background,
		// 2 grows the marker to 5 at 9 per second, 3 flies it to its count marker at 5 per second
		// while shrinking, 4 shrinks it below 0, 5 marks the slot done and plays effects, and 6
		// parks the effects after 55 frames.
		switch(drmh2)
		{
			case 1: // hedefi sil
			for (int ia = 1; ia <= hedef2sayi; ia++) {
				if (hedef2kontrol[ia] == 2) {
					// The piece at the slot's cell is parked and its renderer turned off, and the
					// marker is pushed 10 along z.
					UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[hedef2[ia]]).transform.position = new Vector3 (1000, 1000, 1000);
					UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[hedef2[ia]]).GetComponent<MeshRenderer>().enabled = false;
					
					UnityEngine.GameObject.Find ("hedef2cicek" + ia.ToString()).transform.Translate(0f,0f,10f);
					UnityEngine.GameObject.Find ("hedef2zemincicek" + ia.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			h2buyukluk = 1;// cicek genisligi
			h2hiz = 0; // hareket hizi
			drmh2 = 2;
			break;
			
			case 2:
				h2buyukluk += Time.deltaTime*9f;
				for (int ib = 1; ib <= hedef2sayi; ib++) {
					if (hedef2kontrol[ib] == 2) {
						UnityEngine.GameObject.Find ("hedef2cicek" + ib.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk > 5f) {
					h2hiz = 0;
					drmh2 = 3;
				}
			break;

			case 3:
				h2hiz += Time.deltaTime*5f;
				h2buyukluk -= Time.deltaTime*4f;
				for (int ic = 1; ic <= hedef2sayi; ic++) {
					if (hedef2kontrol[ic] == 2) {
						UnityEngine.GameObject.Find ("hedef2cicek" + ic.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
						// Flies from gecicibaslangicnokta to the count marker of the slot's
						// colour.
						UnityEngine.GameObject.Find("hedef2cicek" + ic.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[ic],dizitcy[hedef2kontrol1[ic]],h2hiz);	
						// Any marker arriving ends the flight; all share h2hiz, so they arrive
						// together.
						if (UnityEngine.GameObject.Find("hedef2cicek" + ic.ToString()).transform.position == dizitcy[hedef2kontrol1[ic]]) 
						{
							drmh2 = 4;
						}
					}
				}
			break;

			case 4:
				h2buyukluk -= Time.deltaTime*10f;
				for (int id = 1; id <= hedef2sayi; id++) {
					if (hedef2kontrol[id] == 2) {
						UnityEngine.GameObject.Find ("hedef2cicek" + id.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if(h2buyukluk<0f)
				{
					h2hiz = 0;
					drmh2 = 5;
				}
			break;

			case 5:
				bool bool1 = false,bool2 = false,bool3 = false,bool4 = false;
				for (int ie = 1; ie <= hedef2sayi; ie++) {
					if (hedef2kontrol[ie] == 2) {
						hedef2kontrol[ie] = 1;
						UnityEngine.GameObject.Find ("hedef2cicek" + ie.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
						// When pieces are not flown to the markers, tamamlanancicekyerinegit adds
						// nothing to hedeftcs, so the slot is counted here.
						if(!hedef1yerinegotur){hedeftcs[hedef2kontrol1[ie]]++;}

						if(hedef2kontrol1[ie]==1){bool1=true;}
						if(hedef2kontrol1[ie]==2){bool2=true;}
						if(hedef2kontrol1[ie]==3){bool3=true;}
						if(hedef2kontrol1[ie]==4){bool4=true;}
					}
				}
				efekpuantablosunda(bool1,bool2,bool3,bool4);
				sayac = 0;
				drmh2 = 6;
			break;

			case 6:
				sayac++;
				if(sayac > 55){efekleri1000gotur();drmh2 = 0;}
				break;
		}
	}

	/// <summary>
	/// Counts bocek cells, keeps the count as the baseline for state 400 and shows it in htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if(hucrebocek[i] == 1)
			{
				boceksayisi++;
			}
		}
		UnityEngine.GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();

	}

	/// <summary>
	/// Collects (finished cell, neighbouring bocek cell) pairs for drmbocek2, one for each bocek
	/// neighbour of each finished ring piece, so a bocek next to two finished pieces gives two
	/// pairs. Returns whether any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool varvar = false;
		int x = 0;
		// All 16 pairs are cleared first, so unused entries read 0 for drmbocek2.
		for (int is1 = 1; is1 < 17; is1++)
			{
				bocektopnereden[is1] = 0;
				bocektopnereye[is1] = 0;
			}
		for (int it = 1; it <= tamamlananciceksayisi; it++) {
			for (int id = 1; id < 9; id++) {
				jokercevresi2a[id] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[it]);
			for (int i = 1; i < 9; i++) {
				if (hucrebocek[jokercevresi2a[i]] == 1) {
					x++;
					bocektopnereden[x] = jokercevresitamamlanancicek[it];
					bocektopnereye[x] = jokercevresi2a[i];
					varvar = true;
				}
			}
		}
		return varvar;
	}

	/// <summary>
	/// Gives all 12 bocek objects the material of the current level.
	/// </summary>
	void bocekseviyeRengi()
	{
		for (int istm = 1; istm <= 12; istm++) {
			UnityEngine.GameObject.Find("bocek" + istm.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the piece at bocekhucre2 by 5 per second from hiz; at 0 it moves drm from 405 to
	/// 406.
	/// </summary>
	void bocekcicegiyesin()
	{
			hiz -= Time.deltaTime*5f;
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
			if(hiz <= 0)
			{
				drm++;
			}
	}
	/// <summary>
	/// Picks a random bocek, then a random neighbour of it. If that neighbour has no bocek, it is
	/// marked as one, its piece code is cleared, the old cell is unmarked and drm moves to 403.
	/// Otherwise nothing changes and state 402 tries again next frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int bocekhucre, randhc;
		//bocegin kacinci hucrede oldugu bulunsun
		bocekhucre = 0;
		for (int i = 1; i <= hs; i++) {
			if(hucrebocek[i] == 1)
			{
				bocekhucre++;
			}
		}
		// Random.Range with int bounds excludes the upper one, giving 1..count. Example: with 10
		// bocek, the value 3 selects the third bocek cell in index order.
		randhc = UnityEngine.Random.Range (1, bocekhucre+1);
		bocekhucre = 0;
		for (int i = 1; i <= hs; i++) {
			if(hucrebocek[i] == 1)
			{
				bocekhucre++;
				if(bocekhucre == randhc)
				{
					bocekhucre1 = i;
					break;
				}
			}
		}
		// bocekhucre1'i buldum ve bocegin yeri bu.
		// sonra jokercevresine bulacaz.
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2] == 0)
		{
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bocek object at 5 per second (0.2 s); its number stays at bocekhucre1 until state
	/// 406 moves it.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime*5f;
		UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1].ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);	
		if(UnityEngine.GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1].ToString()).transform.position == dizihucrenokta[bocekhucre2]){drm++;}
	}

    /// <summary>
    /// Sets bocekhucre2 to a random real neighbour of s1. Every cell in the table has at least two,
    /// so jokerchs is never 0 here.
    /// </summary>
    void bocegincevresinibul(int s1)
	{
		//bocegin bakacagi cicekleri sifirla
		// bocegin yol alacag yer 
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		
		jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if(jokercevresi[i] > 0){jokerchs++;}
		}
		// Random.Range(1, jokerchs + 1) picks one of the filled entries 1..jokerchs.
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}

	/// <summary>
	/// Pans from dizicamera[3] to [4] at 2 per second (0.5 s), then rereads the marker points
	/// before state 24.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz += Time.deltaTime*2.0f;
		UnityEngine.GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		
		if(UnityEngine.GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}


	}

	/// <summary>
	/// Same pan from dizicamera[4] to [5]; the marker points are reread before state 24.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz += Time.deltaTime*2.0f;
		UnityEngine.GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		
		if(UnityEngine.GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri(); //bunu buraya koymak zorundasin. kamera bittikten sonra drm24 e gider.
			drm = 24;
		}
	}



	/// <summary>
	/// True when hc2 holds a finished piece on an open hedef2 slot with the same colour digit; that
	/// slot is marked 2 for drmh2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool tchs = false;
		if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			for (int id = 1; id <= hedef2sayi; id++) {
				if(hc2 == hedef2[id] && hedef2kontrol[id] == 0 && (hucrekod[hc2]%10) == hedef2kontrol1[id])
				{
					hedef2kontrol[id] = 2; // bu cicek yerinde bu numaraya gore yoket.
					tchs = true;
				}
			}
		}
		return tchs;
	}
	/// <summary>
	/// Overrides marker slots 1-3 with fixed points for bolum 1 or 2; any other value leaves them
	/// unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum == 1)
		{
			dizitcy[1] = new Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2] = new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3] = new Vector3(-5.87f,-3.3f,-8f);
		}
		else if(bolum == 2)
		{
			dizitcy[1] = new Vector3(-5.87f,10.4f,-8f);
			dizitcy[2] = new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3] = new Vector3(-5.87f,7.16f,-8f);
		}

	}

	/// <summary>
	/// Out-of-lives view: hides the board texts and +1-move controls and shows the replay panel,
	/// the life icon and its text.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
		UnityEngine.GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		UnityEngine.GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		UnityEngine.GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;

		UnityEngine.GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Undoes the out-of-moves window: shows the texts and score panel again and hides and disables
	/// the window's buttons.
	/// </summary>
	void oyunundevamiicinayar()
	{
		UnityEngine.GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		UnityEngine.GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;

		UnityEngine.GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		UnityEngine.GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;

		UnityEngine.GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		UnityEngine.GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

	}
	
	/// <summary>
	/// Out-of-moves window. Saves the camera for state 60, shows the replay panel with a label for
	/// the stored language, offers the +1-move button once per life, and sets the replay
	/// component's drm by whether any life is left.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		UnityEngine.GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

		// State 60 returns the camera here.
		kameranokta = UnityEngine.GameObject.Find("Main Camera").transform.position;
		UnityEngine.GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10f);
		UnityEngine.GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		UnityEngine.GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

		UnityEngine.GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		UnityEngine.GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;

		UnityEngine.GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;

		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

		string pw = PlayerPrefs.GetString("dilsecimi");
		
		if (pw != null)
		{
			// Cant' switch on strings pre C# 7, so use a dictionary
			// Strings require a culture compare, so there is a constructor just for that,
			// but default is Ordinal which is what we want.
			if (dilsirasi == null)
				dilsirasi = new Dictionary<string, int>(5) { { "ingilizce", 0 }, { "isponyalca", 1 }, { "almanca", 2 }, { "cince", 3 }, { "rusca", 4 } };
			int what;
			// A key missing from the table keeps the label set above.
			if (dilsirasi.TryGetValue (pw, out what))
			{
				switch(what)
				{
					case 0: UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry"; break;
					case 1: UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever"; break;
					case 2: UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen"; break;
					case 3: UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "啊啊"; break;
					case 4: UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "ауеееее"; break;
				}
			}
		}
		UnityEngine.GameObject.Find("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		UnityEngine.GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		UnityEngine.GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

		// Only the first window of a life shows the +1-move controls; the flag is cleared just
		// below.
		if(reklam15saniye)
		{
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			UnityEngine.GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

			// reklamin tekrar gozukmesi icin.
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm1 = 1;
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1 = 0;
		}
		else
		{
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1 = 1; // aksi halde cansayisi degeri cektirtmeden tekraroyna livelim degistiriyor.
		}
		reklam15saniye = false;
		UnityEngine.GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";

		// Adds any regenerated lives before reading the count that decides the replay component's
		// drm.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm = 1;
		}
		else
		{
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm = 50;
		}
	}

	//HOME daki aynis kodlar
	void cansayisinihesapla()
	{
		// Whole intervals elapsed since canzaman each give one life, up to maxcansayisi. canzaman
		// moves to now minus the leftover, so partial progress is kept. Example: interval 600 s,
		// 1500 s elapsed, 2 of 5 lives: leftover 300, 2 intervals, canzaman = now - 300, 4 lives.
		int maxcansayisi,sure;
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");// saniye.
		double gecensure,nkere;
		gecensure = 0;
		// At the maximum nothing accrues; cansayisinibirAzalt restarts the clock when the count
		// drops from full.
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			// Parse(ToString()) drops the sub-second part, so the elapsed time is whole seconds.
			nkere = ((DateTime.Parse(DateTime.Now.ToString())) - (DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
			
			gecensure = nkere%sure; // kalani aliniyor.
			
			nkere -= gecensure;
			nkere/=sure; //  gecen sure can suresine bolunuyor.
			if(nkere >= 1)
			{
				// kalan kismi canzaman olarak atiyorum.
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)gecensure).ToString());
				nkere += PlayerPrefs.GetInt("cansayisi");
				
				// can sayisi icin maximum deger.
				if(nkere > maxcansayisi){nkere = maxcansayisi;}
				PlayerPrefs.SetInt("cansayisi",(int)nkere);
			}
		}
	}

	/// <summary>
	/// Finish screen: moves the camera, destroys the board, score objects and effects, shows the
	/// completion panels and button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		UnityEngine.GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10f);
		Destroy(UnityEngine.GameObject.Find("cicekler"));
		Destroy(UnityEngine.GameObject.Find("hedefiyaz"));
		Destroy(UnityEngine.GameObject.Find("hedefyazilari"));
		Destroy(UnityEngine.GameObject.Find("puantablosu"));
		Destroy(UnityEngine.GameObject.Find("particlecicektamamlandi"));
		Destroy(UnityEngine.GameObject.Find("particlecicektamamlandi1"));
		Destroy(UnityEngine.GameObject.Find("particlecicektamamlandi2"));

		UnityEngine.GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		UnityEngine.GameObject.Find("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		UnityEngine.GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();

	}

	/// <summary>
	/// Passes when bocek cells 23, 25, 26 and 28 are empty.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool tchs = false;

		if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			
			tchs = true;
		}
		return tchs;
	}

	bool bolum2kontrolet()
	{
		bool tchs = false;
		

		if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			tchs = true;
		}
		return tchs;
	}
	/// <summary>
	/// Scans every cell, and any bocek means unfinished. On success one move is taken off and
	/// shown.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool tchs = true;
		for (int io = 1; io <= hs; io++) {
			if (hucrebocek[io] == 1) {// butun hucreleri gez, eger bocek varsa hedef tamamlanmadi.
				tchs = false;
			}
		}
		if(tchs)
		{
			hamlesayisi--;
			UnityEngine.GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return tchs;
	}
	

    /// <summary>
    /// Finishes the piece at hc2 over several frames. drm1 grows it, optionally flies it to its
    /// marker while shrinking, shrinks it away, counts it and plays the effect, then waits.
    /// drmbocek runs beside it and removes bocek around hc2; drm1 state 8 hands drm 19 back only
    /// after drmbocek reaches 100.
    /// </summary>
    void tamamlanancicekyerinegit()
	{
			switch (drm1) {

			case 1:
				// The code is cleared at once, so later checks treat the cell as empty while the
				// piece animates. Example: code 32 gives tckodu 2.
				tckodu = hucrekod[hc2]%10;
				hucrekod[hc2] = 0;
				buyukluk = cicekbuyuklugu;
				// Moved 8 lower on z while it grows and flies.
				UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position 
				= new Vector3(UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
				              UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,
				              UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
				if(hedefyeriaynimi){tckodu = 1;}
				drmbocek = 1;
				drm1++;
				break;
			case 2:
				buyukluk += Time.deltaTime*11f;
				UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				// From 1.3 at 11 per second, the scale passes 4 after about 0.25 s.
				if(buyukluk>4f){drm1++;hiz=0;}
			break;
			case 3:
				drm1++;
			break;
			case 4:
			if(hedef1yerinegotur)
			{	
				hiz += Time.deltaTime*5f;
				buyukluk -= Time.deltaTime*4f;
				UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);

				// Reaches the marker after 0.2 s at factor 5 per second; by then the scale has
				// dropped by about 0.8.
				UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);	
				
				if(UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
				{
					drm1++;
				}
			}
			else{drm1 = 5;}	
			break;
			case 5:
				buyukluk  -= Time.deltaTime*8f;
				
				if(buyukluk <= 0f)
				{ 
					UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
					// The scale is restored at once, so the parked object is ready for a later
					// spawn.
					UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur)
					{
						drm1++;
					}
					else{drm1 = 8;}
				}
				else{UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);} 
			break;
			case 6:
				hedeftcs[tckodu]++;
				
				bool bool1 = false,bool2 = false,bool3 = false,bool4 = false;
				UnityEngine.GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				if(tckodu == 1){bool1=true;}else if(tckodu == 2){bool2=true;}
				if(tckodu == 3){bool3=true;}
				if(tckodu == 4){bool4=true;}
				efekpuantablosunda(bool1,bool2,bool3,bool4);
				sayac = 0;
				drm1++;
			break;
			case 7:
				sayac++;
				if(sayac > 55){efekleri1000gotur();drm1++;}
			break;
			case 8:
				if(drmbocek == 100)
				{
					// Waits for drmbocek 100, which marks the bocek part done.
					drm = 19;
					drm1++;
					drmbocek = 0;
				}
			break;
		}
			// ornek cevre
			// 000
			// 0 0
			// 0+0  ornek cevre
			// 0 0
			// 000
			// ilk bu hucredeki cicekleri temizle
		    switch (drmbocek) {
				// Removes bocek next to hc2. 1-3 build the ring and look for bocek, 4-41 send
				// bocektop objects from hc2 to each one, 5-6 shrink, park and unflag them, 8
				// recomputes bocekvar, and 20 signals completion with 100.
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
					bool bocekgeldi = false;
					for (int iiii = 1; iiii < 9; iiii++)
					{
						if(hucrebocek[jokercevresi[iiii]] == 1){bocekgeldi = true;}
						
						// Counts the real ring entries for the loops in states 4 and 40.
						if(jokercevresi[iiii] > 0){jokerchs++;}
					}
					if(bocekgeldi)
					{
						drmbocek = 4;
					}
					else{drmbocek = 20;}
					break;
				case 4: // bocek toplarini hazirla
					// bocektop objects are numbered in ring order of the bocek cells.
					int z = 0;
					for (int interm = 1; interm <= jokerchs; interm++)
					{
						if(hucrebocek[jokercevresi[interm]] == 1)
						{
							z++;
							UnityEngine.GameObject.Find ("bocektop" + z.ToString()).transform.position = dizihucrenokta [hc2];
						}
					}
					hizbocek = 0f;
					drmbocek = 40;
					break;
				case 40:
					hizbocek += Time.deltaTime*1f;
					
					int y = 0;
					int y1 = 0;
					int y2 = 1;
					
					for (int x = 1; x <= jokerchs; x++)
					{
						
						if(hucrebocek[jokercevresi[x]] == 1)
						{
							y++;
							UnityEngine.GameObject.Find ("bocektop" + y.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [x]], hizbocek);
							// Remembers the first bocek cell and its object; that object's arrival
							// ends the flight for all, since they share hizbocek.
							if(y1 == 0){y1 = jokercevresi[x];y2 = y;}
						}
					}
					if(UnityEngine.GameObject.Find ("bocektop" + y2).transform.position == dizihucrenokta [y1])
					{
						drmbocek = 41;
					}
				break;
				case 41:
					for (int x = 1; x <= jokerchs; x++) // klavuz gozukuyorsa yok et.
					{
						// Parks as many objects as there are ring cells, which covers every object
						// used.
						UnityEngine.GameObject.Find ("bocektop" + x.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
					}
					hizbocek = 1f;
					drmbocek = 5;
					break;
				case 5:
					hizbocek -= Time.deltaTime*1.5f;
					for (int x = 1; x < 9; x++) {
						// Shrinks bocek by object number; ring cells without one have number 0 and
						// are skipped.
						if (hucrebocekisimleri[jokercevresi[x]] > 0) {
							UnityEngine.GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
						}
					}
					if(hizbocek <= 0f)
					{
						drmbocek = 6;
					}
				break;
				case 6:
					for (int x = 1; x < 9; x++) {
						if (hucrebocekisimleri[jokercevresi[x]] > 0) {
							UnityEngine.GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [x]]).transform.position = new Vector3(1000f,1000f,1000f);
							UnityEngine.GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
						}
					}
					for (int x = 1; x < 9; x++) {
						if (hucrebocek[jokercevresi[x]] == 1) {
							hucrebocek[jokercevresi[x]] = 0;
						}
					}
					drmbocek = 8;
					break;
				case 8:
					bocekvar = false;
					for (int i = 1; i <= hs; i++) {
						if (hucrebocek[i] == 1) {
							bocekvar = true;
						}
					}
					drmbocek = 20;
					break;
				case 20:
					drmbocek = 100;
					break;
				}
		
	}

	/// <summary>
	/// Empties the ring before jokercevresinibul fills it, because cells with fewer neighbours
	/// write only their leading entries.
	/// </summary>
	void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++) {
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Neighbour table of the board: fills jokercevresi[1..] with the cells around s1. Cells 1-21
	/// form three runs of seven, and the full ring of cell 9 reads 1,2,3,10,17,16,15,8. Cells 22-31
	/// have their own links, for example 23 touches 17,18,19,29,28,27.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch (s1) {
			case 1 : jokercevresi[1] = 2; jokercevresi[2] = 9; jokercevresi[3] = 8; break;
			case 2 : jokercevresi[1] = 3; jokercevresi[2] = 10; jokercevresi[3] = 9; jokercevresi[4] = 8; jokercevresi[5] = 1; break;
			case 3 : jokercevresi[1] = 4; jokercevresi[2] = 11; jokercevresi[3] = 10; jokercevresi[4] = 9; jokercevresi[5] = 2; break;
			case 4 : jokercevresi[1] = 5; jokercevresi[2] = 12; jokercevresi[3] = 11; jokercevresi[4] = 10; jokercevresi[5] = 3; break;
			case 5 : jokercevresi[1] = 6; jokercevresi[2] = 13; jokercevresi[3] = 12; jokercevresi[4] = 11; jokercevresi[5] = 4; break;
			case 6 : jokercevresi[1] = 7; jokercevresi[2] = 14; jokercevresi[3] = 13; jokercevresi[4] = 12; jokercevresi[5] = 5; break;
			case 7 : jokercevresi[1] = 14; jokercevresi[2] = 13; jokercevresi[3] = 6; break;
			case 8 : jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 9; jokercevresi[4] = 16; jokercevresi[5] = 15; break;
			case 9 : jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 3; jokercevresi[4] = 10; jokercevresi[5] = 17; 
					 jokercevresi[6] = 16; jokercevresi[7] = 15; jokercevresi[8] = 8; break;
			case 10: jokercevresi[1] = 2; jokercevresi[2] = 3; jokercevresi[3] = 4; jokercevresi[4] = 11; jokercevresi[5] = 18; 
					 jokercevresi[6] = 17; jokercevresi[7] = 16; jokercevresi[8] = 9; break;
			case 11: jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 5; jokercevresi[4] = 12; jokercevresi[5] = 19; 
					 jokercevresi[6] = 18; jokercevresi[7] = 17; jokercevresi[8] = 10; break;
			case 12: jokercevresi[1] = 4; jokercevresi[2] = 5; jokercevresi[3] = 6; jokercevresi[4] = 13; jokercevresi[5] = 20; 
					 jokercevresi[6] = 19; jokercevresi[7] = 18; jokercevresi[8] = 11; break;
			case 13: jokercevresi[1] = 5; jokercevresi[2] = 6; jokercevresi[3] = 7; jokercevresi[4] = 14; jokercevresi[5] = 21; 
					 jokercevresi[6] = 20; jokercevresi[7] = 19; jokercevresi[8] = 12; break;
			case 14: jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 21; jokercevresi[4] = 20; jokercevresi[5] = 13; break;
			case 15: jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 16; jokercevresi[4] = 22; break;
			case 16: jokercevresi[1] = 8; jokercevresi[2] = 9;jokercevresi[3] = 10;jokercevresi[4] = 17;jokercevresi[5] = 22;jokercevresi[6] = 15;break;
			case 17: jokercevresi[1] = 9; jokercevresi[2] = 10;jokercevresi[3] = 11;jokercevresi[4] = 18;jokercevresi[5] = 23;jokercevresi[6] = 16;break;
			case 18: jokercevresi[1] = 10; jokercevresi[2] = 11;jokercevresi[3] = 12;jokercevresi[4] = 19;jokercevresi[5] = 23;jokercevresi[6] = 17;break;
			case 19: jokercevresi[1] = 11; jokercevresi[2] = 12;jokercevresi[3] = 13;jokercevresi[4] = 20;jokercevresi[5] = 23;jokercevresi[6] = 18;break;
			case 20: jokercevresi[1] = 12; jokercevresi[2] = 13; jokercevresi[3] = 14;jokercevresi[4] = 21;jokercevresi[5] = 24;jokercevresi[6] = 19;break;
			case 21: jokercevresi[1] = 13; jokercevresi[2] = 14;jokercevresi[3] = 24;jokercevresi[4] = 20;break;
			case 22: jokercevresi[1] = 15; jokercevresi[2] = 16;jokercevresi[3] = 26;jokercevresi[4] = 25;break;
			case 23: jokercevresi[1] = 17; jokercevresi[2] = 18; jokercevresi[3] = 19; jokercevresi[4] = 29; jokercevresi[5] = 28; jokercevresi[6] = 27;break;
			case 24: jokercevresi[1] = 20; jokercevresi[2] = 21;jokercevresi[3] = 31;jokercevresi[4] = 30;break;
			case 25: jokercevresi[1] = 22; jokercevresi[2] = 26;break;
			case 26: jokercevresi[1] = 22; jokercevresi[2] = 27; jokercevresi[3] = 25;break;
			case 27: jokercevresi[1] = 23; jokercevresi[2] = 28; jokercevresi[3] = 26;break;
			case 28: jokercevresi[1] = 23; jokercevresi[2] = 29; jokercevresi[3] = 27;break;
			case 29: jokercevresi[1] = 23; jokercevresi[2] = 30; jokercevresi[3] = 28;break; 
			case 30: jokercevresi[1] = 24; jokercevresi[2] = 31; jokercevresi[3] = 29;break; 
			case 31: jokercevresi[1] = 24; jokercevresi[2] = 30;break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a so the current ring in
	/// jokercevresi is kept.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch (s1) {
			case 1 : jokercevresi2a[1] = 2; jokercevresi2a[2] = 9; jokercevresi2a[3] = 8; break;
			case 2 : jokercevresi2a[1] = 3; jokercevresi2a[2] = 10; jokercevresi2a[3] = 9; jokercevresi2a[4] = 8; jokercevresi2a[5] = 1; break;
			case 3 : jokercevresi2a[1] = 4; jokercevresi2a[2] = 11; jokercevresi2a[3] = 10; jokercevresi2a[4] = 9; jokercevresi2a[5] = 2; break;
			case 4 : jokercevresi2a[1] = 5; jokercevresi2a[2] = 12; jokercevresi2a[3] = 11; jokercevresi2a[4] = 10; jokercevresi2a[5] = 3; break;
			case 5 : jokercevresi2a[1] = 6; jokercevresi2a[2] = 13; jokercevresi2a[3] = 12; jokercevresi2a[4] = 11; jokercevresi2a[5] = 4; break;
			case 6 : jokercevresi2a[1] = 7; jokercevresi2a[2] = 14; jokercevresi2a[3] = 13; jokercevresi2a[4] = 12; jokercevresi2a[5] = 5; break;
			case 7 : jokercevresi2a[1] = 14; jokercevresi2a[2] = 13; jokercevresi2a[3] = 6; break;
			case 8 : jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 9; jokercevresi2a[4] = 16; jokercevresi2a[5] = 15; break;
			case 9 : jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 3; jokercevresi2a[4] = 10; jokercevresi2a[5] = 17; 
					 jokercevresi2a[6] = 16; jokercevresi2a[7] = 15; jokercevresi2a[8] = 8; break;
			case 10: jokercevresi2a[1] = 2; jokercevresi2a[2] = 3; jokercevresi2a[3] = 4; jokercevresi2a[4] = 11; jokercevresi2a[5] = 18; 
					 jokercevresi2a[6] = 17; jokercevresi2a[7] = 16; jokercevresi2a[8] = 9; break;
			case 11: jokercevresi2a[1] = 3; jokercevresi2a[2] = 4; jokercevresi2a[3] = 5; jokercevresi2a[4] = 12; jokercevresi2a[5] = 19; 
					 jokercevresi2a[6] = 18; jokercevresi2a[7] = 17; jokercevresi2a[8] = 10; break;
			case 12: jokercevresi2a[1] = 4; jokercevresi2a[2] = 5; jokercevresi2a[3] = 6; jokercevresi2a[4] = 13; jokercevresi2a[5] = 20; 
					 jokercevresi2a[6] = 19; jokercevresi2a[7] = 18; jokercevresi2a[8] = 11; break;
			case 13: jokercevresi2a[1] = 5; jokercevresi2a[2] = 6; jokercevresi2a[3] = 7; jokercevresi2a[4] = 14; jokercevresi2a[5] = 21; 
					 jokercevresi2a[6] = 20; jokercevresi2a[7] = 19; jokercevresi2a[8] = 12; break;
			case 14: jokercevresi2a[1] = 6; jokercevresi2a[2] = 7; jokercevresi2a[3] = 21; jokercevresi2a[4] = 20; jokercevresi2a[5] = 13; break;
			case 15: jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 16; jokercevresi2a[4] = 22; break;
			case 16: jokercevresi2a[1] = 8; jokercevresi2a[2] = 9;jokercevresi2a[3] = 10;jokercevresi2a[4] = 17;jokercevresi2a[5] = 22;jokercevresi2a[6] = 15;break;
			case 17: jokercevresi2a[1] = 9; jokercevresi2a[2] = 10;jokercevresi2a[3] = 11;jokercevresi2a[4] = 18;jokercevresi2a[5] = 23;jokercevresi2a[6] = 16;break;
			case 18: jokercevresi2a[1] = 10; jokercevresi2a[2] = 11;jokercevresi2a[3] = 12;jokercevresi2a[4] = 19;jokercevresi2a[5] = 23;jokercevresi2a[6] = 17;break;
			case 19: jokercevresi2a[1] = 11; jokercevresi2a[2] = 12;jokercevresi2a[3] = 13;jokercevresi2a[4] = 20;jokercevresi2a[5] = 23;jokercevresi2a[6] = 18;break;
			case 20: jokercevresi2a[1] = 12; jokercevresi2a[2] = 13; jokercevresi2a[3] = 14;jokercevresi2a[4] = 21;jokercevresi2a[5] = 24;jokercevresi2a[6] = 19;break;
			case 21: jokercevresi2a[1] = 13; jokercevresi2a[2] = 14;jokercevresi2a[3] = 24;jokercevresi2a[4] = 20;break;
			case 22: jokercevresi2a[1] = 15; jokercevresi2a[2] = 16;jokercevresi2a[3] = 26;jokercevresi2a[4] = 25;break;
			case 23: jokercevresi2a[1] = 17; jokercevresi2a[2] = 18; jokercevresi2a[3] = 19; jokercevresi2a[4] = 29; jokercevresi2a[5] = 28; jokercevresi2a[6] = 27;break;
			case 24: jokercevresi2a[1] = 20; jokercevresi2a[2] = 21;jokercevresi2a[3] = 31;jokercevresi2a[4] = 30;break;
			case 25: jokercevresi2a[1] = 22; jokercevresi2a[2] = 26;break;
			case 26: jokercevresi2a[1] = 22; jokercevresi2a[2] = 27; jokercevresi2a[3] = 25;break;
			case 27: jokercevresi2a[1] = 23; jokercevresi2a[2] = 28; jokercevresi2a[3] = 26;break;
			case 28: jokercevresi2a[1] = 23; jokercevresi2a[2] = 29; jokercevresi2a[3] = 27;break;
			case 29: jokercevresi2a[1] = 23; jokercevresi2a[2] = 30; jokercevresi2a[3] = 28;break; 
			case 30: jokercevresi2a[1] = 24; jokercevresi2a[2] = 31; jokercevresi2a[3] = 29;break; 
			case 31: jokercevresi2a[1] = 24; jokercevresi2a[2] = 30;break;
		}
		
	}
	/// <summary>
	/// True when hc2 holds a finished code in 31-49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool tchs = false;
		if(hucrekod[hc2] > 30 && hucrekod[hc2] < 50) // 31-49 tamamlanan cicekler, 100 ise joker.
		{
			tchs = true;
		}
		return tchs;
	}
	/// <summary>
	/// Merge: parks the hc1 piece, clears its code and raises hc2 one level. Example: 13 -&gt; 23
	/// takes mat[3 + 12]. Codes from 40 up keep their material.
	/// </summary>
	void cicegibirlestir()
	{
		// bir cicegi yok et, digeri de 1 artsin.
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc1].ToString ()).transform.position = new Vector3 (1000f, 1000f, 1000f);
				hucrekod [hc1] = 0;
				hucrekod [hc2] += 10;
				if (hucrekod [hc2] < 20) {
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 6];
				} else if (hucrekod [hc2] < 30) {
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 12];
				} else if (hucrekod [hc2] < 40) {
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 18];
				}
	}

	/// <summary>
	/// Returns 2 for two jokers, 1 when the pieces can merge and 0 otherwise. A joker moved onto a
	/// piece merges directly. A piece moved onto a joker first copies its code into hc2 and swaps
	/// object numbers, so hc2 keeps the moved object and the joker object goes to hc1, which
	/// cicegibirlestir then parks.
	/// </summary>
	int hamleyikontrolet()
	{
		int kont = 0;
		if(hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			// iki joker birlesti; drm 300 e
			kont = 2;
		}
		else if(hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
		{
			// jokerlerden biri hedef hucrede ise diger cicegin kodunu alir ve yerleri degisir.
			if(hucrekod[hc2] == 100)
			{
				hucrekod[hc2] = hucrekod[hc1];
				int y = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = y;
			}
			kont = 1;
		}
		else if(hucrekod[hc1] == hucrekod[hc2])
		{
			kont  = 1;
		}
		return kont;
	}

	/// <summary>
	/// Same check as tamamlanancicekhedef2icindemi, for every finished ring piece. Ring entries of
	/// 0 never equal a slot cell, because slot cells are at least 1.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		
		bool tchs = false;

		for (int i = 1; i < 9; i++) {
			for (int id = 1; id <= hedef2sayi; id++) {
				if( jokercevresitamamlanancicek[i] == hedef2[id] && (hucrekod[jokercevresitamamlanancicek[i]]%10) == hedef2kontrol1[id] && hedef2kontrol[id] == 0)
				{
					hedef2kontrol[id] = 2; // bu cicek yerinde bu numaraya gore yoket.
					tchs = true;
				}
			}
		}

		return tchs;
	}

	/// <summary>
	/// Packs the finished ring cells (31-49) from index 1 and takes each one's marker from its
	/// colour digit. Example: ring cells 9 (code 32) and 16 (code 31) give dizitcy[2] and
	/// dizitcy[1]. tamamlananciceksayisi is written only when one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool tchs = false;
		int j = 1;
		for (int i = 1; i < 9; i++) {
			jokercevresitamamlanancicek[i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++) {
				if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
				{
					tchs = true;
					jokercevresitamamlanancicek[j] = jokercevresi[i];
					tamamlananciceksayisi = j;
					j++;
				}
		}

		if(tchs)
		{
			for (int ik = 1; ik <= tamamlananciceksayisi; ik++) {
				dizijokertcy[ik] = dizitcy[hucrekod[jokercevresitamamlanancicek[ik]] % 10];
			}
		}
		return tchs;
	}

	/// <summary>
	/// With hedef1yerinegotur false, finished ring pieces vanish uncounted.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		// joker cevresindeki tamamlanan ciceklerin kodlarini sifirla.
		for (int ij = 1; ij <= jokerchs; ij++) {
			if(hucrekod[jokercevresi[ij]] > 30 && hucrekod[jokercevresi[ij]] < 50)
			{
				hucrekod[jokercevresi[ij]] = 0;
			}
		}
	
	}

	/// <summary>
	/// Adds each finished ring piece to its colour count (or to slot 1 when hedefyeriaynimi is
	/// set), clears its code and plays the matching marker effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{ // joker birlesiminden gelen eslesme
		bool bool1 = false,bool2 = false,bool3 = false,bool4 = false; // efekt icin
		for (int ij = 1; ij <= jokerchs; ij++) {
			
			if (hucrekod [jokercevresi [ij]] > 30 && hucrekod [jokercevresi[ij]] < 50)
			{ // cevredeki tamamlanan ciceklerimizi bul.
				if(hedefyeriaynimi)
				{
					bool1 = true;
					hedeftcs[1]++;// 1
				}
				else{

				hedeftcs[hucrekod[jokercevresi[ij]]%10]++;

				if(hucrekod[jokercevresi[ij]]%10 == 1){bool1 = true;}
				if(hucrekod[jokercevresi[ij]]%10 == 2){bool2 = true;}
				if(hucrekod[jokercevresi[ij]]%10 == 3){bool3 = true;}
				if(hucrekod[jokercevresi[ij]]%10 == 4){bool4 = true;}// eger joker cevresindeki bu cicekler arasinda varsa burasi true.
				}
				hucrekod[jokercevresi[ij]] = 0;
			}
		}
		efekpuantablosunda(bool1,bool2,bool3,bool4); // efekler gonderilir.
	}


	/// <summary>
	/// Places the three marker effects at dizitcy[1..3], plays the flagged ones, and writes htext1
	/// as goal/count for colour 1, for example "6/2".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		UnityEngine.GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];

			UnityEngine.GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];

			UnityEngine.GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];

		if(efek1)
		{
			UnityEngine.GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if(efek2)
		{
			UnityEngine.GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if(efek3)
		{
			UnityEngine.GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}
		UnityEngine.GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
						
	}

	/// <summary>
	/// Moves queued jokers toward the front, counts the filled slots, and writes the jokers found
	/// in the current ring after that count. Returns whether the ring held any joker.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
			bool tchs = false;
			int jhchs = 0;
			for (int j1 = 1; j1 <= 15; j1++) // jokerleri dizinin basina topla.
				{
					if(jokercevjoker[j1] > 0)
					{
						jhchs++;
						jokercevjoker[jhchs] = jokercevjoker[j1];
					}
				}
			jhchs = 0;
			for (int j1 = 1; j1 < 15; j1++) // dongudeki jokerleri bul, joksa hepsi sifir zaten.
			{
				if(jokercevjoker[j1] > 0)
				{
					jhchs++;
				}
			}

		for (int j1 = 1; j1 < 9; j1++) {
			if (hucrekod[jokercevresi[j1]] == 100) {
				jhchs++;
				jokercevjoker[jhchs] = jokercevresi[j1];
				tchs =  true;
			}
		}
		return tchs;
	}

	/// <summary>
	/// Each frame moves every finished ring piece from its current position toward its target by a
	/// factor growing 7 per second, and shrinks it 7 per second. Once the factor reaches 1, all
	/// land on the same frame; the test uses the first piece, and drm advances.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz += Time.deltaTime*7f;
		buyukluk -= Time.deltaTime * 7f;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [x]]).transform.localScale = new Vector3 (buyukluk,buyukluk,buyukluk);
			if (!hedefyeriaynimi) {
					UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [x]]).transform.position = Vector3.Lerp (UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [x]]).transform.position, dizijokertcy [x], hiz);
			} else {
					UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp (UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.position, dizitcy [1],hiz);
			}
		}
		if (!hedefyeriaynimi) {
			if (UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
				drm++;
			}
		} else {
			if(UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[ jokercevresitamamlanancicek[1]]).transform.position == dizitcy [1])
			{
				drm++;
			}
		}
	}

	/// <summary>
	/// Resets the scale and factor and moves the k-th finished piece k units along -z, so
	/// overlapping pieces get distinct depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for (int x = 1; x <= tamamlananciceksayisi; x++) {
			// one ciksinlar.
			UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek[x]]).transform.Translate (0f, 0f, -x);
		
		}
	}

	/// <summary>
	/// Grows every finished ring piece at 11 per second; the caller stops above 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime*11f;
		for (int x = 1; x <= tamamlananciceksayisi; x++)
		{
			UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each piece once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk -= Time.deltaTime*9f;	
		for (int x = 1; x <= tamamlananciceksayisi; x++)
		{
			UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);	
			if(buyukluk <= 0f)
			{
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}

	/// <summary>
	/// Moves effect k from s1 to ring cell k at 1 per second. When effect 1 arrives, all are parked
	/// and drm advances by one (301 -&gt; 302 or 322 -&gt; 323).
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
			hiz += Time.deltaTime*1f;
			for (int x = 1; x <= jokerchs; x++) {
				UnityEngine.GameObject.Find ("jokerefek" + x.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi[x]], hiz);
			}
			if (UnityEngine.GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
				for (int x = 1; x <= jokerchs; x++) {
					UnityEngine.GameObject.Find ("jokerefek" + x.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				}
				drm++;
		}
	}

	/// <summary>
	/// Builds the ring of s1 into jokercevresi and jokerchs, places one effect per ring cell on s1
	/// and parks the unused ones up to 8. It then parks the jokers (both move cells when s2 is
	/// true, otherwise the one at s1) and plays the merge particle at s1.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2)
	{
			jokerchs = 0;
			
			jokercevresinisifirla();
			jokercevresinibul(s1);
			
			jokerchs = 0;
			for (int i = 1; i < 9; i++)
			{
				if(jokercevresi[i] > 0){jokerchs++;}
			}

			for (int x = 1; x <= jokerchs; x++) {
				UnityEngine.GameObject.Find ("jokerefek" + x.ToString()).transform.position = dizihucrenokta [s1];
			}
			for (int x = jokerchs + 1; x <= 8; x++) {
				UnityEngine.GameObject.Find ("jokerefek" + x.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
				//jokeri sil
				if (s2) {
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				} else {
						UnityEngine.GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				}

			UnityEngine.GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
			UnityEngine.GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Levels up every ring piece with code 1-49; jokers (100) and empty cells (0) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int x = 1; x <= jokerchs; x++) {
			if (jokercevresi[x] > 0 && hucrekod[jokercevresi[x]] < 50 && hucrekod[jokercevresi[x]] > 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[x]);
			}
		}
	}

	/// <summary>
	/// Adds one level and swaps the material as cicegibirlestir does. Example: 5 -&gt; 15 takes
	/// mat[11].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod [s1] += 10;

			if (hucrekod [s1] < 20) {
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 6];
			}
			else if (hucrekod [s1] < 30) {
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 12];
			}
			else if (hucrekod [s1] < 40) {
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 18];
			}
	}
    
    /// <summary>
    /// Spawns one piece in a random empty cell of the bolum range (0: 1-31, 1: 23-31, 2: 17-22, 3:
    /// 1-16), skipping bocek cells while any remain. Nothing spawns when fewer than two candidates
    /// are found.
    /// </summary>
    void boshucreyeyenicicekata()
	{
		int randsayi = 0;
		int bolumy=0,bolumz=0;

		if(bolum == 0)
		{
			bolumy = 1; bolumz = hs;
		}
		else if(bolum == 1)
		{
			bolumy = 23; bolumz = hs;
		}
		else if(bolum == 2)
		{
			bolumy = 17; bolumz = 22;
		}
		else if(bolum == 3){
			bolumy = 1; bolumz = 16;
		}

		// 1. asama bocek yoksa belli hucreler icin kontrol.
		// 2.asama bocek varsa yani bocege koymasin diye gerekli bocek kisitlamasi
		for(int j = 0;j <= hs; j++)
		{
			boshucrelerisec[j] = 0; // sifrla.
		}
		for (int i = bolumy; i <= bolumz; i++) {
			// bocek varmi yok mu bak ona gore ekle
			if (!bocekvar) {
				if(hucrekod[i] == 0){randsayi++; boshucrelerisec[randsayi] = i;}
			}
			else{
				if(hucrekod[i] == 0 && hucrebocek[i] == 0){randsayi++; boshucrelerisec[randsayi] = i;}
			}
			
		}
		
		if(randsayi > 1)
		{
			// Random.Range(1, n + 1) picks candidate 1..n, which is then turned into its cell
			// number.
			randsayi = UnityEngine.Random.Range(1,randsayi+1);
			randsayi = boshucrelerisec[randsayi];
			hucrekod[randsayi] = UnityEngine.Random.Range(1,renksayisi+1);
			

			// Half of all spawns bump jokersirasi, and every third bump makes a joker, so about
			// one spawn in six is a joker. Example: jokersirasi goes 2 -> 3, and 3 % 3 == 0.
			int bldrm = UnityEngine.Random.Range(1,3);
			switch(bldrm)
			{
				case 1:
				break;
				case 2:
					jokersirasi++;
					if(jokersirasi%3 == 0){hucrekod[randsayi] = 100;}
				break;
			}
			
						
			// Base codes map straight to mat[1..renksayisi]; a joker takes mat[0].
			if(hucrekod[randsayi] == 100){UnityEngine.GameObject.Find("c" + hucrecicekisimleri[randsayi]).GetComponent<Renderer>().material = mat[0];}
			else{UnityEngine.GameObject.Find("c" + hucrecicekisimleri[randsayi]).GetComponent<Renderer>().material = mat[hucrekod[randsayi]];}
							
			// burda kodu yazim sonra resmi koydum en sonunda da boyutu ayarliyorum.
			UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f); 


			// Particle tint by colour; codes outside 1-6, such as 100, keep the previous tint.
			switch (hucrekod[randsayi]) {
			case 1: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f,0f,0f,0.6f); break;
			case 2: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f,255f,0f,0.6f); break;
			case 3: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f,255f,0f,0.6f); break;
			case 4: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f,255f,255f,0.6f); break;
				case 5: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f,0f,255f,0.6f); break;
				case 6: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f,0f,255f,0.6f); break;
			}

			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[randsayi].ToString()).GetComponent<MeshRenderer>().enabled = true;
			// The cell's own parked object is shown at the cell position.
			UnityEngine.GameObject.Find("c" + hucrecicekisimleri[randsayi].ToString()).transform.position = dizihucrenokta[randsayi];
			
		}

	}

	/// <summary>
	/// Move into an empty cell: hc2 takes hc1's code and object, and hc1 gets code 0 and hc2's old
	/// parked object, keeping one object per cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int randsayi;
		randsayi = hucrecicekisimleri[hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri[hc1] = randsayi;
	}

	// hc2 hareketli cicek degeri secilen cicegin degerine atanmistir.
	void cicegih1denh2hareketettir()
	{
			// Slides hareketlicicek from hc1 to hc2 at 11 per second (about 0.09 s) and moves drm
			// from 9 to 10 on arrival.
			hiz += Time.deltaTime*11f;
			
			UnityEngine.GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);	
			
			if(UnityEngine.GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
			{
				drm++;
			}
	}

	/// <summary>
	/// Same slide back from hc2 to hc1, moving drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
			hiz += Time.deltaTime*11f;
			
			UnityEngine.GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz); // eger bocek ise	
			
			if(UnityEngine.GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
			{
				drm++;
			}
	}
	/// <summary>
	/// Tints the particle system of the piece at s1 by its colour digit and plays it only for codes
	/// below 20, the base and first levels.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
			
			switch (hucrekod[s1]%10) {
				case 1: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f,0f,0f,0.6f); break;
				case 2: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f,255f,0f,0.6f); break;
				case 3: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f,255f,0f,0.6f); break;
				case 4: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f,255f,255f,0.6f); break;
				case 5: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f,0f,255f,0.6f); break;
				case 6: UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f,0f,255f,0.6f); break;
			}

			if(hucrekod[s1] < 20)
			{
				UnityEngine.GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().Play();
			}
	}

	/// <summary>
	/// Finds the source cell by matching object names, then reads the destination from a fixed
	/// table by cell and direction code 1-4, where 0 means no cell. For most of 1-21, codes 1 and 2
	/// step -7 and +7 and codes 3 and 4 step +1 and -1; cell 9 gives 2, 16, 10 and 8. Cells 22-31
	/// have their own links, such as 23 -&gt; 18 or 28.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= hs; i++) {
			if ("c" + hucrecicekisimleri[i].ToString () == hareketlicicek) {
					hc1 = i;
				
			}	
		}

		switch (hc1) {
			case 1:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 8; break;
				case 3: hc2 = 2; break;
				case 4: hc2 = 0; break;
			} break;
			case 2:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 9; break;
				case 3: hc2 = 3; break;
				case 4: hc2 = 1; break;
			} break;
			case 3:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 10; break;
				case 3: hc2 = 4; break;
				case 4: hc2 = 2; break;
			} break;
			case 4:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 11; break;
				case 3: hc2 = 5; break;
				case 4: hc2 = 3; break;
				} break;
			case 5:
				switch (myonu) {
					case 1: hc2 = 0; break;
					case 2: hc2 = 12; break;
					case 3: hc2 = 6; break;
					case 4: hc2 = 4; break;
			} break;
			case 6:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 13; break;
				case 3: hc2 = 7; break;
				case 4: hc2 = 5; break;
			} break;
			case 7:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 14;  break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 6; break;
			} break;
			case 8:
				switch (myonu) {
				case 1: hc2 = 1; break;
				case 2: hc2 = 15; break;
				case 3: hc2 = 9; break;
				case 4: hc2 = 0; break;
			} break;
			case 9:
				switch (myonu) {
				case 1: hc2 = 2; break;
				case 2: hc2 = 16; break;
				case 3: hc2 = 10; break;
				case 4: hc2 = 8; break;
			} break;
			case 10:
				switch (myonu) {
				case 1:hc2 = 3; break;
				case 2: hc2 = 17; break;
				case 3: hc2 = 11; break;
				case 4: hc2 = 9; break;
				} break;
			case 11:
				switch (myonu) {
				case 1: hc2 = 4;  break;
				case 2: hc2 = 18; break;
				case 3: hc2 = 12; break;
				case 4: hc2 = 10; break;
			} break;
			case 12:
				switch (myonu) {
				case 1: hc2 = 5; break;
				case 2: hc2 = 19; break;
				case 3: hc2 = 13; break;
				case 4: hc2 = 11; break;
				} break;
			case 13:
				switch (myonu) {
				case 1: hc2 = 6; break;
				case 2: hc2 = 20; break;
				case 3: hc2 = 14; break;
				case 4: hc2 = 12; break;
			} break;
			case 14:
				switch (myonu) {
				case 1: hc2 = 7; break;
				case 2: hc2 = 21; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 13; break;
			} break;
			case 15:
				switch (myonu) {
				case 1: hc2 = 8; break;
				case 2: hc2 = 22; break;
				case 3: hc2 = 16; break;
				case 4: hc2 = 0; break;
			} break;
			case 16:
				switch (myonu) {
				case 1: hc2 = 9; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 17; break;
				case 4: hc2 = 15; break;
			} break;
			case 17:
				switch (myonu) {
				case 1: hc2 = 10; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 18; break;
				case 4: hc2 = 16; break;
			} break;
			case 18:
				switch (myonu) {
				case 1: hc2 = 11; break;
				case 2: hc2 = 23; break;
				case 3: hc2 = 19; break;
				case 4: hc2 = 17; break;
				} break;
			case 19:
				switch (myonu) {
				case 1:hc2 = 12; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 20; break;
				case 4: hc2 = 18; break;
			} break;
			case 20:
				switch (myonu) {
				case 1: hc2 = 13; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 21; break;
				case 4: hc2 = 19; break;
			} break;
			case 21:
				switch (myonu) {
				case 1: hc2 = 14; break;
				case 2: hc2 = 24; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 20; break;
			} break;
			case 22:
				switch (myonu) {
				case 1: hc2 = 15; break;
				case 2: hc2 = 25; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 0; break;
				} break;
			case 23:
				switch (myonu) {
				case 1: hc2 = 18; break;
				case 2: hc2 = 28; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 0; break;
				} break;
			case 24:
				switch (myonu) {
				case 1: hc2 = 21; break;
				case 2: hc2 = 31; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 0; break;
				} break;
			case 25:
				switch (myonu) {
				case 1:hc2 = 22; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 26; break;
				case 4: hc2 = 0; break;
			} break;
			case 26:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 27; break;
				case 4: hc2 = 25; break;
			} break;
			case 27:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 0;break;
				case 3: hc2 = 28; break;
				case 4: hc2 = 26; break;
			} break;
			case 28:
				switch (myonu) {
				case 1: hc2 = 23; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 29; break;
				case 4: hc2 = 27; break;
			} break;
			case 29:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 30; break;
				case 4: hc2 = 28; break;
				} break;
			case 30:
				switch (myonu) {
				case 1: hc2 = 0; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 31; break;
				case 4: hc2 = 29; break;
				} break;
			case 31:
				switch (myonu) {
				case 1: hc2 = 24; break;
				case 2: hc2 = 0; break;
				case 3: hc2 = 0; break;
				case 4: hc2 = 30; break;
				} break;
		}
		// bir hareket yapildigi icin hc2 si belirlendi tekrar ayni cicege dokunma yahut  tum ciceklere +1 (reklam) dokunma olayini kapatmak icin.
		myonu = 0;
	}

	/// <summary>
	/// Spends one life from PlayerPrefs. When the count was at the maximum, the regeneration clock
	/// starts now; then the board and texts are reset. Example: max 5, 5 lives -&gt; 4 and canzaman
	/// = now. At 0 lives the result is -1, nothing is written and false is returned.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool tchs = true;
		
		can = PlayerPrefs.GetInt("cansayisi");
		
		can -= 1;
		
		if(can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			
			if(can == PlayerPrefs.GetInt("maxcansayisi")-1) // canimiz nomral zamansa zaman sayaci basla
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());	
			}
			
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			tchs = false;
		}
		
		return tchs;
	}
	
    /// <summary>
    /// Zeroes the +1-move and replay component states and the ad flag, then shows the texts with
    /// the fresh move count and the goal text.
    /// </summary>
    void oyununoynanmasiniayarla()
	{
			
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm = 0;
			UnityEngine.GameObject.Find("arti1hamle").GetComponent<level26kodartihamlekazanbutonu>().drm1 = 0;
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm = 0;
			UnityEngine.GameObject.Find("Tekraroyna").GetComponent<level26kodtektaroyna>().drm1 = 0;
			UnityEngine.GameObject.Find("script").GetComponent<level26kodReklam>().reklam = 0;



			UnityEngine.GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			UnityEngine.GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			UnityEngine.GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			UnityEngine.GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	}


	/// <summary>
	/// Parks the three marker effects; the Stop calls that end the sequence leave all three
	/// stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		UnityEngine.GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
		
		UnityEngine.GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
		
		UnityEngine.GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3(1000,1000,1000);

		UnityEngine.GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		UnityEngine.GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
	}

    /// <summary>
    /// Fresh board for a new life. It sets 60 moves, the goal counts, the hedef2 slots and bocek
    /// level 1, puts random base codes 1..renksayisi in all 31 cells, places bocek in 22-31 with
    /// code 0 and numbers 1-10 in cell order, and fixes jokers at 1, 7, 8, 11 and 14. Every coded
    /// cell is then shown at its position.
    /// </summary>
    void ciceklerinilkhali()
	{
			hamlesayisi = 60;
			hedef1yerinegotur = false;
			hedefyeriaynimi = false;

			bocekvar = true;
			
			bolum = 0;
			hangihedef = 1;
			hedefcs[1] = 6;
			hedefcs[2] = 7;
			hedefcs[3] = 3;
			hedefcs[4] = 4;
			
			hedeftcs[1] = 0;
			hedeftcs[2] = 0;
			hedeftcs[3] = 0;
			hedeftcs[4] = 0;
			reklam15saniye = true;

			// ust satirda koordinatlar
			hedef2[1] = 1;hedef2[2] = 8;hedef2[3] = 11;hedef2[4] = 14;
			hedef2[5] = 27;hedef2[6] = 30;hedef2[7] = 33;hedef2[8] = 40;

			//0 calisacak 1 tamamlanmamis 2 de tamamlanacak.
			hedef2kontrol[1] = 0;hedef2kontrol[2] = 0;hedef2kontrol[3] = 0;hedef2kontrol[4] = 0;
			hedef2kontrol[5] = 0;hedef2kontrol[6] = 0;hedef2kontrol[7] = 0;hedef2kontrol[8] = 0;
		
			// tamamlanan cicegin rengi icin kontrol 1 2 3 4
			hedef2kontrol1[1] = 1;hedef2kontrol1[2] = 2;hedef2kontrol1[3] = 3;hedef2kontrol1[4] = 3;
			hedef2kontrol1[5] = 1;hedef2kontrol1[6] = 1;hedef2kontrol1[7] = 3;hedef2kontrol1[8] = 2;

			// Places and scales the hedef2 markers and their backgrounds over their cells; runs
			// only with hangihedef 2.
			if(hangihedef == 2)
			{
					for (int i = 1; i <= hedef2sayi; i++) {
						UnityEngine.GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
						UnityEngine.GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
						UnityEngine.GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
						UnityEngine.GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
						UnityEngine.GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f,0f,-1f);
						UnityEngine.GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f,0f,0.5f);
					}
			}
			
			jokersirasi = 0;

			//bocek nin rengi seviyesine gore ayarlaniyor
			
			bocekseviye = 1;
			bocekseviyeRengi();
			for (int i = 1; i <= hs; i++) {
				UnityEngine.GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			}
			drmbocek = 0;
			drmbocek1 = 0;
			drmbocek2 = 0;
			
			// cicekler
			for (int i = 1; i <= hs; i++) {
				UnityEngine.GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
				UnityEngine.GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);

				hucrekod[i] = 0;
				// Identity object map; every later change to it is a swap.
				hucrecicekisimleri[i] = i;
				hucrebocek[i] = 0;
			}
			// Slot 0 is not a cell; it keeps lookups through empty ring entries at code 0.
			hucrekod[0] = 0;
			// koordinat eslestirilmesi

			for (int i = 1; i <= hs; i++)
			{
				hucrekod[i] = UnityEngine.Random.Range(1,renksayisi+1);
			}
			// bocekleri yerlestir
			if(bocekvar)
			{
				for (int i = 1; i <= hs; i++)
				{
					hucrebocekisimleri[i] = 0;
				}
				// Bocek occupy cells 22-31 at the start.
				hucrebocek[22] = 1;
				hucrebocek[23] = 1;
				hucrebocek[24] = 1;
				hucrebocek[25] = 1;
				hucrebocek[26] = 1;

				hucrebocek[27] = 1;
				hucrebocek[28] = 1;
				hucrebocek[29] = 1;
				hucrebocek[30] = 1;
				hucrebocek[31] = 1;

				// bocek yerlerinin kodunu sifirla.
				int bocekcik = 0;
				for (int i = 1; i <= hs; i++) {
				
					if(hucrebocek[i] == 1)
					{
						hucrekod[i] = 0;
						bocekcik++;
						hucrebocekisimleri[i] = bocekcik;
					}
				}
			}

			// The fixed jokers overwrite the random codes drawn above.
			hucrekod[1] = 100;
			hucrekod[7] = 100;
			hucrekod[11] = 100;
			hucrekod[8] = 100;
			hucrekod[14] = 100;

			for (int i = 1; i <= hs; i++) {
				if (hucrekod [i] == 100) {
						UnityEngine.GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [0];
				} else if (hucrekod [i] > 20) {
						UnityEngine.GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [(hucrekod [i] % 10) + 12];
			} else if(hucrekod [i] > 10){
						UnityEngine.GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [(hucrekod [i] % 10) + 6];
			} else
						UnityEngine.GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i]];

				// Every cell with a code is shown; bocek cells have code 0 and stay parked.
				if (hucrekod [i] > 0 && hucrekod[i] != 9) {
					UnityEngine.GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
					UnityEngine.GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
				}
			}
			
			for (int i = 1; i <= 12; i++) {
				// Bocek objects 1-12 are scaled back to 0.8, undoing the shrinks of the previous
				// life.
				UnityEngine.GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,0.8f); // boceklerin gozukmesi icin.
			}

			int bckz = 1;
			for (int i = 1; i <= hs; i++) {
				if(hucrebocek[i] == 1)
				{
					// Bocek objects are placed in cell order, matching the numbers stored in
					// hucrebocekisimleri.
					UnityEngine.GameObject.Find("bocek" + bckz.ToString()).transform.position = dizihucrenokta[i];
					bckz++;
				}
			}

			for (int i = 1; i <= hedef2sayi; i++) {

					// Start points for the drmh2 marker flights.
					gecicibaslangicnokta[i] = dizihucrenokta [hedef2 [i]];
					gecicibaslangicnokta[i].z -= 10;
			}

			if(bocekvar)
			{
				kalanboceksayisiniyazdir();
			}
			// Parks and stops the marker effects left from the previous life.
			efekleri1000gotur();
		}
	}
