/*
 * Runs one level of a 40-cell merge board in Unity, in which pieces of equal code are pushed
 * together to grow a stage, pieces that reach codes 31 to 49 are scored toward per-colour targets,
 * code-100 pieces burst and grow their neighbours, and bocek objects occupy cells. Update drives
 * it all from the integer drm as a state machine stepped once per frame. After it, the side
 * machines drmbocek1, drmbocek2 and drmh2 are stepped in the same frame, and the main machine
 * parks in waiting states until they return to 0. Board data lives in parallel arrays indexed by
 * cell 1..40, and index 0 stands for "no neighbour" in the adjacency tables. Input arrives through
 * the public fields hareketlicicek and myonu. The life count and its refill timer are kept in
 * PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level55kodgame : MonoBehaviour
{
	/// <summary>
	/// World positions that scored pieces fly to, indexed by colour digit 1..4; index 0 is not
	/// filled. tamamlananciceklerinyerleri reads them from the htc1..htc4 objects, and they are
	/// read again after every camera pan.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera stops. Stop 0 is the view used when bolum is not 1, stops 1 to 3 are the legs of the
	/// intro pan, and the pairs 3→4 and 4→5 are the pans between sections.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Number of scored pieces required per colour digit. The goal check compares only digits 1 to
	/// 3.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Pieces scored so far per colour digit. The HUD shows each as target/count, for example
	/// "5/2".
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Cells that carry a second-goal marker when hangihedef is 2, in slots 1..hedef2sayi; each
	/// value is a cell number 1..40.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// Marker state per hedef2 slot: 0 waiting, 2 matched and being animated by drmh2, 1 done. Only
	/// entries at 0 can be matched, so a marker is used once.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Colour digit a scored piece must have to satisfy the marker in the same slot. It also picks
	/// the dizitcy slot the marker flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// Rest scale of every board piece. Every shrink or grow animation starts from it or restores
	/// it afterwards.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	/// <summary>
	/// Camera position saved when the out-of-moves panel opens, and put back by state 60.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// True while any cell has hucrebocek set. Each removal path recounts it. State 41 uses it to
	/// run the bocek step, and boshucreyeyenicicekata uses it to keep new pieces off occupied
	/// cells.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state of the bocek clearing beside one piece scored by a normal merge. It is stepped
	/// inside tamamlanancicekyerinegit and ends at 100, which drm1 state 8 waits for before it
	/// resets the value to 0.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Sub-state for removing bocek objects next to the cell held in jokercevresi after a burst. It
	/// is stepped at the end of every Update and is 0 when idle.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Sub-state for shots from pieces scored around a burst to the bocek objects next to them. It
	/// is stepped every frame and is 0 when idle.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale of the second-goal markers during the drmh2 animation; h2hiz below is its lerp
	/// progress.
	/// </summary>
	private float h2buyukluk;

	private float h2hiz;

	/// <summary>
	/// Intro pan sub-state read only by kamerayihareketettir: 1 pans up, 2 pauses, 3 pans down.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Board size. Each cell array has hs + 1 entries, so cells are indexed 1..40 and slot 0 stays
	/// empty for the zero neighbour entries.
	/// </summary>
	private int hs = 40;

	/// <summary>
	/// World position of each cell. Awake captures it from the c1..c40 objects before moving them
	/// away, and every placement and flight reads it from here.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];

	/// <summary>
	/// Scale or lerp progress shared by the drmbocek and drmbocek1 animations. Each of them seeds
	/// it before use.
	/// </summary>
	private float hizbocek;

	/// <summary>
	/// Lerp progress, and later the scale, for the drmbocek2 shots.
	/// </summary>
	private float hizbocek2;

	/// <summary>
	/// Board section 0 to 4. It limits where new pieces spawn and picks the section check in state
	/// 19. ciceklerinilkhali sets it to 0, so the first level state goes straight to the goal
	/// check.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Number n of the cN object drawn on each cell. It starts as the identity and only ever swaps
	/// between two cells, so it stays a permutation of 1..40. Every cell, even an empty one, owns a
	/// distinct object; the object of an empty cell sits at (1000,1000,1000).
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];

	/// <summary>
	/// Cell code: 0 empty, 100 a code-100 piece, otherwise colour digit (code % 10) plus 10 per
	/// stage. Codes 31 to 49 count as scored and are zeroed when handled; for example colour 1
	/// grows 1, 11, 21, 31.
	/// </summary>
	private int[] hucrekod = new int[41];

	/// <summary>
	/// 1 where a bocek object occupies the cell. Index 0 is never set, so a lookup through an empty
	/// neighbour slot reads 0.
	/// </summary>
	private int[] hucrebocek = new int[41];

	/// <summary>
	/// Number n of the bocekN object standing on each cell, 0 if there is none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];

	/// <summary>
	/// Scratch list of candidate cells for a new piece, filled from slot 1 by
	/// boshucreyeyenicicekata.
	/// </summary>
	private int[] boshucrelerisec = new int[41];

	/// <summary>
	/// Count of hedef2 slots; every marker loop runs from 1 to this value.
	/// </summary>
	private int hedef2sayi = 8;

	/// <summary>
	/// Counts the coin flips that come up 2 when a piece spawns. Each fourth such flip makes that
	/// piece code 100.
	/// </summary>
	private int jokersirasi;

	/// <summary>
	/// How many scored pieces jokerincevresindetamamlanancicekvarmi found around the current burst
	/// cell. It bounds the loops over jokercevresitamamlanancicek and dizijokertcy.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Filled slots in jokercevresi, counted after each lookup. The table fills from slot 1 upward,
	/// so slots 1..jokerchs are always real cells.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Queue of code-100 cells waiting to burst in a chain, slots 1..15, where 0 means free.
	/// </summary>
	private int[] jokercevjoker = new int[41];

	/// <summary>
	/// Flight target for each scored piece around a burst, parallel to jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, in slots 1..8, with 0 after the
	/// last neighbour. Bursts, bocek moves and drmbocek1 all read it.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Neighbours of the current burst cell whose code is 31 to 49, in slots
	/// 1..tamamlananciceksayisi.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Piece materials. Slot 0 is for code 100, and the rest come in blocks of six by stage: code c
	/// uses mat[c] below 10, mat[c%10+6] in the teens, mat[c%10+12] in the twenties and
	/// mat[c%10+18] in the thirties.
	/// </summary>
	private Material[] mat = new Material[25];

	/// <summary>
	/// bocek materials indexed by bocekseviye 1..5; index 0 is not filled.
	/// </summary>
	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Start point of each marker's flight: its cell position moved 10 units toward the camera.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Main state of Update. No case handles 0, so nothing runs until the value is set. This class
	/// moves to 1 only from state 202. It parks at 0 after a win and at 52 after moves run out, and
	/// state 60 resumes play.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, every scored piece is counted in slot 1 and flies there whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit for a piece scored by a normal merge.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Second-goal marker animation state, 0 when idle. States 19, 309 and 330 of drm wait for it
	/// to return to 0.
	/// </summary>
	public int drmh2;

	/// <summary>
	/// Source cell of each drmbocek2 shot, in slots 1..16. bocektopnereye below holds the matching
	/// target cell, and a slot with source 0 is empty.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Moves left. It is set to 55 at reset, lowered in state 43 after each move that changed the
	/// board, and lowered once more when the goal is met.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// True while state 6 waits for input; it is cleared as soon as myonu turns positive.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Requested direction 1..4 for the piece named in hareketlicicek, with 0 meaning none.
	/// hareketlicicekneredennereye turns it into a destination cell and resets it.
	/// </summary>
	public int myonu;

	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Object name of the piece being moved, in the form cN. Matching it against hucrecicekisimleri
	/// gives the source cell.
	/// </summary>
	public string hareketlicicek;

	/// <summary>
	/// Life count read from and written back to PlayerPrefs by cansayisinibirAzalt.
	/// </summary>
	private int can;

	/// <summary>
	/// Scale of the piece or pieces in a scoring flight.
	/// </summary>
	private float buyukluk;

	/// <summary>
	/// Slot 1..4 the current scored piece flies to: its colour digit, or 1 when hedefyeriaynimi is
	/// true.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Goal mode, where 2 turns on second-goal markers; ciceklerinilkhali sets it to 1.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Level of the bocek objects, starting at 1. It rises each time a move ends with the bocek
	/// count unchanged and selects their material. At 5, one bocek moves and the level drops back
	/// to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Number of colours; random codes are drawn from 1..renksayisi, which is 1..3 here.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Source cell of the current move; hc2 below is its destination, where 0 means the move has no
	/// target.
	/// </summary>
	private int hc1;

	private int hc2;

	/// <summary>
	/// Shared lerp or scale value for most animations; each one seeds it before it starts.
	/// </summary>
	private float hiz;

	/// <summary>
	/// Frame counter for fixed waits of 10, 12, 45, 55 or 90 frames; sayac1 does the same for the
	/// burst waits.
	/// </summary>
	private int sayac;

	private int sayac1;

	/// <summary>
	/// True after a reset. The first out-of-moves panel then offers the extra-moves button and
	/// clears the flag, so later panels offer only retry.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	/// <summary>
	/// Seconds left on the refill timer, recomputed every frame in state 202.
	/// </summary>
	private double fark1;

	/// <summary>
	/// Refill period in seconds, read from cansure.
	/// </summary>
	private int sure;

	/// <summary>
	/// Code-100 cell taken from the chain queue that is bursting now.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, scored pieces fly to their slot and are counted there. When false, they only
	/// shrink away, and a piece counts only through a matched second-goal marker.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// bocek count from the last pass of state 400; the next pass compares against it.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell the moving bocek leaves; bocekhucre2 below is the cell it goes to.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Maps the stored dilsecimi string to a label index. It is built once on first use and shared
	/// by all instances.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	public level55kodgame()
	{
	}

	/// <summary>
	/// Collects scene data before play starts: the marker spots, the camera stops, the piece and
	/// bocek materials, the slot positions and each cell's position. It then hides the HUD until
	/// state 2.
	/// </summary>
	private void Awake()
	{
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		this.hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		this.hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		this.hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		this.hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		this.hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		this.hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		this.dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		this.dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		this.dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		this.dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		this.dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		this.dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		this.dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Parks the camera away from the board until state 2 or the intro pan moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		this.hamlezamani = false;
		this.renksayisi = 3;
		this.hiz = 0f;
		this.sayac = 0;
		this.drmh2 = 0;
		// Materials are gathered by object name in the block order described at mat. Changing this
		// order changes which look each code gets.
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
		this.matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		this.matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		this.matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		this.matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		this.matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		this.tamamlananciceklerinyerleri();
		for (int i = 1; i <= this.hs; i++)
		{
			// The position must be read before the object is moved away, because dizihucrenokta is
			// the only record of where each cell is.
			this.dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// HUD stays hidden until state 2 shows it.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Reads slots 1..4 from the htc objects. It is called in Awake, in state 4 and after each
	/// section pan, so flights aim at wherever those objects are then.
	/// </summary>
	private void tamamlananciceklerinyerleri()
	{
		this.dizitcy[1] = GameObject.Find("htc1").transform.position;
		this.dizitcy[2] = GameObject.Find("htc2").transform.position;
		this.dizitcy[3] = GameObject.Find("htc3").transform.position;
		this.dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Start runs after Awake, so the materials have been collected before the materyaller object
	/// is destroyed.
	/// </summary>
	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan in three legs. The first takes 2 s from stop 1 to stop 2 (hiz grows by
	/// deltaTime/2), then comes a 10-frame pause, then 0.5 s from stop 2 to stop 3, and finally drm
	/// moves from 3 to 4. Vector3.Lerp clamps t at 1, so the camera lands exactly on each stop and
	/// the equality check passes.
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
	/// Steps the main machine once and then the three side machines. Most states last one frame,
	/// while animation states stay until their helper advances drm. A state that sets drmbocek1 or
	/// drmh2 sees that machine take its first step later in the same frame.
	/// </summary>
	private void Update()
	{
		switch (this.drm)
		{
		// Spends a life and resets the board; with no life left it goes to the lives-empty screen
		// at 200.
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
		// Shows the HUD. Only bolum 1 plays the intro pan; after a reset bolum is 0, so the camera
		// jumps to stop 0.
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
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
		// Clears the state fields of the extra-moves, retry and ad components, and reads the slot
		// positions again.
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;
			this.tamamlananciceklerinyerleri();
			this.drm = 5;
			break;
		// Opens input for one move.
		case 5:
			this.hamlezamani = true;
			this.drm = 6;
			break;
		// Waits for a direction and closes input as soon as one arrives.
		case 6:
			if (this.myonu > 0)
			{
				this.hamlezamani = false;
				this.drm = 7;
			}
			break;
		// Resolves the destination. hc2 = 0, meaning no link in that direction, returns to input
		// without spending a move.
		case 7:
			this.hareketlicicekneredennereye();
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
		// Pushes the destination's object one unit away from the camera while the moving piece
		// slides over it; state 10 moves it back.
		case 8:
			this.cicekparticlerenkbelirle(this.hc1);
			if (this.hc2 > 0)
			{
				this.cicekparticlerenkbelirle(this.hc2);
			}
			this.hiz = 0f;
			this.drm = 9;
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			this.cicegih1denh2hareketettir();
			break;
		// Routes by what the destination holds: a bocek sends the piece back, an empty cell takes
		// it, and anything else is tried as a merge.
		case 10:
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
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
		// hamleyikontrolet can be called twice here. When the destination holds code 100, the
		// first call copies the source code onto it and swaps the object numbers. The second call
		// then sees equal codes and also returns 1. A result of 0 sends the piece back.
		case 15:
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
		// After the merge, a code from 31 to 49 has been scored and goes through the scoring
		// flight; any other code ends the move at 41.
		case 16:
			this.cicegibirlestir();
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
		// This must run before state 18, because tamamlanancicekyerinegit zeroes hc2's code on its
		// first step and the marker match reads it.
		case 17:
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
			this.tamamlanancicekyerinegit();
			break;
		// Picks the section check after scoring. In marker mode each branch stays here until drmh2
		// is back to 0. bolum 0 goes straight to the goal check.
		case 19:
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
		// Section 1 clears once cells 23, 25, 26 and 28 hold no bocek; the camera then pans to the
		// next stop and the goal check follows.
		case 500:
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
		// Section 2 clears once cells 17, 19, 20 and 22 hold no bocek.
		case 502:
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
		// Section 3 has no check of its own and goes straight to the goal check.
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
		// With the goal met, waits about 90 frames and then shows the win screen. Otherwise the
		// move ends normally through 41.
		case 24:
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
			this.drm = 0;
			break;
		// Bounce back: the piece returns to its source in about 0.09 s (11 per second) and input
		// reopens at 5 without spending a move.
		case 35:
			this.hiz = 0f;
			this.drm = 36;
			break;
		case 36:
			this.cicegih2denh1hareketettir();
			break;
		case 37:
			this.drm = 5;
			break;
		// Move into an empty cell: swaps the cell data, then runs the end-of-move steps.
		case 40:
			this.haraketlicicekbilgileriniboshucreyetasi();
			this.sayac = 0;
			this.drm = 41;
			break;
		// End of every move that changed the board. While bocek objects remain, their level is
		// updated before a new piece spawns.
		case 41:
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
		// Spends a move and shows the count. At 0 it waits 45 frames through states 50 and 51,
		// then opens the out-of-moves panel and parks at 52.
		case 43:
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
		// Resumes after extra moves: the camera returns to the saved view and hamlesayisi takes
		// artipuan from the arti1hamle component.
		case 60:
			GameObject.Find("Main Camera").transform.position = this.kameranokta;
			this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().artipuan;
			this.oyunundevamiicinayar();
			this.drm = 5;
			break;
		// Lives-empty screen. The camera moves to the panel area and the ad flag is raised, and
		// state 202 then counts down each frame.
		case 200:
			this.ilkAcilisCanSayisiSifir();
			this.drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 1;
			this.sure = PlayerPrefs.GetInt("cansure");
			this.drm = 202;
			break;
		// Shows the refill countdown as mm:ss. For example, sure 1200 with 1080 s passed leaves
		// 120 and shows "02:00"; 65 left shows "01:05"; 700 left shows "11:40". Both times go
		// through a ToString/Parse round trip that drops fractions of a second, so the seconds
		// print whole. Once time is up, the refill is applied and state 1 tries to spend a life
		// again.
		case 202:
			string dakika = "a";
			string saniye = "b";
			this.fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			this.fark1 = (double)this.sure - this.fark1;
			if (this.fark1 < 0.0)
			{
				this.cansayisinihesapla();
				GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;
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
		// Two code-100 pieces met: clears the chain queue, bursts around hc2 with both objects
		// hidden, and zeroes both cells so neither is queued for another burst.
		case 300:
			for (int j = 1; j <= 15; j++)
			{
				this.jokercevjoker[j] = 0;
			}
			this.ikijokerbirlesti(this.hc2,true);
			this.hucrekod[this.hc1] = 0;
			this.hucrekod[this.hc2] = 0;
			this.hiz = 0f;
			this.sayac = 0;
			this.drm = 301;
			break;
		// The burst effect travels to the neighbours; the helper advances drm to 302 when it
		// arrives.
		case 301:
			this.jokerincevresineefekgonder(this.hc2);
			break;
		// Each neighbour holding a code from 1 to 49 gains a stage. If any bocek objects exist,
		// drmbocek1 removes those next to the burst.
		case 302:
			this.ikijokerbirlesticevredekiyapraksayisiniartir();
			if (this.bocekvar)
			{
				this.drmbocek1 = 1;
			}
			this.drm = 303;
			break;
		// Finds neighbours that reached 31 to 49; with none, it skips to the chain check at 315.
		case 303:
			this.hiz = 0f;
			this.buyukluk = this.cicekbuyuklugu;
			if (this.jokerincevresindetamamlanancicekvarmi())
			{
				this.drm = 304;
			}
			else
			{
				this.drm = 315;
			}
			break;
		// Marks matching second-goal markers first, then pulls the scored pieces toward the camera
		// so they draw over the board.
		case 304:
			if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
			{
				this.drmh2 = 1;
			}
			this.jokercevresindekicicekleriyerinegoturayar();
			this.drm = 3040;
			break;
		// Waits for drmbocek1 to finish before looking for bocek objects next to the scored
		// pieces, so shots go only to bocek objects whose flags are still set.
		case 3040:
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
		// Grows the scored pieces from 1.3 at 11 per second until the scale passes 6, about 0.43
		// s.
		case 305:
			this.jokercevresindekicicekleriyerinegoturbuyut();
			if (this.buyukluk > 6f)
			{
				this.hiz = 0f;
				this.drm = 306;
			}
			break;
		// Flies them to their slots when hedef1yerinegotur is true; otherwise it goes straight on
		// to the shrink.
		case 306:
			if (this.hedef1yerinegotur)
			{
				this.jokercevresindekicicekleriyerinegoturhareket();
			}
			else
			{
				this.drm = 307;
			}
			break;
		// Shrinks them at 9 per second until the scale goes below 0.
		case 307:
			this.jokercevresindekicicekleriyerinegoturkucut();
			if (this.buyukluk < 0f)
			{
				this.drm = 308;
			}
			break;
		// Scores the pieces, or clears their codes without counting when they do not fly, then
		// waits 55 frames before clearing the effects.
		case 308:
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
			this.sayac1++;
			if (this.sayac1 > 55)
			{
				this.efekleri1000gotur();
				this.drm = 309;
			}
			break;
		// Waits for the marker animation to finish.
		case 309:
			if (this.drmh2 == 0)
			{
				this.drm = 315;
			}
			break;
		// Waits for both bocek machines. It then either starts a chain through code-100 cells
		// found next to the burst, or ends the move at 19.
		case 315:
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
		// Start of a chain round: clears the scored-neighbour lists and hc1/hc2.
		case 320:
			this.tamamlananciceksayisi = 0;
			this.hc1 = 0;
			this.hc2 = 0;
			for (int k = 1; k < 9; k++)
			{
				this.jokercevresitamamlanancicek[k] = 0;
				this.jokercevresi[k] = 0;
			}
			this.drm = 321;
			break;
		// Takes the lowest occupied queue slot, zeroes the cell's code so state 350 cannot queue
		// it again, and bursts it. With the queue empty, it waits 55 frames and ends at 19.
		case 321:
		{
			for (int l = 1; l <= 15; l++)
			{
				if (this.jokercevjoker[l] > 0)
				{
					this.jhucresi = this.jokercevjoker[l];
					this.jokercevjoker[l] = 0;
					this.hucrekod[this.jhucresi] = 0;
					this.ikijokerbirlesti(this.jhucresi, false);
					this.hiz = 0f;
					this.drm = 322;
					break;
				}
				if (l == 15)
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
		// Chain burst effect; the helper advances drm to 323 when it arrives.
		case 322:
			this.jokerincevresineefekgonder(this.jhucresi);
			break;
		// Same stage growth as state 302. Here the main machine waits in 3230 until drmbocek1 has
		// removed the nearby bocek objects.
		case 323:
			this.ikijokerbirlesticevredekiyapraksayisiniartir();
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
		// Like state 303, but with no scored neighbours it goes to queue building at 350 instead
		// of the chain check.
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
		// Same as state 3040: shots are planned only after drmbocek1 is idle.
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
		// Marks matching markers and pulls the scored pieces forward, like state 304.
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
		// This shrink runs until the scale passes -2, lower than the -0 limit of state 307.
		case 328:
			this.jokercevresindekicicekleriyerinegoturkucut();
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
		// Waits for the markers and both bocek machines before queuing further bursts.
		case 330:
			if (this.drmh2 == 0 && this.drmbocek2 == 0 && this.drmbocek1 == 0)
			{
				this.drm = 350;
			}
			break;
		// Queues each neighbour of the burst holding code 100 into the first free slot 1..14. It
		// then zeroes any later slot that repeats an earlier one and returns to 320 for the next
		// round.
		case 350:
		{
			for (int m = 1; m <= this.jokerchs; m++)
			{
				if (this.hucrekod[this.jokercevresi[m]] == 100)
				{
					for (int n = 1; n < 15; n++)
					{
						if (this.jokercevjoker[n] == 0)
						{
							this.jokercevjoker[n] = this.jokercevresi[m];
							break;
						}
					}
				}
			}
			for (int i = 1; i < 15; i++)
			{
				for (int j = i + 1; j < 15; j++)
				{
					if (this.jokercevjoker[i] == this.jokercevjoker[j])
					{
						this.jokercevjoker[j] = 0;
					}
				}
			}
			this.drm = 320;
			break;
		}
		// Compares the bocek count with the last pass. An unchanged count means the move removed
		// none, so the level rises and the bocek objects change colour. At level 5 one bocek
		// moves; otherwise a new piece spawns. For example, four moves in a row with no removal
		// take the level from 1 to 5.
		case 400:
		{
			int oncekiboceksayisi = this.boceksayisi;
			this.boceksayisi = 0;
			for (int i = 1; i <= this.hs; i++)
			{
				if (this.hucrebocek[i] == 1)
				{
					this.boceksayisi++;
				}
			}
			if (oncekiboceksayisi == this.boceksayisi)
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
		// A 12-frame pause before the bocek moves.
		case 401:
			this.sayac++;
			if (this.sayac > 12)
			{
				this.drm = 402;
			}
			break;
		// Picks the bocek and its target. If the target already holds a bocek, drm stays here and
		// the random pick repeats next frame.
		case 402:
			this.bocekbaskabirhucreyegitayar();
			break;
		case 403:
			this.bocekbaskabirhucreyegit();
			break;
		// Brings the piece on the bocek's new cell one unit toward the camera and seeds hiz with
		// the rest scale for the shrink.
		case 404:
			GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
			this.hiz = this.cicekbuyuklugu;
			this.drm++;
			break;
		case 405:
			this.bocekcicegiyesin();
			break;
		// Hides the eaten piece and restores its scale for later reuse. It then moves the bocek's
		// object number to the new cell and waits 12 frames.
		case 406:
			GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
			this.hucrebocekisimleri[this.bocekhucre2] = this.hucrebocekisimleri[this.bocekhucre1];
			this.hucrebocekisimleri[this.bocekhucre1] = 0;
			this.sayac = 0;
			this.drm++;
			break;
		case 407:
			this.sayac++;
			if (this.sayac > 12)
			{
				this.drm = 408;
			}
			break;
		// Level back to 1, then a new piece spawns as usual.
		case 408:
			this.bocekseviye = 1;
			this.bocekseviyeRengi();
			this.drm = 42;
			break;
		}
		// Removes bocek objects next to the cell in jokercevresi. It checks for any, scales them
		// from 1 to 0 at 1.5 per second (about 0.67 s), moves them away, clears their flags and
		// recounts bocekvar. Empty neighbour slots read cell 0, which never holds a bocek.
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
		// Fires one bocektopgonderN shot per recorded pair and moves all of them over 1 s, judging
		// arrival by shot 1. It then shrinks and removes the target bocek objects and recounts
		// bocekvar.
		switch (this.drmbocek2)
		{
		case 1:
		{
			int topsayisi = 0;
			for (int i = 1; i < 17; i++)
			{
				if (this.bocektopnereden[i] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.position = this.dizihucrenokta[this.bocektopnereden[i]];
				}
			}
			this.hizbocek2 = 0f;
			this.drmbocek2++;
			break;
		}
		case 2:
		{
			int topsayisi = 0;
			this.hizbocek2 += Time.deltaTime;
			for (int i = 1; i < 17; i++)
			{
				if (this.bocektopnereden[i] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[i]], this.dizihucrenokta[this.bocektopnereye[i]], this.hizbocek2);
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
				// A bocek hit by two shots appears in two slots. The object-number check skips the
				// second slot once the first has cleared it.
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
		// Animates every marker whose state is 2. It hides the piece under the marker, grows the
		// marker from 1 past 5 at 9 per second, and flies it to slot hedef2kontrol1 while it
		// shrinks. It then shrinks it away below 0 and marks the entry done.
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
		// Counts a marker toward the goal only when hedef1yerinegotur is false; when it is true,
		// the piece under the marker was already counted by its own flight.
		case 5:
		{
			bool efek = false;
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
						efek = true;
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
			this.efekpuantablosunda(efek, efek2, efek3, efek4);
			this.sayac = 0;
			this.drmh2 = 6;
			break;
		}
		// Clears the effects after 55 frames and frees the main machine.
		case 6:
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
	/// Counts occupied cells and writes the bocek count into htext1.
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
	/// Builds the shot list for drmbocek2. For each piece scored around a burst, every neighbour
	/// holding a bocek becomes one source/target pair, numbered from 1. It returns true if any pair
	/// was recorded. For example, a scored piece on cell 11 with bocek objects on 12 and 17 records
	/// (11,12) and (11,17).
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool result = false;
		int topsayisi = 0;
		for (int i = 1; i < 17; i++)
		{
			this.bocektopnereden[i] = 0;
			this.bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= this.tamamlananciceksayisi; j++)
		{
			// jokercevresinibul1 writes only the slots the cell has, so the scratch list is
			// cleared first.
			for (int k = 1; k < 9; k++)
			{
				this.jokercevresi2a[k] = 0;
			}
			this.jokercevresinibul1(this.jokercevresitamamlanancicek[j]);
			for (int l = 1; l < 9; l++)
			{
				if (this.hucrebocek[this.jokercevresi2a[l]] == 1)
				{
					topsayisi++;
					this.bocektopnereden[topsayisi] = this.jokercevresitamamlanancicek[j];
					this.bocektopnereye[topsayisi] = this.jokercevresi2a[l];
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Gives all twelve bocek objects the material for the current level, including ones already
	/// moved off the board.
	/// </summary>
	private void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = this.matbocek[this.bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the piece on bocekhucre2 from the rest scale at 5 per second, about 0.26 s, then
	/// advances drm to 406.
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
	/// Picks a bocek by rank among occupied cells, then a random neighbour of it as the target. A
	/// free target takes the bocek in the data at once, and the piece code there is zeroed as
	/// eaten. An occupied target leaves drm unchanged, so the whole pick repeats next frame.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int bocekadedi = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				bocekadedi++;
			}
		}
		// Random.Range with int bounds excludes the upper bound, so this returns 1..bocekadedi. With no
		// bugs it returns 1 and no bug is found.
		int secilen = UnityEngine.Random.Range(1, bocekadedi + 1);
		bocekadedi = 0;
		for (int j = 1; j <= this.hs; j++)
		{
			if (this.hucrebocek[j] == 1)
			{
				bocekadedi++;
				if (bocekadedi == secilen)
				{
					this.bocekhucre1 = j;
					break;
				}
			}
		}
		this.bocegincevresinibul(this.bocekhucre1);
		if (this.hucrebocek[this.bocekhucre2] == 0)
		{
			this.hucrebocek[this.bocekhucre2] = 1;
			this.hucrekod[this.bocekhucre2] = 0;
			this.hucrebocek[this.bocekhucre1] = 0;
			this.hiz = 0f;
			this.drm++;
		}
	}

	/// <summary>
	/// Slides the bocek object to its new cell over 0.2 s, then advances to state 404.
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
	/// Random neighbour of s1. Because the table fills from slot 1, Range(1, jokerchs + 1) always
	/// lands on a real cell. For example, s1 = 1 has neighbours 2, 10 and 9, so the result is one
	/// of those three.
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
	/// Pans the camera from stop 3 to stop 4 in 0.5 s, reads the slot positions again, and goes on
	/// to the goal check.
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
	/// Same pan from stop 4 to stop 5.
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
	/// Marks every waiting marker on hc2 whose colour digit matches the scored code. With the reset
	/// data, code 32 on cell 11 matches slot 2 (cell 11, colour 2).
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
	/// Sets slot positions 1..3 directly for sections 1 and 2; other sections keep the current
	/// values.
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
	/// Lives-empty screen: clears effects, hides the board HUD and the extra-moves controls, and
	/// shows the retry panel with the life display.
	/// </summary>
	private void ilkAcilisCanSayisiSifir()
	{
		this.efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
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
	/// Shows the game HUD with the new move count and hides the out-of-moves panel, its buttons and
	/// the life display.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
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
	/// Out-of-moves panel. It saves the camera, moves to the panel area, shows retry with a
	/// localized label and the current lives, and offers extra moves only the first time.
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
		// An unknown or empty language value matches no key and leaves the default label.
		string dil = PlayerPrefs.GetString("dilsecimi");
		if (dil != null)
		{
			int value;
			if (level55kodgame.dilsirasi == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(5);
				dictionary.Add("ingilizce", 0);
				dictionary.Add("isponyalca", 1);
				dictionary.Add("almanca", 2);
				dictionary.Add("cince", 3);
				dictionary.Add("rusca", 4);
				level55kodgame.dilsirasi = dictionary;
			}
			if (level55kodgame.dilsirasi.TryGetValue(dil, out value))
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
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
		// On the first panel after a reset, the extra-moves button is enabled and the two
		// components get matching flags.
		if (this.reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 1;
		}
		this.reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Applies any refill first, so the choice between the retry component's states 1 and 50
		// sees the current life count.
		this.cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Refills lives from the time since canzaman when below the maximum. For example, with cansure
	/// 600 and 1500 s passed, artan is 300 and two whole periods have passed. The count rises by 2,
	/// capped at maxcansayisi. With less than one whole period passed, nothing changes.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			double gecen = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double artan = gecen % (double)cansure;
			gecen -= artan;
			gecen /= (double)cansure;
			if (gecen >= 1.0)
			{
				// Moves canzaman to now minus the leftover seconds, so the partial period already
				// waited carries into the next refill.
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((double)((int)(-artan))).ToString());
				gecen += (double)PlayerPrefs.GetInt("cansayisi");
				if (gecen > (double)maxcan)
				{
					gecen = (double)maxcan;
				}
				PlayerPrefs.SetInt("cansayisi", (int)gecen);
			}
		}
	}

	/// <summary>
	/// Win screen: moves the camera, destroys the board and effect objects, shows the next button
	/// and plays the star particles.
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
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// True when cells 23, 25, 26 and 28 all hold no bocek.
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

	/// <summary>
	/// True when cells 17, 19, 20 and 22 all hold no bocek.
	/// </summary>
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
	/// True when each of colours 1 to 3 has reached its target. For example, targets 5,5,5 with
	/// counts 5,6,5 pass. On success it also spends the move here, because the path through state
	/// 43 is skipped.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool result = false;
		if (this.hedefcs[1] <= this.hedeftcs[1] && this.hedefcs[2] <= this.hedeftcs[2] && this.hedefcs[3] <= this.hedeftcs[3])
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
	/// Scoring flight of one piece completed by a normal merge, driven by drm1. The drmbocek
	/// machine runs alongside it, and state 8 waits for drmbocek to reach 100 before handing back
	/// to drm 19.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (this.drm1)
		{
		case 1:
		{
			this.tckodu = this.hucrekod[this.hc2] % 10;
			this.hucrekod[this.hc2] = 0;
			this.buyukluk = this.cicekbuyuklugu;
			// Brings the piece 8 units toward the camera so it draws above the board during the
			// flight.
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.z - 8f);
			if (this.hedefyeriaynimi)
			{
				this.tckodu = 1;
			}
			// Starts the bocek clearing around hc2 in the same frame.
			this.drmbocek = 1;
			this.drm1++;
			break;
		}
		// Grows the piece from 1.3 at 11 per second until it passes 4, about 0.25 s.
		case 2:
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
		// Flies to the slot in about 0.2 s while shrinking at 4 per second; without flight it goes
		// straight to the final shrink.
		case 4:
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
		// Final shrink at 8 per second. The piece is then sent away at rest scale, and only flying
		// pieces go on to be counted.
		case 5:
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
		// Counts the piece in its slot, plays the slot effect and refreshes the HUD.
		case 6:
		{
			this.hedeftcs[this.tckodu]++;
			bool efek = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (this.tckodu == 1)
			{
				efek = true;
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
			this.efekpuantablosunda(efek, efek2, efek3, efek4);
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
		// Hands back to the main machine once the bocek clearing reports 100.
		case 8:
			if (this.drmbocek == 100)
			{
				this.drm = 19;
				this.drm1++;
				this.drmbocek = 0;
			}
			break;
		}
		// Runs alongside drm1. It finds hc2's neighbours, and if any hold a bocek it fires
		// bocektopN shots from hc2 to them. It then shrinks and removes those bocek objects,
		// recounts bocekvar and reports 100. With no bocek nearby, it reports 100 two frames after
		// the check.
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
			int topsayisi = 0;
			for (int j = 1; j <= this.jokerchs; j++)
			{
				if (this.hucrebocek[this.jokercevresi[j]] == 1)
				{
					topsayisi++;
					GameObject.Find("bocektop" + topsayisi.ToString()).transform.position = this.dizihucrenokta[this.hc2];
				}
			}
			this.hizbocek = 0f;
			this.drmbocek = 40;
			break;
		}
		case 40:
		{
			this.hizbocek += Time.deltaTime;
			int topsayisi = 0;
			int ilkhucre = 0;
			int ilktop = 1;
			for (int k = 1; k <= this.jokerchs; k++)
			{
				if (this.hucrebocek[this.jokercevresi[k]] == 1)
				{
					topsayisi++;
					GameObject.Find("bocektop" + topsayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[k]], this.hizbocek);
					if (ilkhucre == 0)
					{
						ilkhucre = this.jokercevresi[k];
						ilktop = topsayisi;
					}
				}
			}
			// All shots move at the same rate, so the first shot's arrival stands for all of them.
			if (GameObject.Find("bocektop" + ilktop.ToString()).transform.position == this.dizihucrenokta[ilkhucre])
			{
				this.drmbocek = 41;
			}
			break;
		}
		case 41:
			for (int l = 1; l <= this.jokerchs; l++)
			{
				GameObject.Find("bocektop" + l.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.hizbocek = 1f;
			this.drmbocek = 5;
			break;
		// Shrinks every bocek object next to hc2 at 1.5 per second until the scale reaches 0.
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
		// Moves those objects away and restores their scale, then clears their cell flags.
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
			// Scans cells 1..40, so a bug left on cell 40 alone keeps bocekvar set here too.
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
			this.drmbocek = 100;
			break;
		}
	}

	/// <summary>
	/// Clears slots 1..8, because the adjacency table writes only the slots a cell has.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Adjacency table of the 40-cell board. It writes the 3 to 7 neighbours of s1 into
	/// jokercevresi from slot 1 upward and leaves later slots untouched, so callers clear them
	/// first. An s1 outside 1..40 writes nothing.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
		switch (s1)
		{
		case 1:
			this.jokercevresi[1] = 2;
			this.jokercevresi[2] = 10;
			this.jokercevresi[3] = 9;
			break;
		case 2:
			this.jokercevresi[1] = 3;
			this.jokercevresi[2] = 10;
			this.jokercevresi[3] = 9;
			this.jokercevresi[4] = 1;
			break;
		case 3:
			this.jokercevresi[1] = 4;
			this.jokercevresi[2] = 11;
			this.jokercevresi[3] = 10;
			this.jokercevresi[4] = 2;
			break;
		case 4:
			this.jokercevresi[1] = 5;
			this.jokercevresi[2] = 12;
			this.jokercevresi[3] = 11;
			this.jokercevresi[4] = 3;
			break;
		case 5:
			this.jokercevresi[1] = 6;
			this.jokercevresi[2] = 12;
			this.jokercevresi[3] = 11;
			this.jokercevresi[4] = 4;
			break;
		case 6:
			this.jokercevresi[1] = 7;
			this.jokercevresi[2] = 13;
			this.jokercevresi[3] = 12;
			this.jokercevresi[4] = 5;
			break;
		case 7:
			this.jokercevresi[1] = 8;
			this.jokercevresi[2] = 14;
			this.jokercevresi[3] = 13;
			this.jokercevresi[4] = 6;
			break;
		case 8:
			this.jokercevresi[1] = 14;
			this.jokercevresi[2] = 13;
			this.jokercevresi[3] = 7;
			break;
		case 9:
			this.jokercevresi[1] = 1;
			this.jokercevresi[2] = 2;
			this.jokercevresi[3] = 10;
			this.jokercevresi[4] = 15;
			break;
		case 10:
			this.jokercevresi[1] = 1;
			this.jokercevresi[2] = 2;
			this.jokercevresi[3] = 3;
			this.jokercevresi[4] = 16;
			this.jokercevresi[5] = 15;
			this.jokercevresi[6] = 9;
			break;
		case 11:
			this.jokercevresi[1] = 3;
			this.jokercevresi[2] = 4;
			this.jokercevresi[3] = 5;
			this.jokercevresi[4] = 12;
			this.jokercevresi[5] = 18;
			this.jokercevresi[6] = 17;
			this.jokercevresi[7] = 16;
			break;
		case 12:
			this.jokercevresi[1] = 4;
			this.jokercevresi[2] = 5;
			this.jokercevresi[3] = 6;
			this.jokercevresi[4] = 19;
			this.jokercevresi[5] = 18;
			this.jokercevresi[6] = 17;
			this.jokercevresi[7] = 11;
			break;
		case 13:
			this.jokercevresi[1] = 6;
			this.jokercevresi[2] = 7;
			this.jokercevresi[3] = 8;
			this.jokercevresi[4] = 14;
			this.jokercevresi[5] = 20;
			this.jokercevresi[6] = 19;
			break;
		case 14:
			this.jokercevresi[1] = 7;
			this.jokercevresi[2] = 8;
			this.jokercevresi[3] = 20;
			this.jokercevresi[4] = 13;
			break;
		case 15:
			this.jokercevresi[1] = 9;
			this.jokercevresi[2] = 10;
			this.jokercevresi[3] = 16;
			this.jokercevresi[4] = 22;
			this.jokercevresi[5] = 21;
			break;
		case 16:
			this.jokercevresi[1] = 10;
			this.jokercevresi[2] = 11;
			this.jokercevresi[3] = 17;
			this.jokercevresi[4] = 23;
			this.jokercevresi[5] = 22;
			this.jokercevresi[6] = 21;
			this.jokercevresi[7] = 15;
			break;
		case 17:
			this.jokercevresi[1] = 11;
			this.jokercevresi[2] = 12;
			this.jokercevresi[3] = 18;
			this.jokercevresi[4] = 24;
			this.jokercevresi[5] = 23;
			this.jokercevresi[6] = 22;
			this.jokercevresi[7] = 16;
			break;
		case 18:
			this.jokercevresi[1] = 11;
			this.jokercevresi[2] = 12;
			this.jokercevresi[3] = 19;
			this.jokercevresi[4] = 25;
			this.jokercevresi[5] = 24;
			this.jokercevresi[6] = 23;
			this.jokercevresi[7] = 17;
			break;
		case 19:
			this.jokercevresi[1] = 12;
			this.jokercevresi[2] = 13;
			this.jokercevresi[3] = 20;
			this.jokercevresi[4] = 26;
			this.jokercevresi[5] = 25;
			this.jokercevresi[6] = 24;
			this.jokercevresi[7] = 18;
			break;
		case 20:
			this.jokercevresi[1] = 13;
			this.jokercevresi[2] = 14;
			this.jokercevresi[3] = 26;
			this.jokercevresi[4] = 25;
			this.jokercevresi[5] = 19;
			break;
		case 21:
			this.jokercevresi[1] = 15;
			this.jokercevresi[2] = 16;
			this.jokercevresi[3] = 22;
			this.jokercevresi[4] = 28;
			this.jokercevresi[5] = 27;
			break;
		case 22:
			this.jokercevresi[1] = 15;
			this.jokercevresi[2] = 16;
			this.jokercevresi[3] = 17;
			this.jokercevresi[4] = 23;
			this.jokercevresi[5] = 29;
			this.jokercevresi[6] = 28;
			this.jokercevresi[7] = 21;
			break;
		case 23:
			this.jokercevresi[1] = 16;
			this.jokercevresi[2] = 17;
			this.jokercevresi[3] = 18;
			this.jokercevresi[4] = 24;
			this.jokercevresi[5] = 30;
			this.jokercevresi[6] = 29;
			this.jokercevresi[7] = 22;
			break;
		case 24:
			this.jokercevresi[1] = 17;
			this.jokercevresi[2] = 18;
			this.jokercevresi[3] = 19;
			this.jokercevresi[4] = 25;
			this.jokercevresi[5] = 30;
			this.jokercevresi[6] = 29;
			this.jokercevresi[7] = 23;
			break;
		case 25:
			this.jokercevresi[1] = 18;
			this.jokercevresi[2] = 19;
			this.jokercevresi[3] = 20;
			this.jokercevresi[4] = 26;
			this.jokercevresi[5] = 31;
			this.jokercevresi[6] = 30;
			this.jokercevresi[7] = 24;
			break;
		case 26:
			this.jokercevresi[1] = 19;
			this.jokercevresi[2] = 20;
			this.jokercevresi[3] = 32;
			this.jokercevresi[4] = 31;
			this.jokercevresi[5] = 25;
			break;
		case 27:
			this.jokercevresi[1] = 21;
			this.jokercevresi[2] = 28;
			this.jokercevresi[3] = 34;
			this.jokercevresi[4] = 33;
			break;
		case 28:
			this.jokercevresi[1] = 21;
			this.jokercevresi[2] = 22;
			this.jokercevresi[3] = 35;
			this.jokercevresi[4] = 34;
			this.jokercevresi[5] = 33;
			this.jokercevresi[6] = 27;
			break;
		case 29:
			this.jokercevresi[1] = 22;
			this.jokercevresi[2] = 23;
			this.jokercevresi[3] = 24;
			this.jokercevresi[4] = 30;
			this.jokercevresi[5] = 37;
			this.jokercevresi[6] = 36;
			this.jokercevresi[7] = 35;
			break;
		case 30:
			this.jokercevresi[1] = 23;
			this.jokercevresi[2] = 24;
			this.jokercevresi[3] = 25;
			this.jokercevresi[4] = 38;
			this.jokercevresi[5] = 37;
			this.jokercevresi[6] = 36;
			this.jokercevresi[7] = 29;
			break;
		case 31:
			this.jokercevresi[1] = 25;
			this.jokercevresi[2] = 26;
			this.jokercevresi[3] = 32;
			this.jokercevresi[4] = 40;
			this.jokercevresi[5] = 39;
			this.jokercevresi[6] = 38;
			break;
		case 32:
			this.jokercevresi[1] = 26;
			this.jokercevresi[2] = 40;
			this.jokercevresi[3] = 39;
			this.jokercevresi[4] = 31;
			break;
		case 33:
			this.jokercevresi[1] = 27;
			this.jokercevresi[2] = 28;
			this.jokercevresi[3] = 34;
			break;
		case 34:
			this.jokercevresi[1] = 27;
			this.jokercevresi[2] = 28;
			this.jokercevresi[3] = 35;
			this.jokercevresi[4] = 33;
			break;
		case 35:
			this.jokercevresi[1] = 28;
			this.jokercevresi[2] = 29;
			this.jokercevresi[3] = 36;
			this.jokercevresi[4] = 34;
			break;
		case 36:
			this.jokercevresi[1] = 29;
			this.jokercevresi[2] = 30;
			this.jokercevresi[3] = 37;
			this.jokercevresi[4] = 35;
			break;
		case 37:
			this.jokercevresi[1] = 29;
			this.jokercevresi[2] = 30;
			this.jokercevresi[3] = 38;
			this.jokercevresi[4] = 36;
			break;
		case 38:
			this.jokercevresi[1] = 30;
			this.jokercevresi[2] = 31;
			this.jokercevresi[3] = 39;
			this.jokercevresi[4] = 37;
			break;
		case 39:
			this.jokercevresi[1] = 31;
			this.jokercevresi[2] = 32;
			this.jokercevresi[3] = 40;
			this.jokercevresi[4] = 38;
			break;
		case 40:
			this.jokercevresi[1] = 31;
			this.jokercevresi[2] = 32;
			this.jokercevresi[3] = 39;
			break;
		}
	}

	/// <summary>
	/// Same adjacency table as jokercevresinibul, written into jokercevresi2a, so a second lookup
	/// does not overwrite the burst's own neighbour list.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
		case 1:
			this.jokercevresi2a[1] = 2;
			this.jokercevresi2a[2] = 10;
			this.jokercevresi2a[3] = 9;
			break;
		case 2:
			this.jokercevresi2a[1] = 3;
			this.jokercevresi2a[2] = 10;
			this.jokercevresi2a[3] = 9;
			this.jokercevresi2a[4] = 1;
			break;
		case 3:
			this.jokercevresi2a[1] = 4;
			this.jokercevresi2a[2] = 11;
			this.jokercevresi2a[3] = 10;
			this.jokercevresi2a[4] = 2;
			break;
		case 4:
			this.jokercevresi2a[1] = 5;
			this.jokercevresi2a[2] = 12;
			this.jokercevresi2a[3] = 11;
			this.jokercevresi2a[4] = 3;
			break;
		case 5:
			this.jokercevresi2a[1] = 6;
			this.jokercevresi2a[2] = 12;
			this.jokercevresi2a[3] = 11;
			this.jokercevresi2a[4] = 4;
			break;
		case 6:
			this.jokercevresi2a[1] = 7;
			this.jokercevresi2a[2] = 13;
			this.jokercevresi2a[3] = 12;
			this.jokercevresi2a[4] = 5;
			break;
		case 7:
			this.jokercevresi2a[1] = 8;
			this.jokercevresi2a[2] = 14;
			this.jokercevresi2a[3] = 13;
			this.jokercevresi2a[4] = 6;
			break;
		case 8:
			this.jokercevresi2a[1] = 14;
			this.jokercevresi2a[2] = 13;
			this.jokercevresi2a[3] = 7;
			break;
		case 9:
			this.jokercevresi2a[1] = 1;
			this.jokercevresi2a[2] = 2;
			this.jokercevresi2a[3] = 10;
			this.jokercevresi2a[4] = 15;
			break;
		case 10:
			this.jokercevresi2a[1] = 1;
			this.jokercevresi2a[2] = 2;
			this.jokercevresi2a[3] = 3;
			this.jokercevresi2a[4] = 16;
			this.jokercevresi2a[5] = 15;
			this.jokercevresi2a[6] = 9;
			break;
		case 11:
			this.jokercevresi2a[1] = 3;
			this.jokercevresi2a[2] = 4;
			this.jokercevresi2a[3] = 5;
			this.jokercevresi2a[4] = 12;
			this.jokercevresi2a[5] = 18;
			this.jokercevresi2a[6] = 17;
			this.jokercevresi2a[7] = 16;
			break;
		case 12:
			this.jokercevresi2a[1] = 4;
			this.jokercevresi2a[2] = 5;
			this.jokercevresi2a[3] = 6;
			this.jokercevresi2a[4] = 19;
			this.jokercevresi2a[5] = 18;
			this.jokercevresi2a[6] = 17;
			this.jokercevresi2a[7] = 11;
			break;
		case 13:
			this.jokercevresi2a[1] = 6;
			this.jokercevresi2a[2] = 7;
			this.jokercevresi2a[3] = 8;
			this.jokercevresi2a[4] = 14;
			this.jokercevresi2a[5] = 20;
			this.jokercevresi2a[6] = 19;
			break;
		case 14:
			this.jokercevresi2a[1] = 7;
			this.jokercevresi2a[2] = 8;
			this.jokercevresi2a[3] = 20;
			this.jokercevresi2a[4] = 13;
			break;
		case 15:
			this.jokercevresi2a[1] = 9;
			this.jokercevresi2a[2] = 10;
			this.jokercevresi2a[3] = 16;
			this.jokercevresi2a[4] = 22;
			this.jokercevresi2a[5] = 21;
			break;
		case 16:
			this.jokercevresi2a[1] = 10;
			this.jokercevresi2a[2] = 11;
			this.jokercevresi2a[3] = 17;
			this.jokercevresi2a[4] = 23;
			this.jokercevresi2a[5] = 22;
			this.jokercevresi2a[6] = 21;
			this.jokercevresi2a[7] = 15;
			break;
		case 17:
			this.jokercevresi2a[1] = 11;
			this.jokercevresi2a[2] = 12;
			this.jokercevresi2a[3] = 18;
			this.jokercevresi2a[4] = 24;
			this.jokercevresi2a[5] = 23;
			this.jokercevresi2a[6] = 22;
			this.jokercevresi2a[7] = 16;
			break;
		case 18:
			this.jokercevresi2a[1] = 11;
			this.jokercevresi2a[2] = 12;
			this.jokercevresi2a[3] = 19;
			this.jokercevresi2a[4] = 25;
			this.jokercevresi2a[5] = 24;
			this.jokercevresi2a[6] = 23;
			this.jokercevresi2a[7] = 17;
			break;
		case 19:
			this.jokercevresi2a[1] = 12;
			this.jokercevresi2a[2] = 13;
			this.jokercevresi2a[3] = 20;
			this.jokercevresi2a[4] = 26;
			this.jokercevresi2a[5] = 25;
			this.jokercevresi2a[6] = 24;
			this.jokercevresi2a[7] = 18;
			break;
		case 20:
			this.jokercevresi2a[1] = 13;
			this.jokercevresi2a[2] = 14;
			this.jokercevresi2a[3] = 26;
			this.jokercevresi2a[4] = 25;
			this.jokercevresi2a[5] = 19;
			break;
		case 21:
			this.jokercevresi2a[1] = 15;
			this.jokercevresi2a[2] = 16;
			this.jokercevresi2a[3] = 22;
			this.jokercevresi2a[4] = 28;
			this.jokercevresi2a[5] = 27;
			break;
		case 22:
			this.jokercevresi2a[1] = 15;
			this.jokercevresi2a[2] = 16;
			this.jokercevresi2a[3] = 17;
			this.jokercevresi2a[4] = 23;
			this.jokercevresi2a[5] = 29;
			this.jokercevresi2a[6] = 28;
			this.jokercevresi2a[7] = 21;
			break;
		case 23:
			this.jokercevresi2a[1] = 16;
			this.jokercevresi2a[2] = 17;
			this.jokercevresi2a[3] = 18;
			this.jokercevresi2a[4] = 24;
			this.jokercevresi2a[5] = 30;
			this.jokercevresi2a[6] = 29;
			this.jokercevresi2a[7] = 22;
			break;
		case 24:
			this.jokercevresi2a[1] = 17;
			this.jokercevresi2a[2] = 18;
			this.jokercevresi2a[3] = 19;
			this.jokercevresi2a[4] = 25;
			this.jokercevresi2a[5] = 30;
			this.jokercevresi2a[6] = 29;
			this.jokercevresi2a[7] = 23;
			break;
		case 25:
			this.jokercevresi2a[1] = 18;
			this.jokercevresi2a[2] = 19;
			this.jokercevresi2a[3] = 20;
			this.jokercevresi2a[4] = 26;
			this.jokercevresi2a[5] = 31;
			this.jokercevresi2a[6] = 30;
			this.jokercevresi2a[7] = 24;
			break;
		case 26:
			this.jokercevresi2a[1] = 19;
			this.jokercevresi2a[2] = 20;
			this.jokercevresi2a[3] = 32;
			this.jokercevresi2a[4] = 31;
			this.jokercevresi2a[5] = 25;
			break;
		case 27:
			this.jokercevresi2a[1] = 21;
			this.jokercevresi2a[2] = 28;
			this.jokercevresi2a[3] = 34;
			this.jokercevresi2a[4] = 33;
			break;
		case 28:
			this.jokercevresi2a[1] = 21;
			this.jokercevresi2a[2] = 22;
			this.jokercevresi2a[3] = 35;
			this.jokercevresi2a[4] = 34;
			this.jokercevresi2a[5] = 33;
			this.jokercevresi2a[6] = 27;
			break;
		case 29:
			this.jokercevresi2a[1] = 22;
			this.jokercevresi2a[2] = 23;
			this.jokercevresi2a[3] = 24;
			this.jokercevresi2a[4] = 30;
			this.jokercevresi2a[5] = 37;
			this.jokercevresi2a[6] = 36;
			this.jokercevresi2a[7] = 35;
			break;
		case 30:
			this.jokercevresi2a[1] = 23;
			this.jokercevresi2a[2] = 24;
			this.jokercevresi2a[3] = 25;
			this.jokercevresi2a[4] = 38;
			this.jokercevresi2a[5] = 37;
			this.jokercevresi2a[6] = 36;
			this.jokercevresi2a[7] = 29;
			break;
		case 31:
			this.jokercevresi2a[1] = 25;
			this.jokercevresi2a[2] = 26;
			this.jokercevresi2a[3] = 32;
			this.jokercevresi2a[4] = 40;
			this.jokercevresi2a[5] = 39;
			this.jokercevresi2a[6] = 38;
			break;
		case 32:
			this.jokercevresi2a[1] = 26;
			this.jokercevresi2a[2] = 40;
			this.jokercevresi2a[3] = 39;
			this.jokercevresi2a[4] = 31;
			break;
		case 33:
			this.jokercevresi2a[1] = 27;
			this.jokercevresi2a[2] = 28;
			this.jokercevresi2a[3] = 34;
			break;
		case 34:
			this.jokercevresi2a[1] = 27;
			this.jokercevresi2a[2] = 28;
			this.jokercevresi2a[3] = 35;
			this.jokercevresi2a[4] = 33;
			break;
		case 35:
			this.jokercevresi2a[1] = 28;
			this.jokercevresi2a[2] = 29;
			this.jokercevresi2a[3] = 36;
			this.jokercevresi2a[4] = 34;
			break;
		case 36:
			this.jokercevresi2a[1] = 29;
			this.jokercevresi2a[2] = 30;
			this.jokercevresi2a[3] = 37;
			this.jokercevresi2a[4] = 35;
			break;
		case 37:
			this.jokercevresi2a[1] = 29;
			this.jokercevresi2a[2] = 30;
			this.jokercevresi2a[3] = 38;
			this.jokercevresi2a[4] = 36;
			break;
		case 38:
			this.jokercevresi2a[1] = 30;
			this.jokercevresi2a[2] = 31;
			this.jokercevresi2a[3] = 39;
			this.jokercevresi2a[4] = 37;
			break;
		case 39:
			this.jokercevresi2a[1] = 31;
			this.jokercevresi2a[2] = 32;
			this.jokercevresi2a[3] = 40;
			this.jokercevresi2a[4] = 38;
			break;
		case 40:
			this.jokercevresi2a[1] = 31;
			this.jokercevresi2a[2] = 32;
			this.jokercevresi2a[3] = 39;
			break;
		}
	}

	/// <summary>
	/// True when hc2 holds a scored code from 31 to 49.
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
	/// Merge: hides the source piece, zeroes its cell and adds one stage to hc2, then picks that
	/// stage's material. For example, 12 + 12 gives 22 and mat[14]; 21 + 21 gives 31 and mat[19].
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
	/// Returns 2 when both cells are code 100, 1 when a merge is allowed, and 0 otherwise. When
	/// only hc2 is 100, it takes hc1's code and the object numbers swap, so cicegibirlestir hides
	/// the code-100 object. When only hc1 is 100, the destination keeps its code and grows a stage.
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
	/// Marks every waiting marker whose cell is one of the scored pieces around a burst and whose
	/// colour digit matches.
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
	/// Lists the neighbours with codes from 31 to 49 in order and sets each one's flight target
	/// from its colour digit. For example, neighbours 3 (code 32) and 12 (code 11) give one entry,
	/// cell 3 with target dizitcy[2].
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
	/// Zeroes scored neighbours without counting them, for when pieces do not fly.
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
	/// Counts each scored neighbour by colour digit (or in slot 1 when hedefyeriaynimi), zeroes it,
	/// and plays the effects for the colours seen.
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
	/// Puts the three slot effects on slots 1 to 3, plays those selected, and rewrites the three
	/// target/count texts.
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
		GameObject.Find("htext3").GetComponent<TextMesh>().text = this.hedefcs[3].ToString() + "/" + this.hedeftcs[3].ToString();
	}

	/// <summary>
	/// Packs the queued cells toward slot 1 and counts the occupied slots 1..14. It then appends
	/// every neighbour of the last burst that holds code 100, and returns true if any was found.
	/// Cells that already burst were zeroed earlier, so they are not picked up again.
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
	/// Each frame it lerps every scored piece from its current position toward its target with t
	/// growing at 7 per second, so the move eases in and lands exactly once t reaches 1. Arrival of
	/// the first piece advances drm.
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
	/// Resets scale and progress, and brings piece i forward by i units so pieces stack in a fixed
	/// draw order.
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
	/// Grows all scored pieces at 11 per second.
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
	/// Shrinks all scored pieces at 9 per second and sends them away once the scale reaches 0.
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
	/// Moves one effect from s1 to each neighbour over 1 s. When effect 1 arrives it sends them all
	/// away and advances drm.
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
	/// Sets up a burst at s1. It finds the neighbours, puts one effect on s1 per neighbour and
	/// sends the rest away, then hides the pieces involved and plays the burst particles. With s2
	/// true it hides both move cells; otherwise it hides only s1's object.
	/// </summary>
	private void ikijokerbirlesti(int s1,bool s2)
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
            GameObject.Find("c"+ this.hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
		GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Grows each neighbour that holds a code from 1 to 49; empty cells and code-100 cells stay as
	/// they are.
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
	/// Adds a stage to cell s1 and picks the matching material. For example, 21 becomes 31, which
	/// takes the material for scored pieces.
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
	/// Spawns one piece on a random empty cell within the range for bolum (0: 1–40, 1: 23–40, 2:
	/// 17–22, 3: 1–16), skipping cells with a bocek. A piece is placed only when at least two
	/// candidates exist. About one spawn in eight becomes code 100, through the coin flip and the
	/// every-fourth counter.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int sayi = 0;
		int baslangic = 0;
		int bitis = 0;
		if (this.bolum == 0)
		{
			baslangic = 1;
			bitis = this.hs;
		}
		else if (this.bolum == 1)
		{
			baslangic = 23;
			bitis = this.hs;
		}
		else if (this.bolum == 2)
		{
			baslangic = 17;
			bitis = 22;
		}
		else if (this.bolum == 3)
		{
			baslangic = 1;
			bitis = 16;
		}
		for (int i = 0; i <= this.hs; i++)
		{
			this.boshucrelerisec[i] = 0;
		}
		for (int j = baslangic; j <= bitis; j++)
		{
			if (!this.bocekvar)
			{
				if (this.hucrekod[j] == 0)
				{
					sayi++;
					this.boshucrelerisec[sayi] = j;
				}
			}
			else if (this.hucrekod[j] == 0 && this.hucrebocek[j] == 0)
			{
				sayi++;
				this.boshucrelerisec[sayi] = j;
			}
		}
		if (sayi > 1)
		{
			sayi = UnityEngine.Random.Range(1, sayi + 1);
			sayi = this.boshucrelerisec[sayi];
			this.hucrekod[sayi] = UnityEngine.Random.Range(1, this.renksayisi + 1);
			switch (UnityEngine.Random.Range(1, 3))
			{
			case 2:
				this.jokersirasi++;
				if (this.jokersirasi % 4 == 0)
				{
					this.hucrekod[sayi] = 100;
				}
				break;
			}
			if (this.hucrekod[sayi] == 100)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = this.mat[0];
			}
			else
			{
				GameObject.Find("c" + this.hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = this.mat[this.hucrekod[sayi]];
			}
			GameObject.Find("c" + this.hucrecicekisimleri[sayi]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
			switch (this.hucrekod[sayi])
			{
			case 1:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
				break;
			}
			GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).transform.position = this.dizihucrenokta[sayi];
		}
	}

	/// <summary>
	/// Swaps the cell data for a move into an empty cell. The destination takes the source's code
	/// and object, and the source gets code 0 and the destination's idle object, which keeps the
	/// object numbers a permutation.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int gecici = this.hucrecicekisimleri[this.hc2];
		this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
		this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
		this.hucrekod[this.hc1] = 0;
		this.hucrecicekisimleri[this.hc1] = gecici;
	}

	/// <summary>
	/// Slides the moving piece from hc1 to hc2 at 11 per second and advances drm on arrival.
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
	/// Slides it back from hc2 to hc1 the same way.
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
	/// Sets the particle colour of the piece on s1 from its colour digit; only codes below 20 also
	/// play the particles.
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
	/// Finds the source cell by matching hareketlicicek against cN for each cell's object, then
	/// looks up the cell one step in direction myonu. Where a link exists, 3 gives n+1 and 4 gives
	/// n−1, while 1 leads to a lower-numbered cell and 2 to a higher one. For example, cell 10 with
	/// myonu 2 gives 15, and with myonu 3 gives 0.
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
				this.hc2 = 9;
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
				this.hc2 = 10;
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
				this.hc2 = 0;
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
				this.hc2 = 11;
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
				this.hc2 = 12;
				break;
			case 3:
				this.hc2 = 6;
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
				this.hc2 = 5;
				break;
			}
			break;
		case 7:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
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
				this.hc2 = 0;
				break;
			case 2:
				this.hc2 = 14;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 1;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 10;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 10:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 2;
				break;
			case 2:
				this.hc2 = 15;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 4;
				break;
			case 2:
				this.hc2 = 17;
				break;
			case 3:
				this.hc2 = 12;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 12:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 5;
				break;
			case 2:
				this.hc2 = 18;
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
				this.hc2 = 20;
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
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 10;
				break;
			case 2:
				this.hc2 = 21;
				break;
			case 3:
				this.hc2 = 16;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 16:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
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
				this.hc2 = 18;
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
				this.hc2 = 12;
				break;
			case 2:
				this.hc2 = 24;
				break;
			case 3:
				this.hc2 = 19;
				break;
			case 4:
				this.hc2 = 17;
				break;
			}
			break;
		case 19:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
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
				this.hc2 = 13;
				break;
			case 2:
				this.hc2 = 26;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 28;
				break;
			case 3:
				this.hc2 = 22;
				break;
			case 4:
				this.hc2 = 0;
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
				this.hc2 = 0;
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
				this.hc2 = 18;
				break;
			case 2:
				this.hc2 = 30;
				break;
			case 3:
				this.hc2 = 25;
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
				this.hc2 = 24;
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
				this.hc2 = 31;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 0;
				break;
			case 2:
				this.hc2 = 33;
				break;
			case 3:
				this.hc2 = 28;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 28:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 21;
				break;
			case 2:
				this.hc2 = 34;
				break;
			case 3:
				this.hc2 = 0;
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
				this.hc2 = 36;
				break;
			case 3:
				this.hc2 = 30;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 30:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 24;
				break;
			case 2:
				this.hc2 = 37;
				break;
			case 3:
				this.hc2 = 0;
				break;
			case 4:
				this.hc2 = 29;
				break;
			}
			break;
		case 31:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 26;
				break;
			case 2:
				this.hc2 = 39;
				break;
			case 3:
				this.hc2 = 32;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 32:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
				break;
			case 2:
				this.hc2 = 40;
				break;
			case 3:
				this.hc2 = 0;
				break;
			case 4:
				this.hc2 = 31;
				break;
			}
			break;
		case 33:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 27;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 34;
				break;
			case 4:
				this.hc2 = 0;
				break;
			}
			break;
		case 34:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 28;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 35;
				break;
			case 4:
				this.hc2 = 33;
				break;
			}
			break;
		case 35:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 36;
				break;
			case 4:
				this.hc2 = 34;
				break;
			}
			break;
		case 36:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 29;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 37;
				break;
			case 4:
				this.hc2 = 35;
				break;
			}
			break;
		case 37:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 30;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 38;
				break;
			case 4:
				this.hc2 = 36;
				break;
			}
			break;
		case 38:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 0;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 39;
				break;
			case 4:
				this.hc2 = 37;
				break;
			}
			break;
		case 39:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 31;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 40;
				break;
			case 4:
				this.hc2 = 38;
				break;
			}
			break;
		case 40:
			switch (this.myonu)
			{
			case 1:
				this.hc2 = 32;
				break;
			case 2:
				this.hc2 = 0;
				break;
			case 3:
				this.hc2 = 0;
				break;
			case 4:
				this.hc2 = 39;
				break;
			}
			break;
		}
		// Clears the request so state 6 waits for a new one.
		this.myonu = 0;
	}

	/// <summary>
	/// Spends one life. For example, with maxcansayisi 5 and a stored 5, the count becomes 4 and
	/// the refill timer starts now; a stored 3 becomes 2 and leaves the timer running. A stored 0
	/// saves nothing and returns false.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool result = true;
		this.can = PlayerPrefs.GetInt("cansayisi");
		this.can--;
		if (this.can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", this.can);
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
	/// Resets the other components' flags and shows the HUD with the fresh move count and targets.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level55kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level55kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + "/" + this.hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = this.hedefcs[3].ToString() + "/" + this.hedeftcs[3].ToString();
	}

	/// <summary>
	/// Sends the three slot effects away and leaves all of them stopped.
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
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets the level: 55 moves, targets of 5 per colour, the marker data, random codes with
	/// fixed code-100 cells, object numbers back to the identity, and materials and placement for
	/// every cell.
	/// </summary>
	private void ciceklerinilkhali()
	{
		this.hamlesayisi = 55;
		this.hedef1yerinegotur = true;
		this.hedefyeriaynimi = false;
		this.bocekvar = false;
		this.bolum = 0;
		this.hangihedef = 1;
		this.hedefcs[1] = 5;
		this.hedefcs[2] = 5;
		this.hedefcs[3] = 5;
		this.hedefcs[4] = 4;
		this.hedeftcs[1] = 0;
		this.hedeftcs[2] = 0;
		this.hedeftcs[3] = 0;
		this.hedeftcs[4] = 0;
		this.reklam15saniye = true;
		this.hedef2[1] = 10;
		this.hedef2[2] = 11;
		this.hedef2[3] = 14;
		this.hedef2[4] = 19;
		this.hedef2[5] = 22;
		this.hedef2[6] = 27;
		this.hedef2[7] = 30;
		this.hedef2[8] = 31;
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
		this.hedef2kontrol1[3] = 3;
		this.hedef2kontrol1[4] = 3;
		this.hedef2kontrol1[5] = 1;
		this.hedef2kontrol1[6] = 1;
		this.hedef2kontrol1[7] = 3;
		this.hedef2kontrol1[8] = 2;
		// hangihedef was set to 1 above, so as written this marker placement is skipped.
		if (this.hangihedef == 2)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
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
		// Hides every piece and empties every cell before the new codes are drawn.
		for (int k = 1; k <= this.hs; k++)
		{
			GameObject.Find("c" + k.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			this.hucrekod[k] = 0;
			this.hucrecicekisimleri[k] = k;
			this.hucrebocek[k] = 0;
		}
		this.hucrekod[0] = 0;
		// Every cell gets a random colour 1..renksayisi at its first stage.
		for (int l = 1; l <= this.hs; l++)
		{
			this.hucrekod[l] = UnityEngine.Random.Range(1, this.renksayisi + 1);
		}
		// Ten fixed cells start as code 100 and replace the random code drawn there.
		this.hucrekod[4] = 100;
		this.hucrekod[5] = 100;
		this.hucrekod[36] = 100;
		this.hucrekod[37] = 100;
		this.hucrekod[10] = 100;
		this.hucrekod[15] = 100;
		this.hucrekod[16] = 100;
		this.hucrekod[25] = 100;
		this.hucrekod[26] = 100;
		this.hucrekod[31] = 100;
		// bocekvar was set false above, so as written this block is skipped. When it runs, it puts
		// bocek objects on cells 9–14 and 27–32, clears the piece codes there and numbers the
		// objects 1..12 in cell order.
		if (this.bocekvar)
		{
			for (int m = 1; m <= this.hs; m++)
			{
				this.hucrebocekisimleri[m] = 0;
			}
			this.hucrebocek[9] = 1;
			this.hucrebocek[10] = 1;
			this.hucrebocek[11] = 1;
			this.hucrebocek[12] = 1;
			this.hucrebocek[13] = 1;
			this.hucrebocek[14] = 1;
			this.hucrebocek[27] = 1;
			this.hucrebocek[28] = 1;
			this.hucrebocek[29] = 1;
			this.hucrebocek[30] = 1;
			this.hucrebocek[31] = 1;
			this.hucrebocek[32] = 1;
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
		// Picks each cell's material from its code and shows the pieces of non-empty cells at
		// their cell positions.
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrekod[i] == 100)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<Renderer>().material = this.mat[0];
			}
			else if (this.hucrekod[i] > 20)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 12];
			}
			else if (this.hucrekod[i] > 10)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 6];
			}
			else
			{
				GameObject.Find("c" + i.ToString()).GetComponent<Renderer>().material = this.mat[this.hucrekod[i]];
			}
			if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
			}
		}
		// Brings all twelve bocek objects back to their board scale.
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		// Places bocekN objects on occupied cells in cell order, matching the numbering given
		// above.
		int hangibocek = 1;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + hangibocek.ToString()).transform.position = this.dizihucrenokta[i];
				hangibocek++;
			}
		}
		// Start point of each marker's flight: its cell position moved 10 units toward the camera.
		for (int i = 1; i <= this.hedef2sayi; i++)
		{
			this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
			this.gecicibaslangicnokta[i].z -= 10f;
		}
		this.efekleri1000gotur();
	}
}
