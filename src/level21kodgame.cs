/*
 * Runs one flower-merging puzzle level on a 29-cell board. Most of the work happens in Update as
 * frame-driven state machines: the main one in drm goes through the life check, the camera intro,
 * waiting for a move, animating it, merging, scoring, bug handling and spawning. Alongside it,
 * drmbocek1, drmbocek2 and drmh2 run side animations in the same frame, and the main machine waits
 * at set states until they return to 0. Board state lives in parallel arrays indexed 1..hs, and
 * visuals are looked up by name with GameObject.Find and parked at (1000,1000,1000) when hidden.
 * Moves arrive through the public fields myonu and hareketlicicek, and lives and their refill
 * timer are kept in PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cell codes follow one scheme: 0 is empty, 1..renksayisi is a fresh flower of that colour, and
/// each merge adds 10, so the ones digit stays the colour. Any code from 31 to 49 counts as
/// completed, and 100 is a joker. Example: a code-3 flower merged with equals three times goes 3,
/// 13, 23, 33, and 33 is completed with colour digit 3.
/// </summary>
public class level21kodgame : MonoBehaviour
{
	/// <summary>
	/// Slots 1..4 hold the positions of htc1..htc4. Completed flowers fly to these spots and the
	/// four completion particles are placed on them; slot 0 is never written.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it moves the camera to the window,
	/// and put back in drm 60.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Camera waypoints. Index 0 is the direct start point when no intro plays, 1 to 2 to 3 is the
	/// intro pan, and 3 to 4 and 4 to 5 are the stage changes.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// True while any cell has a bug. It is recomputed after each bug removal, sends drm 41 to the
	/// bug step, and makes spawning skip bug cells.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state of the bug strike stepped inside tamamlanancicekyerinegit; the value 100 tells
	/// drm1 state 8 that the strike has finished.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Side machine that removes bugs around a joker explosion; the joker states 3040, 3230, 3250
	/// and 330 wait until it is back at 0.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Side machine that sends bug-balls from completed flowers around a joker to the bugs next to
	/// them; drm 315 and 330 wait for it to be 0.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale of the target-cell markers during the drmh2 animation; h2hiz below is their lerp
	/// progress.
	/// </summary>
	private float h2buyukluk;

	private float h2hiz;

	/// <summary>
	/// Scale or lerp progress shared by the drmbocek and drmbocek1 animations; hizbocek2 plays the
	/// same role for drmbocek2.
	/// </summary>
	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// Stage number. 0 treats the whole board as one area. 1 to 3 limit spawning to a band of
	/// cells, and in drm 19 they decide whether the camera moves on. ciceklerinilkhali sets it to
	/// 0.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Counts spawns whose roll came out 2; every fifth such roll turns the spawn into a joker.
	/// </summary>
	private int jokersirasi;

	/// <summary>
	/// Number of valid entries at the front of jokercevresitamamlanancicek; loops over completed
	/// neighbours stop at it.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Number of filled neighbour slots in jokercevresi for the cell looked up last. Neighbour
	/// loops and effect loops run 1..jokerchs.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Sub-state of kamerayihareketettir: 1 pans up, 2 pauses, 3 pans down.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Last cell index. Board arrays have 30 elements, so cells are 1..29 and index 0 sits outside
	/// the board.
	/// </summary>
	private int hs = 29;

	/// <summary>
	/// Main state of Update. Values with no case, such as 0 and 52, leave the main switch idle.
	/// This class never assigns 60 and never moves drm off its starting 0.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, every completed flower is sent to and counted in goal slot 1 instead of its
	/// colour slot; ciceklerinilkhali sets it false.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit. drm 16 sets it to 1 before entering 17, and it must
	/// be 1 when drm 18 starts.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Target-cell side machine: 0 is idle, 1 starts the animation and 6 is the closing pause. drm
	/// 19, 309 and 330 hold until it is 0 again.
	/// </summary>
	public int drmh2;

	/// <summary>
	/// Moves left; ciceklerinilkhali sets it to 30. Each spent move lowers it exactly once: in drm
	/// 43, or in hedeftamamlandimikontrolet when that move wins the level, which skips 43.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// Set true in drm 5 and false once drm 6 sees a move, so it is true only while a move is
	/// awaited.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Requested direction, 1 to 4. drm 6 waits for a positive value, and
	/// hareketlicicekneredennereye reads it and then sets it back to 0.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the flower object being moved. It is matched against "c"+hucrecicekisimleri[i] to
	/// find the source cell and is moved directly by name.
	/// </summary>
	public string hareketlicicek;

	/// <summary>
	/// Number of target cells used from hedef2, hedef2kontrol and hedef2kontrol1, whose slots run
	/// 1..4.
	/// </summary>
	private int hedef2sayi = 4;

	private int can;

	/// <summary>
	/// Scale shared by the grow and shrink steps of completed flowers; it is reset to
	/// cicekbuyuklugu before each sequence.
	/// </summary>
	private float buyukluk;

	/// <summary>
	/// Resting scale of a flower; every grow or shrink animation restores it afterwards.
	/// </summary>
	private float cicekbuyuklugu = 1.4f;

	/// <summary>
	/// Colour digit of the flower being scored by tamamlanancicekyerinegit, used as the index into
	/// dizitcy and hedeftcs.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// When 2, completions are checked against the target cells in hedef2; ciceklerinilkhali sets
	/// 2.
	/// </summary>
	private int hangihedef;

	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Colour count for spawns; Random.Range(1, renksayisi + 1) yields 1..4.
	/// </summary>
	private int renksayisi = 4;

	/// <summary>
	/// Source cell of the current move; hc2 below is the destination, and 0 there means the move
	/// leaves the board.
	/// </summary>
	private int hc1;

	private int hc2;

	/// <summary>
	/// Lerp progress or timer reused by many animations. Each state that starts an animation sets
	/// it to 0 or to a start scale first, because a leftover value would make the lerp jump.
	/// </summary>
	private float hiz;

	/// <summary>
	/// Frame counter for fixed pauses; sayac1 is a separate counter for drm 3090 and 3210.
	/// </summary>
	private int sayac;

	private int sayac1;

	/// <summary>
	/// Set true by ciceklerinilkhali. The first out-of-moves window shows the arti1hamle button and
	/// clears this flag, so later windows skip it.
	/// </summary>
	private bool reklam15saniye;

	/// <summary>
	/// Required count per goal slot 1..4; hedeftcs below holds the counts reached. The level is won
	/// when each required count has been reached.
	/// </summary>
	private int[] hedefcs = new int[5];

	private int[] hedeftcs = new int[5];

	private double fark;

	private double fark1;

	/// <summary>
	/// Countdown length read from "cansure" in drm 201 and used by drm 202.
	/// </summary>
	private int sure;

	/// <summary>
	/// Joker cell currently being exploded in the chain states 321 and 322.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed flowers fly to the score board and are counted there; when false they
	/// shrink in place and drmh2 does the counting. ciceklerinilkhali sets it false, and this class
	/// never sets it true.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Cell index of each target, slots 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// Per target: 0 open, 2 matched and waiting for the drmh2 animation, 1 done. Only open targets
	/// can match.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Colour digit each target needs. It is also the dizitcy and hedeftcs slot that the target's
	/// marker flies to and counts in.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// World position of each cell, read from objects c1..c29 in Awake before those objects are
	/// parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[30];

	/// <summary>
	/// For each cell, the number n of the object "c"+n drawn there. Moves swap entries, so the
	/// object travels with its flower and every object keeps one cell.
	/// </summary>
	private int[] hucrecicekisimleri = new int[30];

	/// <summary>
	/// Cell code per cell, following the scheme in the class comment.
	/// </summary>
	private int[] hucrekod = new int[30];

	/// <summary>
	/// 1 where a cell holds a bug. Index 0 is never set to 1, so empty neighbour slots, which hold
	/// 0, always read as bug-free.
	/// </summary>
	private int[] hucrebocek = new int[30];

	/// <summary>
	/// For each bug cell, the number n of its "bocek"+n object.
	/// </summary>
	private int[] hucrebocekisimleri = new int[30];

	/// <summary>
	/// Scratch list of spawn candidates, filled from slot 1.
	/// </summary>
	private int[] boshucrelerisec = new int[30];

	/// <summary>
	/// Queue of joker cells still to explode, slots 1..15, where 0 is an empty slot.
	/// </summary>
	private int[] jokercevjoker = new int[30];

	/// <summary>
	/// Fly-to position for each entry of jokercevresitamamlanancicek, taken from dizitcy by colour
	/// digit.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbour cells of the cell looked up last, slots 1..8. Unused slots keep 0 only because
	/// callers clear the array first.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed cells among the current neighbours, packed from slot 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Bug count at the last drm 400. An unchanged count raises bocekseviye.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Material table: 0 is the joker, 1..4 fresh colours, and the +6, +12 and +18 offsets are used
	/// after one, two and three merges.
	/// </summary>
	private Material[] mat = new Material[25];

	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Cell of the bug chosen to move; bocekhucre2 below is the cell it moves to.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Start point of each target marker's flight: the target cell position with z lowered by 10.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Source cells of the bug-balls, slot 1..16; bocektopnereye below holds the matching bug
	/// cells.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Neighbour list filled by jokercevresinibul1, kept apart from jokercevresi so scanning around
	/// completed flowers does not overwrite the joker's neighbours.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Built on first use in hamlesifirlandipenceresi; it is static, so all instances share one
	/// copy.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	public level21kodgame()
	{
	}

	/// <summary>
	/// Reads the fixed scene data once. It takes the materials from the mc objects and the board
	/// cell positions from c1..c29, then parks those cells and hides the score board until drm 2
	/// shows it.
	/// </summary>
	private void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Keeps the camera away from the board until drm 2 or the intro pan moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		this.renksayisi = 4;
		this.hiz = 0f;
		this.sayac = 0;
		this.drmh2 = 0;
		// Worked mapping: a colour-2 flower uses mat[2] fresh, then mat[8], mat[14] and mat[20]
		// after one, two and three merges, per the offsets in cicegibirlestir.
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
		// Must run before the loop below, because dizitcy is read from the htc objects that the
		// rest of Awake hides.
		tamamlananciceklerinyerleri();
		// Each cell position has to be stored before its object is parked at (1000,1000,1000);
		// otherwise the board layout would be lost.
		for (int i = 1; i <= this.hs; i++)
		{
			this.dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
	}

	private void tamamlananciceklerinyerleri()
	{
		this.dizitcy[1] = GameObject.Find("htc1").transform.position;
		this.dizitcy[2] = GameObject.Find("htc2").transform.position;
		this.dizitcy[3] = GameObject.Find("htc3").transform.position;
		this.dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Awake runs before Start, so the materials have already been taken from the scene when
	/// "materyaller" is destroyed.
	/// </summary>
	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan. ky 1 lerps from dizicamera[1] to [2] with t growing by deltaTime/2, so it takes
	/// about 2 s. ky 2 waits 11 frames, and ky 3 lerps to [3] in about 0.5 s. Vector3.Lerp clamps t
	/// to 1, so the equality check passes once t reaches 1, and drm then moves from 3 to 4.
	/// </summary>
	private void kamerayihareketettir()
	{
		switch (this.ky)
		{
		case 1:
			this.hiz += Time.deltaTime / 2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[1], this.dizicamera[2], this.hiz);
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
			if (GameObject.Find("Main Camera").transform.position == this.dizicamera[3])
			{
				this.drm++;
			}
			break;
		}
	}

	/// <summary>
	/// Each frame runs the main drm switch first, then the drmbocek1, drmbocek2 and drmh2 switches.
	/// The side machines advance no matter what drm is, which lets main states simply wait on them.
	/// </summary>
	private void Update()
	{
		switch (this.drm)
		{
		// Spends a life. If none is left, the level goes to the no-lives countdown at 200 instead.
		case 1:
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
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
			// Only stage 1 plays the camera pan. Any other stage jumps straight to dizicamera[0].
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
			// Zeros state fields on the button and ad components before a new round of input.
			GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level21kodReklam>().reklam = 0;
			// Re-reads the htc positions, since the camera may have moved and dizitcy must match
			// where the score board is drawn now.
			this.tamamlananciceklerinyerleri();
			this.drm = 5;
			break;
		case 5:
			this.hamlezamani = true;
			this.drm = 6;
			break;
		// Waits for a direction; nothing happens until myonu becomes positive.
		case 6:
			if (this.myonu > 0)
			{
				this.hamlezamani = false;
				this.drm = 7;
			}
			break;
		case 7:
			this.hareketlicicekneredennereye();
			// A move off the board (hc2 0) is thrown away: no animation and no move spent.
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
			this.cicekparticlerenkbelirle(this.hc1);
			if (this.hc2 > 0)
			{
				this.cicekparticlerenkbelirle(this.hc2);
			}
			this.hiz = 0f;
			this.drm = 9;
			// Shifts the destination cell's object 1 unit along z while the move animates; drm 10
			// shifts it back by the same amount.
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			this.cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
			// A bug at the destination blocks the move and sends the flower back (35). An empty
			// cell takes the flower (40). Anything else is checked for a merge (15).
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
			// hamleyikontrolet is called twice, and the second call gives the same answer.
			// Example: if hc2 held the joker, the first call copies hc1's code into hc2, and the
			// second call then sees equal codes and returns 1 again.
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
			// Only a merge that lands in 31..49 (completed) goes on to scoring; lower results go
			// straight to the bug and spawn steps.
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
			// If the completed cell is an open target of the right colour, this starts the drmh2
			// animation.
			if (this.hangihedef == 2)
			{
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
			// Called every frame until its drm1 and drmbocek sub-machines set drm to 19.
			this.tamamlanancicekyerinegit();
			break;
		case 19:
			// Scoring is finished. When targets are used, each stage waits here until drmh2 is
			// idle. Stage 0 then checks the goals, and stages 1 to 4 first check whether to
			// advance the camera.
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
			// Stage 1 counts as cleared when cells 23, 25, 26 and 28 have no bugs. The level then
			// moves to stage 2 and pans the camera; otherwise it goes on to the goal check.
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
			// Stage 2 counts as cleared when cells 17, 19, 20 and 22 have no bugs; it then
			// advances to stage 3.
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
			// Checking the goals also spends the winning move, which is why this path skips drm
			// 43.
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
			// Pauses 91 frames before the completion screen.
			this.sayac++;
			if (this.sayac > 90)
			{
				this.drm++;
			}
			break;
		case 26:
			// drm 0 has no case, so the main machine stops after the completion screen.
			this.hedeftamamlandi();
			this.drm = 0;
			break;
		case 35:
			// Bounce-back after a blocked or non-matching move; it returns to 5 through 37 and
			// spends no move.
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
			// Moving into an empty cell swaps the codes and object numbers of the two cells, and
			// then the normal post-move steps run.
			this.haraketlicicekbilgileriniboshucreyetasi();
			this.sayac = 0;
			this.drm = 41;
			break;
		case 41:
			// If bugs are present, the bug step runs first; it still ends at 42 so a flower is
			// spawned.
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
			// Spends the move. At zero moves, a 45-frame pause follows, then the out-of-moves
			// window, and then drm 52, where the main machine idles.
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
			// Continues after the out-of-moves window. The camera goes back to the saved board
			// position, and the new move count is read from the arti1hamle component.
			GameObject.Find("Main Camera").transform.position = this.kameranokta;
			this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().artipuan;
			this.oyunundevamiicinayar();
			this.drm = 5;
			break;
		case 200:
			// Shows the no-lives panel once, then counts down in 202.
			this.ilkAcilisCanSayisiSifir();
			this.drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level21kodReklam>().reklam = 1;
			// The countdown length comes from the same "cansure" key that cansayisinihesapla uses
			// as the time per life.
			this.sure = PlayerPrefs.GetInt("cansure");
			this.drm = 202;
			break;
		case 202:
		{
			string dakika = "a";
			string saniye = "b";
			// Seconds left are sure minus the seconds since "canzaman". Example with 125 seconds
			// left: dakika is "0"+2 = "02", saniye is "0"+5 = "05", and the text reads "02:05".
			// Once it drops below zero, lives are recomputed and drm 1 tries again.
			this.fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			this.fark1 = (double)this.sure - this.fark1;
			if (this.fark1 < 0.0)
			{
				this.cansayisinihesapla();
				GameObject.Find("script").GetComponent<level21kodReklam>().reklam = 0;
				this.drm = 1;
			}
			else
			{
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
		{
			// Two jokers met. The explosion queue is cleared, both objects are hidden at the
			// destination's neighbours, and both cells become empty before the effect animation in
			// 301.
			for (int k = 1; k <= 15; k++)
			{
				this.jokercevjoker[k] = 0;
			}
			this.ikijokerbirlesti(this.hc2, true);
			this.hucrekod[this.hc1] = 0;
			this.hucrekod[this.hc2] = 0;
			this.hiz = 0f;
			this.sayac = 0;
			this.drm = 301;
			break;
		}
		case 301:
			// Moves the effect objects toward each neighbour; jokerincevresineefekgonder raises
			// drm to 302 when they arrive.
			this.jokerincevresineefekgonder(this.hc2);
			break;
		case 302:
			// Every coloured neighbour gains a merge (code +10). If bugs exist, drmbocek1 starts
			// clearing bugs next to the explosion while this machine goes on.
			this.ikijokerbirlesticevredekiyapraksayisiniartir();
			if (this.bocekvar)
			{
				this.drmbocek1 = 1;
			}
			this.drm = 303;
			break;
		case 303:
			this.hiz = 0f;
			this.buyukluk = this.cicekbuyuklugu;
			// Neighbours that reached 31..49 get scored by the grow, move and shrink sequence;
			// otherwise the chain check in 315 follows.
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
			// The target check must run before jokercevresindekicicekleriyerinegoturayar, because
			// the codes are still intact here and get cleared in 308.
			if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
			{
				this.drmh2 = 1;
			}
			this.jokercevresindekicicekleriyerinegoturayar();
			this.drm = 3040;
			break;
		case 3040:
			// When bugs exist, this waits for drmbocek1 to finish. It then starts the bug-ball
			// strike if any completed neighbour touches a bug.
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
			// Grows from 1.4 at 11 per second until above 6, which takes about 0.42 s.
			if (this.buyukluk > 6f)
			{
				this.hiz = 0f;
				this.drm = 306;
			}
			break;
		case 306:
			// The fly step runs only when hedef1yerinegotur is true. That step raises drm itself
			// when the first flower arrives.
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
			// Shrinks at 9 per second; below 0 the flowers have been parked by the shrink helper.
			this.jokercevresindekicicekleriyerinegoturkucut();
			if (this.buyukluk < 0f)
			{
				this.drm = 308;
			}
			break;
		case 308:
			// Either counts the completed neighbours into the goals or just empties their cells.
			// In both cases their codes end at 0.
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
			// Pauses 56 frames so the completion particles can play before they are parked.
			this.sayac1++;
			if (this.sayac1 > 55)
			{
				this.efekleri1000gotur();
				this.drm = 309;
			}
			break;
        case 309:
            // Holds until any target animation in drmh2 has finished.
            if (this.drmh2 == 0)
            {
                this.drm = 315;
            }                
            break;
        case 315:
			// Waits for both bug machines. Then it continues the chain if jokers are queued or
			// next to the explosion; otherwise it finishes at 19.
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
			// Clears the per-explosion lists before the next joker in the queue is taken.
			this.tamamlananciceksayisi = 0;
			this.hc1 = 0;
			this.hc2 = 0;
			for (int l = 1; l < 9; l++)
			{
				this.jokercevresitamamlanancicek[l] = 0;
				this.jokercevresi[l] = 0;
			}
			this.drm = 321;
			break;
		case 321:
		{
			// Takes the first queued joker, removes it from the queue and explodes it. If slot 15
			// is reached without one, the chain is over and a 56-frame pause leads to 19.
			for (int m = 1; m <= 15; m++)
			{
				if (this.jokercevjoker[m] > 0)
				{
					this.jhucresi = this.jokercevjoker[m];
					this.jokercevjoker[m] = 0;
					this.hucrekod[this.jhucresi] = 0;
					this.ikijokerbirlesti(this.jhucresi, false);
					this.hiz = 0f;
					this.drm = 322;
					break;
				}
				if (m == 15)
				{
					this.sayac1 = 0;
					this.drm = 3210;
				}
			}
			break;
		}
		case 3210:
			this.sayac1++;
			if (this.sayac1 > 55)
			{
				this.efekleri1000gotur();
				this.drm = 19;
			}
			break;
		case 322:
			// Effect flight for the chained joker, then 323.
			this.jokerincevresineefekgonder(this.jhucresi);
			break;
		case 323:
			this.ikijokerbirlesticevredekiyapraksayisiniartir();
			// Same leaf increase as 302, but here the machine waits in 3230 for the bug removal to
			// finish before going on.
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
			// Completed neighbours go through the scoring sequence in 3250 to 329; otherwise the
			// new jokers are collected in 350.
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
			// Same wait as 3040: bug removal finishes first, then the bug-ball strike starts if
			// needed.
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
			// Target check before the codes are cleared, as in 304.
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
			// Uses -2 as the end point, while 307 uses 0; both stop once the shrink helper has
			// parked the flowers.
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
			// Holds until the target animation and both bug machines are idle before collecting
			// jokers.
			if (this.drmh2 == 0 && this.drmbocek2 == 0 && this.drmbocek1 == 0)
			{
				this.drm = 350;
			}
			break;
		case 350:
			// Adds each neighbour that holds a joker to the first free queue slot, then drops
			// later duplicates so that no cell explodes twice. The loop then returns to 320.
			for (int i = 1; i <= this.jokerchs; i++)
			{
				if (this.hucrekod[this.jokercevresi[i]] == 100)
				{
					for (int j = 1; j < 15; j++)
					{
						if (this.jokercevjoker[j] == 0)
						{
							this.jokercevjoker[j] = this.jokercevresi[i];
							break;
						}
					}
				}
			}
			for (int n = 1; n < 15; n++)
			{
				for (int o = n + 1; o < 15; o++)
				{
					if (this.jokercevjoker[n] == this.jokercevjoker[o])
					{
						this.jokercevjoker[o] = 0;
					}
				}
			}
			this.drm = 320;
			break;
		case 400:
		{
			// Bug spread counter. If no bug was removed since the last check (same count),
			// bocekseviye rises. On the fifth level a bug moves and eats a flower; otherwise it
			// goes straight to spawning.
			int boceksayisi1 = this.boceksayisi;
			this.boceksayisi = 0;
			for (int p = 1; p <= this.hs; p++)
			{
				if (this.hucrebocek[p] == 1)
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
			// 13-frame pause before a bug moves.
			this.sayac++;
			if (this.sayac > 12)
			{
				this.drm = 402;
			}
			break;
		case 402:
			// Repeats each frame until a free neighbour is found; see bocekbaskabirhucreyegitayar.
			this.bocekbaskabirhucreyegitayar();
			break;
		case 403:
			this.bocekbaskabirhucreyegit();
			break;
		case 404:
			// Shifts the eaten flower's object 1 unit along z, then starts its shrink from the
			// resting scale.
			GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
			this.hiz = this.cicekbuyuklugu;
			this.drm++;
			break;
		case 405:
			this.bocekcicegiyesin();
			break;
		case 406:
			// The eaten flower is parked at resting scale. The bug's object number moves to its
			// new cell and the old cell loses it.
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
			// After a bug has moved, the level starts over at 1.
			this.bocekseviye = 1;
			this.bocekseviyeRengi();
			this.drm = 42;
			break;
		}
		// Bug removal around a joker. It checks the neighbour slots for bugs, shrinks those bugs
		// from 1 to 0 at 1.5 per second (about 0.67 s), parks them, clears their flags and then
		// recomputes bocekvar.
		switch (this.drmbocek1)
		{
		case 1:
		{
			bool bocekvarmi = false;
			for (int q = 1; q < 9; q++)
			{
				if (this.hucrebocek[this.jokercevresi[q]] == 1)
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
			this.hizbocek = 1f;
			this.drmbocek1 = 3;
			break;
		case 3:
			this.hizbocek -= Time.deltaTime * 1.5f;
			for (int r = 1; r < 9; r++)
			{
				if (this.hucrebocek[this.jokercevresi[r]] == 1)
				{
					// The bug object is found through hucrebocekisimleri, so these entries have to
					// stay set until the flags are cleared in case 5.
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[r]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
				}
			}
			if (this.hizbocek <= 0f)
			{
				this.drmbocek1 = 4;
			}
			break;
		case 4:
			for (int s = 1; s < 9; s++)
			{
				if (this.hucrebocek[this.jokercevresi[s]] == 1)
				{
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[s]]).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			this.drmbocek1 = 5;
			break;
		case 5:
			for (int t = 1; t < 9; t++)
			{
				if (this.hucrebocek[this.jokercevresi[t]] == 1)
				{
					this.hucrebocek[this.jokercevresi[t]] = 0;
					this.hucrebocekisimleri[this.jokercevresi[t]] = 0;
				}
			}
			this.bocekvar = false;
			for (int u = 1; u <= this.hs; u++)
			{
				if (this.hucrebocek[u] == 1)
				{
					this.bocekvar = true;
				}
			}
			this.drmbocek1 = 0;
			break;
		}
		// Bug-ball strike. Slots that jokercevresindetamamlanancicekcevresindebocekvarmi filled
		// with a source and a target get numbered balls. The balls fly for about 1 s, the hit bugs
		// shrink and are removed, and then bocekvar is recomputed.
		switch (this.drmbocek2)
		{
		case 1:
		{
			int bocekgidensayisi = 0;
			for (int v = 1; v < 17; v++)
			{
				if (this.bocektopnereden[v] > 0)
				{
					bocekgidensayisi++;
					// Balls are numbered in the order of the filled pairs, so bocektopgonder1
					// always belongs to the first pair; case 2 relies on this for its arrival
					// check.
					GameObject.Find("bocektopgonder" + bocekgidensayisi).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find("bocektopgonder" + bocekgidensayisi).transform.position = this.dizihucrenokta[this.bocektopnereden[v]];
				}
			}
			this.hizbocek2 = 0f;
			this.drmbocek2++;
			break;
		}
		case 2:
		{
			int bocekgidensayisi = 0;
			this.hizbocek2 += Time.deltaTime;
			for (int w = 1; w < 17; w++)
			{
				if (this.bocektopnereden[w] > 0)
				{
					bocekgidensayisi++;
					GameObject.Find("bocektopgonder" + bocekgidensayisi).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[w]], this.dizihucrenokta[this.bocektopnereye[w]], this.hizbocek2);
				}
			}
			// All balls share one lerp value, so the first ball reaching its target means they
			// have all arrived.
			if (GameObject.Find("bocektopgonder1").transform.position == this.dizihucrenokta[this.bocektopnereye[1]])
			{
				this.drmbocek2++;
			}
			break;
		}
		case 3:
			for (int x = 1; x < 17; x++)
			{
				// Parks all 16 ball objects, not only those in use, so none is left from an
				// earlier strike.
				GameObject.Find("bocektopgonder" + x).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.hizbocek2 = 1f;
			this.drmbocek2++;
			break;
		case 4:
			this.hizbocek2 -= Time.deltaTime * 1.5f;
			for (int y = 1; y < 17; y++)
			{
				if (this.bocektopnereye[y] > 0)
				{
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[y]]).transform.localScale = new Vector3(this.hizbocek2, this.hizbocek2, this.hizbocek2);
				}
			}
			if (this.hizbocek2 <= 0f)
			{
				this.drmbocek2++;
			}
			break;
		case 5:
			for (int z = 1; z < 17; z++)
			{
				// Several pairs can point to the same bug. Checking for a nonzero object number
				// makes each bug get removed once.
				if (this.bocektopnereye[z] > 0 && this.hucrebocekisimleri[this.bocektopnereye[z]] != 0)
				{
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					this.hucrebocek[this.bocektopnereye[z]] = 0;
					this.hucrebocekisimleri[this.bocektopnereye[z]] = 0;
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
		// Target-cell animation for every target marked 2. The cell's flower is hidden and the
		// marker pushed along z. The marker then grows from 1 to 5 at 9 per second and flies to
		// its score-board slot while shrinking. Last, the target is marked done (1) and counted.
		switch (this.drmh2)
		{
		case 1:
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hedef2kontrol[i] == 2)
				{
					GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			this.h2buyukluk = 1f;
			this.h2hiz = 0f;
			this.drmh2 = 2;
			break;
		case 2:
			this.h2buyukluk += Time.deltaTime * 9f;
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
				}
			}
			if (this.h2buyukluk > 5f)
			{
				this.h2hiz = 0f;
				this.drmh2 = 3;
			}
			break;
		case 3:
			// The flight lerps at 5 per second, so it arrives in about 0.2 s, while the scale
			// drops by 4 per second. Arrival of any marker moves on to the final shrink.
			this.h2hiz += Time.deltaTime * 5f;
			this.h2buyukluk -= Time.deltaTime * 4f;
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
					GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[i], this.dizitcy[this.hedef2kontrol1[i]], this.h2hiz);
					if (GameObject.Find("hedef2cicek" + i).transform.position == this.dizitcy[this.hedef2kontrol1[i]])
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
					GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
				}
			}
			if (this.h2buyukluk < 0f)
			{
				this.h2hiz = 0f;
				this.drmh2 = 5;
			}
			break;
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
					GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
					if (!this.hedef1yerinegotur)
					{
						// Counts the target here only when completed flowers are not counted on
						// the score board, so that no completion is counted twice.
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
			this.sayac++;
			// Pauses 56 frames before the particles are parked and the machine goes idle.
			if (this.sayac > 55)
			{
				this.efekleri1000gotur();
				this.drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts the cells with a bug and writes the number to htext1.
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
	/// For each completed neighbour of the joker, it scans that flower's own neighbours and records
	/// one source and target pair per bug found. Pairs fill bocektopnereden and bocektopnereye from
	/// slot 1. Example: completed cells 9 and 15 both next to a bug in 14 give two pairs, 9 to 14
	/// and 15 to 14. Returns true if any pair was written.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool result = false;
		int say = 0;
		// Clears all 16 pairs first, because drmbocek2 treats any nonzero source as a ball to
		// send.
		for (int i = 1; i < 17; i++)
		{
			this.bocektopnereden[i] = 0;
			this.bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= this.tamamlananciceksayisi; j++)
		{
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
		for (int i = 1; i <= 12; i++)
		{
		}
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from the resting scale and raises drm at 0 or
	/// below.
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
	/// Picks a bug at random by counting: secilen is drawn from 1 to the bug count, and the bug
	/// that is secilen-th in cell order moves. It then picks a random neighbour of that bug.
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
		// If the neighbour already holds a bug, nothing changes and drm stays at 402, so the next
		// frame tries a new random pick.
		if (this.hucrebocek[this.bocekhucre2] == 0)
		{
			this.hucrebocek[this.bocekhucre2] = 1;
			// The flower in the destination keeps its object but loses its code, so the cell
			// counts as empty for spawning and moves.
			this.hucrekod[this.bocekhucre2] = 0;
			this.hucrebocek[this.bocekhucre1] = 0;
			this.hiz = 0f;
			this.drm++;
		}
	}

	/// <summary>
	/// Slides the bug object between the two cell positions at 5 per second; after about 0.2 s the
	/// clamped lerp ends on the target and drm rises.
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
	/// Looks up the neighbours of s1, counts the filled slots and picks one of them at random.
	/// Random.Range excludes the upper bound, so this chooses from 1 to jokerchs.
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
	/// Pans the camera from the stage-1 waypoint to the stage-2 waypoint in about 0.5 s. It then
	/// re-reads the score-board positions and continues with the goal check.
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

	/// <summary>
	/// Same pan from the stage-2 waypoint to the stage-3 waypoint.
	/// </summary>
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
	/// Marks a target as matched when the completed cell hc2 is that target, the target is still
	/// open, and the colour digit matches. Example: hc2 = 12 with code 32 matches slot 2, which
	/// needs 2.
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
	/// Swaps the board interface for the no-lives panel by hiding the move, goal and hint displays
	/// and showing the retry and life displays.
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
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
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
	/// Puts the board interface back after the out-of-moves window and hides the window's parts
	/// again; drm 60 calls it.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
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
	/// Opens the out-of-moves window. It saves the camera position for drm 60, moves the camera to
	/// the window, shows the retry panel and life count, and sets the retry label by the stored
	/// language.
	/// </summary>
	private void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		this.kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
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
			if (level21kodgame.dilsirasi == null)
			{
				Dictionary<string, int> sozluk = new Dictionary<string, int>(5);
				sozluk.Add("ingilizce", 0);
				sozluk.Add("isponyalca", 1);
				sozluk.Add("almanca", 2);
				sozluk.Add("cince", 3);
				sozluk.Add("rusca", 4);
				level21kodgame.dilsirasi = sozluk;
			}
			int dilno;
			// Language values not in the table leave the default label unchanged.
			if (level21kodgame.dilsirasi.TryGetValue(dil, out dilno))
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重播";
					break;
				case 4:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Перезапустить";
					break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// Only the first window after a reset offers the arti1hamle button; later windows set the
		// retry component's drm1 instead.
		if (this.reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1 = 1;
		}
		this.reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are refilled from the elapsed time first, so the check below sees the current
		// count.
		this.cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds the lives earned since "canzaman" without passing the maximum. Example: cansure 600 and
	/// 1500 s elapsed give 2 whole periods with 300 s left over. canzaman moves to now minus 300 s,
	/// so that partial period still counts toward the next life, and up to 2 lives are added.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			double totalSeconds = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// If cansure is 0, the remainder is NaN, so the check below fails and nothing is
			// stored.
			double gecen = totalSeconds % (double)cansure;
			totalSeconds -= gecen;
			totalSeconds /= (double)cansure;
			if (totalSeconds >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)gecen).ToString());
				totalSeconds += (double)PlayerPrefs.GetInt("cansayisi");
				if (totalSeconds > (double)maxcansayisi)
				{
					totalSeconds = (double)maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi", (int)totalSeconds);
			}
		}
	}

	/// <summary>
	/// Shows the level-complete screen. It moves the camera, destroys the board and score-board
	/// objects, shows the completion panel and button, and plays the star particles.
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
	/// Won when every goal slot 1..4 has reached its required count. A win also spends the current
	/// move, as explained for hamlesayisi.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool result = false;
		if (this.hedefcs[1] <= this.hedeftcs[1] && this.hedefcs[2] <= this.hedeftcs[2] && this.hedefcs[3] <= this.hedeftcs[3] && this.hedefcs[4] <= this.hedeftcs[4])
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
	/// Scores the completed flower at hc2 in two sub-machines stepped each frame. drm1 animates the
	/// flower, and drmbocek strikes bugs next to it. drm1 waits in state 8 until drmbocek reports
	/// 100, then sets drm to 19.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (this.drm1)
		{
		case 1:
			// The ones digit picks the goal slot. Example: code 34 gives tckodu 4. The code is
			// cleared at once, so the cell counts as empty from here on.
			this.tckodu = this.hucrekod[this.hc2] % 10;
			this.hucrekod[this.hc2] = 0;
			this.buyukluk = this.cicekbuyuklugu;
			// Brings the flower 8 units closer along z so it is drawn over neighbouring cells
			// while it grows.
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position.z - 8f);
			if (this.hedefyeriaynimi)
			{
				this.tckodu = 1;
			}
			this.drmbocek = 1;
			this.drm1++;
			break;
		case 2:
			// Grows from 1.4 to above 4 at 11 per second, about 0.24 s.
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
			// The fly step runs only when hedef1yerinegotur is true. Otherwise it goes straight to
			// the in-place shrink.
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
			// Shrinks at 8 per second, then parks the object at resting scale. Without the
			// score-board flight there is nothing to count here, so it skips to 8.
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
			// Counts the flower in its colour slot and plays that slot's particle. Only one of the
			// four flags can be true, because tckodu has a single value.
			this.hedeftcs[this.tckodu]++;
			bool isDurum = false;
			bool isDurum2 = false;
			bool isDurum3 = false;
			bool isDurum4 = false;
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (this.tckodu == 1)
			{
				isDurum = true;
			}
			else if (this.tckodu == 2)
			{
				isDurum2 = true;
			}
			if (this.tckodu == 3)
			{
				isDurum3 = true;
			}
			if (this.tckodu == 4)
			{
				isDurum4 = true;
			}
			this.efekpuantablosunda(isDurum, isDurum2, isDurum3, isDurum4);
			this.sayac = 0;
			this.drm1++;
			break;
		}
		case 7:
			// Pauses 56 frames before the particles are parked.
			this.sayac++;
			if (this.sayac > 55)
			{
				this.efekleri1000gotur();
				this.drm1++;
			}
			break;
		case 8:
			if (this.drmbocek == 100)
			{
				this.drm = 19;
				this.drm1++;
				this.drmbocek = 0;
			}
			break;
		}
		// Bug strike around the completed cell. It looks up the neighbours of hc2 and, if any
		// holds a bug, sends a ball to each such bug, shrinks those bugs and removes them.
		// Otherwise it goes straight to 20, and then to 100.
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
			// Counts the filled neighbour slots while scanning for bugs, so the later loops stop
			// at jokerchs.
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
			// Balls are numbered in the order of the bug neighbours found, and each starts at the
			// completed cell.
			int boceksayac = 0;
			for (int j = 1; j <= this.jokerchs; j++)
			{
				if (this.hucrebocek[this.jokercevresi[j]] == 1)
				{
					boceksayac++;
					GameObject.Find("bocektop" + boceksayac).transform.position = this.dizihucrenokta[this.hc2];
				}
			}
			this.hizbocek = 0f;
			this.drmbocek = 40;
			break;
		}
		case 40:
		{
			this.hizbocek += Time.deltaTime;
			int boceksayac1 = 0;
			int bocekn = 0;
			int bocekn1 = 1;
			for (int k = 1; k <= this.jokerchs; k++)
			{
				if (this.hucrebocek[this.jokercevresi[k]] == 1)
				{
					boceksayac1++;
					GameObject.Find("bocektop" + boceksayac1).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[k]], this.hizbocek);
					// Remembers the first bug cell and its ball number; that ball's arrival ends
					// the flight for all balls, since they share one lerp value.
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
			for (int l = 1; l <= this.jokerchs; l++)
			{
				GameObject.Find("bocektop" + l).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.hizbocek = 1f;
			this.drmbocek = 5;
			break;
		// Shrinks every neighbour bug object at 1.5 per second, about 0.67 s.
		case 5:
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
			// This loop runs up to cell hs, so cell 29 is included in the bug check.
			for (int i = 1; i <= this.hs; i++)
			{
				if (this.hucrebocek[i] == 1)
				{
					this.bocekvar = true;
				}
			}
			this.drmbocek = 20;
			break;
		// 100 is the finished value that drm1 state 8 waits for.
		case 20:
			this.drmbocek = 100;
			break;
		}
	}

	/// <summary>
	/// Clears slots 1..8. jokercevresinibul only writes the slots a cell uses, so without this, old
	/// neighbours would remain.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table of the board. It writes the neighbours of cell s1 into jokercevresi
	/// from slot 1; cells have between 3 and 8 neighbours. Cells outside 1..29 write nothing.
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
	/// The same neighbour table as jokercevresinibul, written into jokercevresi2a so the joker's
	/// own list stays intact. The caller clears jokercevresi2a before each call.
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
	/// Merges the moving flower into hc2. The source object is parked and the source cell emptied,
	/// and the destination gains 10 and its material is picked by the tens digit. Example: 13 + 10
	/// = 23 uses mat[3 + 12] = mat[15]. Codes of 40 or more keep their material.
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find("c" + this.hucrecicekisimleri[this.hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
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
	/// Returns 2 for joker on joker, 1 when a merge happens, and 0 when the codes differ. A joker
	/// on either side merges with anything; equal codes merge without one.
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
			// When the joker is the destination, the destination takes the moving flower's code
			// and the two cells swap object numbers. cicegibirlestir then parks the joker's
			// object, which now sits at hc1, and builds on the flower's code at hc2.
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
	/// Same target check as tamamlanancicekhedef2icindemi, but it covers every completed neighbour
	/// of a joker and can mark several targets in one call.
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
	/// Packs the neighbours whose code is in 31..49 into jokercevresitamamlanancicek, stores their
	/// count and works out each one's fly-to spot.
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
				// The fly-to spot comes from the colour digit. Example: code 32 gives dizitcy[2],
				// the htc2 position.
				this.dizijokertcy[k] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[k]] % 10];
			}
		}
		return result;
	}

	/// <summary>
	/// Empties only the completed neighbours; other neighbours keep their codes.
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
	/// Counts each completed neighbour into its colour slot, or into slot 1 when hedefyeriaynimi is
	/// set. It empties the cell and plays one particle per slot that gained a count.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool isDurum = false;
		bool isDurum2 = false;
		bool isDurum3 = false;
		bool isDurum4 = false;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				if (this.hedefyeriaynimi)
				{
					isDurum = true;
					this.hedeftcs[1]++;
				}
				else
				{
					this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10]++;
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
					{
						isDurum = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
					{
						isDurum2 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
					{
						isDurum3 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
					{
						isDurum4 = true;
					}
				}
				this.hucrekod[this.jokercevresi[i]] = 0;
			}
		}
		this.efekpuantablosunda(isDurum, isDurum2, isDurum3, isDurum4);
	}

	/// <summary>
	/// Moves the four particles to the score-board spots, plays the flagged ones and rewrites the
	/// four goal texts as required/reached, for example "1/0".
	/// </summary>
	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = this.dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = this.dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = this.dizitcy[3];
		GameObject.Find("particlecicektamamlandi3").transform.position = this.dizitcy[4];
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
		if (efek4)
		{
			GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1] + "/" + this.hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2] + "/" + this.hedeftcs[2];
		GameObject.Find("htext3").GetComponent<TextMesh>().text = this.hedefcs[3] + "/" + this.hedeftcs[3];
		GameObject.Find("htext4").GetComponent<TextMesh>().text = this.hedefcs[4] + "/" + this.hedeftcs[4];
	}

	/// <summary>
	/// Moves the queued jokers to the front of jokercevjoker, counts them, and appends any joker
	/// among the current neighbours after them. Returns true only when a neighbour joker was added.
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
	/// Each frame lerps every completed flower from its current position toward its spot with a t
	/// that grows at 7 per second, so the motion slows near the end. Once t reaches 1, after about
	/// 0.14 s, the clamped lerp lands exactly on the spot and drm rises.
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
	/// Resets scale and progress, and moves the i-th flower i units along its negative z, so the
	/// flowers end at different depths.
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

	private void jokercevresindekicicekleriyerinegoturbuyut()
	{
		this.buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each flower once the scale reaches 0 or below.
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
	/// Slides one effect object per neighbour from cell s1 to that neighbour with a shared t that
	/// grows at 1 per second. When the first effect arrives, all of them are parked and drm rises.
	/// </summary>
	private void jokerincevresineefekgonder(int s1)
	{
		this.hiz += Time.deltaTime;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = Vector3.Lerp(this.dizihucrenokta[s1], this.dizihucrenokta[this.jokercevresi[i]], this.hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == this.dizihucrenokta[this.jokercevresi[1]])
		{
			for (int j = 1; j <= this.jokerchs; j++)
			{
				GameObject.Find("jokerefek" + j).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.drm++;
		}
	}

	/// <summary>
	/// Sets up a joker explosion at s1. It fills jokercevresi and jokerchs and stacks the needed
	/// effect objects on s1. It hides the joker objects and plays the explosion particle there.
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
			GameObject.Find("jokerefek" + j).transform.position = this.dizihucrenokta[s1];
		}
		// Effect objects above jokerchs, up to 8, are parked so that none is left at an earlier
		// spot.
		for (int k = this.jokerchs + 1; k <= 8; k++)
		{
			GameObject.Find("jokerefek" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// s2 true is a joker-on-joker move, so the objects at both move cells are hidden.
		// Otherwise only the chained joker's own object is hidden.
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

	/// <summary>
	/// Gives every neighbour with a code from 1 to 49 one extra merge. Empty cells (0) and jokers
	/// (100) are skipped.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.jokercevresi[i] > 0 && this.hucrekod[this.jokercevresi[i]] < 50 && this.hucrekod[this.jokercevresi[i]] > 0)
			{
				this.ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[i]);
			}
		}
	}

	/// <summary>
	/// Same step as cicegibirlestir for one cell: +10, and the material by the new tens digit.
	/// Example: 21 becomes 31 and uses mat[1 + 18] = mat[19].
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
	/// Spawns one flower in an empty cell of the current stage's band. Stage 0 and 1 end at hs;
	/// stage 1 starts at 23, stage 2 uses 17 to 22 and stage 3 uses 1 to 16. Cells with bugs are
	/// skipped while bugs exist.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int sonhucre = 5;
		int secilen = 0;
		int ilkhucre = 0;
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
		// Clears every candidate slot so that no entry from an earlier call remains.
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
		// Spawns only when more than one candidate exists; with a single empty cell, nothing is
		// added this turn.
		if (secilen > 1)
		{
			// Random.Range with int bounds excludes the upper bound, so this picks a slot from 1
			// to secilen.
			secilen = UnityEngine.Random.Range(1, secilen + 1);
			secilen = this.boshucrelerisec[secilen];
			this.hucrekod[secilen] = UnityEngine.Random.Range(1, this.renksayisi + 1);
			// Random.Range(1, 3) gives 1 or 2. Example: the fifth roll of 2 takes jokersirasi from
			// 4 to 5, which is divisible by 5, so this spawn becomes a joker.
			int rastgele = UnityEngine.Random.Range(1, 3);
			if (rastgele != 1)
			{
				if (rastgele == 2)
				{
					this.jokersirasi++;
					if (this.jokersirasi % 5 == 0)
					{
						this.hucrekod[secilen] = 100;
					}
				}
			}
			// Jokers use mat[0]; fresh colours use mat[code] directly.
			if (this.hucrekod[secilen] == 100)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[0];
			}
			else
			{
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[this.hucrekod[secilen]];
			}
			GameObject.Find("c" + this.hucrecicekisimleri[secilen]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
			switch (this.hucrekod[secilen])
			{
			case 1:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
				break;
			}
			GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c" + this.hucrecicekisimleri[secilen]).transform.position = this.dizihucrenokta[secilen];
		}
	}

	/// <summary>
	/// Moves the flower into the empty cell hc2. The destination takes the source's code and object
	/// number, and the source gets the destination's idle object, so each object keeps exactly one
	/// cell.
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
	/// Slides the moving flower from hc1 to hc2 at 11 per second, about 0.09 s; the clamped lerp
	/// ends on the target and drm rises.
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
	/// The reverse slide for a blocked move, back to hc1 at the same speed.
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
	/// Sets the flower's particle colour by its colour digit and plays it only for codes below 20.
	/// Jokers (100) get neither.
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
	/// Finds the source cell by matching hareketlicicek against each cell's object name. It then
	/// reads the destination for direction myonu from a fixed table, where 0 means off the board.
	/// If no name matches, hc1 keeps its previous value.
	/// </summary>
	private void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hareketlicicek == "c" + this.hucrecicekisimleri[i])
			{
				this.hc1 = i;
			}
		}
		// Example: hc1 8 with myonu 2 gives hc2 14, and myonu 1 gives 2. A myonu outside 1..4
		// leaves hc2 unchanged.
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
		// Clears the direction so drm 6 waits for a new one.
		this.myonu = 0;
	}

	/// <summary>
	/// Spends one life stored in PlayerPrefs and, if one was available, resets the board and the
	/// interface. Returns false when the stored count was 0 or less; nothing is written in that
	/// case.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool result = true;
		this.can = PlayerPrefs.GetInt("cansayisi");
		this.can--;
		if (this.can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", this.can);
			// Leaving the maximum starts the refill clock that cansayisinihesapla and drm 202
			// measure from.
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
	/// Zeros the state fields on the button and ad components and shows the move count and the four
	/// goal texts for a fresh round.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level21kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level21kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level21kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1] + "/" + this.hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2] + "/" + this.hedeftcs[2];
		GameObject.Find("htext3").GetComponent<TextMesh>().text = this.hedefcs[3] + "/" + this.hedeftcs[3];
		GameObject.Find("htext4").GetComponent<TextMesh>().text = this.hedefcs[4] + "/" + this.hedeftcs[4];
	}

	/// <summary>
	/// Parks the four completion particles. The final Stop calls leave all four systems stopped.
	/// </summary>
	private void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi3").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets the level. It sets 30 moves, one required flower of each colour, and targets at cells
	/// 6, 12, 18 and 24 needing colours 1 to 4. It clears the board arrays, fills every cell with a
	/// random colour, places fixed jokers and shows each cell's object.
	/// </summary>
	private void ciceklerinilkhali()
	{
		this.hamlesayisi = 30;
		this.hedef1yerinegotur = false;
		this.hedefyeriaynimi = false;
		this.bocekvar = false;
		this.bolum = 0;
		this.hangihedef = 2;
		this.hedefcs[1] = 1;
		this.hedefcs[2] = 1;
		this.hedefcs[3] = 1;
		this.hedefcs[4] = 1;
		this.hedeftcs[1] = 0;
		this.hedeftcs[2] = 0;
		this.hedeftcs[3] = 0;
		this.hedeftcs[4] = 0;
		this.reklam15saniye = true;
		this.hedef2[1] = 6;
		this.hedef2[2] = 12;
		this.hedef2[3] = 18;
		this.hedef2[4] = 24;
		this.hedef2kontrol[1] = 0;
		this.hedef2kontrol[2] = 0;
		this.hedef2kontrol[3] = 0;
		this.hedef2kontrol[4] = 0;
		this.hedef2kontrol1[1] = 1;
		this.hedef2kontrol1[2] = 2;
		this.hedef2kontrol1[3] = 3;
		this.hedef2kontrol1[4] = 4;
		// Puts each target marker and its base on the target cell, the marker 1 unit toward
		// negative z and the base 0.5 units the other way.
		if (this.hangihedef == 2)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(1.1f, 1.1f, 1f);
				GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(1.1f, 1.1f, 1f);
				GameObject.Find("hedef2cicek" + i).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i).transform.Translate(0f, 0f, 0.5f);
			}
		}
		this.jokersirasi = 0;
		this.bocekseviye = 1;
		this.bocekseviyeRengi();
		// Resets every cell object to resting scale, since earlier animations may have left them
		// shrunk.
		for (int j = 1; j <= this.hs; j++)
		{
			GameObject.Find("c" + j).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
		}
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		for (int k = 1; k <= this.hs; k++)
		{
			GameObject.Find("c" + k).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
			this.hucrekod[k] = 0;
			// Object n starts at cell n; later moves swap these numbers.
			this.hucrecicekisimleri[k] = k;
			this.hucrebocek[k] = 0;
		}
		this.hucrekod[0] = 0;
		for (int k = 1; k <= this.hs; k++)
		{
			this.hucrekod[k] = UnityEngine.Random.Range(1, this.renksayisi + 1);
		}
		// The four target cells and four more cells start as jokers, overwriting their random
		// colours.
		this.hucrekod[6] = 100;
		this.hucrekod[12] = 100;
		this.hucrekod[18] = 100;
		this.hucrekod[24] = 100;
		this.hucrekod[8] = 100;
		this.hucrekod[10] = 100;
		this.hucrekod[20] = 100;
		this.hucrekod[22] = 100;
		if (this.bocekvar)
		{
			for (int k = 1; k <= this.hs; k++)
			{
				this.hucrebocekisimleri[k] = 0;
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
			for (int k = 1; k <= this.hs; k++)
			{
				if (this.hucrebocek[k] == 1)
				{
					this.hucrekod[k] = 0;
					bocekno++;
					this.hucrebocekisimleri[k] = bocekno;
				}
			}
		}
		// Chooses each cell's material by its code; at reset the codes are only 1..4 or 100, so
		// the first and last branches are the ones taken.
		for (int k = 1; k <= this.hs; k++)
		{
			if (this.hucrekod[k] == 100)
			{
				GameObject.Find("c" + k).GetComponent<Renderer>().material = this.mat[0];
			}
			else if (this.hucrekod[k] > 20)
			{
				GameObject.Find("c" + k).GetComponent<Renderer>().material = this.mat[this.hucrekod[k] % 10 + 12];
			}
			else if (this.hucrekod[k] > 10)
			{
				GameObject.Find("c" + k).GetComponent<Renderer>().material = this.mat[this.hucrekod[k] % 10 + 6];
			}
			else
			{
				GameObject.Find("c" + k).GetComponent<Renderer>().material = this.mat[this.hucrekod[k]];
			}
			if (this.hucrekod[k] > 0 && this.hucrekod[k] != 9)
			{
				GameObject.Find("c" + k).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + k).transform.position = this.dizihucrenokta[k];
			}
		}
		for (int l = 1; l <= 12; l++)
		{
		}
		// Places the bug objects, numbered from 1, on the bug cells in cell order.
		int bocekadi = 1;
		for (int k = 1; k <= this.hs; k++)
		{
			if (this.hucrebocek[k] == 1)
			{
				GameObject.Find("bocek" + bocekadi).transform.position = this.dizihucrenokta[k];
				bocekadi++;
			}
		}
		// Stores each target's flight start for drmh2: the target cell position moved 10 units
		// toward negative z.
		for (int k = 1; k <= this.hedef2sayi; k++)
		{
			this.gecicibaslangicnokta[k] = this.dizihucrenokta[this.hedef2[k]];
			this.gecicibaslangicnokta[k].z -= 10f;
		}
		this.efekleri1000gotur();
	}
}
