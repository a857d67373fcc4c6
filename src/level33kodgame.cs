/*
 * Runs one level of a 40-cell board game as a per-frame state machine: Update steps the main state
 * drm once per frame, then steps three side machines (drmbocek1, drmbocek2, drmh2);
 * tamamlanancicekyerinegit steps drm1 and drmbocek. Board state lives in parallel arrays indexed
 * by cell 1..40: hucrekod holds the cell code, hucrecicekisimleri holds which "c"+n object draws
 * the cell, and hucrebocek marks blocked cells. A move waits for myonu, resolves source and target
 * cells, and slides the object. It then merges codes, moves into an empty cell, bounces back, or
 * sets off a chain of code-100 cells; codes 31..49 are removed and counted in hedeftcs against
 * hedefcs. Lives and their refill timer are kept in PlayerPrefs keys "cansayisi", "maxcansayisi",
 * "canzaman" and "cansure". The class also writes state fields on the components found on
 * "arti1hamle", "Tekraroyna" and "script".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class level33kodgame : MonoBehaviour
{
	/// <summary>
	/// Destination points indexed by a code's last digit, filled from the htc1..htc4 objects by
	/// tamamlananciceklerinyerleri; every animation that carries a removed tile to its counter ends
	/// at one of these.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera waypoints: [0] is where state 2 places the camera directly, [1]→[2]→[3] is the
	/// opening pan in kamerayihareketettir, and [3]→[4] and [4]→[5] are the pans after
	/// bolum1kontrolet and bolum2kontrolet succeed.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the window view; state
	/// 60 puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Required count per code digit; ciceklerinilkhali sets 5 and 6 for digits 1 and 2, and
	/// hedeftamamlandimikontrolet compares only those two slots.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Achieved count per code digit, raised each time a tile whose code lies in 31..49 is removed
	/// and counted; the score texts show it as "required/achieved", for example "5/2".
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Second target set: hedef2 lists cells, hedef2kontrol1 the digit each needs, and
	/// hedef2kontrol the state of each (0 pending, 2 being animated by drmh2, 1 done). These are
	/// checked only when hangihedef is 2.
	/// </summary>
	private int[] hedef2 = new int[7];

	private int[] hedef2kontrol = new int[7];

	private int[] hedef2kontrol1 = new int[7];

	private Vector3[] hedef2cicekyerleri = new Vector3[7];

	/// <summary>
	/// Rest scale of tile objects; grow and shrink animations start from it, and parked objects are
	/// reset to it.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	/// <summary>
	/// Step of the opening camera pan: 1 pans, 2 pauses 11 frames, 3 pans again and then advances
	/// drm.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Number of board cells. Per-cell arrays have 41 slots so cells can be indexed 1..40;
	/// neighbour lists use 0 for an empty slot, so lookups of hucrekod[0] and hucrebocek[0] must
	/// read back 0.
	/// </summary>
	private int hs = 40;

	private int hedef2sayi = 6;

	/// <summary>
	/// Step of the side machine run inside tamamlanancicekyerinegit that clears blocked neighbours
	/// of a finished tile; 100 tells drm1 step 8 that it is done.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Side machine stepped every frame after the main switch: it removes blocked cells next to the
	/// code-100 cell currently in jokercevresi; 0 means idle.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Side machine stepped every frame: it sends "bocektopgonder" objects from finished tiles to
	/// blocked neighbours and clears those neighbours; 0 means idle.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// World position of each cell, captured in Awake from the c1..c40 objects before they are
	/// parked; every slide and effect uses these as Lerp endpoints.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];

	/// <summary>
	/// For each cell, the number n of the "c"+n object drawing it. It starts as the identity in
	/// ciceklerinilkhali and is only changed by swaps, so each object number stays owned by exactly
	/// one cell and empty cells keep a parked object.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];

	/// <summary>
	/// Cell code: 0 empty, 1..renksayisi for a new tile, plus 10 per merge (1 → 11 → 21 → 31), 100
	/// for the tile drawn with mat[0]. Codes 31..49 count as finished; their last digit selects the
	/// counter in hedeftcs and the point in dizitcy.
	/// </summary>
	private int[] hucrekod = new int[41];

	/// <summary>
	/// 1 marks a cell holding a "bocek" object; such cells reject moves in state 10, are skipped by
	/// spawning, and are cleared by the side machines.
	/// </summary>
	private int[] hucrebocek = new int[41];

	/// <summary>
	/// Number n of the "bocek"+n object sitting on each flagged cell.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];

	/// <summary>
	/// Scratch list filled by boshucreyeyenicicekata: slots 1..k hold the k candidate cells for a
	/// new tile.
	/// </summary>
	private int[] boshucrelerisec = new int[41];

	/// <summary>
	/// Queue of code-100 cells waiting to go off in a chain; only slots 1..15 are used, and 0 marks
	/// an empty slot.
	/// </summary>
	private int[] jokercevjoker = new int[41];

	/// <summary>
	/// Destination for each entry of jokercevresitamamlanancicek, taken as dizitcy[code % 10] by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbour list filled from slot 1 upward by jokercevresinibul, with jokerchs holding the
	/// filled count. The code-100 effects, the drmbocek check and bug movement all share it, so
	/// each user clears and refills it first.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Neighbours of the current code-100 cell whose code is in 31..49, packed from slot 1;
	/// tamamlananciceksayisi is their count.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	private float h2buyukluk;

	private float h2hiz;

	/// <summary>
	/// Tile materials: mat[0] for code 100, mat[1..6] for codes 1..6, and digit+6, digit+12 and
	/// digit+18 for one, two and three merges.
	/// </summary>
	private Material[] mat = new Material[25];

	/// <summary>
	/// One material per bocekseviye value 1..5; slot 0 is never filled.
	/// </summary>
	private Material[] matbocek = new Material[6];

	/// <summary>
	/// True while any cell has hucrebocek set; recounted after each removal so later states skip
	/// bug handling when none remain.
	/// </summary>
	private bool bocekvar;

	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// Current section: it picks the spawn range in boshucreyeyenicicekata and the branch in state
	/// 19. ciceklerinilkhali resets it to 0.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Start points for the drmh2 flight: each hedef2 cell position moved 10 units toward negative
	/// z, set in ciceklerinilkhali.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	/// <summary>
	/// Counts spawns whose coin flip came out 2; every fourth such spawn gets code 100.
	/// </summary>
	private int jokersirasi;

	private int tamamlananciceksayisi;

	/// <summary>
	/// Filled slot count of jokercevresi, recounted after each refill.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state read by Update. States 0 and 52 have no case and hold the machine, and no state
	/// in this class moves to 60.
	/// </summary>
	public int drm;

	public int drmh2;

	/// <summary>
	/// When true, every finished tile goes to dizitcy[1] and is counted under index 1, whatever its
	/// digit.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// True only while state 6 waits for a move.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Direction 1..4 of the requested move; this class only reads it and clears it back to 0.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the "c" object being moved; hareketlicicekneredennereye matches it against
	/// hucrecicekisimleri to find hc1.
	/// </summary>
	public string hareketlicicek;

	/// <summary>
	/// Moves left, 50 per round. Each move lowers it once, either in state 43 or in
	/// hedeftamamlandimikontrolet on the success path that skips 43.
	/// </summary>
	private int hamlesayisi;

	private float buyukluk;

	/// <summary>
	/// Source cell of the current move; hc2 below is the target, and hc2 = 0 means no cell in that
	/// direction.
	/// </summary>
	private int hc1;

	private int hc2;

	/// <summary>
	/// Counter index for the tile removed by tamamlanancicekyerinegit: the code's last digit, or 1
	/// when hedefyeriaynimi is set.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Step inside tamamlanancicekyerinegit; state 16 starts it at 1.
	/// </summary>
	private int drm1;

	/// <summary>
	/// 2 enables the hedef2 checks; ciceklerinilkhali sets it to 1.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Bug level 1..5, also used as the matbocek index. It rises when a turn removes no bug, and at
	/// 5 a bug moves onto a neighbour.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Number of base codes spawned; Random.Range(1, renksayisi + 1) yields 1 or 2 with the value
	/// 2.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Shared Lerp and scale accumulator; every state that animates with it sets it before the
	/// first step.
	/// </summary>
	private float hiz;

	private int can;

	/// <summary>
	/// Frame counters for fixed waits; a test of sayac &gt; 90 means 91 frames.
	/// </summary>
	private int sayac;

	private int sayac1;

	/// <summary>
	/// Set at each round reset and cleared after the window in hamlesifirlandipenceresi, so the
	/// "arti1hamle" controls are enabled at most once per round.
	/// </summary>
	private bool reklam15saniye;

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Parallel lists, slots 1..16, of (finished tile cell, blocked neighbour) pairs built by
	/// jokercevresindetamamlanancicekcevresindebocekvarmi for drmbocek2.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Second neighbour buffer, so the neighbours of a finished tile can be listed without
	/// overwriting jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	private double fark;

	/// <summary>
	/// Seconds left until the next life in state 202.
	/// </summary>
	private double fark1;

	/// <summary>
	/// Life refill period read from PlayerPrefs "cansure" in state 201.
	/// </summary>
	private int sure;

	/// <summary>
	/// Code-100 cell currently going off in the chain (states 321 to 329).
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// True makes finished tiles fly to dizitcy and be counted; false makes them shrink in place
	/// with their codes zeroed.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bug count at the previous state-400 check; an unchanged count raises bocekseviye.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell of the bug chosen to move; bocekhucre2 is the neighbour it moves into.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Caches positions and materials, parks every tile object at (1000, 1000, 1000) and hides the
	/// score board, so nothing shows before the first round. Each named object must exist, because
	/// the chained member access throws when GameObject.Find returns null.
	/// </summary>
	private void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// The camera sits at a fixed point until state 2 or the pan in state 3 moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// The object names are not in slot order; this mapping alone ties each code to its look,
		// so reordering it changes what every code displays.
		mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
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
		matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		tamamlananciceklerinyerleri();
		// Positions are captured before the objects are moved away; from here on the c objects are
		// only movable visuals, and the board's geometry lives in dizihucrenokta.
		for (int i = 1; i <= hs; i++)
		{
			dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

	private void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	private void Start()
	{
		// Start runs after every Awake, so the mat and matbocek references are taken before this
		// object is destroyed.
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Each step adds to hiz and Lerps the camera. The first leg adds dt/2, so it lasts 2 s; Lerp
	/// clamps t at 1, so the equality test becomes true once hiz reaches 1. After an 11-frame
	/// pause, the second leg takes 0.5 s, and arrival moves drm from 3 to 4.
	/// </summary>
	private void kamerayihareketettir()
	{
		switch (ky)
		{
		case 1:
			hiz += Time.deltaTime / 2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
			if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
			{
				sayac = 0;
				ky = 2;
				hiz = 0f;
			}
			break;
		case 2:
			sayac++;
			if (sayac > 10)
			{
				ky = 3;
				hiz = 0f;
			}
			break;
		case 3:
			hiz += Time.deltaTime * 2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
			if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
			{
				drm++;
			}
			break;
		}
	}

	/// <summary>
	/// Steps the main machine once, then each side machine once, every frame. Several states
	/// advance only when a helper they call increments drm; waiting states such as 315 and 330 poll
	/// the side machines' states.
	/// </summary>
	private void Update()
	{
		switch (drm)
		{
		case 1:
			// A life is spent to start a round; cansayisinibirAzalt also resets the board. With no
			// life left, play goes to the countdown screen in state 200.
			if (cansayisinibirAzalt())
			{
				drm = 2;
			}
			else
			{
				drm = 200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			// With bolum 1 the opening pan runs; otherwise the camera jumps to dizicamera[0].
			// Right after state 1, ciceklerinilkhali has set bolum to 0.
			if (bolum == 1)
			{
				hiz = 0f;
				ky = 1;
				drm = 3;
			}
			else
			{
				drm = 4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Zeroes the same fields on the other components that oyununoynanmasiniayarla zeroes,
			// then re-reads dizitcy so destinations match the htc objects' current positions.
			GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// Waits until myonu is set positive; hamlezamani is true only during this wait.
			if (myonu > 0)
			{
				hamlezamani = false;
				drm = 7;
			}
			break;
		case 7:
			// hc2 = 0 means nothing lies that way, so the request is dropped and the machine
			// returns to the waiting state without using a move.
			hareketlicicekneredennereye();
			if (hc2 == 0)
			{
				myonu = 0;
				drm = 5;
			}
			else
			{
				drm = 8;
			}
			break;
		case 8:
			cicekparticlerenkbelirle(hc1);
			if (hc2 > 0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0f;
			drm = 9;
			// The target cell's object is shifted one unit along its local z while the moving
			// object slides over it; state 10 shifts it back.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// Order matters: a blocked cell bounces the tile back even when its code is 0, and
			// only then does an empty code take the tile.
			if (hucrebocek[hc2] == 1)
			{
				drm = 35;
			}
			else if (hucrekod[hc2] == 0)
			{
				drm = 40;
			}
			else
			{
				drm = 15;
			}
			break;
		case 15:
			// When the first call returns 1 after copying a code into a code-100 target, the
			// second call sees two equal non-100 codes and also returns 1. If hc1 is the code-100
			// cell, nothing is copied and it again returns 1, so both calls agree.
			if (hamleyikontrolet() == 2)
			{
				drm = 300;
			}
			else if (hamleyikontrolet() == 1)
			{
				drm = 16;
			}
			else
			{
				drm = 35;
			}
			break;
		case 16:
			cicegibirlestir();
			// Three merges take a base code to 31..49, which counts as finished (1 → 11 → 21 →
			// 31). Lower results end the move through state 41.
			if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
			{
				drm = 17;
				drm1 = 1;
			}
			else
			{
				drm = 41;
			}
			break;
		case 17:
			if (hangihedef == 2)
			{
				if (tamamlanancicekhedef2icindemi())
				{
					drmh2 = 1;
				}
				drm = 18;
			}
			else
			{
				drm = 18;
			}
			break;
		case 18:
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Routes by section. When hangihedef is 2 it holds until drmh2 is 0, so the target
			// animation ends before the section check; bolum 0 goes straight to the goal test in
			// 24.
			switch (bolum)
			{
			case 0:
				if (hangihedef == 2)
				{
					if (drmh2 == 0)
					{
						drm = 24;
					}
				}
				else
				{
					drm = 24;
				}
				break;
			case 1:
				if (hangihedef == 2)
				{
					if (drmh2 == 0)
					{
						drm = 500;
					}
				}
				else
				{
					drm = 500;
				}
				break;
			case 2:
				if (hangihedef == 2)
				{
					if (drmh2 == 0)
					{
						drm = 502;
					}
				}
				else
				{
					drm = 502;
				}
				break;
			case 3:
				if (hangihedef == 2)
				{
					if (drmh2 == 0)
					{
						drm = 504;
					}
				}
				else
				{
					drm = 504;
				}
				break;
			case 4:
				if (hangihedef == 2)
				{
					if (drmh2 == 0)
					{
						drm = 506;
					}
				}
				else
				{
					drm = 506;
				}
				break;
			}
			break;
		case 500:
			// The section passes once cells 28, 26, 25 and 23 hold no blocking flag. bolum then
			// becomes 2 and the camera pans to the next waypoint, which sets drm to 24 itself.
			if (bolum1kontrolet())
			{
				bolum = 2;
				hiz = 0f;
				drm = 501;
			}
			else
			{
				drm = 24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			if (bolum2kontrolet())
			{
				bolum = 3;
				hiz = 0f;
				drm = 503;
			}
			else
			{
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
			// On success the machine jumps to 25 and never reaches 43, so
			// hedeftamamlandimikontrolet lowers the move count itself; otherwise the turn
			// continues at 41.
			if (hedeftamamlandimikontrolet())
			{
				drm = 25;
				sayac = 0;
			}
			else
			{
				drm = 41;
			}
			break;
		case 25:
			sayac++;
			// Holds 91 frames before the completion screen.
			if (sayac > 90)
			{
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			drm = 0;
			break;
		case 35:
			// States 35 to 37 slide the tile back to hc1 and return to 5 directly, so a rejected
			// move costs no move.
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
			// The tile's code and object number move into the empty target.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm = 41;
			break;
		case 41:
			// When blocked cells exist, state 400 updates the bug level before a new tile is
			// spawned.
			if (bocekvar)
			{
				drm = 400;
			}
			else
			{
				drm = 42;
			}
			break;
		case 42:
			boshucreyeyenicicekata();
			drm = 43;
			break;
		case 43:
			// The move count is lowered here for every completed move that did not reach the goal.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if (hamlesayisi <= 0)
			{
				sayac = 0;
				drm = 50;
			}
			else
			{
				drm = 5;
			}
			break;
		case 50:
			sayac = 0;
			drm = 51;
			break;
		case 51:
			// 46 frames after the last move the window opens; 52 has no case, so the machine rests
			// there.
			sayac++;
			if (sayac > 45)
			{
				hamlesifirlandipenceresi();
				drm = 52;
			}
			break;
		case 60:
			// Restores the camera saved by hamlesifirlandipenceresi and continues with the move
			// count read from the arti1hamle component.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		case 200:
			// No life is left: the UI switches to the countdown view and state 202 shows the time
			// until the next life.
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 1;
			sure = PlayerPrefs.GetInt("cansure");
			drm = 202;
			break;
		case 202:
		{
			string dakika = "a";
			string saniye = "b";
			// Parsing DateTime.Now.ToString() drops fractions of a second, so the difference is a
			// whole number of seconds. For example, sure 1200 with 500 s elapsed leaves fark1 =
			// 700. A negative value means a life is due, so lives are recomputed and state 1 tries
			// to start a round again.
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = (double)sure - fark1;
			if (fark1 < 0.0)
			{
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 0;
				drm = 1;
				break;
			}
			// Minutes are whole minutes of fark1, padded to two digits below 600 s, and seconds
			// are fark1 % 60 padded below 10. For example, 700 gives "11:40", 305 gives "05:05"
			// and 50 gives "00:50".
			if (fark1 >= 600.0)
			{
				dakika = ((fark1 - fark1 % 60.0) / 60.0).ToString();
			}
			else if (fark1 >= 60.0)
			{
				dakika = "0" + ((fark1 - fark1 % 60.0) / 60.0).ToString();
			}
			else
			{
				dakika = "00";
			}
			if (fark1 % 60.0 < 10.0)
			{
				saniye = "0" + (fark1 % 60.0);
			}
			else
			{
				saniye = (fark1 % 60.0).ToString();
			}
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Concat(dakika, ":", saniye);
			break;
		}
		case 300:
		{
			// Two code-100 tiles met: the chain queue is cleared and hc2's neighbours become the
			// first blast area, and both cells end up empty.
			for (int j = 1; j <= 15; j++)
			{
				jokercevjoker[j] = 0;
			}
			ikijokerbirlesti(hc2, s2: true);
			hucrekod[hc1] = 0;
			hucrekod[hc2] = 0;
			hiz = 0f;
			sayac = 0;
			drm = 301;
			break;
		}
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Every neighbour with a code in 1..49 gains a merge. When blocked cells exist,
			// drmbocek1 starts clearing any blocked neighbours in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar)
			{
				drmbocek1 = 1;
			}
			drm = 303;
			break;
		case 303:
			hiz = 0f;
			buyukluk = cicekbuyuklugu;
			// Neighbours that reached 31..49 are collected; if there are none, the removal
			// animation (304 to 309) is skipped.
			if (jokerincevresindetamamlanancicekvarmi())
			{
				drm = 304;
			}
			else
			{
				drm = 315;
			}
			break;
		case 304:
			// The hedef2 check runs before jokercevresindekicicekleriyerinegoturayar, while the
			// finished codes are still in hucrekod.
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
			{
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		case 3040:
			// With blocked cells present, this waits for drmbocek1 to finish first, then looks for
			// blocked cells around the finished tiles, which starts drmbocek2.
			if (bocekvar)
			{
				if (drmbocek1 == 0)
				{
					if (jokercevresindetamamlanancicekcevresindebocekvarmi())
					{
						drmbocek2 = 1;
					}
					drm = 305;
				}
			}
			else
			{
				drm = 305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// Growth is 11 per second from 1.3, so the threshold of 6 is passed after about 0.43
			// s.
			if (buyukluk > 6f)
			{
				hiz = 0f;
				drm = 306;
			}
			break;
		case 306:
			if (hedef1yerinegotur)
			{
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else
			{
				drm = 307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if (buyukluk < 0f)
			{
				drm = 308;
			}
			break;
		case 308:
			// Counts and zeroes finished codes, or, without the flight, only zeroes them.
			if (hedef1yerinegotur)
			{
				jokercevresindekitamamlanancicekleriyaz();
			}
			else
			{
				jokercevresinihucrekodsifirla();
			}
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			// 56 frames after removal the particle objects are parked again.
			sayac1++;
			if (sayac1 > 55)
			{
				efekleri1000gotur();
				drm = 309;
			}
			break;
		case 309:
			if (drmh2 == 0)
			{
				drm = 315;
			}
			break;
		case 315:
			// The chain continues only after both side machines are idle.
			// jokercevresindejokervarmi reports code-100 tiles among the current neighbours and
			// queues them.
			if (drmbocek1 == 0 && drmbocek2 == 0)
			{
				if (jokercevresindejokervarmi())
				{
					drm = 320;
				}
				else
				{
					drm = 19;
				}
			}
			break;
		case 320:
			// Clears the per-blast lists before the next queued code-100 cell is set off.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int i = 1; i < 9; i++)
			{
				jokercevresitamamlanancicek[i] = 0;
				jokercevresi[i] = 0;
			}
			drm = 321;
			break;
		case 321:
		{
			// Takes the first nonzero queue slot, empties it and zeroes that cell's code so it
			// cannot go off twice. When slot 15 is reached without an entry, the chain ends after
			// a 56-frame wait.
			for (int i = 1; i <= 15; i++)
			{
				if (jokercevjoker[i] > 0)
				{
					jhucresi = jokercevjoker[i];
					jokercevjoker[i] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi, s2: false);
					hiz = 0f;
					drm = 322;
					break;
				}
				if (i == 15)
				{
					sayac1 = 0;
					drm = 3210;
				}
			}
			break;
		}
		case 3210:
			sayac1++;
			if (sayac1 > 55)
			{
				efekleri1000gotur();
				drm = 19;
			}
			break;
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			// Same merge step as state 302 for a chained cell. With blocked cells present, the
			// next step waits in 3230 until drmbocek1 has cleared them.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar)
			{
				drmbocek1 = 1;
				drm = 3230;
			}
			else
			{
				drm = 324;
			}
			break;
		case 3230:
			if (drmbocek1 == 0)
			{
				drm = 324;
			}
			break;
		case 324:
			hiz = 0f;
			buyukluk = cicekbuyuklugu;
			// Like state 303, but the branch without finished tiles goes to 350 to keep scanning
			// for more code-100 neighbours.
			if (jokerincevresindetamamlanancicekvarmi())
			{
				drm = 3250;
			}
			else
			{
				drm = 350;
			}
			break;
		case 3250:
			// Same gating as 3040: drmbocek2 starts only after drmbocek1 has finished.
			if (bocekvar)
			{
				if (drmbocek1 == 0)
				{
					if (jokercevresindetamamlanancicekcevresindebocekvarmi())
					{
						drmbocek2 = 1;
					}
					drm = 325;
				}
			}
			else
			{
				drm = 325;
			}
			break;
		case 325:
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
			{
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if (buyukluk > 6f)
			{
				hiz = 0f;
				drm = 327;
			}
			break;
		case 327:
			if (hedef1yerinegotur)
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
			if (buyukluk < -2f)
			{
				drm = 329;
			}
			break;
		case 329:
			if (hedef1yerinegotur)
			{
				jokercevresindekitamamlanancicekleriyaz();
			}
			else
			{
				jokercevresinihucrekodsifirla();
			}
			drm = 330;
			break;
		case 330:
			// Waits until the target animation and both side machines are idle before queuing
			// further cells.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
			{
				drm = 350;
			}
			break;
		case 350:
		{
			// Queues each neighbour of jhucresi that still holds 100 into the first free slot
			// among 1..14.
			for (int k = 1; k <= jokerchs; k++)
			{
				if (hucrekod[jokercevresi[k]] == 100)
				{
					for (int l = 1; l < 15; l++)
					{
						if (jokercevjoker[l] == 0)
						{
							jokercevjoker[l] = jokercevresi[k];
							break;
						}
					}
				}
			}
			// Clears later duplicates so a cell is not set off twice; zero slots match each other,
			// but rewriting 0 over 0 leaves them unchanged.
			for (int i = 1; i < 15; i++)
			{
				for (int j = i + 1; j < 15; j++)
				{
					if (jokercevjoker[i] == jokercevjoker[j])
					{
						jokercevjoker[j] = 0;
					}
				}
			}
			drm = 320;
			break;
		}
		case 400:
		{
			// Counts flagged cells; if the count did not drop since the last check, the bug level
			// rises by one and the bug materials change.
			int oncekiboceksayisi = boceksayisi;
			boceksayisi = 0;
			for (int m = 1; m <= hs; m++)
			{
				if (hucrebocek[m] == 1)
				{
					boceksayisi++;
				}
			}
			if (oncekiboceksayisi == boceksayisi)
			{
				bocekseviye++;
				bocekseviyeRengi();
			}
			// At level 5 a bug moves after a 13-frame pause; otherwise the turn goes on to spawn a
			// tile.
			if (bocekseviye == 5)
			{
				sayac = 0;
				drm = 401;
			}
			else
			{
				drm = 42;
			}
			break;
		}
		case 401:
			sayac++;
			if (sayac > 12)
			{
				drm = 402;
			}
			break;
		case 402:
			// bocekbaskabirhucreyegitayar increments drm only when the chosen neighbour holds no
			// bug, so this state retries with new random picks each frame until one does.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// The eaten tile is shifted back along z, and hiz is reused as its scale, starting at
			// the rest scale.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// The eaten tile's object is parked at its rest scale, and the bug's object number
			// moves to the new cell.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm = 407;
			break;
		case 407:
			sayac++;
			if (sayac > 12)
			{
				drm = 408;
			}
			break;
		case 408:
			// After a move the bug level restarts at 1.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		switch (drmbocek1)
		{
		case 1:
		{
			bool bocekbulundu = false;
			// Scans slots 1..8 of jokercevresi; empty slots read cell 0, whose flag is 0.
			for (int o = 1; o < 9; o++)
			{
				if (hucrebocek[jokercevresi[o]] == 1)
				{
					bocekbulundu = true;
				}
			}
			if (bocekbulundu)
			{
				drmbocek1 = 2;
			}
			else
			{
				drmbocek1 = 0;
			}
			break;
		}
		case 2:
			hizbocek = 1f;
			drmbocek1 = 3;
			break;
		case 3:
			// Scale drops 1.5 per second from 1, so the bugs vanish after about 0.67 s.
			hizbocek -= Time.deltaTime * 1.5f;
			for (int k = 1; k < 9; k++)
			{
				if (hucrebocek[jokercevresi[k]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0f)
			{
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi[l]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[l]]).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			drmbocek1 = 5;
			break;
		case 5:
			for (int k = 1; k < 9; k++)
			{
				if (hucrebocek[jokercevresi[k]] == 1)
				{
					hucrebocek[jokercevresi[k]] = 0;
					hucrebocekisimleri[jokercevresi[k]] = 0;
				}
			}
			// Clears the flags of removed cells, then recounts all cells to refresh bocekvar.
			bocekvar = false;
			for (int k = 1; k <= hs; k++)
			{
				if (hucrebocek[k] == 1)
				{
					bocekvar = true;
				}
			}
			drmbocek1 = 0;
			break;
		}
		switch (drmbocek2)
		{
		case 1:
		{
			int topsayisi = 0;
			// Each recorded pair gets its own "bocektopgonder" object, numbered by position in the
			// list, and starts at the finished tile's cell.
			for (int k = 1; k < 17; k++)
			{
				if (bocektopnereden[k] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find("bocektopgonder" + topsayisi).transform.position = dizihucrenokta[bocektopnereden[k]];
				}
			}
			hizbocek2 = 0f;
			drmbocek2++;
			break;
		}
		case 2:
		{
			int topsayisi = 0;
			hizbocek2 += Time.deltaTime;
			for (int k = 1; k < 17; k++)
			{
				if (bocektopnereden[k] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k]], dizihucrenokta[bocektopnereye[k]], hizbocek2);
				}
			}
			// The flight takes 1 s; arrival of the first object ends it, and since all share one
			// parameter, the others have arrived too.
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}
			break;
		}
		case 3:
			for (int k = 1; k < 17; k++)
			{
				// Parks all 16 objects, including unused ones.
				GameObject.Find("bocektopgonder" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek2 = 1f;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime * 1.5f;
			for (int k = 1; k < 17; k++)
			{
				if (bocektopnereye[k] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[k]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
				}
			}
			if (hizbocek2 <= 0f)
			{
				drmbocek2++;
			}
			break;
		case 5:
		{
			for (int j = 1; j < 17; j++)
			{
				// A blocked cell listed by more than one pair is cleared on its first pair; the
				// zero object number stops the later pairs.
				if (bocektopnereye[j] > 0 && hucrebocekisimleri[bocektopnereye[j]] != 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[j]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					hucrebocek[bocektopnereye[j]] = 0;
					hucrebocekisimleri[bocektopnereye[j]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		}
		case 6:
			bocekvar = false;
			for (int j = 1; j <= hs; j++)
			{
				if (hucrebocek[j] == 1)
				{
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
			break;
		}
		switch (drmh2)
		{
		case 1:
			// Each entry marked 2 loses its board tile. Its "hedef2cicek" object is pushed 10
			// units along local z and its base object is parked.
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			h2buyukluk = 1f;
			h2hiz = 0f;
			drmh2 = 2;
			break;
		case 2:
			// Scale grows 9 per second from 1 and passes 5 after about 0.44 s.
			h2buyukluk += Time.deltaTime * 9f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5f)
			{
				h2hiz = 0f;
				drmh2 = 3;
			}
			break;
		case 3:
			// The flight runs for about 0.2 s at 5 per second, from gecicibaslangicnokta to the
			// counter point of the required digit, while the scale drops 4 per second.
			h2hiz += Time.deltaTime * 5f;
			h2buyukluk -= Time.deltaTime * 4f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					if (GameObject.Find("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]])
					{
						drmh2 = 4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk -= Time.deltaTime * 10f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0f)
			{
				h2hiz = 0f;
				drmh2 = 5;
			}
			break;
		case 5:
		{
			bool efek1 = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
					// When hedef1yerinegotur is true, the tile's own removal path already adds it
					// to hedeftcs, so counting here would count it twice.
					if (!hedef1yerinegotur)
					{
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if (hedef2kontrol1[i] == 1)
					{
						efek1 = true;
					}
					if (hedef2kontrol1[i] == 2)
					{
						efek2 = true;
					}
					if (hedef2kontrol1[i] == 3)
					{
						efek3 = true;
					}
					if (hedef2kontrol1[i] == 4)
					{
						efek4 = true;
					}
				}
			}
			efekpuantablosunda(efek1, efek2, efek3, efek4);
			sayac = 0;
			drmh2 = 6;
			break;
		}
		case 6:
			sayac++;
			// After 56 frames the effects are parked and drmh2 is released, which unblocks states
			// 19, 309 and 330.
			if (sayac > 55)
			{
				efekleri1000gotur();
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts flagged cells into boceksayisi and writes the number to htext1.
	/// </summary>
	private void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}

	/// <summary>
	/// For each finished tile around the current code-100 cell, lists its own neighbours in
	/// jokercevresi2a and records every flagged one as a (source, target) pair from slot 1. It
	/// returns whether any pair was found.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool result = false;
		int topsayisi = 0;
		for (int i = 1; i < 17; i++)
		{
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			for (int j = 1; j < 9; j++)
			{
				jokercevresi2a[j] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for (int j = 1; j < 9; j++)
			{
				if (hucrebocek[jokercevresi2a[j]] == 1)
				{
					topsayisi++;
					bocektopnereden[topsayisi] = jokercevresitamamlanancicek[i];
					bocektopnereye[topsayisi] = jokercevresi2a[j];
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Applies matbocek[bocekseviye] to all twelve bug objects, so bocekseviye must be 1..5 when
	/// this is called.
	/// </summary>
	private void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten tile by 5 per second from the rest scale, about 0.26 s, and then advances
	/// drm from 405 to 406.
	/// </summary>
	private void bocekcicegiyesin()
	{
		hiz -= Time.deltaTime * 5f;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0f)
		{
			drm++;
		}
	}

	/// <summary>
	/// Picks one bug at random and one of its neighbours at random. If the neighbour is free, the
	/// flag moves there and the neighbour's code becomes 0 before the animation starts.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int bocekadedi = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				bocekadedi++;
			}
		}
		// Random.Range excludes the upper bound, so this picks a rank from 1 to the bug count. The
		// second loop stops at the cell with that rank; for example, rank 2 of flags on cells 6
		// and 13 selects 13.
		int secilen = Random.Range(1, bocekadedi + 1);
		bocekadedi = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				bocekadedi++;
				if (bocekadedi == secilen)
				{
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if (hucrebocek[bocekhucre2] == 0)
		{
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0f;
			drm++;
		}
	}

	/// <summary>
	/// Slides the bug object over about 0.2 s, with object numbers still keyed by bocekhucre1
	/// because state 406 moves them afterward.
	/// </summary>
	private void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime * 5f;
		GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}

	/// <summary>
	/// Refills jokercevresi with the neighbours of s1 and picks one uniformly; every cell in the
	/// table has at least three neighbours, so the pick is never slot 0.
	/// </summary>
	private void bocegincevresinibul(int s1)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if (jokercevresi[i] > 0)
			{
				jokerchs++;
			}
		}
		bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
	}

	/// <summary>
	/// A 0.5 s pan; on arrival dizitcy is re-read from the htc objects and the goal test in state
	/// 24 runs.
	/// </summary>
	private void kamerabolum1denbolum2ye()
	{
		hiz += Time.deltaTime * 2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}

	private void kamerabolum2denbolum3ye()
	{
		hiz += Time.deltaTime * 2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}

	/// <summary>
	/// Marks as animating every pending hedef2 entry for cell hc2 whose required digit matches
	/// hc2's finished code, and reports whether any did.
	/// </summary>
	private bool tamamlanancicekhedef2icindemi()
	{
		bool result = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
				{
					hedef2kontrol[i] = 2;
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Writes fixed counter points into dizitcy[1..3] for section 1 or 2; other sections leave
	/// dizitcy unchanged.
	/// </summary>
	private void tamamlanancicekyerinibelirle()
	{
		if (bolum == 1)
		{
			dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
			dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
			dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
		}
		else if (bolum == 2)
		{
			dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
			dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
			dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
		}
	}

	/// <summary>
	/// Hides the board UI and shows the countdown view used while no life is left.
	/// </summary>
	private void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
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
	/// Returns from the window view to the board UI and shows the refreshed move count.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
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
	/// Shows the end-of-moves window after saving the camera position for state 60. The retry label
	/// follows the "dilsecimi" key; a key not in the table leaves the default text.
	/// </summary>
	private void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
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
		string dil = PlayerPrefs.GetString("dilsecimi");
		if (dil != null)
		{
			Dictionary<string, int> sozluk = new Dictionary<string, int>(5);
			sozluk.Add("ingilizce", 0);
			sozluk.Add("isponyalca", 1);
			sozluk.Add("almanca", 2);
			sozluk.Add("cince", 3);
			sozluk.Add("rusca", 4);
			Dictionary<string, int> dilsirasi = sozluk;
			if (dilsirasi.TryGetValue(dil, out var value))
			{
				switch (value)
				{
				case 0:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
					break;
				case 1:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
					break;
				case 2:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
					break;
				case 3:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "\u91cd\u8bd5";
					break;
				case 4:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
					break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The "arti1hamle" controls are enabled only while reklam15saniye holds, which happens
		// once per round.
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are refreshed first, so the value passed to the Tekraroyna component reflects time
		// already elapsed.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds one life per whole period since "canzaman", up to the maximum, and moves "canzaman"
	/// forward so the partial period carries over. For example, period 600, 1500 s elapsed, 2 lives
	/// of 5 gives 4 lives and a timestamp 300 s ago.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansuresi = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			double gecensure = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double artan = gecensure % (double)cansuresi;
			gecensure -= artan;
			gecensure /= (double)cansuresi;
			if (gecensure >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)artan).ToString());
				gecensure += (double)PlayerPrefs.GetInt("cansayisi");
				if (gecensure > (double)maxcan)
				{
					gecensure = maxcan;
				}
				PlayerPrefs.SetInt("cansayisi", (int)gecensure);
			}
		}
	}

	/// <summary>
	/// Removes the board objects, shows the completion view and plays its particle system; the main
	/// machine then rests at 0.
	/// </summary>
	private void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		Object.Destroy(GameObject.Find("cicekler"));
		Object.Destroy(GameObject.Find("hedefiyaz"));
		Object.Destroy(GameObject.Find("hedefyazilari"));
		Object.Destroy(GameObject.Find("puantablosu"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi1"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// The section is clear when none of cells 28, 26, 25 and 23 is flagged; bolum2kontrolet tests
	/// cells 17, 19, 20 and 22 the same way.
	/// </summary>
	private bool bolum1kontrolet()
	{
		bool result = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			result = true;
		}
		return result;
	}

	private bool bolum2kontrolet()
	{
		bool result = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Succeeds when both required counts are met. On success it lowers the move count itself,
	/// because the success path never reaches state 43.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool result = false;
		if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
		{
			result = true;
		}
		if (result)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return result;
	}

	/// <summary>
	/// Runs the removal of the finished tile at hc2 through drm1, and in the same call steps
	/// drmbocek, which clears blocked neighbours of hc2. drm1 step 8 sets drm to 19 only after
	/// drmbocek reaches 100, so both must finish.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			// The digit picks the counter: code 32 gives tckodu 2. The code is zeroed at once, so
			// the cell already counts as empty.
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Moves the object 8 units toward negative z, which places it in front of the others
			// during the effect.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.z - 8f);
			if (hedefyeriaynimi)
			{
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			// Growth of 11 per second from 1.3 passes 4 after about 0.25 s.
			buyukluk += Time.deltaTime * 11f;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (buyukluk > 4f)
			{
				drm1++;
				hiz = 0f;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if (hedef1yerinegotur)
			{
				// A flight of about 0.2 s to the counter point, shrinking as it goes; when the
				// flight is off, the tile only shrinks in place.
				hiz += Time.deltaTime * 5f;
				buyukluk -= Time.deltaTime * 4f;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
				{
					drm1 = 5;
				}
			}
			else
			{
				drm1 = 5;
			}
			break;
		case 5:
			buyukluk -= Time.deltaTime * 8f;
			if (buyukluk <= 0f)
			{
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if (hedef1yerinegotur)
				{
					drm1++;
				}
				else
				{
					drm1 = 8;
				}
			}
			else
			{
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			}
			break;
		case 6:
		{
			// The tile is counted here only on the flight path; otherwise drm1 jumps from 5 to 8
			// and skips counting.
			hedeftcs[tckodu]++;
			bool efek1 = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (tckodu == 1)
			{
				efek1 = true;
			}
			else if (tckodu == 2)
			{
				efek2 = true;
			}
			if (tckodu == 3)
			{
				efek3 = true;
			}
			if (tckodu == 4)
			{
				efek4 = true;
			}
			efekpuantablosunda(efek1, efek2, efek3, efek4);
			sayac = 0;
			drm1++;
			break;
		}
		case 7:
			sayac++;
			if (sayac > 55)
			{
				efekleri1000gotur();
				drm1++;
			}
			break;
		case 8:
			if (drmbocek == 100)
			{
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
		}
		switch (drmbocek)
		{
		case 1:
			jokercevresinisifirla();
			drmbocek = 2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek = 3;
			break;
		case 3:
		{
			jokerchs = 0;
			bool bocekbulundu = false;
			// Blocks on neighbours are checked and the filled slots counted in one pass; jokerchs
			// bounds the ball loops below.
			for (int m = 1; m < 9; m++)
			{
				if (hucrebocek[jokercevresi[m]] == 1)
				{
					bocekbulundu = true;
				}
				if (jokercevresi[m] > 0)
				{
					jokerchs++;
				}
			}
			if (bocekbulundu)
			{
				drmbocek = 4;
			}
			else
			{
				drmbocek = 20;
			}
			break;
		}
		case 4:
		{
			int topsayisi = 0;
			for (int i = 1; i <= jokerchs; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					topsayisi++;
					// One "bocektop" object per blocked neighbour, numbered in list order, starts
					// at hc2.
					GameObject.Find("bocektop" + topsayisi).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0f;
			drmbocek = 40;
			break;
		}
		case 40:
		{
			hizbocek += Time.deltaTime;
			int topsayisi = 0;
			int ilkhucre = 0;
			int ilktop = 1;
			for (int i = 1; i <= jokerchs; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					topsayisi++;
					GameObject.Find("bocektop" + topsayisi).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
					if (ilkhucre == 0)
					{
						ilkhucre = jokercevresi[i];
						ilktop = topsayisi;
					}
				}
			}
			// The flight takes 1 s, and the first ball's arrival stands for all, since they share
			// hizbocek.
			if (GameObject.Find("bocektop" + ilktop).transform.position == dizihucrenokta[ilkhucre])
			{
				drmbocek = 41;
			}
			break;
		}
		case 41:
		{
			for (int k = 1; k <= jokerchs; k++)
			{
				GameObject.Find("bocektop" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1f;
			drmbocek = 5;
			break;
		}
		case 5:
			// Object numbers above 0 select the bugs to shrink, at 1.5 per second from 1.
			hizbocek -= Time.deltaTime * 1.5f;
			for (int j = 1; j < 9; j++)
			{
				if (hucrebocekisimleri[jokercevresi[j]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0f)
			{
				drmbocek = 6;
			}
			break;
		case 6:
		{
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocekisimleri[jokercevresi[l]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[l]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[l]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			// Flags are cleared only after the objects are parked; bocekvar is recounted in step
			// 8.
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi[l]] == 1)
				{
					hucrebocek[jokercevresi[l]] = 0;
				}
			}
			drmbocek = 8;
			break;
		}
		case 8:
			bocekvar = false;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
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
	/// Zeroes slots 1..8, since jokercevresinibul writes only the slots a cell needs and would
	/// leave stale entries behind.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Hard-coded neighbour table, wider than the one-step moves of hareketlicicekneredennereye:
	/// cell 1 lists 2, 10 and 9, while a move from cell 1 reaches only 9 or 2. Lists fill from slot
	/// 1 with 3 to 7 entries, and jokercevresinibul1 holds the same table for jokercevresi2a.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi[1] = 2;
			jokercevresi[2] = 10;
			jokercevresi[3] = 9;
			break;
		case 2:
			jokercevresi[1] = 3;
			jokercevresi[2] = 11;
			jokercevresi[3] = 10;
			jokercevresi[4] = 9;
			jokercevresi[5] = 1;
			break;
		case 3:
			jokercevresi[1] = 4;
			jokercevresi[2] = 11;
			jokercevresi[3] = 10;
			jokercevresi[4] = 2;
			break;
		case 4:
			jokercevresi[1] = 5;
			jokercevresi[2] = 11;
			jokercevresi[3] = 3;
			break;
		case 5:
			jokercevresi[1] = 6;
			jokercevresi[2] = 12;
			jokercevresi[3] = 4;
			break;
		case 6:
			jokercevresi[1] = 7;
			jokercevresi[2] = 13;
			jokercevresi[3] = 12;
			jokercevresi[4] = 5;
			break;
		case 7:
			jokercevresi[1] = 8;
			jokercevresi[2] = 14;
			jokercevresi[3] = 13;
			jokercevresi[4] = 12;
			jokercevresi[5] = 6;
			break;
		case 8:
			jokercevresi[1] = 14;
			jokercevresi[2] = 13;
			jokercevresi[3] = 7;
			break;
		case 9:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 10;
			jokercevresi[4] = 15;
			break;
		case 10:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 3;
			jokercevresi[4] = 11;
			jokercevresi[5] = 16;
			jokercevresi[6] = 15;
			jokercevresi[7] = 9;
			break;
		case 11:
			jokercevresi[1] = 2;
			jokercevresi[2] = 3;
			jokercevresi[3] = 4;
			jokercevresi[4] = 17;
			jokercevresi[5] = 16;
			jokercevresi[6] = 10;
			break;
		case 12:
			jokercevresi[1] = 5;
			jokercevresi[2] = 6;
			jokercevresi[3] = 7;
			jokercevresi[4] = 13;
			jokercevresi[5] = 19;
			jokercevresi[6] = 18;
			break;
		case 13:
			jokercevresi[1] = 6;
			jokercevresi[2] = 7;
			jokercevresi[3] = 8;
			jokercevresi[4] = 14;
			jokercevresi[5] = 20;
			jokercevresi[6] = 19;
			jokercevresi[7] = 12;
			break;
		case 14:
			jokercevresi[1] = 7;
			jokercevresi[2] = 8;
			jokercevresi[3] = 20;
			jokercevresi[4] = 13;
			break;
		case 15:
			jokercevresi[1] = 9;
			jokercevresi[2] = 10;
			jokercevresi[3] = 21;
			break;
		case 16:
			jokercevresi[1] = 10;
			jokercevresi[2] = 11;
			jokercevresi[3] = 17;
			jokercevresi[4] = 23;
			jokercevresi[5] = 22;
			break;
		case 17:
			jokercevresi[1] = 11;
			jokercevresi[2] = 18;
			jokercevresi[3] = 24;
			jokercevresi[4] = 23;
			jokercevresi[5] = 22;
			jokercevresi[6] = 16;
			break;
		case 18:
			jokercevresi[1] = 12;
			jokercevresi[2] = 19;
			jokercevresi[3] = 25;
			jokercevresi[4] = 24;
			jokercevresi[5] = 23;
			jokercevresi[6] = 17;
			break;
		case 19:
			jokercevresi[1] = 12;
			jokercevresi[2] = 13;
			jokercevresi[3] = 25;
			jokercevresi[4] = 24;
			jokercevresi[5] = 18;
			break;
		case 20:
			jokercevresi[1] = 13;
			jokercevresi[2] = 14;
			jokercevresi[3] = 26;
			break;
		case 21:
			jokercevresi[1] = 15;
			jokercevresi[2] = 28;
			jokercevresi[3] = 27;
			break;
		case 22:
			jokercevresi[1] = 16;
			jokercevresi[2] = 17;
			jokercevresi[3] = 23;
			jokercevresi[4] = 29;
			jokercevresi[5] = 28;
			break;
		case 23:
			jokercevresi[1] = 16;
			jokercevresi[2] = 17;
			jokercevresi[3] = 18;
			jokercevresi[4] = 24;
			jokercevresi[5] = 29;
			jokercevresi[6] = 22;
			break;
		case 24:
			jokercevresi[1] = 17;
			jokercevresi[2] = 18;
			jokercevresi[3] = 19;
			jokercevresi[4] = 25;
			jokercevresi[5] = 30;
			jokercevresi[6] = 23;
			break;
		case 25:
			jokercevresi[1] = 18;
			jokercevresi[2] = 19;
			jokercevresi[3] = 31;
			jokercevresi[4] = 30;
			jokercevresi[5] = 24;
			break;
		case 26:
			jokercevresi[1] = 20;
			jokercevresi[2] = 32;
			jokercevresi[3] = 31;
			break;
		case 27:
			jokercevresi[1] = 21;
			jokercevresi[2] = 28;
			jokercevresi[3] = 34;
			jokercevresi[4] = 33;
			break;
		case 28:
			jokercevresi[1] = 21;
			jokercevresi[2] = 22;
			jokercevresi[3] = 29;
			jokercevresi[4] = 35;
			jokercevresi[5] = 34;
			jokercevresi[6] = 33;
			jokercevresi[7] = 27;
			break;
		case 29:
			jokercevresi[1] = 22;
			jokercevresi[2] = 23;
			jokercevresi[3] = 36;
			jokercevresi[4] = 35;
			jokercevresi[5] = 34;
			jokercevresi[6] = 28;
			break;
		case 30:
			jokercevresi[1] = 24;
			jokercevresi[2] = 25;
			jokercevresi[3] = 31;
			jokercevresi[4] = 39;
			jokercevresi[5] = 38;
			jokercevresi[6] = 37;
			break;
		case 31:
			jokercevresi[1] = 25;
			jokercevresi[2] = 26;
			jokercevresi[3] = 32;
			jokercevresi[4] = 40;
			jokercevresi[5] = 39;
			jokercevresi[6] = 38;
			jokercevresi[7] = 30;
			break;
		case 32:
			jokercevresi[1] = 26;
			jokercevresi[2] = 40;
			jokercevresi[3] = 39;
			jokercevresi[4] = 31;
			break;
		case 33:
			jokercevresi[1] = 27;
			jokercevresi[2] = 28;
			jokercevresi[3] = 34;
			break;
		case 34:
			jokercevresi[1] = 27;
			jokercevresi[2] = 28;
			jokercevresi[3] = 29;
			jokercevresi[4] = 35;
			jokercevresi[5] = 33;
			break;
		case 35:
			jokercevresi[1] = 28;
			jokercevresi[2] = 29;
			jokercevresi[3] = 36;
			jokercevresi[4] = 34;
			break;
		case 36:
			jokercevresi[1] = 29;
			jokercevresi[2] = 37;
			jokercevresi[3] = 35;
			break;
		case 37:
			jokercevresi[1] = 30;
			jokercevresi[2] = 38;
			jokercevresi[3] = 36;
			break;
		case 38:
			jokercevresi[1] = 30;
			jokercevresi[2] = 31;
			jokercevresi[3] = 39;
			jokercevresi[4] = 37;
			break;
		case 39:
			jokercevresi[1] = 30;
			jokercevresi[2] = 31;
			jokercevresi[3] = 32;
			jokercevresi[4] = 40;
			jokercevresi[5] = 38;
			break;
		case 40:
			jokercevresi[1] = 31;
			jokercevresi[2] = 32;
			jokercevresi[3] = 39;
			break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, writing into jokercevresi2a so the outer list stays intact
	/// while it is iterated.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 9;
			break;
		case 2:
			jokercevresi2a[1] = 3;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 9;
			jokercevresi2a[5] = 1;
			break;
		case 3:
			jokercevresi2a[1] = 4;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 2;
			break;
		case 4:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 3;
			break;
		case 5:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 4;
			break;
		case 6:
			jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 5;
			break;
		case 7:
			jokercevresi2a[1] = 8;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 6;
			break;
		case 8:
			jokercevresi2a[1] = 14;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 7;
			break;
		case 9:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 15;
			break;
		case 10:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 3;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 16;
			jokercevresi2a[6] = 15;
			jokercevresi2a[7] = 9;
			break;
		case 11:
			jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 3;
			jokercevresi2a[3] = 4;
			jokercevresi2a[4] = 17;
			jokercevresi2a[5] = 16;
			jokercevresi2a[6] = 10;
			break;
		case 12:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 6;
			jokercevresi2a[3] = 7;
			jokercevresi2a[4] = 13;
			jokercevresi2a[5] = 19;
			jokercevresi2a[6] = 18;
			break;
		case 13:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 7;
			jokercevresi2a[3] = 8;
			jokercevresi2a[4] = 14;
			jokercevresi2a[5] = 20;
			jokercevresi2a[6] = 19;
			jokercevresi2a[7] = 12;
			break;
		case 14:
			jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 8;
			jokercevresi2a[3] = 20;
			jokercevresi2a[4] = 13;
			break;
		case 15:
			jokercevresi2a[1] = 9;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 21;
			break;
		case 16:
			jokercevresi2a[1] = 10;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 17;
			jokercevresi2a[4] = 23;
			jokercevresi2a[5] = 22;
			break;
		case 17:
			jokercevresi2a[1] = 11;
			jokercevresi2a[2] = 18;
			jokercevresi2a[3] = 24;
			jokercevresi2a[4] = 23;
			jokercevresi2a[5] = 22;
			jokercevresi2a[6] = 16;
			break;
		case 18:
			jokercevresi2a[1] = 12;
			jokercevresi2a[2] = 19;
			jokercevresi2a[3] = 25;
			jokercevresi2a[4] = 24;
			jokercevresi2a[5] = 23;
			jokercevresi2a[6] = 17;
			break;
		case 19:
			jokercevresi2a[1] = 12;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 25;
			jokercevresi2a[4] = 24;
			jokercevresi2a[5] = 18;
			break;
		case 20:
			jokercevresi2a[1] = 13;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 26;
			break;
		case 21:
			jokercevresi2a[1] = 15;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 27;
			break;
		case 22:
			jokercevresi2a[1] = 16;
			jokercevresi2a[2] = 17;
			jokercevresi2a[3] = 23;
			jokercevresi2a[4] = 29;
			jokercevresi2a[5] = 28;
			break;
		case 23:
			jokercevresi2a[1] = 16;
			jokercevresi2a[2] = 17;
			jokercevresi2a[3] = 18;
			jokercevresi2a[4] = 24;
			jokercevresi2a[5] = 29;
			jokercevresi2a[6] = 22;
			break;
		case 24:
			jokercevresi2a[1] = 17;
			jokercevresi2a[2] = 18;
			jokercevresi2a[3] = 19;
			jokercevresi2a[4] = 25;
			jokercevresi2a[5] = 30;
			jokercevresi2a[6] = 23;
			break;
		case 25:
			jokercevresi2a[1] = 18;
			jokercevresi2a[2] = 19;
			jokercevresi2a[3] = 31;
			jokercevresi2a[4] = 30;
			jokercevresi2a[5] = 24;
			break;
		case 26:
			jokercevresi2a[1] = 20;
			jokercevresi2a[2] = 32;
			jokercevresi2a[3] = 31;
			break;
		case 27:
			jokercevresi2a[1] = 21;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 34;
			jokercevresi2a[4] = 33;
			break;
		case 28:
			jokercevresi2a[1] = 21;
			jokercevresi2a[2] = 22;
			jokercevresi2a[3] = 29;
			jokercevresi2a[4] = 35;
			jokercevresi2a[5] = 34;
			jokercevresi2a[6] = 33;
			jokercevresi2a[7] = 27;
			break;
		case 29:
			jokercevresi2a[1] = 22;
			jokercevresi2a[2] = 23;
			jokercevresi2a[3] = 36;
			jokercevresi2a[4] = 35;
			jokercevresi2a[5] = 34;
			jokercevresi2a[6] = 28;
			break;
		case 30:
			jokercevresi2a[1] = 24;
			jokercevresi2a[2] = 25;
			jokercevresi2a[3] = 31;
			jokercevresi2a[4] = 39;
			jokercevresi2a[5] = 38;
			jokercevresi2a[6] = 37;
			break;
		case 31:
			jokercevresi2a[1] = 25;
			jokercevresi2a[2] = 26;
			jokercevresi2a[3] = 32;
			jokercevresi2a[4] = 40;
			jokercevresi2a[5] = 39;
			jokercevresi2a[6] = 38;
			jokercevresi2a[7] = 30;
			break;
		case 32:
			jokercevresi2a[1] = 26;
			jokercevresi2a[2] = 40;
			jokercevresi2a[3] = 39;
			jokercevresi2a[4] = 31;
			break;
		case 33:
			jokercevresi2a[1] = 27;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 34;
			break;
		case 34:
			jokercevresi2a[1] = 27;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 29;
			jokercevresi2a[4] = 35;
			jokercevresi2a[5] = 33;
			break;
		case 35:
			jokercevresi2a[1] = 28;
			jokercevresi2a[2] = 29;
			jokercevresi2a[3] = 36;
			jokercevresi2a[4] = 34;
			break;
		case 36:
			jokercevresi2a[1] = 29;
			jokercevresi2a[2] = 37;
			jokercevresi2a[3] = 35;
			break;
		case 37:
			jokercevresi2a[1] = 30;
			jokercevresi2a[2] = 38;
			jokercevresi2a[3] = 36;
			break;
		case 38:
			jokercevresi2a[1] = 30;
			jokercevresi2a[2] = 31;
			jokercevresi2a[3] = 39;
			jokercevresi2a[4] = 37;
			break;
		case 39:
			jokercevresi2a[1] = 30;
			jokercevresi2a[2] = 31;
			jokercevresi2a[3] = 32;
			jokercevresi2a[4] = 40;
			jokercevresi2a[5] = 38;
			break;
		case 40:
			jokercevresi2a[1] = 31;
			jokercevresi2a[2] = 32;
			jokercevresi2a[3] = 39;
			break;
		}
	}

	/// <summary>
	/// Reports whether hc2's code lies in the finished range 31..49.
	/// </summary>
	private bool tamamlanancicekvarmi()
	{
		bool result = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Empties hc1 and adds one merge to hc2, for example 21 → 31, which then uses mat[1 + 18] =
	/// mat[19]. Results of 40 or more keep their old material.
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
		hucrekod[hc1] = 0;
		hucrekod[hc2] += 10;
		if (hucrekod[hc2] < 20)
		{
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
		}
		else if (hucrekod[hc2] < 30)
		{
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
		}
		else if (hucrekod[hc2] < 40)
		{
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Returns 2 when both cells hold 100, 1 when exactly one does or both codes are equal, else 0.
	/// When the target holds 100, it takes the mover's code and the object numbers swap, so hc1
	/// keeps the code-100 object that cicegibirlestir then parks.
	/// </summary>
	private int hamleyikontrolet()
	{
		int result = 0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			result = 2;
		}
		else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
		{
			if (hucrekod[hc2] == 100)
			{
				hucrekod[hc2] = hucrekod[hc1];
				int gecici = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = gecici;
			}
			result = 1;
		}
		else if (hucrekod[hc1] == hucrekod[hc2])
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// For each finished tile around the code-100 cell, marks matching pending hedef2 entries (same
	/// cell, required digit) as animating.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi()
	{
		bool result = false;
		for (int i = 1; i < 9; i++)
		{
			for (int j = 1; j <= hedef2sayi; j++)
			{
				if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
				{
					hedef2kontrol[j] = 2;
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Packs neighbours with codes in 31..49 into jokercevresitamamlanancicek and sets their count.
	/// With none found, tamamlananciceksayisi keeps its previous value, and callers then skip to
	/// the next state.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi()
	{
		bool result = false;
		int sira = 1;
		for (int i = 1; i < 9; i++)
		{
			jokercevresitamamlanancicek[i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				result = true;
				jokercevresitamamlanancicek[sira] = jokercevresi[i];
				tamamlananciceksayisi = sira;
				sira++;
			}
		}
		if (result)
		{
			for (int j = 1; j <= tamamlananciceksayisi; j++)
			{
				// Each finished tile flies to the counter point of its own digit; digit 2 maps to
				// dizitcy[2].
				dizijokertcy[j] = dizitcy[hucrekod[jokercevresitamamlanancicek[j]] % 10];
			}
		}
		return result;
	}

	/// <summary>
	/// Zeroes finished codes around the code-100 cell without counting them; this is used when the
	/// flight is off.
	/// </summary>
	private void jokercevresinihucrekodsifirla()
	{
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				hucrekod[jokercevresi[i]] = 0;
			}
		}
	}

	/// <summary>
	/// Counts each finished neighbour under its digit (or under 1 when hedefyeriaynimi holds),
	/// zeroes its code, and then plays the matching effects once.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek1 = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] <= 30 || hucrekod[jokercevresi[i]] >= 50)
			{
				continue;
			}
			if (hedefyeriaynimi)
			{
				efek1 = true;
				hedeftcs[1]++;
			}
			else
			{
				hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
				if (hucrekod[jokercevresi[i]] % 10 == 1)
				{
					efek1 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 2)
				{
					efek2 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 3)
				{
					efek3 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 4)
				{
					efek4 = true;
				}
			}
			hucrekod[jokercevresi[i]] = 0;
		}
		efekpuantablosunda(efek1, efek2, efek3, efek4);
	}

	/// <summary>
	/// Puts the two particle objects on counter points 1 and 2, plays those flagged, and refreshes
	/// both score texts; digits 3 and 4 have no effect object.
	/// </summary>
	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		if (efek1)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if (efek2)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Packs the chain queue toward slot 1 and counts its entries, then appends every current
	/// neighbour still holding 100. It returns true only when such a neighbour exists; earlier
	/// queue entries do not affect the result.
	/// </summary>
	private bool jokercevresindejokervarmi()
	{
		bool result = false;
		int sayi = 0;
		for (int i = 1; i <= 15; i++)
		{
			if (jokercevjoker[i] > 0)
			{
				sayi++;
				jokercevjoker[sayi] = jokercevjoker[i];
			}
		}
		sayi = 0;
		for (int i = 1; i < 15; i++)
		{
			if (jokercevjoker[i] > 0)
			{
				sayi++;
			}
		}
		for (int i = 1; i < 9; i++)
		{
			if (hucrekod[jokercevresi[i]] == 100)
			{
				sayi++;
				jokercevjoker[sayi] = jokercevresi[i];
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Each step Lerps from the current position toward the target with a growing t, so the tiles
	/// close in faster each frame and land exactly once t reaches 1, after about 0.14 s at 7 per
	/// second. The first tile's arrival advances drm.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz += Time.deltaTime * 7f;
		buyukluk -= Time.deltaTime * 7f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (!hedefyeriaynimi)
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);
			}
			else
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
			}
		}
		if (!hedefyeriaynimi)
		{
			if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
			{
				drm++;
			}
		}
		else if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
		{
			drm++;
		}
	}

	/// <summary>
	/// Pushes the i-th finished tile i units toward negative z, which orders them in depth, and
	/// resets the shared scale and Lerp values.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
		}
	}

	private void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Tiles whose scale has fallen to 0 or below are parked on that frame; callers stop at their
	/// own thresholds.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk -= Time.deltaTime * 9f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0f)
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
		}
	}

	/// <summary>
	/// Sends one "jokerefek" object from s1 to each neighbour over 1 s. When the first arrives, all
	/// are parked and drm advances by one.
	/// </summary>
	private void jokerincevresineefekgonder(int s1)
	{
		hiz += Time.deltaTime;
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for (int j = 1; j <= jokerchs; j++)
			{
				GameObject.Find("jokerefek" + j).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			drm++;
		}
	}

	/// <summary>
	/// Fills jokercevresi for s1, stacks one effect per neighbour on s1 and parks the unused ones
	/// up to 8, then parks the tiles: both hc1 and hc2 when s2 is true, or only s1's when it is a
	/// chained cell.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool s2)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if (jokercevresi[i] > 0)
			{
				jokerchs++;
			}
		}
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = dizihucrenokta[s1];
		}
		for (int i = jokerchs + 1; i <= 8; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		if (s2)
		{
			GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		else
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Adds a merge to each neighbour with a code in 1..49, leaving empty, finished-over-50 and
	/// code-100 cells unchanged.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int i = 1; i <= jokerchs; i++)
		{
			if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}

	/// <summary>
	/// Same increment and material choice as cicegibirlestir, applied to one neighbour cell.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1] += 10;
		if (hucrekod[s1] < 20)
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];
		}
		else if (hucrekod[s1] < 30)
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
		}
		else if (hucrekod[s1] < 40)
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Picks a random empty cell in the current section's range (excluding flagged cells when
	/// bocekvar holds) and places a new tile there. Sections outside 0..3 leave the range at 0..0.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int hucre = 0;
		int baslangic = 0;
		int bitis = 0;
		if (bolum == 0)
		{
			baslangic = 1;
			bitis = hs;
		}
		else if (bolum == 1)
		{
			baslangic = 23;
			bitis = hs;
		}
		else if (bolum == 2)
		{
			baslangic = 17;
			bitis = 22;
		}
		else if (bolum == 3)
		{
			baslangic = 1;
			bitis = 16;
		}
		for (int i = 0; i <= hs; i++)
		{
			boshucrelerisec[i] = 0;
		}
		for (int i = baslangic; i <= bitis; i++)
		{
			if (!bocekvar)
			{
				if (hucrekod[i] == 0)
				{
					hucre++;
					boshucrelerisec[hucre] = i;
				}
			}
			else if (hucrekod[i] == 0 && hucrebocek[i] == 0)
			{
				hucre++;
				boshucrelerisec[hucre] = i;
			}
		}
		// With one candidate or none, nothing is spawned.
		if (hucre <= 1)
		{
			return;
		}
		hucre = Random.Range(1, hucre + 1);
		hucre = boshucrelerisec[hucre];
		hucrekod[hucre] = Random.Range(1, renksayisi + 1);
		// The coin flip yields 1 or 2; only flips of 2 advance jokersirasi, so the 4th, 8th and
		// later such flips produce a code-100 tile instead.
		switch (Random.Range(1, 3))
		{
		case 1:
			break;
		case 2:
			jokersirasi++;
			if (jokersirasi % 4 == 0)
			{
				hucrekod[hucre] = 100;
			}
			break;
		}
		if (hucrekod[hucre] == 100)
		{
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = mat[0];
		}
		else
		{
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = mat[hucrekod[hucre]];
		}
		GameObject.Find("c" + hucrecicekisimleri[hucre]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		// The particle start color follows the new code; code 100 has no case and keeps its
		// previous color.
		switch (hucrekod[hucre])
		{
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
			break;
		}
		GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("c" + hucrecicekisimleri[hucre]).transform.position = dizihucrenokta[hucre];
	}

	/// <summary>
	/// Moves code and object number into the empty target; hc1 takes the target's parked object
	/// number, so every object number stays owned by one cell.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int gecici = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = gecici;
	}

	/// <summary>
	/// Slides the named object from hc1 to hc2 at 11 per second, about 0.09 s; on arrival drm goes
	/// from 9 to 10. cicegih2denh1hareketettir runs the same slide in reverse, moving 36 to 37.
	/// </summary>
	private void cicegih1denh2hareketettir()
	{
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm++;
		}
	}

	private void cicegih2denh1hareketettir()
	{
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm++;
		}
	}

	/// <summary>
	/// Sets the cell's particle start color from its code's last digit and plays it only for codes
	/// below 20, that is, new tiles and one merge.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1)
	{
		switch (hucrekod[s1] % 10)
		{
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
			break;
		}
		if (hucrekod[s1] < 20)
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}

	/// <summary>
	/// Finds hc1 by matching hareketlicicek against each cell's object name, then looks up the
	/// target for direction myonu in a fixed table. Cell 10 gives 2, 0, 11 and 9 for directions 1
	/// to 4, and 0 means no cell that way.
	/// </summary>
	private void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= hs; i++)
		{
			if (hareketlicicek == "c" + hucrecicekisimleri[i])
			{
				hc1 = i;
			}
		}
		switch (hc1)
		{
		case 1:
			switch (myonu)
			{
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
			switch (myonu)
			{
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
			switch (myonu)
			{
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 12;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 13;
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
			switch (myonu)
			{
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
				hc2 = 7;
				break;
			}
			break;
		case 9:
			switch (myonu)
			{
			case 1:
				hc2 = 1;
				break;
			case 2:
				hc2 = 15;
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
			switch (myonu)
			{
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 3;
				break;
			case 2:
				hc2 = 16;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 10;
				break;
			}
			break;
		case 12:
			switch (myonu)
			{
			case 1:
				hc2 = 6;
				break;
			case 2:
				hc2 = 19;
				break;
			case 3:
				hc2 = 13;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 13:
			switch (myonu)
			{
			case 1:
				hc2 = 7;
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
			switch (myonu)
			{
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
				hc2 = 13;
				break;
			}
			break;
		case 15:
			switch (myonu)
			{
			case 1:
				hc2 = 9;
				break;
			case 2:
				hc2 = 21;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 16:
			switch (myonu)
			{
			case 1:
				hc2 = 11;
				break;
			case 2:
				hc2 = 22;
				break;
			case 3:
				hc2 = 17;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 17:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 23;
				break;
			case 3:
				hc2 = 18;
				break;
			case 4:
				hc2 = 16;
				break;
			}
			break;
		case 18:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 24;
				break;
			case 3:
				hc2 = 19;
				break;
			case 4:
				hc2 = 17;
				break;
			}
			break;
		case 19:
			switch (myonu)
			{
			case 1:
				hc2 = 12;
				break;
			case 2:
				hc2 = 25;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 18;
				break;
			}
			break;
		case 20:
			switch (myonu)
			{
			case 1:
				hc2 = 14;
				break;
			case 2:
				hc2 = 26;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 21:
			switch (myonu)
			{
			case 1:
				hc2 = 15;
				break;
			case 2:
				hc2 = 27;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 22:
			switch (myonu)
			{
			case 1:
				hc2 = 16;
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
		case 23:
			switch (myonu)
			{
			case 1:
				hc2 = 17;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 18;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 25;
				break;
			case 4:
				hc2 = 23;
				break;
			}
			break;
		case 25:
			switch (myonu)
			{
			case 1:
				hc2 = 19;
				break;
			case 2:
				hc2 = 30;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 24;
				break;
			}
			break;
		case 26:
			switch (myonu)
			{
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
				hc2 = 0;
				break;
			}
			break;
		case 27:
			switch (myonu)
			{
			case 1:
				hc2 = 21;
				break;
			case 2:
				hc2 = 33;
				break;
			case 3:
				hc2 = 28;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 28:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 34;
				break;
			case 3:
				hc2 = 29;
				break;
			case 4:
				hc2 = 27;
				break;
			}
			break;
		case 29:
			switch (myonu)
			{
			case 1:
				hc2 = 22;
				break;
			case 2:
				hc2 = 35;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 28;
				break;
			}
			break;
		case 30:
			switch (myonu)
			{
			case 1:
				hc2 = 25;
				break;
			case 2:
				hc2 = 38;
				break;
			case 3:
				hc2 = 31;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 31:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 26;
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
			switch (myonu)
			{
			case 1:
				hc2 = 27;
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
			switch (myonu)
			{
			case 1:
				hc2 = 28;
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
			switch (myonu)
			{
			case 1:
				hc2 = 29;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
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
			switch (myonu)
			{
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
			switch (myonu)
			{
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
			switch (myonu)
			{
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
		// Clearing myonu here makes state 6 wait for a new request next turn.
		myonu = 0;
	}

	/// <summary>
	/// Takes one life from PlayerPrefs and, when one was available, resets the board and UI. A drop
	/// from a full stock starts the refill clock: with a maximum of 5, going 5 → 4 stamps
	/// "canzaman", while 4 → 3 does not.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool result = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		if (can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", can);
			if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Zeroes the state fields on the arti1hamle, Tekraroyna and script components, shows the score
	/// board, and writes fresh move and goal texts.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level33kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level33kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Parks the three effect objects and stops the two particle systems used for counter effects.
	/// </summary>
	private void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets the round: 50 moves, goals 5 and 6 for digits 1 and 2, section 0, cleared counters
	/// and side machines, and a freshly randomised board. It must run before the first move, since
	/// every other method reads these arrays.
	/// </summary>
	private void ciceklerinilkhali()
	{
		hamlesayisi = 50;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 5;
		hedefcs[2] = 6;
		hedefcs[3] = 3;
		hedefcs[4] = 4;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		hedef2[1] = 6;
		hedef2[2] = 9;
		hedef2[3] = 12;
		hedef2[4] = 21;
		hedef2[5] = 24;
		hedef2[6] = 27;
		hedef2kontrol[1] = 0;
		hedef2kontrol[2] = 0;
		hedef2kontrol[3] = 0;
		hedef2kontrol[4] = 0;
		hedef2kontrol[5] = 0;
		hedef2kontrol[6] = 0;
		hedef2kontrol1[1] = 1;
		hedef2kontrol1[2] = 2;
		hedef2kontrol1[3] = 3;
		hedef2kontrol1[4] = 3;
		hedef2kontrol1[5] = 1;
		hedef2kontrol1[6] = 2;
		if (hangihedef == 2)
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i).transform.Translate(0f, 0f, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		// Every tile object is first reset to rest scale, hidden and parked, and each cell gets
		// back its own object number.
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
			hucrekod[i] = 0;
			hucrecicekisimleri[i] = i;
			hucrebocek[i] = 0;
		}
		hucrekod[0] = 0;
		for (int i = 1; i <= hs; i++)
		{
			hucrekod[i] = Random.Range(1, renksayisi + 1);
		}
		// Eight fixed cells always start as code 100, overriding the random codes.
		hucrekod[10] = 100;
		hucrekod[11] = 100;
		hucrekod[12] = 100;
		hucrekod[13] = 100;
		hucrekod[28] = 100;
		hucrekod[29] = 100;
		hucrekod[30] = 100;
		hucrekod[31] = 100;
		// When bocekvar is set, six fixed cells get flags and zero codes, and bug objects are
		// numbered in cell order, matching the placement loop below.
		if (bocekvar)
		{
			for (int i = 1; i <= hs; i++)
			{
				hucrebocekisimleri[i] = 0;
			}
			hucrebocek[6] = 1;
			hucrebocek[13] = 1;
			hucrebocek[18] = 1;
			hucrebocek[25] = 1;
			hucrebocek[30] = 1;
			hucrebocek[37] = 1;
			int bocekno = 0;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
					hucrekod[i] = 0;
					bocekno++;
					hucrebocekisimleri[i] = bocekno;
				}
			}
		}
		// Material is chosen from the code by merge level; code-100 cells use mat[0].
		for (int i = 1; i <= hs; i++)
		{
			if (hucrekod[i] == 100)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[0];
			}
			else if (hucrekod[i] > 20)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 12];
			}
			else if (hucrekod[i] > 10)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 6];
			}
			else
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]];
			}
			// Only nonzero codes are shown and placed on their cells, with code 9 left hidden;
			// empty cells keep their parked object.
			if (hucrekod[i] > 0 && hucrekod[i] != 9)
			{
				GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i).transform.position = dizihucrenokta[i];
			}
		}
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		int bocekadi = 1;
		// Bug objects are placed in cell order, so bug n sits on the n-th flagged cell, matching
		// hucrebocekisimleri.
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + bocekadi).transform.position = dizihucrenokta[i];
				bocekadi++;
			}
		}
		for (int i = 1; i <= hedef2sayi; i++)
		{
			gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z -= 10f;
		}
		efekleri1000gotur();
	}
}
