/*
 * Runs one puzzle level on a fixed board of 29 cells as a per-frame state machine. A piece slid
 * onto a neighboring cell either moves into an empty cell, bounces back, or merges with an equal
 * piece and rises one level (code + 10); a piece whose code reaches 31–49 is completed and
 * removed. Update advances the main state drm once per frame, then in the same frame runs three
 * side machines (drmbocek1, drmbocek2, drmh2) that animate bocek removal and hedef2 slot scoring,
 * and main states that depend on them wait until they return to 0. Board state lives in parallel
 * arrays indexed by cell number, with hard-coded neighbor and direction tables for the layout and
 * index 0 used as "no cell". Jokers (code 100) merge with any piece, and two jokers meeting raise
 * their whole neighborhood, chaining through any jokers found there; lives, the refill timer and
 * the retry label key come from PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level19kodgame : MonoBehaviour
{
	/// <summary>
	/// Slot positions indexed 1..3 (index 0 is never set), read from the htc marker objects. They
	/// are the flight targets for completed pieces, the positions of the completion particles, and
	/// are indexed by a piece's color digit (code % 10).
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera waypoints. Index 0 is where play starts when bolum is not 1; 1→2→3 is the intro pan
	/// run by kamerayihareketettir; 3→4 and 4→5 are the pans run when bolum advances.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Camera position saved when the out-of-moves window opens; state 60 puts the camera back
	/// there.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Required count per color, indexed by color digit; hedeftamamlandimikontrolet checks only
	/// entries 1 and 2.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Collected count per color, compared entry by entry with hedefcs and shown as
	/// "required/collected" in htext1 and htext2.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Board cell of each hedef2 slot, for slots 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// State of each hedef2 slot: 0 is pending, 2 means matched and being animated by drmh2, and 1
	/// means finished, so a slot is never matched twice.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Color digit each hedef2 slot requires; it also selects the dizitcy slot the slot's marker
	/// flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// Resting scale of the c objects. Every grow or shrink animation starts from it or restores
	/// it.
	/// </summary>
	private float cicekbuyuklugu = 1.4f;

	/// <summary>
	/// True while at least one cell has hucrebocek set. It is recomputed over all cells after each
	/// removal, sends the end of a turn to state 400, and keeps bocek cells out of the spawn
	/// candidates.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Phase of the intro pan: 1 glides, 2 pauses, 3 glides again.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Sub-state of the bocek check run inside tamamlanancicekyerinegit; the value 100 tells drm1
	/// state 8 that it is done.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Side machine that removes bocek from the cells in jokercevresi after a joker detonation; 0
	/// means idle.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Side machine that sends balls from completed pieces to adjacent bocek cells and removes
	/// those bocek; 0 means idle.
	/// </summary>
	private int drmbocek2;

	private float h2buyukluk;

	private float h2hiz;

	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// Number of board cells. Cell arrays have 30 entries, so cells are 1..29 and entry 0 stays 0,
	/// which lets unused neighbor slots (value 0) be read without effect.
	/// </summary>
	private int hs = 29;

	/// <summary>
	/// World position of each cell, captured in Awake from objects c1..c29 before they are parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[30];

	/// <summary>
	/// Number of the c object shown in each cell. It starts as the identity and is changed only by
	/// swapping two entries, so each object number belongs to exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri = new int[30];

	/// <summary>
	/// Cell content: 0 is empty, 1..6 is a level-1 color, each merge adds 10 (12 is color 2 at
	/// level 2), 31..49 counts as completed, and 100 is a joker.
	/// </summary>
	private int[] hucrekod = new int[30];

	/// <summary>
	/// 1 where a bocek stands on the cell. Such a cell refuses incoming pieces and is skipped when
	/// spawning.
	/// </summary>
	private int[] hucrebocek = new int[30];

	/// <summary>
	/// Number of the bocek object standing on each cell, so that "bocek" + this value finds it; 0
	/// means none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[30];

	/// <summary>
	/// Scratch list of spawn candidate cells, packed from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[30];

	/// <summary>
	/// Queue of joker cells still to detonate in a chain, slots 1..15; 0 marks a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[30];

	/// <summary>
	/// Destination slot position for each entry of jokercevresitamamlanancicek, taken from dizitcy
	/// by that piece's color digit.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbor list filled by jokercevresinibul, packed from index 1 and zero beyond. Joker, bocek
	/// and completion code all share it, so each refill replaces what the previous caller left.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed neighbors of the current joker, packed from index 1; tamamlananciceksayisi holds
	/// how many.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// One material per code. 0 is the joker, then six per level: 1..6 for level 1, 7..12 for level
	/// 2, 13..18 for level 3 and 19..24 for level 4.
	/// </summary>
	private Material[] mat = new Material[25];

	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Board part in play. It selects the spawn range and which section check state 19 runs.
	/// </summary>
	private int bolum;

	private int hedef2sayi = 4;

	/// <summary>
	/// Counts spawns whose coin flip came up 2. Every fifth such count turns the spawn into a
	/// joker.
	/// </summary>
	private int jokersirasi;

	/// <summary>
	/// Start point of each hedef2 slot's flight: the slot cell's position moved 10 units toward the
	/// camera.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Source cell of each ball for drmbocek2, paired by index with bocektopnereye and packed from
	/// index 1.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Second neighbor buffer, filled by jokercevresinibul1, so a completed piece's neighbors can
	/// be read while jokercevresi still holds the joker's.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	private int tamamlananciceksayisi;

	/// <summary>
	/// Number of filled entries at the front of jokercevresi; used as the loop bound wherever the
	/// list is walked.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state of Update. It is public, and values that no case handles (0, 52) leave the main
	/// switch idle until something sets a handled value.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, every completed piece flies to slot 1 and counts as color 1, whatever its color
	/// digit.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, started at 1 by main state 16.
	/// </summary>
	private int drm1;

	public int drmh2;

	private int hamlesayisi;

	/// <summary>
	/// True only between main states 5 and 6, while a move can be entered.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Slide direction written from outside, 1..4; 0 means no input yet.
	/// hareketlicicekneredennereye reads it and then clears it.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the c object being slid, for example "c7". It is matched against "c" +
	/// hucrecicekisimleri to find the source cell.
	/// </summary>
	public string hareketlicicek;

	private int can;

	private float buyukluk;

	/// <summary>
	/// Slot index for the single completed piece handled by tamamlanancicekyerinegit: its color
	/// digit, or 1 when hedefyeriaynimi is set.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// The value 2 turns on the hedef2 slot checks and the drmh2 animation.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Starts at 1 and rises by one on each bocek turn that removes no bocek; at 5 a bocek moves to
	/// a neighboring cell.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Level-1 colors that can spawn, drawn from 1..renksayisi.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Source cell of the current move; hc2 is its destination, where 0 means the move left the
	/// board.
	/// </summary>
	private int hc1;

	private int hc2;

	/// <summary>
	/// Shared progress value for lerps and, in states 404–405, a scale. Each animation resets it
	/// before it starts.
	/// </summary>
	private float hiz;

	private int sayac;

	private int sayac1;

	/// <summary>
	/// Set when a life is spent; the first out-of-moves window of that life offers the extra-move
	/// button and then clears it.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	/// <summary>
	/// Seconds left until the next life, shown by state 202.
	/// </summary>
	private double fark1;

	private int sure;

	/// <summary>
	/// Joker cell being detonated at the current step of a chain.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed pieces fly to their slots and are counted by tamamlanancicekyerinegit
	/// and jokercevresindekitamamlanancicekleriyaz; when false they only vanish, and counting
	/// happens in drmh2.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bocek count at the last bocek turn. State 400 compares it with the new count to decide
	/// whether bocekseviye rises.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell a bocek leaves (bocekhucre1) and the cell it enters (bocekhucre2) when it moves.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Maps the stored dilsecimi key to a label index; built on first use and shared by all
	/// instances.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	public level19kodgame()
	{
	}

	private void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		// Waypoint z of -10 keeps the camera on the same plane for every pan; only x and y change
		// between waypoints.
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Parks the camera at a fixed spot off the board; state 2, 60 or a pan moves it later.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		this.hamlezamani = false;
		this.renksayisi = 2;
		this.hiz = 0f;
		this.sayac = 0;
		this.drmh2 = 0;
		// The find order puts each material at the index the code formula expects: level-1 color n
		// at n, and level-k color n at n + 6·(k−1).
		this.mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		this.mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
		this.mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
		this.mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
		this.mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
		this.mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
		this.mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
		this.mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
		this.mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
		this.mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
		this.mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
		this.mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
		this.mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
		this.mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
		this.mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
		this.mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
		this.mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
		this.mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
		this.mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
		this.mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
		this.mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
		this.mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
		this.mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
		this.mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
		this.mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
		// Reads the slot positions while the htc markers are still in place; only their renderers
		// are switched off below, so their transforms stay readable.
		this.tamamlananciceklerinyerleri();
		// Records each cell's position from its c object, then parks the object at
		// (1000,1000,1000), the off-board spot used throughout. ciceklerinilkhali later places
		// objects back from these recorded positions.
		for (int i = 1; i <= this.hs; i++)
		{
			this.dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// The board panel and goal texts stay hidden until state 2 switches them on.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Refreshes the slot positions from the htc markers. It runs again after each pan, so flights
	/// aim at where the markers are now.
	/// </summary>
	private void tamamlananciceklerinyerleri()
	{
		this.dizitcy[1] = GameObject.Find("htc1").transform.position;
		this.dizitcy[2] = GameObject.Find("htc2").transform.position;
		this.dizitcy[3] = GameObject.Find("htc3").transform.position;
	}

	/// <summary>
	/// Start runs after this object's Awake, so every material lookup above has finished before
	/// materyaller is destroyed.
	/// </summary>
	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan. Phase 1 glides from waypoint 1 to 2 in two seconds, since hiz grows by half of
	/// deltaTime. Phase 2 waits ten frames. Phase 3 glides from 2 to 3 in half a second and then
	/// moves drm from 3 to 4.
	/// </summary>
	private void kamerayihareketettir()
	{
		switch (this.ky)
		{
			case 1:
				this.hiz += Time.deltaTime / 2f;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[1], this.dizicamera[2], this.hiz);
				// Vector3.Lerp clamps t at 1, so once hiz reaches 1 the position equals the target
				// exactly and this equality test becomes true. Every arrival check in this class
				// relies on the same clamp.
				if (GameObject.Find("Main Camera").transform.position == this.dizicamera[2])
				{
					this.sayac = 0;
					this.ky = 2;
					this.hiz = 0f;
				}
				break;
			case 2:
				this.sayac++;
				if (this.sayac > 10)
				{
					this.ky = 3;
					this.hiz = 0f;
				}
				break;
			case 3:
				this.hiz += Time.deltaTime * 2f;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[2], this.dizicamera[3], this.hiz);
				// drm is raised only once, because on the next frame state 4 runs instead of this
				// pan.
				if (GameObject.Find("Main Camera").transform.position == this.dizicamera[3])
				{
					this.drm++;
				}
				break;
		}
	}

	/// <summary>
	/// The main switch runs first each frame, followed by the drmbocek1, drmbocek2 and drmh2
	/// machines. A main state that sets one of them going therefore sees its first step in the same
	/// frame.
	/// </summary>
	private void Update()
	{
		switch (this.drm)
		{
			case 1:
				// Spends a life. If one was available the board is already rebuilt by this call;
				// if none was, the no-lives screen at 200 takes over.
				if (this.cansayisinibirAzalt())
				{
					this.drm = 2;
				}
				else
				{
					this.drm = 200;
				}
				break;
			case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
				// ciceklerinilkhali sets bolum to 0, so a fresh start goes to state 4 with the
				// camera at waypoint 0; only bolum 1 plays the intro pan.
				if (this.bolum == 1)
				{
					this.hiz = 0f;
					this.ky = 1;
					this.drm = 3;
				}
				else
				{
					this.drm = 4;
					GameObject.Find("Main Camera").transform.position = this.dizicamera[0];
				}
				break;
			case 3:
				this.kamerayihareketettir();
				break;
			case 4:
				// Puts the extra-move button, retry button and reklam components back to state 0
				// before the first turn.
				GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 0;
				this.tamamlananciceklerinyerleri();
				this.drm = 5;
				break;
			case 5:
				// Opens the input window; state 6 closes it as soon as myonu is positive.
				this.hamlezamani = true;
				this.drm = 6;
				break;
			case 6:
				if (this.myonu > 0)
				{
					this.hamlezamani = false;
					this.drm = 7;
				}
				break;
			case 7:
				this.hareketlicicekneredennereye();
				// A move off the board edge (hc2 = 0) is dropped and input reopens without
				// spending a move.
				if (this.hc2 == 0)
				{
					this.myonu = 0;
					this.drm = 5;
				}
				else
				{
					this.drm = 8;
				}
				break;
			case 8:
				// Tints the particles of both pieces by their color digits; the destination is
				// tinted only when it is a real cell.
				this.cicekparticlerenkbelirle(this.hc1);
				if (this.hc2 > 0)
				{
					this.cicekparticlerenkbelirle(this.hc2);
				}
				this.hiz = 0f;
				this.drm = 9;
				// Pushes the destination object one unit farther from the camera so the sliding
				// piece passes in front of it; state 10 moves it back.
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
				break;
			case 9:
				this.cicegih1denh2hareketettir();
				break;
			case 10:
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
				// After the slide: a bocek cell sends the piece back, an empty cell takes it, and
				// any other content is tested for a merge.
				if (this.hucrebocek[this.hc2] == 1)
				{
					this.drm = 35;
				}
				else if (this.hucrekod[this.hc2] == 0)
				{
					this.drm = 40;
				}
				else
				{
					this.drm = 15;
				}
				break;
			case 15:
				// hamleyikontrolet may rewrite hc2 when it holds a joker and may be called twice
				// here. After that rewrite hc1 and hc2 hold equal codes, so the second call still
				// returns 1.
				if (this.hamleyikontrolet() == 2)
				{
					this.drm = 300;
				}
				else if (this.hamleyikontrolet() == 1)
				{
					this.drm = 16;
				}
				else
				{
					this.drm = 35;
				}
				break;
			case 16:
				this.cicegibirlestir();
				// A code of 31..49 after the merge is a completed piece. For example 22 + 10 = 32
				// goes down the completion path, while 12 + 10 = 22 ends the turn through 41.
				if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
				{
					this.drm = 17;
					this.drm1 = 1;
				}
				else
				{
					this.drm = 41;
				}
				break;
			case 17:
				if (this.hangihedef == 2)
				{
					// Marks a matching hedef2 slot before tamamlanancicekyerinegit clears hc2's
					// code, so drmh2 can animate the slot alongside.
					if (this.tamamlanancicekhedef2icindemi())
					{
						this.drmh2 = 1;
					}
					this.drm = 18;
				}
				else
				{
					this.drm = 18;
				}
				break;
			case 18:
				this.tamamlanancicekyerinegit();
				break;
			case 19:
				// Once any hedef2 animation is done (drmh2 back to 0 when hangihedef is 2), bolum
				// picks the next step. bolum 0 goes straight to the goal check, bolum 1 and 2
				// first test whether their cells are free of bocek, and bolum 3 reaches the goal
				// check through 504.
				switch (this.bolum)
				{
					case 0:
						if (this.hangihedef == 2)
						{
							if (this.drmh2 == 0)
							{
								this.drm = 24;
							}
						}
						else
						{
							this.drm = 24;
						}
						break;
					case 1:
						if (this.hangihedef == 2)
						{
							if (this.drmh2 == 0)
							{
								this.drm = 500;
							}
						}
						else
						{
							this.drm = 500;
						}
						break;
					case 2:
						if (this.hangihedef == 2)
						{
							if (this.drmh2 == 0)
							{
								this.drm = 502;
							}
						}
						else
						{
							this.drm = 502;
						}
						break;
					case 3:
						if (this.hangihedef == 2)
						{
							if (this.drmh2 == 0)
							{
								this.drm = 504;
							}
						}
						else
						{
							this.drm = 504;
						}
						break;
					case 4:
						if (this.hangihedef == 2)
						{
							if (this.drmh2 == 0)
							{
								this.drm = 506;
							}
						}
						else
						{
							this.drm = 506;
						}
						break;
				}
				break;
			case 500:
				// With no bocek on cells 23, 25, 26 and 28, bolum moves to 2 and the camera pans;
				// otherwise only the goal check runs.
				if (this.bolum1kontrolet())
				{
					this.bolum = 2;
					this.hiz = 0f;
					this.drm = 501;
				}
				else
				{
					this.drm = 24;
				}
				break;
			case 501:
				this.kamerabolum1denbolum2ye();
				break;
			case 502:
				// With no bocek on cells 17, 19, 20 and 22, bolum moves to 3 and the camera pans
				// to waypoint 5.
				if (this.bolum2kontrolet())
				{
					this.bolum = 3;
					this.hiz = 0f;
					this.drm = 503;
				}
				else
				{
					this.drm = 24;
				}
				break;
			case 503:
				this.kamerabolum2denbolum3ye();
				break;
			case 504:
				this.drm = 24;
				break;
			case 505:
				break;
			case 506:
				break;
			case 507:
				break;
			case 22:
				this.drm = 24;
				break;
			case 24:
				// A met goal costs one more move inside the check and then waits 90 frames for the
				// success screen. An unmet goal ends the turn through 41.
				if (this.hedeftamamlandimikontrolet())
				{
					this.drm = 25;
					this.sayac = 0;
				}
				else
				{
					this.drm = 41;
				}
				break;
			case 25:
				this.sayac++;
				if (this.sayac > 90)
				{
					this.drm++;
				}
				break;
			case 26:
				this.hedeftamamlandi();
				// drm 0 leaves the main switch idle once the success screen is up.
				this.drm = 0;
				break;
			case 35:
				// Bounce back: the piece slides from hc2 to hc1, and 37 returns to state 5,
				// skipping state 43, so no move is spent.
				this.hiz = 0f;
				this.drm = 36;
				break;
			case 36:
				this.cicegih2denh1hareketettir();
				break;
			case 37:
				this.drm = 5;
				break;
			case 40:
				// Empty destination: the piece's data moves into hc2 and the normal end of turn
				// follows, with a spawn and one move spent.
				this.haraketlicicekbilgileriniboshucreyetasi();
				this.sayac = 0;
				this.drm = 41;
				break;
			case 41:
				// With bocek on the board the end of turn passes through the bocek turn at 400
				// before spawning.
				if (this.bocekvar)
				{
					this.drm = 400;
				}
				else
				{
					this.drm = 42;
				}
				break;
			case 42:
				this.boshucreyeyenicicekata();
				this.drm = 43;
				break;
			case 43:
				// Each finished turn costs one move. At zero, after a 45-frame pause, the
				// out-of-moves window opens and drm rests at 52, which no case handles.
				this.hamlesayisi--;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
				if (this.hamlesayisi <= 0)
				{
					this.sayac = 0;
					this.drm = 50;
				}
				else
				{
					this.drm = 5;
				}
				break;
			case 50:
				this.sayac = 0;
				this.drm = 51;
				break;
			case 51:
				this.sayac++;
				if (this.sayac > 45)
				{
					this.hamlesifirlandipenceresi();
					this.drm = 52;
				}
				break;
			case 60:
				// Continuing after that window: the saved camera position returns and the move
				// count comes from the extra-move button's artipuan.
				GameObject.Find("Main Camera").transform.position = this.kameranokta;
				this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().artipuan;
				this.oyunundevamiicinayar();
				this.drm = 5;
				break;
			case 200:
				// No life was available: the no-lives screen opens and the retry text becomes a
				// countdown.
				this.ilkAcilisCanSayisiSifir();
				this.drm = 201;
				break;
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
				GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 1;
				this.sure = PlayerPrefs.GetInt("cansure");
				this.drm = 202;
				break;
			case 202:
			{
				string dakika = "a";
				string saniye = "b";
				// DateTime.Now is passed through ToString and Parse so that it carries whole
				// seconds, like the stored canzaman. fark1 thus ends up as the whole seconds left
				// until the next life.
				this.fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				this.fark1 = (double)this.sure - this.fark1;
				if (this.fark1 < 0.0)
				{
					// Once the wait is over, lives are recomputed and state 1 tries again to spend
					// one; if none was added, it comes back here.
					this.cansayisinihesapla();
					GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 0;
					this.drm = 1;
				}
				else
				{
					// Formats mm:ss. For fark1 = 125: minutes (125 − 5) / 60 = 2 gets a leading 0,
					// seconds 5 gets a leading 0, so the text is "02:05". From 600 seconds up no
					// leading 0 is added to the minutes.
					if (this.fark1 >= 600.0)
					{
						dakika = ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
					}
					else if (this.fark1 >= 60.0)
					{
						dakika = "0" + ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
					}
					else
					{
						dakika = "00";
					}
					if (this.fark1 % 60.0 < 10.0)
					{
						saniye = "0" + (this.fark1 % 60.0).ToString();
					}
					else
					{
						saniye = (this.fark1 % 60.0).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
				}
				break;
			}
			case 300:
				// Two jokers met. The chain queue is emptied, hc2's neighbors are loaded into
				// jokercevresi, both objects are parked and both cells become empty before the
				// effect flies out.
				for (int i = 1; i <= 15; i++)
				{
					this.jokercevjoker[i] = 0;
				}
				this.ikijokerbirlesti(this.hc2, true);
				this.hucrekod[this.hc1] = 0;
				this.hucrekod[this.hc2] = 0;
				this.hiz = 0f;
				this.sayac = 0;
				this.drm = 301;
				break;
			case 301:
				// Stays here until the effects reach the neighbors; jokerincevresineefekgonder
				// then moves drm from 301 to 302.
				this.jokerincevresineefekgonder(this.hc2);
				break;
			case 302:
				// Every neighbor holding a code from 1 to 49 rises one level. With bocek on the
				// board, drmbocek1 starts clearing bocek around the joker in this same frame.
				this.ikijokerbirlesticevredekiyapraksayisiniartir();
				if (this.bocekvar)
				{
					this.drmbocek1 = 1;
				}
				this.drm = 303;
				break;
			case 303:
				this.hiz = 0f;
				// Scale bookkeeping starts again from the resting size before any completed
				// neighbors grow.
				this.buyukluk = this.cicekbuyuklugu;
				// Collects neighbors now in 31..49; with none, the chain check at 315 follows
				// directly.
				if (this.jokerincevresindetamamlanancicekvarmi())
				{
					this.drm = 304;
				}
				else
				{
					this.drm = 315;
				}
				break;
			case 304:
				// Marks hedef2 slots that a completed neighbor fills, then staggers those pieces
				// in depth ahead of the grow step.
				if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
				{
					this.drmh2 = 1;
				}
				this.jokercevresindekicicekleriyerinegoturayar();
				this.drm = 3040;
				break;
			case 3040:
				// With bocek present, this waits for drmbocek1 to finish, then queues balls toward
				// bocek next to the completed pieces before the grow step.
				if (this.bocekvar)
				{
					if (this.drmbocek1 == 0)
					{
						if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
						{
							this.drmbocek2 = 1;
						}
						this.drm = 305;
					}
				}
				else
				{
					this.drm = 305;
				}
				break;
			case 305:
				this.jokercevresindekicicekleriyerinegoturbuyut();
				// Completed neighbors grow at 11 per second from 1.4 until the scale passes 6.
				if (this.buyukluk > 6f)
				{
					this.hiz = 0f;
					this.drm = 306;
				}
				break;
			case 306:
				// Flight to the slots happens only when hedef1yerinegotur is set; otherwise the
				// pieces shrink where they stand.
				if (this.hedef1yerinegotur)
				{
					this.jokercevresindekicicekleriyerinegoturhareket();
				}
				else
				{
					this.drm = 307;
				}
				break;
			case 307:
				this.jokercevresindekicicekleriyerinegoturkucut();
				// The shrink step parks each object as soon as the scale reaches 0.
				if (this.buyukluk < 0f)
				{
					this.drm = 308;
				}
				break;
			case 308:
				// Completed neighbors are either counted into hedeftcs (flight mode) or simply
				// emptied. In the second case the count, if any, comes from drmh2 finishing the
				// matching hedef2 slot.
				if (this.hedef1yerinegotur)
				{
					this.jokercevresindekitamamlanancicekleriyaz();
				}
				else
				{
					this.jokercevresinihucrekodsifirla();
				}
				this.sayac1 = 0;
				this.drm = 3090;
				break;
			case 3090:
				// 55-frame pause for the particles before they are parked.
				this.sayac1++;
				if (this.sayac1 > 55)
				{
					this.efekleri1000gotur();
					this.drm = 309;
				}
				break;
			case 309:
				// Holds until the hedef2 animation started in 304 has finished.
				if (this.drmh2 == 0)
				{
					this.drm = 315;
				}
				break;
			case 315:
				// Waits for both bocek machines, then looks for jokers among the neighbors to
				// carry the chain on; with none the turn ends at 19.
				if (this.drmbocek1 == 0 && this.drmbocek2 == 0)
				{
					if (this.jokercevresindejokervarmi())
					{
						this.drm = 320;
					}
					else
					{
						this.drm = 19;
					}
				}
				break;
			case 320:
				// Clears the per-joker lists before the next queued joker is handled.
				this.tamamlananciceksayisi = 0;
				this.hc1 = 0;
				this.hc2 = 0;
				for (int j = 1; j < 9; j++)
				{
					this.jokercevresitamamlanancicek[j] = 0;
					this.jokercevresi[j] = 0;
				}
				this.drm = 321;
				break;
			case 321:
				// Takes the first queued joker cell, empties it and sends its effect. When all of
				// slots 1..15 are zero the chain is over, and after a 55-frame pause the turn ends
				// at 19.
				for (int k = 1; k <= 15; k++)
				{
					if (this.jokercevjoker[k] > 0)
					{
						this.jhucresi = this.jokercevjoker[k];
						this.jokercevjoker[k] = 0;
						this.hucrekod[this.jhucresi] = 0;
						this.ikijokerbirlesti(this.jhucresi, false);
						this.hiz = 0f;
						this.drm = 322;
						break;
					}
					if (k == 15)
					{
						this.sayac1 = 0;
						this.drm = 3210;
					}
				}
				break;
			case 3210:
				this.sayac1++;
				if (this.sayac1 > 55)
				{
					this.efekleri1000gotur();
					this.drm = 19;
				}
				break;
			case 322:
				// jhucresi holds the detonating cell until the effect arrives;
				// jokerincevresineefekgonder then moves drm from 322 to 323.
				this.jokerincevresineefekgonder(this.jhucresi);
				break;
			case 323:
				this.ikijokerbirlesticevredekiyapraksayisiniartir();
				// Same neighborhood upgrade as state 302. Here the main state also waits in 3230
				// for the bocek removal before looking for completed pieces.
				if (this.bocekvar)
				{
					this.drmbocek1 = 1;
					this.drm = 3230;
				}
				else
				{
					this.drm = 324;
				}
				break;
			case 3230:
				if (this.drmbocek1 == 0)
				{
					this.drm = 324;
				}
				break;
			case 324:
				this.hiz = 0f;
				this.buyukluk = this.cicekbuyuklugu;
				if (this.jokerincevresindetamamlanancicekvarmi())
				{
					this.drm = 3250;
				}
				else
				{
					this.drm = 350;
				}
				break;
			case 3250:
				if (this.bocekvar)
				{
					if (this.drmbocek1 == 0)
					{
						if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
						{
							this.drmbocek2 = 1;
						}
						this.drm = 325;
					}
				}
				else
				{
					this.drm = 325;
				}
				break;
			case 325:
				if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
				{
					this.drmh2 = 1;
				}
				this.jokercevresindekicicekleriyerinegoturayar();
				this.drm = 326;
				break;
			case 326:
				this.jokercevresindekicicekleriyerinegoturbuyut();
				if (this.buyukluk > 6f)
				{
					this.hiz = 0f;
					this.drm = 327;
				}
				break;
			case 327:
				if (this.hedef1yerinegotur)
				{
					this.jokercevresindekicicekleriyerinegoturhareket();
				}
				else
				{
					this.drm = 328;
				}
				break;
			case 328:
				this.jokercevresindekicicekleriyerinegoturkucut();
				// The limit of -2 adds a few frames after the objects were parked at scale 0
				// before moving on.
				if (this.buyukluk < -2f)
				{
					this.drm = 329;
				}
				break;
			case 329:
				if (this.hedef1yerinegotur)
				{
					this.jokercevresindekitamamlanancicekleriyaz();
				}
				else
				{
					this.jokercevresinihucrekodsifirla();
				}
				this.drm = 330;
				break;
			case 330:
				// Holds until the hedef2 animation and both bocek machines are idle.
				if (this.drmh2 == 0 && this.drmbocek2 == 0 && this.drmbocek1 == 0)
				{
					this.drm = 350;
				}
				break;
			case 350:
				// Appends every joker among the neighbors of the cell just detonated to the first
				// free queue slot, then zeroes later duplicates so each joker cell stays in the
				// queue only once. State 320 then takes the next one.
				for (int l = 1; l <= this.jokerchs; l++)
				{
					if (this.hucrekod[this.jokercevresi[l]] == 100)
					{
						for (int m = 1; m < 15; m++)
						{
							if (this.jokercevjoker[m] == 0)
							{
								this.jokercevjoker[m] = this.jokercevresi[l];
								break;
							}
						}
					}
				}
				for (int n = 1; n < 15; n++)
				{
					for (int j = n + 1; j < 15; j++)
					{
						if (this.jokercevjoker[n] == this.jokercevjoker[j])
						{
							this.jokercevjoker[j] = 0;
						}
					}
				}
				this.drm = 320;
				break;
			case 400:
			{
				// Bocek turn. An unchanged bocek count since the last turn raises bocekseviye by
				// one. Starting from 1, four such turns in a row reach 5, and then a bocek moves
				// instead of the next spawn.
				int boceksayisi1 = this.boceksayisi;
				this.boceksayisi = 0;
				for (int i = 1; i <= this.hs; i++)
				{
					if (this.hucrebocek[i] == 1)
					{
						this.boceksayisi++;
					}
				}
				if (boceksayisi1 == this.boceksayisi)
				{
					this.bocekseviye++;
					this.bocekseviyeRengi();
				}
				if (this.bocekseviye == 5)
				{
					this.sayac = 0;
					this.drm = 401;
				}
				else
				{
					this.drm = 42;
				}
				break;
			}
			case 401:
				// 12-frame pause before a bocek is chosen.
				this.sayac++;
				if (this.sayac > 12)
				{
					this.drm = 402;
				}
				break;
			case 402:
				this.bocekbaskabirhucreyegitayar();
				// May stay in 402 for several frames: it moves on only when the random neighbor it
				// draws holds no bocek.
				break;
			case 403:
				this.bocekbaskabirhucreyegit();
				break;
			case 404:
				// Brings the piece under the arriving bocek one unit toward the camera. hiz
				// becomes its scale for the shrink in 405, starting from the resting size.
				GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
				this.hiz = this.cicekbuyuklugu;
				this.drm++;
				break;
			case 405:
				this.bocekcicegiyesin();
				break;
			case 406:
				// The eaten piece is parked and its scale restored. The bocek's object number
				// moves with it, so later lookups by cell find the right bocek object.
				GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
				GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
				this.hucrebocekisimleri[this.bocekhucre2] = this.hucrebocekisimleri[this.bocekhucre1];
				this.hucrebocekisimleri[this.bocekhucre1] = 0;
				this.sayac = 0;
				this.drm = 407;
				break;
			case 407:
				this.sayac++;
				if (this.sayac > 12)
				{
					this.drm = 408;
				}
				break;
			case 408:
				// bocekseviye restarts at 1, so the next move needs another four unchanged turns.
				this.bocekseviye = 1;
				this.bocekseviyeRengi();
				this.drm = 42;
				break;
		}
		// Removes bocek standing on any neighbor of the last joker: shrink, park, then clear. It
		// reads jokercevresi on each of these frames; states 3040, 3230 and 315 wait for it to
		// return to 0. Empty list slots point at cell 0, whose entries stay 0.
		switch (this.drmbocek1)
		{
			case 1:
				{
					bool bocekvarmi = false;
					for (int i = 1; i < 9; i++)
					{
						if (this.hucrebocek[this.jokercevresi[i]] == 1)
						{
							bocekvarmi = true;
						}
					}
					if (bocekvarmi)
					{
						this.drmbocek1 = 2;
					}
					else
					{
						this.drmbocek1 = 0;
					}
					break;
				}
			case 2:
				// Bocek scale falls from 1 at 1.5 per second, so the shrink takes about two thirds
				// of a second.
				this.hizbocek = 1f;
				this.drmbocek1 = 3;
				break;
			case 3:
				this.hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[i]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
					}
				}
				if (this.hizbocek <= 0f)
				{
					this.drmbocek1 = 4;
				}
				break;
			case 4:
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					}
				}
				this.drmbocek1 = 5;
				break;
			case 5:
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						this.hucrebocek[this.jokercevresi[i]] = 0;
						this.hucrebocekisimleri[this.jokercevresi[i]] = 0;
					}
				}
				// bocekvar is rebuilt over all cells, because bocek outside this neighborhood may
				// remain.
				this.bocekvar = false;
				for (int i = 1; i <= this.hs; i++)
				{
					if (this.hucrebocek[i] == 1)
					{
						this.bocekvar = true;
					}
				}
				this.drmbocek1 = 0;
				break;
		}
		switch (this.drmbocek2)
		{
			// Places ball n, one per source/destination pair in the order the pairs were
			// collected, at its source cell at a small scale.
			case 1:
			{
				int bocekgidensayisi = 0;
				for (int i = 1; i < 17; i++)
				{
					if (this.bocektopnereden[i] > 0)
					{
						bocekgidensayisi++;
						GameObject.Find("bocektopgonder" + bocekgidensayisi.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
						GameObject.Find("bocektopgonder" + bocekgidensayisi.ToString()).transform.position = this.dizihucrenokta[this.bocektopnereden[i]];
					}
				}
				this.hizbocek2 = 0f;
				this.drmbocek2++;
				break;
			}
			case 2:
			{
				int bocekgidensayisi = 0;
				// All balls share hizbocek2 and travel at one unit of t per second, so ball 1
				// arriving means they all have.
				this.hizbocek2 += Time.deltaTime;
				for (int i = 1; i < 17; i++)
				{
					if (this.bocektopnereden[i] > 0)
					{
						bocekgidensayisi++;
						GameObject.Find("bocektopgonder" + bocekgidensayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[i]], this.dizihucrenokta[this.bocektopnereye[i]], this.hizbocek2);
					}
				}
				if (GameObject.Find("bocektopgonder1").transform.position == this.dizihucrenokta[this.bocektopnereye[1]])
				{
					this.drmbocek2++;
				}
				break;
			}
			case 3:
				for (int i = 1; i < 17; i++)
				{
					// Parks all 16 ball objects, used or not.
					GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
				this.hizbocek2 = 1f;
				this.drmbocek2++;
				break;
			case 4:
				this.hizbocek2 -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 17; i++)
				{
					if (this.bocektopnereye[i] > 0)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[i]]).transform.localScale = new Vector3(this.hizbocek2, this.hizbocek2, this.hizbocek2);
					}
				}
				if (this.hizbocek2 <= 0f)
				{
					this.drmbocek2++;
				}
				break;
			case 5:
				for (int i = 1; i < 17; i++)
				{
					// Only destinations whose bocek number is still set are cleared. This skips a
					// bocek listed twice or one already removed by drmbocek1.
					if (this.bocektopnereye[i] > 0 && this.hucrebocekisimleri[this.bocektopnereye[i]] != 0)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
						this.hucrebocek[this.bocektopnereye[i]] = 0;
						this.hucrebocekisimleri[this.bocektopnereye[i]] = 0;
					}
				}
				this.drmbocek2 = 6;
				break;
			case 6:
				this.bocekvar = false;
				for (int i = 1; i <= this.hs; i++)
				{
					if (this.hucrebocek[i] == 1)
					{
						this.bocekvar = true;
					}
				}
				this.drmbocek2 = 0;
				break;
		}
		// Animates every hedef2 slot marked 2. The board piece on the slot vanishes, the slot's
		// marker grows to scale 5, flies from its start point to the dizitcy slot of its color
		// while shrinking, shrinks away, and the slot is marked finished (1).
		switch (this.drmh2)
		{
			case 1:
				for (int i = 1; i <= this.hedef2sayi; i++)
				{
					if (this.hedef2kontrol[i] == 2)
					{
						GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
						GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
						GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
					}
				}
				this.h2buyukluk = 1f;
				this.h2hiz = 0f;
				this.drmh2 = 2;
				break;
			case 2:
				// Growth at 9 per second from 1 passes 5 in about 0.44 seconds.
				this.h2buyukluk += Time.deltaTime * 9f;
				for (int i = 1; i <= this.hedef2sayi; i++)
				{
					if (this.hedef2kontrol[i] == 2)
					{
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
					}
				}
				if (this.h2buyukluk > 5f)
				{
					this.h2hiz = 0f;
					this.drmh2 = 3;
				}
				break;
			case 3:
				// All marked slots share h2hiz, so the first one to arrive ends the flight for
				// all.
				this.h2hiz += Time.deltaTime * 5f;
				this.h2buyukluk -= Time.deltaTime * 4f;
				for (int i = 1; i <= this.hedef2sayi; i++)
				{
					if (this.hedef2kontrol[i] == 2)
					{
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
						GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[i], this.dizitcy[this.hedef2kontrol1[i]], this.h2hiz);
						if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == this.dizitcy[this.hedef2kontrol1[i]])
						{
							this.drmh2 = 4;
						}
					}
				}
				break;
			case 4:
				this.h2buyukluk -= Time.deltaTime * 10f;
				for (int i = 1; i <= this.hedef2sayi; i++)
				{
					if (this.hedef2kontrol[i] == 2)
					{
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
					}
				}
				if (this.h2buyukluk < 0f)
				{
					this.h2hiz = 0f;
					this.drmh2 = 5;
				}
				break;
			// Records which dizitcy slots received a marker so each particle plays once. When
			// hedef1yerinegotur is false this is where the goal count rises.
			case 5:
			{
				bool efek1 = false;
				bool efek2 = false;
				bool efek3 = false;
				bool efek4 = false;
				for (int i = 1; i <= this.hedef2sayi; i++)
				{
					if (this.hedef2kontrol[i] == 2)
					{
						this.hedef2kontrol[i] = 1;
						GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
						if (!this.hedef1yerinegotur)
						{
							this.hedeftcs[this.hedef2kontrol1[i]]++;
						}
						if (this.hedef2kontrol1[i] == 1)
						{
							efek1 = true;
						}
						if (this.hedef2kontrol1[i] == 2)
						{
							efek2 = true;
						}
						if (this.hedef2kontrol1[i] == 3)
						{
							efek3 = true;
						}
						if (this.hedef2kontrol1[i] == 4)
						{
							efek4 = true;
						}
					}
				}
				this.efekpuantablosunda(efek1, efek2, efek3, efek4);
				this.sayac = 0;
				this.drmh2 = 6;
				break;
			}
			case 6:
				// After 55 frames the particles are parked and drmh2 returns to 0, which releases
				// main states 19, 309 and 330.
				this.sayac++;
				if (this.sayac > 55)
				{
					this.efekleri1000gotur();
					this.drmh2 = 0;
				}
				break;
		}
	}

	/// <summary>
	/// Recounts cells with hucrebocek set and writes the total to htext1.
	/// </summary>
	private void kalanboceksayisiniyazdir()
	{
		this.boceksayisi = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				this.boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.boceksayisi.ToString();
	}

	/// <summary>
	/// Builds the ball list for drmbocek2. For each completed piece, its neighbors are loaded into
	/// jokercevresi2a, leaving jokercevresi untouched, and each neighbor with a bocek adds a
	/// source/destination pair packed from index 1. It returns true if any pair was added.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool result = false;
		int say = 0;
		for (int i = 1; i < 17; i++)
		{
			this.bocektopnereden[i] = 0;
			this.bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= this.tamamlananciceksayisi; j++)
		{
			// Cleared for each piece because jokercevresinibul1 writes only as many slots as the
			// cell has neighbors; without this, a piece with fewer neighbors would inherit entries
			// from the previous one.
			for (int k = 1; k < 9; k++)
			{
				this.jokercevresi2a[k] = 0;
			}
			this.jokercevresinibul1(this.jokercevresitamamlanancicek[j]);
			for (int l = 1; l < 9; l++)
			{
				if (this.hucrebocek[this.jokercevresi2a[l]] == 1)
				{
					say++;
					this.bocektopnereden[say] = this.jokercevresitamamlanancicek[j];
					this.bocektopnereye[say] = this.jokercevresi2a[l];
					result = true;
				}
			}
		}
		return result;
	}

	private void bocekseviyeRengi()
	{
	}

	/// <summary>
	/// Shrinks the eaten piece at 5 per second from the resting 1.4, about 0.28 seconds, then moves
	/// drm from 405 to 406.
	/// </summary>
	private void bocekcicegiyesin()
	{
		this.hiz -= Time.deltaTime * 5f;
		GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.hiz, this.hiz, this.hiz);
		if (this.hiz <= 0f)
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Chooses a bocek uniformly: it counts bocek cells, draws an ordinal, then walks the cells
	/// again to find it. With bocek on cells 3, 9 and 20 and a draw of 2, bocekhucre1 is 9. A
	/// random neighbor is then taken as the destination.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int say = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				say++;
			}
		}
		// Range with ints excludes the upper bound, so this yields 1..say.
		int secilen = UnityEngine.Random.Range(1, say + 1);
		say = 0;
		for (int j = 1; j <= this.hs; j++)
		{
			if (this.hucrebocek[j] == 1)
			{
				say++;
				if (say == secilen)
				{
					this.bocekhucre1 = j;
					break;
				}
			}
		}
		this.bocegincevresinibul(this.bocekhucre1);
		// A destination that already holds a bocek leaves drm unchanged, so the next frame draws
		// again.
		if (this.hucrebocek[this.bocekhucre2] == 0)
		{
			// The destination becomes a bocek cell and its code is cleared at once, while its
			// object stays visible until states 404–406 remove it.
			this.hucrebocek[this.bocekhucre2] = 1;
			this.hucrekod[this.bocekhucre2] = 0;
			this.hucrebocek[this.bocekhucre1] = 0;
			this.hiz = 0f;
			this.drm++;
		}
	}

	/// <summary>
	/// Slides the bocek object at 5 per second, about 0.2 seconds, then moves drm from 403 to 404.
	/// </summary>
	private void bocekbaskabirhucreyegit()
	{
		this.hiz += Time.deltaTime * 5f;
		GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocekhucre1]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocekhucre1], this.dizihucrenokta[this.bocekhucre2], this.hiz);
		if (GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocekhucre1]).transform.position == this.dizihucrenokta[this.bocekhucre2])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Picks a random neighbor of s1 into bocekhucre2. It reuses jokercevresi and jokerchs,
	/// overwriting what a joker left there.
	/// </summary>
	private void bocegincevresinibul(int s1)
	{
		this.jokerchs = 0;
		this.jokercevresinisifirla();
		this.jokercevresinibul(s1);
		this.jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if (this.jokercevresi[i] > 0)
			{
				this.jokerchs++;
			}
		}
		this.bocekhucre2 = this.jokercevresi[UnityEngine.Random.Range(1, this.jokerchs + 1)];
	}

	/// <summary>
	/// Pans from waypoint 3 to 4 in half a second, re-reads the slot markers that moved with the
	/// view, then runs the goal check.
	/// </summary>
	private void kamerabolum1denbolum2ye()
	{
		this.hiz += Time.deltaTime * 2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[3], this.dizicamera[4], this.hiz);
		if (GameObject.Find("Main Camera").transform.position == this.dizicamera[4])
		{
			this.tamamlananciceklerinyerleri();
			this.drm = 24;
		}
	}

	private void kamerabolum2denbolum3ye()
	{
		this.hiz += Time.deltaTime * 2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[4], this.dizicamera[5], this.hiz);
		if (GameObject.Find("Main Camera").transform.position == this.dizicamera[5])
		{
			this.tamamlananciceklerinyerleri();
			this.drm = 24;
		}
	}

	/// <summary>
	/// Marks (2) each pending hedef2 slot that sits on hc2 and wants hc2's color digit. For
	/// example, code 31 on cell 6 matches slot 1 (cell 6, color 1). It must run while hc2 still
	/// holds its code.
	/// </summary>
	private bool tamamlanancicekhedef2icindemi()
	{
		bool result = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hc2 == this.hedef2[i] && this.hedef2kontrol[i] == 0 && this.hucrekod[this.hc2] % 10 == this.hedef2kontrol1[i])
				{
					this.hedef2kontrol[i] = 2;
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Sets fixed slot positions for bolum 1 or 2; any other bolum leaves dizitcy as it is.
	/// </summary>
	private void tamamlanancicekyerinibelirle()
	{
		if (this.bolum == 1)
		{
			this.dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
			this.dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
			this.dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
		}
		else if (this.bolum == 2)
		{
			this.dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
			this.dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
			this.dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
		}
	}

	/// <summary>
	/// Shows the no-lives screen: board texts and the extra-move button go away, and the retry
	/// panel and life display appear.
	/// </summary>
	private void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		this.efekleri1000gotur();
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
	/// Undoes the out-of-moves window and shows the refilled move count so play can resume.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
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
	/// Opens the out-of-moves window. It hides the board texts, shows the retry panel and life
	/// count, and hands control to the retry and extra-move components through their drm and drm1
	/// fields.
	/// </summary>
	private void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		// Saved here so state 60 can return the camera to the same view.
		this.kameranokta = GameObject.Find("Main Camera").transform.position;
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
			// Built on first use; a missing or unknown dilsecimi key fails TryGetValue and leaves
			// the label unchanged.
			if (level19kodgame.dilsirasi == null)
			{
				level19kodgame.dilsirasi = new Dictionary<string, int>(5)
				{
					{
						"ingilizce",
						0
					},
					{
						"isponyalca",
						1
					},
					{
						"almanca",
						2
					},
					{
						"cince",
						3
					},
					{
						"rusca",
						4
					}
				};
			}
			if (level19kodgame.dilsirasi.TryGetValue(dil, out int dilno))
			{
				switch (dilno)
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
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
						break;
					case 4:
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
						break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The extra-move offer appears only in the first such window of a life, since
		// reklam15saniye is cleared just below and set again only by ciceklerinilkhali.
		if (this.reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 1;
		}
		this.reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are recomputed before the retry component's state is chosen: 1 with no lives left,
		// 50 otherwise.
		this.cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds lives earned since canzaman, one per cansure seconds, capped at maxcansayisi. With
	/// cansure 600 and 1450 seconds elapsed, gecen is 250 and two lives are added. canzaman is
	/// reset to 250 seconds ago, so the partial period is kept.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			double totalSeconds = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double gecen = totalSeconds % (double)cansure;
			totalSeconds -= gecen;
			totalSeconds /= (double)cansure;
			if (totalSeconds >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-gecen)).ToString());
				totalSeconds += (double)PlayerPrefs.GetInt("cansayisi");
				if (totalSeconds > maxcansayisi)
				{
					totalSeconds = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi", (int)totalSeconds);
			}
		}
	}

	/// <summary>
	/// Success screen: the camera jumps to it, the board and score objects are destroyed, and the
	/// finish panel, next button and star particles appear.
	/// </summary>
	private void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		UnityEngine.Object.Destroy(GameObject.Find("cicekler"));
		UnityEngine.Object.Destroy(GameObject.Find("hedefiyaz"));
		UnityEngine.Object.Destroy(GameObject.Find("hedefyazilari"));
		UnityEngine.Object.Destroy(GameObject.Find("puantablosu"));
		UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi"));
		UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi1"));
		UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi2"));
		UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// True when cells 23, 25, 26 and 28 hold no bocek.
	/// </summary>
	private bool bolum1kontrolet()
	{
		bool result = false;
		if (this.hucrebocek[28] == 0 && this.hucrebocek[26] == 0 && this.hucrebocek[25] == 0 && this.hucrebocek[23] == 0)
		{
			result = true;
		}
		return result;
	}

	private bool bolum2kontrolet()
	{
		bool result = false;
		if (this.hucrebocek[17] == 0 && this.hucrebocek[19] == 0 && this.hucrebocek[20] == 0 && this.hucrebocek[22] == 0)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Compares only colors 1 and 2. A met goal also spends one move and updates the move text.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool result = false;
		if (this.hedefcs[1] <= this.hedeftcs[1] && this.hedefcs[2] <= this.hedeftcs[2])
		{
			result = true;
		}
		if (result)
		{
			this.hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		}
		return result;
	}

	/// <summary>
	/// Handles one completed piece at hc2. drm1 grows the piece, optionally flies it to its slot,
	/// shrinks it and optionally counts it. In the same frames drmbocek clears bocek around hc2.
	/// drm1 state 8 waits for drmbocek to reach 100 before setting drm to 19.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (this.drm1)
		{
			case 1:
				// tckodu is the piece's color digit (32 gives 2). The code is cleared at once so
				// the cell counts as empty, and the object is pulled 8 units toward the camera so
				// it draws over its neighbors.
				this.tckodu = this.hucrekod[this.hc2] % 10;
				this.hucrekod[this.hc2] = 0;
				this.buyukluk = this.cicekbuyuklugu;
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.z - 8f);
				if (this.hedefyeriaynimi)
				{
					this.tckodu = 1;
				}
				this.drmbocek = 1;
				this.drm1++;
				break;
			case 2:
				// Growth at 11 per second from 1.4 passes 4 in about a quarter second.
				this.buyukluk += Time.deltaTime * 11f;
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
				if (this.buyukluk > 4f)
				{
					this.drm1++;
					this.hiz = 0f;
				}
				break;
			case 3:
				this.drm1++;
				break;
			case 4:
				// Without flight mode the piece skips straight to the shrink.
				if (this.hedef1yerinegotur)
				{
					this.hiz += Time.deltaTime * 5f;
					this.buyukluk -= Time.deltaTime * 4f;
					GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
					GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizitcy[this.tckodu], this.hiz);
					if (GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position == this.dizitcy[this.tckodu])
					{
						this.drm1 = 5;
					}
				}
				else
				{
					this.drm1 = 5;
				}
				break;
			case 5:
				// Shrinks at 8 per second. At 0 the object is parked and its scale restored.
				// Without flight mode, counting at state 6 is skipped.
				this.buyukluk -= Time.deltaTime * 8f;
				if (this.buyukluk <= 0f)
				{
					GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
					if (this.hedef1yerinegotur)
					{
						this.drm1++;
					}
					else
					{
						this.drm1 = 8;
					}
				}
				else
				{
					GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
				}
				break;
			case 6:
			{
				// Counts the piece for its slot and plays that slot's particle.
				this.hedeftcs[this.tckodu]++;
				bool efek1 = false;
				bool efek2 = false;
				bool efek3 = false;
				bool efek4 = false;
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
				if (this.tckodu == 1)
				{
					efek1 = true;
				}
				else if (this.tckodu == 2)
				{
					efek2 = true;
				}
				if (this.tckodu == 3)
				{
					efek3 = true;
				}
				if (this.tckodu == 4)
				{
					efek4 = true;
				}
				this.efekpuantablosunda(efek1, efek2, efek3, efek4);
				this.sayac = 0;
				this.drm1++;
				break;
			}
			case 7:
				this.sayac++;
				if (this.sayac > 55)
				{
					this.efekleri1000gotur();
					this.drm1++;
				}
				break;
			case 8:
				// drm1 then rests at 9, which no case handles, until state 16 sets it to 1 again.
				if (this.drmbocek == 100)
				{
					this.drm = 19;
					this.drm1++;
					this.drmbocek = 0;
				}
				break;
		}
		// Bocek around hc2 are hit by balls from hc2, shrunk, parked and cleared. Without bocek it
		// jumps to 20, and one frame later to 100.
		switch (this.drmbocek)
		{
			case 1:
				this.jokercevresinisifirla();
				this.drmbocek = 2;
				break;
			case 2:
				this.jokercevresinibul(this.hc2);
				this.drmbocek = 3;
				break;
			case 3:
			{
				// Recounts the filled neighbor slots so the ball loops below use the right bound.
				this.jokerchs = 0;
				bool bocekvarmi = false;
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						bocekvarmi = true;
					}
					if (this.jokercevresi[i] > 0)
					{
						this.jokerchs++;
					}
				}
				if (bocekvarmi)
				{
					this.drmbocek = 4;
				}
				else
				{
					this.drmbocek = 20;
				}
				break;
			}
			case 4:
			{
				int boceksayac = 0;
				for (int j = 1; j <= this.jokerchs; j++)
				{
					if (this.hucrebocek[this.jokercevresi[j]] == 1)
					{
						boceksayac++;
						GameObject.Find("bocektop" + boceksayac.ToString()).transform.position = this.dizihucrenokta[this.hc2];
					}
				}
				this.hizbocek = 0f;
				this.drmbocek = 40;
				break;
			}
			case 40:
			{
				// Each ball flies to its bocek at one unit of t per second. All share hizbocek, so
				// the first ball (bocekn1, target cell bocekn) arriving ends the flight.
				this.hizbocek += Time.deltaTime;
				int boceksayac1 = 0;
				int bocekn = 0;
				int bocekn1 = 1;
				for (int k = 1; k <= this.jokerchs; k++)
				{
					if (this.hucrebocek[this.jokercevresi[k]] == 1)
					{
						boceksayac1++;
						GameObject.Find("bocektop" + boceksayac1.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[k]], this.hizbocek);
						if (bocekn == 0)
						{
							bocekn = this.jokercevresi[k];
							bocekn1 = boceksayac1;
						}
					}
				}
				if (GameObject.Find("bocektop" + bocekn1).transform.position == this.dizihucrenokta[bocekn])
				{
					this.drmbocek = 41;
				}
				break;
			}
			case 41:
			{
				for (int l = 1; l <= this.jokerchs; l++)
				{
					GameObject.Find("bocektop" + l.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
				this.hizbocek = 1f;
				this.drmbocek = 5;
				break;
			}
			case 5:
				// Bocek scale falls from 1 at 1.5 per second, about two thirds of a second.
				this.hizbocek -= Time.deltaTime * 1.5f;
				for (int m = 1; m < 9; m++)
				{
					if (this.hucrebocekisimleri[this.jokercevresi[m]] > 0)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[m]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
					}
				}
				if (this.hizbocek <= 0f)
				{
					this.drmbocek = 6;
				}
				break;
			case 6:
				for (int n = 1; n < 9; n++)
				{
					if (this.hucrebocekisimleri[this.jokercevresi[n]] > 0)
					{
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[n]]).transform.position = new Vector3(1000f, 1000f, 1000f);
						GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[n]]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
					}
				}
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						this.hucrebocek[this.jokercevresi[i]] = 0;
					}
				}
				this.drmbocek = 8;
				break;
			case 8:
				this.bocekvar = false;
				for (int i = 1; i <= this.hs; i++)
				{
					if (this.hucrebocek[i] == 1)
					{
						this.bocekvar = true;
					}
				}
				this.drmbocek = 20;
				break;
			case 20:
				// 100 is the signal drm1 state 8 waits for.
				this.drmbocek = 100;
				break;
		}
	}

	/// <summary>
	/// Zeroes slots 1..8 of jokercevresi, which jokercevresinibul needs since it writes only as
	/// many slots as the cell has neighbors.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Fills jokercevresi with the 8-connected neighbors of cell s1. The table encodes rows of 5,
	/// 7, 5, 7 and 5 cells (1–5, 6–12, 13–17, 18–24, 25–29), with each short row under columns 2 to
	/// 6 of the long rows. Cell 8, for example, gets 1, 2, 3, 9, 15, 14, 13, 7. Values outside
	/// 1..29 write nothing.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
		switch (s1)
		{
			case 1:
				this.jokercevresi[1] = 2;
				this.jokercevresi[2] = 8;
				this.jokercevresi[3] = 7;
				this.jokercevresi[4] = 6;
				break;
			case 2:
				this.jokercevresi[1] = 3;
				this.jokercevresi[2] = 9;
				this.jokercevresi[3] = 8;
				this.jokercevresi[4] = 7;
				this.jokercevresi[5] = 1;
				break;
			case 3:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 9;
				this.jokercevresi[4] = 8;
				this.jokercevresi[5] = 2;
				break;
			case 4:
				this.jokercevresi[1] = 5;
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 9;
				this.jokercevresi[5] = 3;
				break;
			case 5:
				this.jokercevresi[1] = 12;
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 4;
				break;
			case 6:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 7;
				this.jokercevresi[3] = 13;
				break;
			case 7:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 8;
				this.jokercevresi[4] = 14;
				this.jokercevresi[5] = 13;
				this.jokercevresi[6] = 6;
				break;
			case 8:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 3;
				this.jokercevresi[4] = 9;
				this.jokercevresi[5] = 15;
				this.jokercevresi[6] = 14;
				this.jokercevresi[7] = 13;
				this.jokercevresi[8] = 7;
				break;
			case 9:
				this.jokercevresi[1] = 2;
				this.jokercevresi[2] = 3;
				this.jokercevresi[3] = 4;
				this.jokercevresi[4] = 10;
				this.jokercevresi[5] = 16;
				this.jokercevresi[6] = 15;
				this.jokercevresi[7] = 14;
				this.jokercevresi[8] = 8;
				break;
			case 10:
				this.jokercevresi[1] = 3;
				this.jokercevresi[2] = 4;
				this.jokercevresi[3] = 5;
				this.jokercevresi[4] = 11;
				this.jokercevresi[5] = 17;
				this.jokercevresi[6] = 16;
				this.jokercevresi[7] = 15;
				this.jokercevresi[8] = 9;
				break;
			case 11:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 5;
				this.jokercevresi[3] = 12;
				this.jokercevresi[4] = 17;
				this.jokercevresi[5] = 16;
				this.jokercevresi[6] = 10;
				break;
			case 12:
				this.jokercevresi[1] = 5;
				this.jokercevresi[2] = 17;
				this.jokercevresi[3] = 11;
				break;
			case 13:
				this.jokercevresi[1] = 6;
				this.jokercevresi[2] = 7;
				this.jokercevresi[3] = 8;
				this.jokercevresi[4] = 14;
				this.jokercevresi[5] = 20;
				this.jokercevresi[6] = 19;
				this.jokercevresi[7] = 18;
				break;
			case 14:
				this.jokercevresi[1] = 7;
				this.jokercevresi[2] = 8;
				this.jokercevresi[3] = 9;
				this.jokercevresi[4] = 15;
				this.jokercevresi[5] = 21;
				this.jokercevresi[6] = 20;
				this.jokercevresi[7] = 19;
				this.jokercevresi[8] = 13;
				break;
			case 15:
				this.jokercevresi[1] = 8;
				this.jokercevresi[2] = 9;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 16;
				this.jokercevresi[5] = 22;
				this.jokercevresi[6] = 21;
				this.jokercevresi[7] = 20;
				this.jokercevresi[8] = 14;
				break;
			case 16:
				this.jokercevresi[1] = 9;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 11;
				this.jokercevresi[4] = 17;
				this.jokercevresi[5] = 23;
				this.jokercevresi[6] = 22;
				this.jokercevresi[7] = 21;
				this.jokercevresi[8] = 15;
				break;
			case 17:
				this.jokercevresi[1] = 10;
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 12;
				this.jokercevresi[4] = 24;
				this.jokercevresi[5] = 23;
				this.jokercevresi[6] = 22;
				this.jokercevresi[7] = 16;
				break;
			case 18:
				this.jokercevresi[1] = 13;
				this.jokercevresi[2] = 19;
				this.jokercevresi[3] = 25;
				break;
			case 19:
				this.jokercevresi[1] = 13;
				this.jokercevresi[2] = 14;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 26;
				this.jokercevresi[5] = 25;
				this.jokercevresi[6] = 18;
				break;
			case 20:
				this.jokercevresi[1] = 13;
				this.jokercevresi[2] = 14;
				this.jokercevresi[3] = 15;
				this.jokercevresi[4] = 21;
				this.jokercevresi[5] = 27;
				this.jokercevresi[6] = 26;
				this.jokercevresi[7] = 25;
				this.jokercevresi[8] = 19;
				break;
			case 21:
				this.jokercevresi[1] = 14;
				this.jokercevresi[2] = 15;
				this.jokercevresi[3] = 16;
				this.jokercevresi[4] = 22;
				this.jokercevresi[5] = 28;
				this.jokercevresi[6] = 27;
				this.jokercevresi[7] = 26;
				this.jokercevresi[8] = 20;
				break;
			case 22:
				this.jokercevresi[1] = 15;
				this.jokercevresi[2] = 16;
				this.jokercevresi[3] = 17;
				this.jokercevresi[4] = 23;
				this.jokercevresi[5] = 29;
				this.jokercevresi[6] = 28;
				this.jokercevresi[7] = 27;
				this.jokercevresi[8] = 21;
				break;
			case 23:
				this.jokercevresi[1] = 16;
				this.jokercevresi[2] = 17;
				this.jokercevresi[3] = 24;
				this.jokercevresi[4] = 29;
				this.jokercevresi[5] = 28;
				this.jokercevresi[6] = 22;
				break;
			case 24:
				this.jokercevresi[1] = 17;
				this.jokercevresi[2] = 29;
				this.jokercevresi[3] = 23;
				break;
			case 25:
				this.jokercevresi[1] = 18;
				this.jokercevresi[2] = 19;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 26;
				break;
			case 26:
				this.jokercevresi[1] = 19;
				this.jokercevresi[2] = 20;
				this.jokercevresi[3] = 21;
				this.jokercevresi[4] = 27;
				this.jokercevresi[5] = 25;
				break;
			case 27:
				this.jokercevresi[1] = 20;
				this.jokercevresi[2] = 21;
				this.jokercevresi[3] = 22;
				this.jokercevresi[4] = 28;
				this.jokercevresi[5] = 26;
				break;
			case 28:
				this.jokercevresi[1] = 21;
				this.jokercevresi[2] = 22;
				this.jokercevresi[3] = 23;
				this.jokercevresi[4] = 29;
				this.jokercevresi[5] = 27;
				break;
			case 29:
				this.jokercevresi[1] = 22;
				this.jokercevresi[2] = 23;
				this.jokercevresi[3] = 24;
				this.jokercevresi[4] = 28;
				break;
		}
	}

	/// <summary>
	/// Same neighbor table as jokercevresinibul, written into jokercevresi2a instead of
	/// jokercevresi; the caller clears the buffer first.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
			case 1:
				this.jokercevresi2a[1] = 2;
				this.jokercevresi2a[2] = 8;
				this.jokercevresi2a[3] = 7;
				this.jokercevresi2a[4] = 6;
				break;
			case 2:
				this.jokercevresi2a[1] = 3;
				this.jokercevresi2a[2] = 9;
				this.jokercevresi2a[3] = 8;
				this.jokercevresi2a[4] = 7;
				this.jokercevresi2a[5] = 1;
				break;
			case 3:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 9;
				this.jokercevresi2a[4] = 8;
				this.jokercevresi2a[5] = 2;
				break;
			case 4:
				this.jokercevresi2a[1] = 5;
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 9;
				this.jokercevresi2a[5] = 3;
				break;
			case 5:
				this.jokercevresi2a[1] = 12;
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 4;
				break;
			case 6:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 7;
				this.jokercevresi2a[3] = 13;
				break;
			case 7:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 8;
				this.jokercevresi2a[4] = 14;
				this.jokercevresi2a[5] = 13;
				this.jokercevresi2a[6] = 6;
				break;
			case 8:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 3;
				this.jokercevresi2a[4] = 9;
				this.jokercevresi2a[5] = 15;
				this.jokercevresi2a[6] = 14;
				this.jokercevresi2a[7] = 13;
				this.jokercevresi2a[8] = 7;
				break;
			case 9:
				this.jokercevresi2a[1] = 2;
				this.jokercevresi2a[2] = 3;
				this.jokercevresi2a[3] = 4;
				this.jokercevresi2a[4] = 10;
				this.jokercevresi2a[5] = 16;
				this.jokercevresi2a[6] = 15;
				this.jokercevresi2a[7] = 14;
				this.jokercevresi2a[8] = 8;
				break;
			case 10:
				this.jokercevresi2a[1] = 3;
				this.jokercevresi2a[2] = 4;
				this.jokercevresi2a[3] = 5;
				this.jokercevresi2a[4] = 11;
				this.jokercevresi2a[5] = 17;
				this.jokercevresi2a[6] = 16;
				this.jokercevresi2a[7] = 15;
				this.jokercevresi2a[8] = 9;
				break;
			case 11:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 5;
				this.jokercevresi2a[3] = 12;
				this.jokercevresi2a[4] = 17;
				this.jokercevresi2a[5] = 16;
				this.jokercevresi2a[6] = 10;
				break;
			case 12:
				this.jokercevresi2a[1] = 5;
				this.jokercevresi2a[2] = 17;
				this.jokercevresi2a[3] = 11;
				break;
			case 13:
				this.jokercevresi2a[1] = 6;
				this.jokercevresi2a[2] = 7;
				this.jokercevresi2a[3] = 8;
				this.jokercevresi2a[4] = 14;
				this.jokercevresi2a[5] = 20;
				this.jokercevresi2a[6] = 19;
				this.jokercevresi2a[7] = 18;
				break;
			case 14:
				this.jokercevresi2a[1] = 7;
				this.jokercevresi2a[2] = 8;
				this.jokercevresi2a[3] = 9;
				this.jokercevresi2a[4] = 15;
				this.jokercevresi2a[5] = 21;
				this.jokercevresi2a[6] = 20;
				this.jokercevresi2a[7] = 19;
				this.jokercevresi2a[8] = 13;
				break;
			case 15:
				this.jokercevresi2a[1] = 8;
				this.jokercevresi2a[2] = 9;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 16;
				this.jokercevresi2a[5] = 22;
				this.jokercevresi2a[6] = 21;
				this.jokercevresi2a[7] = 20;
				this.jokercevresi2a[8] = 14;
				break;
			case 16:
				this.jokercevresi2a[1] = 9;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 11;
				this.jokercevresi2a[4] = 17;
				this.jokercevresi2a[5] = 23;
				this.jokercevresi2a[6] = 22;
				this.jokercevresi2a[7] = 21;
				this.jokercevresi2a[8] = 15;
				break;
			case 17:
				this.jokercevresi2a[1] = 10;
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 12;
				this.jokercevresi2a[4] = 24;
				this.jokercevresi2a[5] = 23;
				this.jokercevresi2a[6] = 22;
				this.jokercevresi2a[7] = 16;
				break;
			case 18:
				this.jokercevresi2a[1] = 13;
				this.jokercevresi2a[2] = 19;
				this.jokercevresi2a[3] = 25;
				break;
			case 19:
				this.jokercevresi2a[1] = 13;
				this.jokercevresi2a[2] = 14;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 26;
				this.jokercevresi2a[5] = 25;
				this.jokercevresi2a[6] = 18;
				break;
			case 20:
				this.jokercevresi2a[1] = 13;
				this.jokercevresi2a[2] = 14;
				this.jokercevresi2a[3] = 15;
				this.jokercevresi2a[4] = 21;
				this.jokercevresi2a[5] = 27;
				this.jokercevresi2a[6] = 26;
				this.jokercevresi2a[7] = 25;
				this.jokercevresi2a[8] = 19;
				break;
			case 21:
				this.jokercevresi2a[1] = 14;
				this.jokercevresi2a[2] = 15;
				this.jokercevresi2a[3] = 16;
				this.jokercevresi2a[4] = 22;
				this.jokercevresi2a[5] = 28;
				this.jokercevresi2a[6] = 27;
				this.jokercevresi2a[7] = 26;
				this.jokercevresi2a[8] = 20;
				break;
			case 22:
				this.jokercevresi2a[1] = 15;
				this.jokercevresi2a[2] = 16;
				this.jokercevresi2a[3] = 17;
				this.jokercevresi2a[4] = 23;
				this.jokercevresi2a[5] = 29;
				this.jokercevresi2a[6] = 28;
				this.jokercevresi2a[7] = 27;
				this.jokercevresi2a[8] = 21;
				break;
			case 23:
				this.jokercevresi2a[1] = 16;
				this.jokercevresi2a[2] = 17;
				this.jokercevresi2a[3] = 24;
				this.jokercevresi2a[4] = 29;
				this.jokercevresi2a[5] = 28;
				this.jokercevresi2a[6] = 22;
				break;
			case 24:
				this.jokercevresi2a[1] = 17;
				this.jokercevresi2a[2] = 29;
				this.jokercevresi2a[3] = 23;
				break;
			case 25:
				this.jokercevresi2a[1] = 18;
				this.jokercevresi2a[2] = 19;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 26;
				break;
			case 26:
				this.jokercevresi2a[1] = 19;
				this.jokercevresi2a[2] = 20;
				this.jokercevresi2a[3] = 21;
				this.jokercevresi2a[4] = 27;
				this.jokercevresi2a[5] = 25;
				break;
			case 27:
				this.jokercevresi2a[1] = 20;
				this.jokercevresi2a[2] = 21;
				this.jokercevresi2a[3] = 22;
				this.jokercevresi2a[4] = 28;
				this.jokercevresi2a[5] = 26;
				break;
			case 28:
				this.jokercevresi2a[1] = 21;
				this.jokercevresi2a[2] = 22;
				this.jokercevresi2a[3] = 23;
				this.jokercevresi2a[4] = 29;
				this.jokercevresi2a[5] = 27;
				break;
			case 29:
				this.jokercevresi2a[1] = 22;
				this.jokercevresi2a[2] = 23;
				this.jokercevresi2a[3] = 24;
				this.jokercevresi2a[4] = 28;
				break;
		}
	}

	/// <summary>
	/// True when hc2's code is 31..49, the completed range.
	/// </summary>
	private bool tamamlanancicekvarmi()
	{
		bool result = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Merges hc1 into hc2: hc1's object is parked and its cell emptied, and hc2 rises one level
	/// with the material for its new code. Code 12 becomes 22 and takes mat[2 + 12]; 32 takes mat[2
	/// + 18] for the short time before it leaves the board.
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find("c" + this.hucrecicekisimleri[this.hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		this.hucrekod[this.hc1] = 0;
		this.hucrekod[this.hc2] += 10;
		if (this.hucrekod[this.hc2] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 6];
		}
		else if (this.hucrekod[this.hc2] < 30)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 12];
		}
		else if (this.hucrekod[this.hc2] < 40)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 when they can merge (one joker, or equal codes,
	/// meaning same color and level), and 0 when the piece must bounce back.
	/// </summary>
	private int hamleyikontrolet()
	{
		int result = 0;
		if (this.hucrekod[this.hc1] == 100 && this.hucrekod[this.hc2] == 100)
		{
			result = 2;
		}
		else if (this.hucrekod[this.hc1] == 100 || this.hucrekod[this.hc2] == 100)
		{
			// A joker at the destination takes the moving piece's code, and the two cells swap
			// objects, so hc2 shows the moved piece and cicegibirlestir parks the joker object now
			// at hc1.
			if (this.hucrekod[this.hc2] == 100)
			{
				this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
				int gecici = this.hucrecicekisimleri[this.hc1];
				this.hucrecicekisimleri[this.hc1] = this.hucrecicekisimleri[this.hc2];
				this.hucrecicekisimleri[this.hc2] = gecici;
			}
			result = 1;
		}
		else if (this.hucrekod[this.hc1] == this.hucrekod[this.hc2])
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Marks (2) each pending hedef2 slot whose cell is among the completed neighbors and whose
	/// required color matches that piece's color digit.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi()
	{
		bool result = false;
		for (int i = 1; i < 9; i++)
		{
			for (int j = 1; j <= this.hedef2sayi; j++)
			{
				if (this.jokercevresitamamlanancicek[i] == this.hedef2[j] && this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10 == this.hedef2kontrol1[j] && this.hedef2kontrol[j] == 0)
				{
					this.hedef2kontrol[j] = 2;
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Packs neighbors with codes 31..49 into jokercevresitamamlanancicek and gives each a slot
	/// position by color digit. tamamlananciceksayisi is written only when at least one is found.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi()
	{
		bool result = false;
		int sira = 1;
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresitamamlanancicek[i] = 0;
		}
		for (int j = 1; j <= this.jokerchs; j++)
		{
			if (this.hucrekod[this.jokercevresi[j]] > 30 && this.hucrekod[this.jokercevresi[j]] < 50)
			{
				result = true;
				this.jokercevresitamamlanancicek[sira] = this.jokercevresi[j];
				this.tamamlananciceksayisi = sira;
				sira++;
			}
		}
		if (result)
		{
			for (int k = 1; k <= this.tamamlananciceksayisi; k++)
			{
				this.dizijokertcy[k] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[k]] % 10];
			}
		}
		return result;
	}

	/// <summary>
	/// Empties completed neighbors without counting them; used when they do not fly to the slots.
	/// </summary>
	private void jokercevresinihucrekodsifirla()
	{
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				this.hucrekod[this.jokercevresi[i]] = 0;
			}
		}
	}

	/// <summary>
	/// Counts each completed neighbor into hedeftcs by color digit, or into color 1 when
	/// hedefyeriaynimi is set, empties its cell and plays the particles of the slots that received
	/// pieces.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				if (this.hedefyeriaynimi)
				{
					efek = true;
					this.hedeftcs[1]++;
				}
				else
				{
					this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10]++;
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
					{
						efek = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
					{
						efek2 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
					{
						efek3 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
					{
						efek4 = true;
					}
				}
				this.hucrekod[this.jokercevresi[i]] = 0;
			}
		}
		this.efekpuantablosunda(efek, efek2, efek3, efek4);
	}

	/// <summary>
	/// Puts the three slot particles on slots 1..3, plays the flagged ones and writes
	/// "required/collected" for colors 1 and 2, for example "2/1".
	/// </summary>
	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = this.dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = this.dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = this.dizitcy[3];
		if (efek1)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if (efek2)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if (efek3)
		{
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + "/" + this.hedeftcs[2].ToString();
	}

	/// <summary>
	/// Moves non-zero queue entries to the front and counts them, then appends each neighbor that
	/// holds a joker after them. It returns true when the current neighborhood holds at least one
	/// joker.
	/// </summary>
	private bool jokercevresindejokervarmi()
	{
		bool result = false;
		int sayi = 0;
		for (int i = 1; i <= 15; i++)
		{
			if (this.jokercevjoker[i] > 0)
			{
				sayi++;
				this.jokercevjoker[sayi] = this.jokercevjoker[i];
			}
		}
		sayi = 0;
		for (int j = 1; j < 15; j++)
		{
			if (this.jokercevjoker[j] > 0)
			{
				sayi++;
			}
		}
		for (int k = 1; k < 9; k++)
		{
			if (this.hucrekod[this.jokercevresi[k]] == 100)
			{
				sayi++;
				this.jokercevjoker[sayi] = this.jokercevresi[k];
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Moves each completed piece a fraction hiz of the remaining way from where it is now toward
	/// its slot (slot 1 when hedefyeriaynimi is set) while shrinking at 7 per second. Once hiz
	/// reaches 1 the piece lands exactly; the first piece's arrival moves drm on.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket()
	{
		this.hiz += Time.deltaTime * 7f;
		this.buyukluk -= Time.deltaTime * 7f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			if (!this.hedefyeriaynimi)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position, this.dizijokertcy[i], this.hiz);
			}
			else
			{
				GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position, this.dizitcy[1], this.hiz);
			}
		}
		if (!this.hedefyeriaynimi)
		{
			if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position == this.dizijokertcy[1])
			{
				this.drm++;
			}
		}
		else if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position == this.dizitcy[1])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Restarts scale and progress, and pulls completed piece i back by i units in z, so pieces
	/// that overlap in flight sit at different depths.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturayar()
	{
		this.buyukluk = this.cicekbuyuklugu;
		this.hiz = 0f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
		}
	}

	/// <summary>
	/// Growth at 11 per second from 1.4 passes 6, the limit states 305 and 326 check, in about 0.42
	/// seconds.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturbuyut()
	{
		this.buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each object once the scale reaches 0.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturkucut()
	{
		this.buyukluk -= Time.deltaTime * 9f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			if (this.buyukluk <= 0f)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
		}
	}

	/// <summary>
	/// Slides one effect object from s1 to each neighbor at one unit of t per second. When effect 1
	/// arrives all are parked and drm moves on.
	/// </summary>
	private void jokerincevresineefekgonder(int s1)
	{
		this.hiz += Time.deltaTime;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[s1], this.dizihucrenokta[this.jokercevresi[i]], this.hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == this.dizihucrenokta[this.jokercevresi[1]])
		{
			for (int j = 1; j <= this.jokerchs; j++)
			{
				GameObject.Find("jokerefek" + j.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.drm++;
		}
	}

	/// <summary>
	/// Loads s1's neighbors into jokercevresi and jokerchs and stacks the effects on s1. It parks
	/// both pieces when s2 is true (two jokers met) or only s1's piece in a chain step, then plays
	/// the burst particle at s1.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool s2)
	{
		this.jokerchs = 0;
		this.jokercevresinisifirla();
		this.jokercevresinibul(s1);
		this.jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if (this.jokercevresi[i] > 0)
			{
				this.jokerchs++;
			}
		}
		for (int j = 1; j <= this.jokerchs; j++)
		{
			GameObject.Find("jokerefek" + j.ToString()).transform.position = this.dizihucrenokta[s1];
		}
		// Effects beyond the neighbor count are parked, so a corner cell with three neighbors
		// shows only three.
		for (int k = this.jokerchs + 1; k <= 8; k++)
		{
			GameObject.Find("jokerefek" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		if (s2)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		else
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	private void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int i = 1; i <= this.jokerchs; i++)
		{
			// Codes 1..49 rise by one level; empty cells (0) and jokers (100) are left as they
			// are.
			if (this.jokercevresi[i] > 0 && this.hucrekod[this.jokercevresi[i]] < 50 && this.hucrekod[this.jokercevresi[i]] > 0)
			{
				this.ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[i]);
			}
		}
	}

	/// <summary>
	/// Raises cell s1 by one level and picks the material with the same code-to-index rule as
	/// cicegibirlestir.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		this.hucrekod[s1] += 10;
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
		}
		else if (this.hucrekod[s1] < 30)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
		}
		else if (this.hucrekod[s1] < 40)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Spawns one random level-1 piece (or a joker) in an empty cell of the current bolum's range:
	/// all cells for 0, 23..29 for 1, 17..22 for 2 and 1..16 for 3. Cells with a bocek are excluded
	/// while any bocek remains.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int secilen = 0;
		int ilkhucre = 0;
		int sonhucre = 0;
		if (this.bolum == 0)
		{
			ilkhucre = 1;
			sonhucre = this.hs;
		}
		else if (this.bolum == 1)
		{
			ilkhucre = 23;
			sonhucre = this.hs;
		}
		else if (this.bolum == 2)
		{
			ilkhucre = 17;
			sonhucre = 22;
		}
		else if (this.bolum == 3)
		{
			ilkhucre = 1;
			sonhucre = 16;
		}
		for (int i = 0; i <= this.hs; i++)
		{
			this.boshucrelerisec[i] = 0;
		}
		for (int j = ilkhucre; j <= sonhucre; j++)
		{
			if (!this.bocekvar)
			{
				if (this.hucrekod[j] == 0)
				{
					secilen++;
					this.boshucrelerisec[secilen] = j;
				}
			}
			else if (this.hucrekod[j] == 0 && this.hucrebocek[j] == 0)
			{
				secilen++;
				this.boshucrelerisec[secilen] = j;
			}
		}
		// A piece is placed only when more than one candidate exists; with one or none nothing
		// spawns.
		if (secilen > 1)
		{
			secilen = UnityEngine.Random.Range(1, secilen + 1);
			secilen = this.boshucrelerisec[secilen];
			this.hucrekod[secilen] = UnityEngine.Random.Range(1, this.renksayisi + 1);
			// Random.Range(1, 3) yields 1 or 2, so about half the spawns advance jokersirasi, and
			// every fifth advance turns that spawn into a joker.
			switch (UnityEngine.Random.Range(1, 3))
			{
				case 2:
					this.jokersirasi++;
					if (this.jokersirasi % 5 == 0)
					{
						this.hucrekod[secilen] = 100;
					}
					break;
			}
			if (this.hucrekod[secilen] == 100)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[0];
			}
			else
			{
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[this.hucrekod[secilen]];
			}
			// Restores the resting scale in case the object was last parked while shrunk.
			GameObject.Find("c" + this.hucrecicekisimleri[secilen]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
			switch (this.hucrekod[secilen])
			{
				case 1:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
					break;
				case 2:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
					break;
				case 3:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
					break;
				case 4:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
					break;
				case 5:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
					break;
				case 6:
					GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
					break;
			}
			GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<MeshRenderer>().enabled = true;
			// Placing the object at the cell's position makes it visible; until now it sat at the
			// parking spot.
			GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).transform.position = this.dizihucrenokta[secilen];
		}
	}

	/// <summary>
	/// Moves the slid piece's code and object into the empty cell hc2 and hands hc2's idle object
	/// to hc1. Each object number stays with exactly one cell.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int eskiisim = this.hucrecicekisimleri[this.hc2];
		this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
		this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
		this.hucrekod[this.hc1] = 0;
		this.hucrecicekisimleri[this.hc1] = eskiisim;
	}

	/// <summary>
	/// Slides the piece from hc1 to hc2 at 11 per second, about 0.09 seconds, then moves drm from 9
	/// to 10.
	/// </summary>
	private void cicegih1denh2hareketettir()
	{
		this.hiz += Time.deltaTime * 11f;
		GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc1], this.dizihucrenokta[this.hc2], this.hiz);
		if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc2])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// The reverse slide, which moves drm from 36 to 37.
	/// </summary>
	private void cicegih2denh1hareketettir()
	{
		this.hiz += Time.deltaTime * 11f;
		GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.hc1], this.hiz);
		if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc1])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Tints the cell's particles by color digit and plays them only for codes below 20; jokers
	/// (digit 0) get no tint.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1)
	{
		switch (this.hucrekod[s1] % 10)
		{
			case 1:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
				break;
		}
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}

	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 in the
	/// direction table. By cell numbering, myonu 1 leads to the row before, 2 to the row after, 3
	/// to the next cell and 4 to the previous cell; 0 marks an edge. Cell 7 with myonu 2 gives 13.
	/// </summary>
	private void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hareketlicicek == "c" + this.hucrecicekisimleri[i].ToString())
			{
				this.hc1 = i;
			}
		}
		switch (this.hc1)
		{
			case 1:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 7;
						break;
					case 3:
						this.hc2 = 2;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 2:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 8;
						break;
					case 3:
						this.hc2 = 3;
						break;
					case 4:
						this.hc2 = 1;
						break;
				}
				break;
			case 3:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 9;
						break;
					case 3:
						this.hc2 = 4;
						break;
					case 4:
						this.hc2 = 2;
						break;
				}
				break;
			case 4:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 10;
						break;
					case 3:
						this.hc2 = 5;
						break;
					case 4:
						this.hc2 = 3;
						break;
				}
				break;
			case 5:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 11;
						break;
					case 3:
						this.hc2 = 0;
						break;
					case 4:
						this.hc2 = 4;
						break;
				}
				break;
			case 6:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 7;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 7:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 1;
						break;
					case 2:
						this.hc2 = 13;
						break;
					case 3:
						this.hc2 = 8;
						break;
					case 4:
						this.hc2 = 6;
						break;
				}
				break;
			case 8:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 2;
						break;
					case 2:
						this.hc2 = 14;
						break;
					case 3:
						this.hc2 = 9;
						break;
					case 4:
						this.hc2 = 7;
						break;
				}
				break;
			case 9:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 3;
						break;
					case 2:
						this.hc2 = 15;
						break;
					case 3:
						this.hc2 = 10;
						break;
					case 4:
						this.hc2 = 8;
						break;
				}
				break;
			case 10:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 4;
						break;
					case 2:
						this.hc2 = 16;
						break;
					case 3:
						this.hc2 = 11;
						break;
					case 4:
						this.hc2 = 9;
						break;
				}
				break;
			case 11:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 5;
						break;
					case 2:
						this.hc2 = 17;
						break;
					case 3:
						this.hc2 = 12;
						break;
					case 4:
						this.hc2 = 10;
						break;
				}
				break;
			case 12:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 0;
						break;
					case 4:
						this.hc2 = 11;
						break;
				}
				break;
			case 13:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 7;
						break;
					case 2:
						this.hc2 = 19;
						break;
					case 3:
						this.hc2 = 14;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 14:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 8;
						break;
					case 2:
						this.hc2 = 20;
						break;
					case 3:
						this.hc2 = 15;
						break;
					case 4:
						this.hc2 = 13;
						break;
				}
				break;
			case 15:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 9;
						break;
					case 2:
						this.hc2 = 21;
						break;
					case 3:
						this.hc2 = 16;
						break;
					case 4:
						this.hc2 = 14;
						break;
				}
				break;
			case 16:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 10;
						break;
					case 2:
						this.hc2 = 22;
						break;
					case 3:
						this.hc2 = 17;
						break;
					case 4:
						this.hc2 = 15;
						break;
				}
				break;
			case 17:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 11;
						break;
					case 2:
						this.hc2 = 23;
						break;
					case 3:
						this.hc2 = 0;
						break;
					case 4:
						this.hc2 = 16;
						break;
				}
				break;
			case 18:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 19;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 19:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 13;
						break;
					case 2:
						this.hc2 = 25;
						break;
					case 3:
						this.hc2 = 20;
						break;
					case 4:
						this.hc2 = 18;
						break;
				}
				break;
			case 20:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 14;
						break;
					case 2:
						this.hc2 = 26;
						break;
					case 3:
						this.hc2 = 21;
						break;
					case 4:
						this.hc2 = 19;
						break;
				}
				break;
			case 21:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 15;
						break;
					case 2:
						this.hc2 = 27;
						break;
					case 3:
						this.hc2 = 22;
						break;
					case 4:
						this.hc2 = 20;
						break;
				}
				break;
			case 22:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 16;
						break;
					case 2:
						this.hc2 = 28;
						break;
					case 3:
						this.hc2 = 23;
						break;
					case 4:
						this.hc2 = 21;
						break;
				}
				break;
			case 23:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 17;
						break;
					case 2:
						this.hc2 = 29;
						break;
					case 3:
						this.hc2 = 24;
						break;
					case 4:
						this.hc2 = 22;
						break;
				}
				break;
			case 24:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 0;
						break;
					case 4:
						this.hc2 = 23;
						break;
				}
				break;
			case 25:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 19;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 26;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 26:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 20;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 27;
						break;
					case 4:
						this.hc2 = 25;
						break;
				}
				break;
			case 27:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 21;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 28;
						break;
					case 4:
						this.hc2 = 26;
						break;
				}
				break;
			case 28:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 22;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 29;
						break;
					case 4:
						this.hc2 = 27;
						break;
				}
				break;
			case 29:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 23;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 0;
						break;
					case 4:
						this.hc2 = 28;
						break;
				}
				break;
		}
		// Clearing myonu makes state 6 wait for fresh input.
		this.myonu = 0;
	}

	/// <summary>
	/// Spends one stored life when one is left, resetting the board and UI, and returns false
	/// without writing anything when none is.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool result = true;
		this.can = PlayerPrefs.GetInt("cansayisi");
		this.can--;
		if (this.can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", this.can);
			// Spending the first life from a full stock starts the refill timer that
			// cansayisinihesapla and state 202 read.
			if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
			}
			this.ciceklerinilkhali();
			this.oyununoynanmasiniayarla();
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Resets the sibling components' states and shows the move count and goal texts for a new
	/// attempt.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level19kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level19kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level19kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + "/" + this.hedeftcs[2].ToString();
	}

	/// <summary>
	/// Parks the three slot particles off the board; the last calls are Stop, so they are left
	/// stopped.
	/// </summary>
	private void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Rebuilds the level for a new attempt: 48 moves, goals of two pieces each of colors 1 and 2,
	/// the hedef2 slots, random level-1 pieces with fixed jokers, and all animation states at rest.
	/// </summary>
	private void ciceklerinilkhali()
	{
		this.hamlesayisi = 48;
		this.hedef1yerinegotur = false;
		this.hedefyeriaynimi = false;
		this.bocekvar = false;
		this.bolum = 0;
		this.hangihedef = 2;
		this.hedefcs[1] = 2;
		this.hedefcs[2] = 2;
		this.hedefcs[3] = 3;
		this.hedefcs[4] = 4;
		this.hedeftcs[1] = 0;
		this.hedeftcs[2] = 0;
		this.hedeftcs[3] = 0;
		this.hedeftcs[4] = 0;
		this.reklam15saniye = true;
		// hedef2 slots sit on cells 6, 12, 18 and 24, the ends of the long rows, and want colors
		// 1, 2, 1 and 2.
		this.hedef2[1] = 6;
		this.hedef2[2] = 12;
		this.hedef2[3] = 18;
		this.hedef2[4] = 24;
		this.hedef2kontrol[1] = 0;
		this.hedef2kontrol[2] = 0;
		this.hedef2kontrol[3] = 0;
		this.hedef2kontrol[4] = 0;
		this.hedef2kontrol[5] = 0;
		this.hedef2kontrol[6] = 0;
		this.hedef2kontrol[7] = 0;
		this.hedef2kontrol[8] = 0;
		this.hedef2kontrol1[1] = 1;
		this.hedef2kontrol1[2] = 2;
		this.hedef2kontrol1[3] = 1;
		this.hedef2kontrol1[4] = 2;
		if (this.hangihedef == 2)
		{
			// Each slot's marker goes onto its cell one unit toward the camera, and its base half
			// a unit away, so both bracket the piece there.
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2cicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f, 0f, 0.5f);
			}
		}
		this.jokersirasi = 0;
		this.bocekseviye = 1;
		this.bocekseviyeRengi();
		for (int j = 1; j <= this.hs; j++)
		{
			GameObject.Find("c" + j.ToString()).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
		}
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		// Every cell is emptied, its object parked and hidden, and the identity object mapping
		// restored before new codes are drawn.
		for (int k = 1; k <= this.hs; k++)
		{
			GameObject.Find("c" + k.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			this.hucrekod[k] = 0;
			this.hucrecicekisimleri[k] = k;
			this.hucrebocek[k] = 0;
		}
		this.hucrekod[0] = 0;
		for (int l = 1; l <= this.hs; l++)
		{
			// Each cell gets a random color from 1..renksayisi, then cells 8, 10, 20 and 22 are
			// overwritten with jokers.
			this.hucrekod[l] = UnityEngine.Random.Range(1, this.renksayisi + 1);
		}
		this.hucrekod[8] = 100;
		this.hucrekod[10] = 100;
		this.hucrekod[20] = 100;
		this.hucrekod[22] = 100;
		if (this.bocekvar)
		{
			for (int m = 1; m <= this.hs; m++)
			{
				this.hucrebocekisimleri[m] = 0;
			}
			this.hucrebocek[1] = 1;
			this.hucrebocek[8] = 1;
			this.hucrebocek[12] = 1;
			this.hucrebocek[13] = 1;
			this.hucrebocek[18] = 1;
			this.hucrebocek[19] = 1;
			this.hucrebocek[22] = 1;
			this.hucrebocek[23] = 1;
			this.hucrebocek[28] = 1;
			this.hucrebocek[29] = 1;
			this.hucrebocek[33] = 1;
			this.hucrebocek[40] = 1;
			int bocekno = 0;
			for (int n = 1; n <= this.hs; n++)
			{
				if (this.hucrebocek[n] == 1)
				{
					this.hucrekod[n] = 0;
					bocekno++;
					this.hucrebocekisimleri[n] = bocekno;
				}
			}
		}
		// With start codes of 1..renksayisi or 100, the first branch or the last one is the one
		// taken: mat[0] or mat[code].
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrekod[i] == 100)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[0];
			}
			else if (this.hucrekod[i] > 20)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 12];
			}
			else if (this.hucrekod[i] > 10)
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 6];
			}
			else
			{
				GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i]];
			}
			if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
			}
		}
		// Bocek objects are placed in cell order, so bocek1 lands on the lowest-numbered bocek
		// cell.
		int bocekadi = 1;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + bocekadi.ToString()).transform.position = this.dizihucrenokta[i];
				bocekadi++;
			}
		}
		// Start points for the drmh2 flights: each slot cell's position moved 10 units toward the
		// camera.
		for (int i = 1; i <= this.hedef2sayi; i++)
		{
			this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
			this.gecicibaslangicnokta[i].z -= 10f;
		}
		this.efekleri1000gotur();
	}
}
