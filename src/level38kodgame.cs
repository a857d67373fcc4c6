/*
 * Runs one level of a grid puzzle on 40 numbered cells. Flowers of a few colours are swiped into
 * neighbouring cells, equal flowers merge and gain a tier, and jokers match anything. The level is
 * won once no cell holds a bug. Update drives a frame-by-frame state machine in drm, while side
 * machines (drmbocek1, drmbocek2, drmh2, and the drm1/drmbocek pair inside
 * tamamlanancicekyerinegit) run animations in parallel; the main machine waits for them to return
 * to 0 or 100. All board state lives in parallel arrays indexed by cell number 1..hs, with index 0
 * used as an empty "no cell" slot. Scene objects are looked up by name every time and hidden by
 * moving them to (1000,1000,1000); a round begins when drm becomes 1, and the public myonu and
 * hareketlicicek carry the swipe that state 6 waits for.
 */
using System;
using UnityEngine;

/// <summary>
/// Depends on many scene objects found by exact name (c1..c40, bocek1..bocek12, jokerefek1..8,
/// numbered bocektop and bocektopgonder objects, HUD texts and panels), so renaming one in the
/// scene makes its GameObject.Find return null.
/// </summary>
public class level38kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the out-of-moves
	/// screen, and put back in state 60.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// True while at least one cell has hucrebocek 1. It is recomputed after every bug removal,
	/// gates all bug branches, and makes boshucreyeyenicicekata skip bug cells.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state of the bug check run alongside drm1 in tamamlanancicekyerinegit: drm1 state 1 sets
	/// it to 1, it reports 100 when done, and drm1 state 8 waits for that 100 before handing back
	/// to drm 19.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Side machine stepped at the end of Update that clears bugs among jokercevresi after a joker
	/// explosion; 1 starts it and it returns to 0 when done, which states 315, 3040, 3230 and 330
	/// wait for.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Side machine for shots from completed flowers around a joker to the bugs beside them; states
	/// 3040 and 3250 set it to 1 and it goes back to 0 once those bugs are removed.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale of the hedef2cicek overlays during drmh2: from 1 up past 5, then down below 0.
	/// </summary>
	private float h2buyukluk;

	/// <summary>
	/// Flight fraction for the drmh2 overlays, growing 5 per second.
	/// </summary>
	private float h2hiz;

	/// <summary>
	/// Timer shared by drmbocek and drmbocek1: a flight fraction rising from 0 for bocektop, or a
	/// bug scale falling from 1.
	/// </summary>
	private float hizbocek;

	/// <summary>
	/// Timer for drmbocek2: flight fraction from 0, then bug scale from 1 down to 0.
	/// </summary>
	private float hizbocek2;

	/// <summary>
	/// Board section; it selects the spawn range in boshucreyeyenicicekata and the branch taken in
	/// state 19. ciceklerinilkhali sets it to 0, and states 500 and 502 raise it to 2 and 3.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Counts spawns whose coin flip came up 2; every fourth such spawn becomes a joker.
	/// </summary>
	private int jokersirasi;

	/// <summary>
	/// Count of entries in jokercevresitamamlanancicek from the latest
	/// jokerincevresindetamamlanancicekvarmi call that found at least one.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Number of filled neighbour slots in jokercevresi. Some loops stop here, others run to slot 8
	/// and rely on the unused slots holding 0.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state of Update; 0 and numbers without a case do nothing. It is public, so it can also
	/// be set from outside this class.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, every completed flower counts toward slot 1 and flies to dizitcy[1] whatever its
	/// colour; ciceklerinilkhali sets it false.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit for one completed flower; state 16 sets it to 1.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Side machine for second-type targets: 1 starts the flight of the matched hedef2 flowers, and
	/// states 19, 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;

	/// <summary>
	/// Moves left. It starts at 60 in ciceklerinilkhali and drops by one in state 43, or in
	/// hedeftamamlandimikontrolet on the winning move. State 60 refills it from the extra-moves
	/// component.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// True only from state 5 until state 6 sees a swipe, i.e. while the board waits for input.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Swipe direction 1..4, read through the table in hareketlicicekneredennereye; 0 means no
	/// swipe. State 6 waits for a value above 0, and the table lookup resets it to 0.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the swiped flower object; it is compared with "c" plus each entry of
	/// hucrecicekisimleri to find its cell.
	/// </summary>
	public string hareketlicicek;

	/// <summary>
	/// Life count read from the PlayerPrefs key "cansayisi" by cansayisinibirAzalt.
	/// </summary>
	private int can;

	/// <summary>
	/// Scale of the completed flowers while they grow, fly and shrink; reset to cicekbuyuklugu
	/// before each of these animations.
	/// </summary>
	private float buyukluk;

	/// <summary>
	/// Destination slot 1..4 of the flower removed in tamamlanancicekyerinegit: its colour digit,
	/// or 1 when hedefyeriaynimi is set.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Target mode. Only the value 2 enables the hedef2 checks and the drmh2 animation;
	/// ciceklerinilkhali sets it to 1.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Bug level 1..5, used as the index into matbocek. It rises in each bug phase where no bug was
	/// removed; at 5 a bug moves and the level drops back to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Number of flower colours; new codes come from Random.Range(1, renksayisi + 1), so 3 yields
	/// 1, 2 or 3.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Cell the swiped flower starts from.
	/// </summary>
	private int hc1;

	/// <summary>
	/// Neighbouring cell the swipe aims at, or 0 when the table has no cell in that direction.
	/// </summary>
	private int hc2;

	/// <summary>
	/// Animation fraction shared by camera, flower and effect glides. It is set back to 0 before
	/// each new movement that uses it, since Vector3.Lerp stops at 1.
	/// </summary>
	private float hiz;

	/// <summary>
	/// Frame counter for fixed pauses (10, 12, 45, 55 or 90 frames); used by the main machine and
	/// by drmh2 state 6.
	/// </summary>
	private int sayac;

	/// <summary>
	/// Frame counter for the 55-frame pauses in states 3090 and 3210.
	/// </summary>
	private int sayac1;

	/// <summary>
	/// Set true in ciceklerinilkhali and cleared by the first out-of-moves screen, so the
	/// extra-moves button is offered once per round.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	/// <summary>
	/// Seconds left until the next life, shown as mm:ss in state 202; it goes negative once the
	/// wait is over.
	/// </summary>
	private double fark1;

	/// <summary>
	/// Life regeneration interval in seconds, read from "cansure" in state 201.
	/// </summary>
	private int sure;

	/// <summary>
	/// Cell of the queued joker being exploded in chain states 321 and 322.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed flowers fly to their dizitcy slot and are counted; when false they
	/// shrink in place and their cells are only cleared. ciceklerinilkhali sets it false.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bug count from the last recount; state 400 compares a fresh count with it to tell whether
	/// any bug was removed during the move.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell a moving bug leaves.
	/// </summary>
	private int bocekhucre1;

	/// <summary>
	/// Cell the moving bug enters, drawn at random from the neighbours of bocekhucre1.
	/// </summary>
	private int bocekhucre2;

	/// <summary>
	/// Destinations of completed flowers by slot 1..4; slot 0 is unused.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera waypoints: 0 is the board view, 1 to 2 to 3 the intro pan, and 3 to 4 and 4 to 5 the
	/// section changes.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Required counts per target slot, filled in ciceklerinilkhali.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Completed flowers counted per target slot 1..4.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Cells of the second-type targets, entries 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// Status of each hedef2 entry: 0 open, 2 matched and waiting for drmh2, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Colour digit each hedef2 entry needs, which is also the dizitcy slot its overlay flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	/// <summary>
	/// Positions of hedef2cicek1..6 read in Awake.
	/// </summary>
	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// Normal flower scale; shrink-and-hide animations set this scale back after parking the
	/// object.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	/// <summary>
	/// Sub-state of the intro camera pan in kamerayihareketettir, starting at 1.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Cell count. Cell arrays have hs + 1 slots so cells are indexed 1..40 directly.
	/// </summary>
	private int hs = 40;

	/// <summary>
	/// Number of hedef2 entries in use; the hedef2 arrays have 9 slots for indexes 1..8.
	/// </summary>
	private int hedef2sayi = 8;

	/// <summary>
	/// World position of each cell, captured from c1..c40 in Awake before those objects are parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];

	/// <summary>
	/// Number of the c object sitting in each cell. It starts as the identity in ciceklerinilkhali
	/// and changes only by swapping two entries, so each object number belongs to exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];

	/// <summary>
	/// Content code of each cell: 0 empty, 1..6 a colour, plus 10 for each merge (11..19, 21..29),
	/// 31..49 a completed flower, 100 a joker. For a flower the colour is code % 10; for example,
	/// 23 is colour 3 after two merges.
	/// </summary>
	private int[] hucrekod = new int[41];

	/// <summary>
	/// 1 where a bug sits. A bug cell is given code 0 when the bug is placed, both in
	/// ciceklerinilkhali and when a bug moves.
	/// </summary>
	private int[] hucrebocek = new int[41];

	/// <summary>
	/// Number of the bocek object on each bug cell, or 0. Bugs are numbered in cell order, so bocek
	/// k starts on the k-th bug cell.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];

	/// <summary>
	/// Scratch list of candidate empty cells for boshucreyeyenicicekata, filled from slot 1.
	/// </summary>
	private int[] boshucrelerisec = new int[41];

	/// <summary>
	/// Queue of joker cells waiting to explode in a chain; 0 is an empty slot. Loops cover slots
	/// 1..15 or 1..14.
	/// </summary>
	private int[] jokercevjoker = new int[41];

	/// <summary>
	/// Destination of each completed flower around a joker, in the same order as
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbours of the current centre cell, filled from slot 1. Unused slots stay 0, so lookups
	/// on them read cell 0.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed flowers found around the exploding joker, from slot 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Flower materials: 0 joker, 1..6 base colours, 7..12 after one merge, 13..18 after two,
	/// 19..24 after three. A code of tier n and colour c uses mat[c + 6n].
	/// </summary>
	private Material[] mat = new Material[25];

	/// <summary>
	/// Bug materials by bocekseviye 1..5; slot 0 is not set.
	/// </summary>
	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Start point of each hedef2 flight: the target cell's position with z lowered by 10.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Flower cells of the (flower, bug) pairs for drmbocek2, filled from slot 1; 0 marks unused
	/// slots.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	/// <summary>
	/// Bug cells of the same pairs, in parallel with bocektopnereden.
	/// </summary>
	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Second neighbour buffer, filled by jokercevresinibul1, so a flower's neighbours can be read
	/// while jokercevresi still holds the joker's.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Unity calls Awake before Start and before the first Update; everything here must be ready
	/// before state 1 runs ciceklerinilkhali.
	/// </summary>
	private void Awake()
	{
		// Side machines start idle.
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		// Positions of the hedef2cicek overlays, read before any code moves them.
		this.hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		this.hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		this.hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		this.hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		this.hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		this.hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		// Camera waypoints; index 0 is used whenever no intro pan runs.
		this.dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		this.dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		this.dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		this.dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		this.dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		this.dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		this.dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Keeps the camera away from the board until state 2 or the intro pan moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		this.hamlezamani = false;
		// Three colours, so new flowers get codes 1..3.
		this.renksayisi = 3;
		this.hiz = 0f;
		this.sayac = 0;
		this.drmh2 = 0;
		// Caches materials by slot, following the layout on the mat field. The scene names do not
		// follow slot order, so this list is the only mapping.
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
		// Bug level materials for levels 1..5.
		this.matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		this.matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		this.matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		this.matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		this.matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// First reading of the completed-flower destinations.
		this.tamamlananciceklerinyerleri();
		// Records every cell position, then parks its c object. From here on, a flower is shown by
		// moving its object to dizihucrenokta of its cell.
		for (int i = 1; i <= this.hs; i++)
		{
			this.dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// HUD elements stay hidden until state 2 shows the score board and counter.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Reads the positions of htc1..htc4 as destinations 1..4. It is called again at round start
	/// and after each section camera move, so the destinations follow wherever those objects are at
	/// that time.
	/// </summary>
	private void tamamlananciceklerinyerleri()
	{
		this.dizitcy[1] = GameObject.Find("htc1").transform.position;
		this.dizitcy[2] = GameObject.Find("htc2").transform.position;
		this.dizitcy[3] = GameObject.Find("htc3").transform.position;
		this.dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Unity runs Start after every Awake in the scene, so the name lookups in Awake have already
	/// happened when "materyaller" is destroyed.
	/// </summary>
	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan for state 3. At ky 1 the camera glides from dizicamera[1] to [2] over two seconds,
	/// ky 2 holds it for 10 frames, and ky 3 glides to [3] in half a second and then advances drm.
	/// Vector3.Lerp clamps its fraction at 1, so the equality test is met once hiz reaches 1.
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
				return;
			}
			break;
		default:
			return;
		case 2:
			this.sayac++;
			if (this.sayac > 10)
			{
				this.ky = 3;
				this.hiz = 0f;
				return;
			}
			break;
		case 3:
			this.hiz += Time.deltaTime * 2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[2], this.dizicamera[3], this.hiz);
			if (GameObject.Find("Main Camera").transform.position == this.dizicamera[3])
			{
				// Arrival moves drm from 3 to 4, after which Update no longer calls this method.
				this.drm++;
			}
			break;
		}
	}

	/// <summary>
	/// Advances the main machine by at most one step per frame, then steps drmbocek1, drmbocek2 and
	/// drmh2. Main flow: 1-4 start a round, 5-7 wait for and resolve a swipe, 8-10 animate it,
	/// 15-19 merge and remove completed flowers, 24-26 check for a win, 35-37 undo a blocked move,
	/// 40-43 move, spawn and spend the move, 50-60 handle running out of moves, 200-202 run the
	/// no-lives countdown, 300-350 handle joker explosions and chains, 400-408 handle bug growth
	/// and movement.
	/// </summary>
	private void Update()
	{
		switch (this.drm)
		{
		case 1:
			// cansayisinibirAzalt spends a life and builds the board. With no life left it returns
			// false and the no-lives countdown at 200 starts instead.
			if (!this.cansayisinibirAzalt())
			{
				this.drm = 200;
				break;
			}
			this.drm = 2;
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			// Only section 1 plays the intro pan. ciceklerinilkhali sets bolum to 0, so a fresh
			// round goes straight to state 4 with the camera on dizicamera[0].
			if (this.bolum == 1)
			{
				this.hiz = 0f;
				this.ky = 1;
				this.drm = 3;
				break;
			}
			this.drm = 4;
			GameObject.Find("Main Camera").transform.position = this.dizicamera[0];
			break;
		case 3:
			this.kamerayihareketettir();
			break;
		case 4:
			// Puts the extra-moves and retry components and the reklam flag of level38kodReklam
			// back to 0 before play starts.
			GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 0;
			this.tamamlananciceklerinyerleri();
			this.drm = 5;
			break;
		case 5:
			// Shows the bug count before the state-400 comparison uses it.
			if (this.bocekvar)
			{
				this.kalanboceksayisiniyazdir();
			}
			this.hamlezamani = true;
			this.drm = 6;
			break;
		case 6:
			// A swipe has arrived; input stays closed until the move is fully resolved and drm
			// comes back to 5.
			if (this.myonu > 0)
			{
				this.hamlezamani = false;
				this.drm = 7;
			}
			break;
		case 7:
			// Resolves hc1 from hareketlicicek and hc2 from myonu. An hc2 of 0 means the swipe
			// points off the board, so nothing moves and input reopens.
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
		case 8:
			// Colours the particles of both cells involved in the move.
			this.cicekparticlerenkbelirle(this.hc1);
			if (this.hc2 > 0)
			{
				this.cicekparticlerenkbelirle(this.hc2);
			}
			this.hiz = 0f;
			this.drm = 9;
			// Shifts the target cell's object by +1 on z while the swiped flower glides onto it;
			// state 10 shifts it back.
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			this.cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
			// Checks run in this order: a bug blocks the move, an empty cell takes the flower, and
			// anything else is tried as a merge.
			if (this.hucrebocek[this.hc2] == 1)
			{
				this.drm = 35;
				break;
			}
			if (this.hucrekod[this.hc2] == 0)
			{
				this.drm = 40;
				break;
			}
			this.drm = 15;
			break;
		case 15:
			// hamleyikontrolet returns 2 for two jokers, 1 for a legal merge and 0 otherwise. It
			// runs a second time when the first result is not 2. With a joker on hc2, the first
			// call already copied hc1's code into hc2, so the second call sees equal codes and
			// again returns 1; with a joker on hc1, both calls return 1 without side effects.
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
			// After the merge, hc2 is one tier higher. A code in 31..49 means the flower is
			// complete and is removed through states 17 and 18.
			this.cicegibirlestir();
			if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
			{
				// drm1 1 starts tamamlanancicekyerinegit, which state 18 calls every frame until
				// it sets drm to 19.
				this.drm = 17;
				this.drm1 = 1;
				break;
			}
			this.drm = 41;
			break;
		case 17:
			if (this.hangihedef == 2)
			{
				// In hedef2 mode, a completed flower on a matching open target starts the drmh2
				// flight.
				if (this.tamamlanancicekhedef2icindemi())
				{
					this.drmh2 = 1;
				}
				this.drm = 18;
				break;
			}
			this.drm = 18;
			break;
		case 18:
			this.tamamlanancicekyerinegit();
			break;
		case 19:
			// In hedef2 mode each section first waits for drmh2 to finish, then goes to its own
			// check: 24 for section 0, and 500, 502, 504 or 506 for sections 1 to 4.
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
			// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug; the camera
			// then glides on to section 2 and the win check runs.
			if (this.bolum1kontrolet())
			{
				this.bolum = 2;
				this.hiz = 0f;
				this.drm = 501;
				break;
			}
			this.drm = 24;
			break;
		case 501:
			this.kamerabolum1denbolum2ye();
			break;
		case 502:
			// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug; the camera
			// then moves to section 3.
			if (this.bolum2kontrolet())
			{
				this.bolum = 3;
				this.hiz = 0f;
				this.drm = 503;
				break;
			}
			this.drm = 24;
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
			// With no bug left on the board, play pauses 90 frames, shows the win screen in state
			// 26 and returns drm to 0. Otherwise play goes on through the bug phase or a spawn.
			if (this.hedeftamamlandimikontrolet())
			{
				this.drm = 25;
				this.sayac = 0;
				break;
			}
			this.drm = 41;
			break;
		case 25:
			this.sayac++;
			if (this.sayac > 90)
			{
				this.drm++;
			}
			break;
		case 26:
			// Resetting drm to 0 stops the main machine after the win screen.
			this.hedeftamamlandi();
			this.drm = 0;
			break;
		case 35:
			// A blocked move glides the flower back from hc2 to hc1 and reopens input through 37
			// without spending a move.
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
			// A move into an empty cell swaps the two cells' object numbers, so the empty cell's
			// parked object now belongs to hc1.
			this.haraketlicicekbilgileriniboshucreyetasi();
			this.sayac = 0;
			this.drm = 41;
			break;
		case 41:
			// With bugs on the board, every spent move first goes through the bug phase at 400,
			// which ends in 42.
			if (this.bocekvar)
			{
				this.drm = 400;
				break;
			}
			this.drm = 42;
			break;
		case 42:
			// Spawns one new flower, then spends the move in state 43.
			this.boshucreyeyenicicekata();
			this.drm = 43;
			break;
		case 43:
			this.hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
			// Out of moves: after 45 frames the out-of-moves screen opens, and drm stays at 52
			// until it is changed from outside.
			if (this.hamlesayisi <= 0)
			{
				this.sayac = 0;
				this.drm = 50;
				break;
			}
			this.drm = 5;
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
			// Extra moves granted: the camera returns to the position hamlesifirlandipenceresi
			// saved, and the new move count comes from artipuan on the
			// level38kodartihamlekazanbutonu component.
			GameObject.Find("Main Camera").transform.position = this.kameranokta;
			this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().artipuan;
			this.oyunundevamiicinayar();
			this.drm = 5;
			break;
		case 200:
			// No life left: switches the HUD to the countdown panel.
			this.ilkAcilisCanSayisiSifir();
			this.drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 1;
			// sure is the per-life interval that state 202 counts down from.
			this.sure = PlayerPrefs.GetInt("cansure");
			this.drm = 202;
			break;
		case 202:
		{
			string dakika1 = "a";
			string saniye1 = "b";
			// Both times go through DateTime's default string form, the same form canzaman is
			// saved in, which carries no fraction of a second, so fark1 is a whole number of
			// seconds.
			this.fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			this.fark1 = (double)this.sure - this.fark1;
			// The wait is over: regenerated lives are credited and the round retries from state 1.
			if (this.fark1 < 0.0)
			{
				this.cansayisinihesapla();
				GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 0;
				this.drm = 1;
				break;
			}
			// Formats mm:ss. For example, 754 s left gives (754 - 34) / 60 = 12 and 34, shown as
			// "12:34"; 125 s gives "02:05".
			if (this.fark1 >= 600.0)
			{
				dakika1 = ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
			}
			else if (this.fark1 >= 60.0)
			{
				dakika1 = "0" + ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
			}
			else
			{
				dakika1 = "00";
			}
			if (this.fark1 % 60.0 < 10.0)
			{
				saniye1 = "0" + (this.fark1 % 60.0).ToString();
			}
			else
			{
				saniye1 = (this.fark1 % 60.0).ToString();
			}
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
			break;
		}
		case 300:
		{
			// Clears the chain queue, then sets up the double-joker blast centred on hc2:
			// neighbours are computed, effects placed and both flower objects hidden.
			for (int i = 1; i <= 15; i++)
			{
				this.jokercevjoker[i] = 0;
			}
			this.ikijokerbirlesti(this.hc2, true);
			// Both joker cells become empty here. Their codes must be 0 before state 350 scans the
			// neighbours for jokers, or hc1, itself a neighbour of hc2, would be queued again.
			this.hucrekod[this.hc1] = 0;
			this.hucrekod[this.hc2] = 0;
			this.hiz = 0f;
			this.sayac = 0;
			this.drm = 301;
			break;
		}
		case 301:
			// Effects fly to the neighbours; arrival advances drm to 302.
			this.jokerincevresineefekgonder(this.hc2);
			break;
		case 302:
			// Every neighbour holding a flower gains one tier.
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
			// Without a completed flower among the neighbours, play skips to the chain check at
			// 315.
			if (!this.jokerincevresindetamamlanancicekvarmi())
			{
				this.drm = 315;
				break;
			}
			this.drm = 304;
			break;
		case 304:
			// In hedef2 mode, completed neighbours on matching targets start the drmh2 flight.
			if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
			{
				this.drmh2 = 1;
			}
			// Brings the completed flowers forward and resets their scale and hiz for the grow
			// animation.
			this.jokercevresindekicicekleriyerinegoturayar();
			this.drm = 3040;
			break;
		case 3040:
			// With bugs present, this state waits for drmbocek1 to finish so bugs it already
			// removed are not targeted again, then looks for bugs next to the completed flowers;
			// any pairs found start drmbocek2.
			if (!this.bocekvar)
			{
				this.drm = 305;
				break;
			}
			if (this.drmbocek1 == 0)
			{
				if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
				{
					this.drmbocek2 = 1;
				}
				this.drm = 305;
			}
			break;
		case 305:
			// At 11 per second from 1.3, the scale passes 6 after about 0.43 s; then the flowers
			// fly or shrink.
			this.jokercevresindekicicekleriyerinegoturbuyut();
			if (this.buyukluk > 6f)
			{
				this.hiz = 0f;
				this.drm = 306;
			}
			break;
		case 306:
			if (this.hedef1yerinegotur)
			{
				this.jokercevresindekicicekleriyerinegoturhareket();
				break;
			}
			this.drm = 307;
			break;
		case 307:
			this.jokercevresindekicicekleriyerinegoturkucut();
			// Shrinks until the scale drops below 0; each flower is parked once its scale reaches
			// 0.
			if (this.buyukluk < 0f)
			{
				this.drm = 308;
			}
			break;
		case 308:
			// Flowers that flew to their slots are counted; otherwise their cells are only
			// cleared.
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
		case 309:
			// Waits for any hedef2 flight before the chain check.
			if (this.drmh2 == 0)
			{
				this.drm = 315;
			}
			break;
		case 315:
			// Both bug side machines must be idle. Any joker among the neighbours queues a chain
			// explosion; otherwise play moves on to state 19.
			if (this.drmbocek1 == 0 && this.drmbocek2 == 0)
			{
				if (this.jokercevresindejokervarmi())
				{
					this.drm = 320;
					break;
				}
				this.drm = 19;
			}
			break;
		case 320:
			// Start of one chain step: the per-explosion lists are cleared.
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
			// Takes the first queued joker, clears its code so later scans do not queue it again,
			// and explodes it alone (s2 false hides only its own flower). When all 15 slots are
			// empty, the chain ends after a 55-frame pause.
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
			this.jokerincevresineefekgonder(this.jhucresi);
			break;
		case 323:
			// Each chain step repeats states 302-309 for the new centre; its shrink runs until the
			// scale drops below -2 rather than 0, which makes it last longer.
			this.ikijokerbirlesticevredekiyapraksayisiniartir();
			if (this.bocekvar)
			{
				this.drmbocek1 = 1;
				this.drm = 3230;
				break;
			}
			this.drm = 324;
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
			if (!this.jokerincevresindetamamlanancicekvarmi())
			{
				this.drm = 350;
				break;
			}
			this.drm = 3250;
			break;
		case 3250:
			if (!this.bocekvar)
			{
				this.drm = 325;
				break;
			}
			if (this.drmbocek1 == 0)
			{
				if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
				{
					this.drmbocek2 = 1;
				}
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
				break;
			}
			this.drm = 328;
			break;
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
		case 330:
			// Waits for the hedef2 flight and both bug side machines before looking for further
			// jokers.
			if (this.drmh2 == 0 && this.drmbocek2 == 0 && this.drmbocek1 == 0)
			{
				this.drm = 350;
			}
			break;
		case 350:
			// Adds every joker among this explosion's neighbours to the first free queue slot,
			// then zeroes later duplicates so each cell is queued once; for example, a queue of
			// [12, 0, 12] becomes [12, 0, 0].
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
			// Recounts bug cells and compares the count with the one taken in state 5 before the
			// move.
			int boceksayisi1 = this.boceksayisi;
			this.boceksayisi = 0;
			for (int i = 1; i <= this.hs; i++)
			{
				if (this.hucrebocek[i] == 1)
				{
					this.boceksayisi++;
				}
			}
			// No bug removed during this move: the bug level rises and every bug is recoloured;
			// for example, 12 bugs before and 12 after raises level 1 to 2.
			if (boceksayisi1 == this.boceksayisi)
			{
				this.bocekseviye++;
				this.bocekseviyeRengi();
			}
			// Below level 5 play continues with a spawn; at level 5 a bug moves after a 12-frame
			// pause.
			if (this.bocekseviye != 5)
			{
				this.drm = 42;
				break;
			}
			this.sayac = 0;
			this.drm = 401;
			break;
		}
		case 401:
			this.sayac++;
			if (this.sayac > 12)
			{
				this.drm = 402;
			}
			break;
		case 402:
			// Runs again every frame until the random draw lands on a neighbour without a bug.
			this.bocekbaskabirhucreyegitayar();
			break;
		case 403:
			this.bocekbaskabirhucreyegit();
			break;
		case 404:
			// Shifts the eaten flower by -1 on z and starts its shrink from normal size.
			GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
			this.hiz = this.cicekbuyuklugu;
			this.drm++;
			break;
		case 405:
			this.bocekcicegiyesin();
			break;
		case 406:
			// Parks the eaten flower and restores its scale, then moves the bug's object number to
			// its new cell. The number had to stay on bocekhucre1 until now because state 403 uses
			// it to find the moving object.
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
			// After a bug has moved, the level drops back to 1.
			this.bocekseviye = 1;
			this.bocekseviyeRengi();
			this.drm = 42;
			break;
		default:
			break;
		}
		// Bug clearing after a joker explosion, one step per frame: check the neighbours, shrink
		// their bugs from scale 1 at 1.5 per second (about 0.67 s), park them, clear their flags
		// and object numbers, and recompute bocekvar.
		switch (this.drmbocek1)
		{
		case 1:
		{
			bool bocekvarmi = false;
			for (int i = 1; i < 9; i++)
			{
				// Empty neighbour slots are 0 and read cell 0, which ciceklerinilkhali never gives
				// a bug.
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
			for (int j = 1; j <= this.hs; j++)
			{
				if (this.hucrebocek[j] == 1)
				{
					this.bocekvar = true;
				}
			}
			this.drmbocek1 = 0;
			break;
		}
		// Shots from completed flowers to adjacent bugs. One bocektopgonder object per recorded
		// pair starts on the flower's cell and glides for one second to the bug's cell. Every
		// bocektopgonder is then parked, the target bugs shrink, and they are removed.
		switch (this.drmbocek2)
		{
		case 1:
		{
			int bktopilkyer = 0;
			for (int i = 1; i < 17; i++)
			{
				if (this.bocektopnereden[i] > 0)
				{
					bktopilkyer++;
					GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
					GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.position = this.dizihucrenokta[this.bocektopnereden[i]];
				}
			}
			this.hizbocek2 = 0f;
			this.drmbocek2++;
			break;
		}
		case 2:
		{
			int bktopilkyer = 0;
			this.hizbocek2 += Time.deltaTime;
			for (int i = 1; i < 17; i++)
			{
				if (this.bocektopnereden[i] > 0)
				{
					bktopilkyer++;
					GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[i]], this.dizihucrenokta[this.bocektopnereye[i]], this.hizbocek2);
				}
			}
			// All shots share hizbocek2, so the arrival of shot 1 marks the arrival of all of
			// them.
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
				// A bug next to two completed flowers appears in two pairs. Its object number is
				// cleared the first time, and the != 0 test skips the second.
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
		// Flight of matched hedef2 targets: the flower in the cell and its ground marker are
		// hidden, the overlay grows to scale 5, flies from gecicibaslangicnokta to the dizitcy
		// slot of its colour while shrinking, and shrinks away. The entry is then marked done and
		// a 55-frame pause follows.
		switch (this.drmh2)
		{
		case 1:
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hedef2kontrol[i] == 2)
				{
					GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					// Shifts the overlay by +10 on z while it grows; stage 3 then sets its
					// position directly by Lerp.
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
						// All marked overlays share h2hiz, so the first arrival ends the flight
						// for all of them.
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
						// This path counts into hedeftcs only when hedef1yerinegotur is false.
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
			if (this.sayac > 55)
			{
				this.efekleri1000gotur();
				this.drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Recounts bug cells into boceksayisi and writes the number to htext1. Because state 5 calls
	/// this before each move, state 400 can compare against it.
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
	/// For each completed flower around the joker, lists its neighbours through jokercevresinibul1
	/// and records one (flower cell, bug cell) pair for every neighbour holding a bug. Pairs go
	/// into bocektopnereden and bocektopnereye from slot 1, and the method returns whether any was
	/// found. Both lists are zeroed first so pairs from an earlier explosion do not remain.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bul = false;
		int bktopsayisi = 0;
		for (int i = 1; i < 17; i++)
		{
			this.bocektopnereden[i] = 0;
			this.bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= this.tamamlananciceksayisi; j++)
		{
			for (int k = 1; k < 9; k++)
			{
				// Needed because jokercevresinibul1 writes only as many slots as the cell has
				// neighbours; for example, a 3-neighbour cell read after a 7-neighbour one would
				// otherwise keep four old entries.
				this.jokercevresi2a[k] = 0;
			}
			this.jokercevresinibul1(this.jokercevresitamamlanancicek[j]);
			for (int l = 1; l < 9; l++)
			{
				if (this.hucrebocek[this.jokercevresi2a[l]] == 1)
				{
					bktopsayisi++;
					this.bocektopnereden[bktopsayisi] = this.jokercevresitamamlanancicek[j];
					this.bocektopnereye[bktopsayisi] = this.jokercevresi2a[l];
					bul = true;
				}
			}
		}
		return bul;
	}

	/// <summary>
	/// Gives all twelve bug objects the material of the current level, including parked ones.
	/// </summary>
	private void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = this.matbocek[this.bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from cicekbuyuklugu, about a quarter second, then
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
	/// Picks a bug uniformly at random: count the bug cells, draw k in 1..count, then walk the
	/// cells to the k-th. It then draws one of that cell's neighbours. Only when that neighbour has
	/// no bug is the move committed, eating any flower there by setting its code to 0; otherwise
	/// drm stays at 402 and the next frame draws again.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int boceklihucresayisi = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				boceklihucresayisi++;
			}
		}
		// Integer Random.Range excludes its upper bound, hence the + 1; for example, 3 bugs give
		// 1, 2 or 3.
		int bocekrastgelesecim = UnityEngine.Random.Range(1, boceklihucresayisi + 1);
		boceklihucresayisi = 0;
		for (int j = 1; j <= this.hs; j++)
		{
			if (this.hucrebocek[j] == 1)
			{
				boceklihucresayisi++;
				if (boceklihucresayisi == bocekrastgelesecim)
				{
					this.bocekhucre1 = j;
					break;
				}
			}
		}
		this.bocegincevresinibul(this.bocekhucre1);
		if (this.hucrebocek[this.bocekhucre2] == 0)
		{
			// The flags move at once, so the board data is already final while the bug object is
			// still travelling.
			this.hucrebocek[this.bocekhucre2] = 1;
			this.hucrekod[this.bocekhucre2] = 0;
			this.hucrebocek[this.bocekhucre1] = 0;
			this.hiz = 0f;
			this.drm++;
		}
	}

	/// <summary>
	/// Glides the bug object from bocekhucre1 to bocekhucre2 in 0.2 s (hiz grows 5 per second).
	/// hucrebocekisimleri still points at bocekhucre1, which is how the object is found.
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
	/// Fills jokercevresi with the neighbours of s1, counts them into jokerchs and sets bocekhucre2
	/// to one of them at random. It overwrites jokercevresi and jokerchs, which the joker states
	/// also use.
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
		// jokercevresinibul fills slots from 1 without gaps, so a draw in 1..jokerchs always hits
		// a real neighbour.
		this.bocekhucre2 = this.jokercevresi[UnityEngine.Random.Range(1, this.jokerchs + 1)];
	}

	/// <summary>
	/// Section change: the camera glides from dizicamera[3] to [4] in half a second, then the
	/// completed-flower destinations are read again and the win check runs.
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
	/// Same as the previous method, gliding from dizicamera[4] to [5] for section 3.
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
	/// True when the flower just completed at hc2 sits on an open hedef2 cell and its colour digit
	/// matches that entry's colour; matching entries are set to 2 so drmh2 animates them. For
	/// example, hc2 11 with code 32 matches entry 2 (cell 11, colour 2).
	/// </summary>
	private bool tamamlanancicekhedef2icindemi()
	{
		bool sonuc = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hc2 == this.hedef2[i] && this.hedef2kontrol[i] == 0 && this.hucrekod[this.hc2] % 10 == this.hedef2kontrol1[i])
				{
					this.hedef2kontrol[i] = 2;
					sonuc = true;
				}
			}
		}
		return sonuc;
	}

	/// <summary>
	/// Overwrites destinations 1..3 with fixed positions for section 1 or 2; other sections leave
	/// dizitcy unchanged.
	/// </summary>
	private void tamamlanancicekyerinibelirle()
	{
		if (this.bolum == 1)
		{
			this.dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
			this.dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
			this.dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
			return;
		}
		if (this.bolum == 2)
		{
			this.dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
			this.dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
			this.dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
		}
	}

	/// <summary>
	/// Switches to the no-lives panel: the play texts, move counter and extra-moves button are
	/// hidden, the retry panel and life counter are shown, and the countdown text stays empty until
	/// state 202 fills it.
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
	/// Returns from the out-of-moves screen with the refilled move count: the HUD is shown again,
	/// and the popup panels, retry button and life display are hidden.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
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

	/// <summary>
	/// Opens the out-of-moves screen. It saves the camera position for state 60 and moves the
	/// camera to the popup. The retry label is chosen by the "dilsecimi" preference, and unknown
	/// values keep the default text. It then credits regenerated lives and sets the retry
	/// component's drm to 1 when no life is left, or to 50 otherwise.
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
		string dilsecimi = PlayerPrefs.GetString("dilsecimi");
		switch (dilsecimi)
		{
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
		// The first out-of-moves screen of a round enables the extra-moves button and sets that
		// component's drm1 to 1; later screens set drm1 to 1 on the retry component instead.
		if (this.reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm1 = 1;
		}
		// The offer is spent here, so a second out-of-moves screen in the same round offers only
		// retry.
		this.reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are credited before the check below reads "cansayisi".
		this.cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm = 1;
			return;
		}
		GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm = 50;
	}

	/// <summary>
	/// Credits lives regenerated since "canzaman". Each whole interval of "cansure" seconds adds
	/// one life, capped at "maxcansayisi", and canzaman moves forward so the leftover part still
	/// counts. For example, with cansure 600 and 1500 s elapsed: donus is 300, 2 lives are added
	/// and canzaman is set to 300 s ago. Nothing changes below one full interval or when lives are
	/// already at the maximum.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			// Same whole-second round trip through the default string form as in state 202.
			double totalSeconds = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double donus = totalSeconds % (double)cansure;
			totalSeconds -= donus;
			totalSeconds /= (double)cansure;
			if (totalSeconds >= 1.0)
			{
				// Setting the clock to now minus the leftover keeps partial progress toward the
				// next life.
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((double)(int)(-donus)).ToString());
				totalSeconds += (double)PlayerPrefs.GetInt("cansayisi");
				if (totalSeconds > (double)maxcan)
				{
					totalSeconds = (double)maxcan;
				}
				PlayerPrefs.SetInt("cansayisi", (int)totalSeconds);
			}
		}
	}

	/// <summary>
	/// Win screen: the camera moves to the result view, the board and score objects are destroyed,
	/// the result panels and next button are enabled, and the star particles play. State 26 then
	/// sets drm to 0.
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
	/// True when cells 23, 25, 26 and 28 hold no bug.
	/// </summary>
	private bool bolum1kontrolet()
	{
		bool sonuc = false;
		if (this.hucrebocek[28] == 0 && this.hucrebocek[26] == 0 && this.hucrebocek[25] == 0 && this.hucrebocek[23] == 0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// True when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	private bool bolum2kontrolet()
	{
		bool sonuc = false;
		if (this.hucrebocek[17] == 0 && this.hucrebocek[19] == 0 && this.hucrebocek[20] == 0 && this.hucrebocek[22] == 0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// True when no cell holds a bug.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool hedeftamam = true;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				hedeftamam = false;
			}
		}
		if (hedeftamam)
		{
			// The winning move is spent here, because state 43, which normally does it, is skipped
			// on a win.
			this.hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		}
		return hedeftamam;
	}

	/// <summary>
	/// Removes the completed flower at hc2 by driving two sub-machines each frame. drm1 reads its
	/// destination slot and clears the cell, grows the flower to scale 4, optionally flies it to
	/// dizitcy and counts it, then shrinks and parks it. drmbocek, started by drm1 state 1, finds
	/// hc2's neighbours; if any hold bugs it sends a bocektop object to each, shrinks those bugs
	/// and clears them. drm1 state 8 hands back to drm 19 only after drmbocek reports 100.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (this.drm1)
		{
		case 1:
			// The colour digit picks the destination slot; for example, code 33 gives slot 3.
			this.tckodu = this.hucrekod[this.hc2] % 10;
			this.hucrekod[this.hc2] = 0;
			this.buyukluk = this.cicekbuyuklugu;
			// Lowers the flower's z by 8, closer to the camera's -10, while it grows.
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.z - 8f);
			if (this.hedefyeriaynimi)
			{
				this.tckodu = 1;
			}
			this.drmbocek = 1;
			this.drm1++;
			break;
		case 2:
			this.buyukluk += Time.deltaTime * 11f;
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			// Growing from 1.3 at 11 per second, the scale passes 4 after about a quarter second.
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
			// Without hedef1yerinegotur the flower skips the flight and only shrinks in place in
			// drm1 5.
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
			this.buyukluk -= Time.deltaTime * 8f;
			if (this.buyukluk <= 0f)
			{
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
				// Only flowers that flew are counted and followed by the 55-frame effect pause;
				// the others go straight to waiting for the bug check.
				if (this.hedef1yerinegotur)
				{
					this.drm1++;
					break;
				}
				this.drm1 = 8;
			}
			else
			{
				GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			}
			break;
		case 6:
		{
			// Counts the flower for its slot; the completion effects are reset after 55 frames in
			// drm1 7.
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
			// Waits for the bug sub-machine before handing back to the main machine.
			if (this.drmbocek == 100)
			{
				this.drm = 19;
				this.drm1++;
				this.drmbocek = 0;
			}
			break;
		default:
			break;
		}
		switch (this.drmbocek)
		{
		case 1:
			this.jokercevresinisifirla();
			this.drmbocek = 2;
			return;
		case 2:
			this.jokercevresinibul(this.hc2);
			this.drmbocek = 3;
			return;
		case 3:
		{
			// Counts the neighbours and checks them for bugs; empty slots read cell 0.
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
				return;
			}
			this.drmbocek = 20;
			return;
		}
		case 4:
		{
			int bktopsayisi = 0;
			for (int i = 1; i <= this.jokerchs; i++)
			{
				if (this.hucrebocek[this.jokercevresi[i]] == 1)
				{
					bktopsayisi++;
					// One bocektop object per neighbour holding a bug, all starting at hc2.
					GameObject.Find("bocektop" + bktopsayisi.ToString()).transform.position = this.dizihucrenokta[this.hc2];
				}
			}
			this.hizbocek = 0f;
			this.drmbocek = 40;
			return;
		}
		// The flight takes one second. The ball sent to the first bug neighbour, remembered by
		// bktopalti and its number, decides when all have arrived.
		case 40:
		{
			this.hizbocek += Time.deltaTime;
			int bktopsayisi = 0;
			int bktopalti = 0;
			int bktopsayisifarkiyoktur = 1;
			for (int j = 1; j <= this.jokerchs; j++)
			{
				if (this.hucrebocek[this.jokercevresi[j]] == 1)
				{
					bktopsayisi++;
					GameObject.Find("bocektop" + bktopsayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[j]], this.hizbocek);
					if (bktopalti == 0)
					{
						bktopalti = this.jokercevresi[j];
						bktopsayisifarkiyoktur = bktopsayisi;
					}
				}
			}
			if (GameObject.Find("bocektop" + bktopsayisifarkiyoktur).transform.position == this.dizihucrenokta[bktopalti])
			{
				this.drmbocek = 41;
				return;
			}
			break;
		}
		case 41:
			for (int k = 1; k <= this.jokerchs; k++)
			{
				GameObject.Find("bocektop" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.hizbocek = 1f;
			this.drmbocek = 5;
			return;
		case 5:
			this.hizbocek -= Time.deltaTime * 1.5f;
			for (int l = 1; l < 9; l++)
			{
				// Uses the object number rather than the flag to choose which bugs to shrink, at
				// 1.5 per second from scale 1.
				if (this.hucrebocekisimleri[this.jokercevresi[l]] > 0)
				{
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[l]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
				}
			}
			if (this.hizbocek <= 0f)
			{
				this.drmbocek = 6;
				return;
			}
			break;
		case 6:
			for (int m = 1; m < 9; m++)
			{
				if (this.hucrebocekisimleri[this.jokercevresi[m]] > 0)
				{
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[m]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					// Parked bugs get their scale set to cicekbuyuklugu.
					GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[m]]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
				}
			}
			for (int n = 1; n < 9; n++)
			{
				if (this.hucrebocek[this.jokercevresi[n]] == 1)
				{
					this.hucrebocek[this.jokercevresi[n]] = 0;
				}
			}
			this.drmbocek = 8;
			return;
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
			return;
		case 20:
			// 100 tells drm1 state 8 that the bug work is done; drm1 then resets it to 0.
			this.drmbocek = 100;
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Zeroes all eight neighbour slots. jokercevresinibul writes only as many slots as the cell
	/// has, so this must run before it.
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
	/// from slot 1 (three to seven of them) and leaves the other slots untouched; for s1 outside
	/// 1..40 nothing is written. For example, s1 10 fills 1, 2, 3, 16, 15, 9.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
		switch (s1)
		{
			case 1:
				this.jokercevresi[1] = 2;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 9;
				return;
			case 2:
				this.jokercevresi[1] = 3;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 9;
				this.jokercevresi[4] = 1;
				return;
			case 3:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 2;
				return;
			case 4:
				this.jokercevresi[1] = 5;
				this.jokercevresi[2] = 12;
				this.jokercevresi[3] = 11;
				this.jokercevresi[4] = 3;
				return;
			case 5:
				this.jokercevresi[1] = 6;
				this.jokercevresi[2] = 12;
				this.jokercevresi[3] = 11;
				this.jokercevresi[4] = 4;
				return;
			case 6:
				this.jokercevresi[1] = 7;
				this.jokercevresi[2] = 13;
				this.jokercevresi[3] = 12;
				this.jokercevresi[4] = 5;
				return;
			case 7:
				this.jokercevresi[1] = 8;
				this.jokercevresi[2] = 14;
				this.jokercevresi[3] = 13;
				this.jokercevresi[4] = 6;
				return;
			case 8:
				this.jokercevresi[1] = 14;
				this.jokercevresi[2] = 13;
				this.jokercevresi[3] = 7;
				return;
			case 9:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 15;
				return;
			case 10:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 3;
				this.jokercevresi[4] = 16;
				this.jokercevresi[5] = 15;
				this.jokercevresi[6] = 9;
				return;
			case 11:
				this.jokercevresi[1] = 3;
				this.jokercevresi[2] = 4;
				this.jokercevresi[3] = 5;
				this.jokercevresi[4] = 12;
				this.jokercevresi[5] = 18;
				this.jokercevresi[6] = 17;
				this.jokercevresi[7] = 16;
				return;
			case 12:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 5;
				this.jokercevresi[3] = 6;
				this.jokercevresi[4] = 19;
				this.jokercevresi[5] = 18;
				this.jokercevresi[6] = 17;
				this.jokercevresi[7] = 11;
				return;
			case 13:
				this.jokercevresi[1] = 6;
				this.jokercevresi[2] = 7;
				this.jokercevresi[3] = 8;
				this.jokercevresi[4] = 14;
				this.jokercevresi[5] = 20;
				this.jokercevresi[6] = 19;
				return;
			case 14:
				this.jokercevresi[1] = 7;
				this.jokercevresi[2] = 8;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 13;
				return;
			case 15:
				this.jokercevresi[1] = 9;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 16;
				this.jokercevresi[4] = 22;
				this.jokercevresi[5] = 21;
				return;
			case 16:
				this.jokercevresi[1] = 10;
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 17;
				this.jokercevresi[4] = 23;
				this.jokercevresi[5] = 22;
				this.jokercevresi[6] = 21;
				this.jokercevresi[7] = 15;
				return;
			case 17:
				this.jokercevresi[1] = 11;
				this.jokercevresi[2] = 12;
				this.jokercevresi[3] = 18;
				this.jokercevresi[4] = 24;
				this.jokercevresi[5] = 23;
				this.jokercevresi[6] = 22;
				this.jokercevresi[7] = 16;
				return;
			case 18:
				this.jokercevresi[1] = 11;
				this.jokercevresi[2] = 12;
				this.jokercevresi[3] = 19;
				this.jokercevresi[4] = 25;
				this.jokercevresi[5] = 24;
				this.jokercevresi[6] = 23;
				this.jokercevresi[7] = 17;
				return;
			case 19:
				this.jokercevresi[1] = 12;
				this.jokercevresi[2] = 13;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 26;
				this.jokercevresi[5] = 25;
				this.jokercevresi[6] = 24;
				this.jokercevresi[7] = 18;
				return;
			case 20:
				this.jokercevresi[1] = 13;
				this.jokercevresi[2] = 14;
				this.jokercevresi[3] = 26;
				this.jokercevresi[4] = 25;
				this.jokercevresi[5] = 19;
				return;
			case 21:
				this.jokercevresi[1] = 15;
				this.jokercevresi[2] = 16;
				this.jokercevresi[3] = 22;
				this.jokercevresi[4] = 28;
				this.jokercevresi[5] = 27;
				return;
			case 22:
				this.jokercevresi[1] = 15;
				this.jokercevresi[2] = 16;
				this.jokercevresi[3] = 17;
				this.jokercevresi[4] = 23;
				this.jokercevresi[5] = 29;
				this.jokercevresi[6] = 28;
				this.jokercevresi[7] = 21;
				return;
			case 23:
				this.jokercevresi[1] = 16;
				this.jokercevresi[2] = 17;
				this.jokercevresi[3] = 18;
				this.jokercevresi[4] = 24;
				this.jokercevresi[5] = 30;
				this.jokercevresi[6] = 29;
				this.jokercevresi[7] = 22;
				return;
			case 24:
				this.jokercevresi[1] = 17;
				this.jokercevresi[2] = 18;
				this.jokercevresi[3] = 19;
				this.jokercevresi[4] = 25;
				this.jokercevresi[5] = 30;
				this.jokercevresi[6] = 29;
				this.jokercevresi[7] = 23;
				return;
			case 25:
				this.jokercevresi[1] = 18;
				this.jokercevresi[2] = 19;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 26;
				this.jokercevresi[5] = 31;
				this.jokercevresi[6] = 30;
				this.jokercevresi[7] = 24;
				return;
			case 26:
				this.jokercevresi[1] = 19;
				this.jokercevresi[2] = 20;
				this.jokercevresi[3] = 32;
				this.jokercevresi[4] = 31;
				this.jokercevresi[5] = 25;
				return;
			case 27:
				this.jokercevresi[1] = 21;
				this.jokercevresi[2] = 28;
				this.jokercevresi[3] = 34;
				this.jokercevresi[4] = 33;
				return;
			case 28:
				this.jokercevresi[1] = 21;
				this.jokercevresi[2] = 22;
				this.jokercevresi[3] = 35;
				this.jokercevresi[4] = 34;
				this.jokercevresi[5] = 33;
				this.jokercevresi[6] = 27;
				return;
			case 29:
				this.jokercevresi[1] = 22;
				this.jokercevresi[2] = 23;
				this.jokercevresi[3] = 24;
				this.jokercevresi[4] = 30;
				this.jokercevresi[5] = 37;
				this.jokercevresi[6] = 36;
				this.jokercevresi[7] = 35;
				return;
			case 30:
				this.jokercevresi[1] = 23;
				this.jokercevresi[2] = 24;
				this.jokercevresi[3] = 25;
				this.jokercevresi[4] = 38;
				this.jokercevresi[5] = 37;
				this.jokercevresi[6] = 36;
				this.jokercevresi[7] = 29;
				return;
			case 31:
				this.jokercevresi[1] = 25;
				this.jokercevresi[2] = 26;
				this.jokercevresi[3] = 32;
				this.jokercevresi[4] = 40;
				this.jokercevresi[5] = 39;
				this.jokercevresi[6] = 38;
				return;
			case 32:
				this.jokercevresi[1] = 26;
				this.jokercevresi[2] = 40;
				this.jokercevresi[3] = 39;
				this.jokercevresi[4] = 31;
				return;
			case 33:
				this.jokercevresi[1] = 27;
				this.jokercevresi[2] = 28;
				this.jokercevresi[3] = 34;
				return;
			case 34:
				this.jokercevresi[1] = 27;
				this.jokercevresi[2] = 28;
				this.jokercevresi[3] = 35;
				this.jokercevresi[4] = 33;
				return;
			case 35:
				this.jokercevresi[1] = 28;
				this.jokercevresi[2] = 29;
				this.jokercevresi[3] = 36;
				this.jokercevresi[4] = 34;
				return;
			case 36:
				this.jokercevresi[1] = 29;
				this.jokercevresi[2] = 30;
				this.jokercevresi[3] = 37;
				this.jokercevresi[4] = 35;
				return;
			case 37:
				this.jokercevresi[1] = 29;
				this.jokercevresi[2] = 30;
				this.jokercevresi[3] = 38;
				this.jokercevresi[4] = 36;
				return;
			case 38:
				this.jokercevresi[1] = 30;
				this.jokercevresi[2] = 31;
				this.jokercevresi[3] = 39;
				this.jokercevresi[4] = 37;
				return;
			case 39:
				this.jokercevresi[1] = 31;
				this.jokercevresi[2] = 32;
				this.jokercevresi[3] = 40;
				this.jokercevresi[4] = 38;
				return;
			case 40:
				this.jokercevresi[1] = 31;
				this.jokercevresi[2] = 32;
				this.jokercevresi[3] = 39;
				return;
			default:
				return;
		}
	}

	/// <summary>
	/// Same neighbour table as jokercevresinibul, written into jokercevresi2a instead; a change to
	/// one table needs the same change in the other.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
			case 1:
				this.jokercevresi2a[1] = 2;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 9;
				return;
			case 2:
				this.jokercevresi2a[1] = 3;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 9;
				this.jokercevresi2a[4] = 1;
				return;
			case 3:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 2;
				return;
			case 4:
				this.jokercevresi2a[1] = 5;
				this.jokercevresi2a[2] = 12;
				this.jokercevresi2a[3] = 11;
				this.jokercevresi2a[4] = 3;
				return;
			case 5:
				this.jokercevresi2a[1] = 6;
				this.jokercevresi2a[2] = 12;
				this.jokercevresi2a[3] = 11;
				this.jokercevresi2a[4] = 4;
				return;
			case 6:
				this.jokercevresi2a[1] = 7;
				this.jokercevresi2a[2] = 13;
				this.jokercevresi2a[3] = 12;
				this.jokercevresi2a[4] = 5;
				return;
			case 7:
				this.jokercevresi2a[1] = 8;
				this.jokercevresi2a[2] = 14;
				this.jokercevresi2a[3] = 13;
				this.jokercevresi2a[4] = 6;
				return;
			case 8:
				this.jokercevresi2a[1] = 14;
				this.jokercevresi2a[2] = 13;
				this.jokercevresi2a[3] = 7;
				return;
			case 9:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 15;
				return;
			case 10:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 3;
				this.jokercevresi2a[4] = 16;
				this.jokercevresi2a[5] = 15;
				this.jokercevresi2a[6] = 9;
				return;
			case 11:
				this.jokercevresi2a[1] = 3;
				this.jokercevresi2a[2] = 4;
				this.jokercevresi2a[3] = 5;
				this.jokercevresi2a[4] = 12;
				this.jokercevresi2a[5] = 18;
				this.jokercevresi2a[6] = 17;
				this.jokercevresi2a[7] = 16;
				return;
			case 12:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 5;
				this.jokercevresi2a[3] = 6;
				this.jokercevresi2a[4] = 19;
				this.jokercevresi2a[5] = 18;
				this.jokercevresi2a[6] = 17;
				this.jokercevresi2a[7] = 11;
				return;
			case 13:
				this.jokercevresi2a[1] = 6;
				this.jokercevresi2a[2] = 7;
				this.jokercevresi2a[3] = 8;
				this.jokercevresi2a[4] = 14;
				this.jokercevresi2a[5] = 20;
				this.jokercevresi2a[6] = 19;
				return;
			case 14:
				this.jokercevresi2a[1] = 7;
				this.jokercevresi2a[2] = 8;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 13;
				return;
			case 15:
				this.jokercevresi2a[1] = 9;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 16;
				this.jokercevresi2a[4] = 22;
				this.jokercevresi2a[5] = 21;
				return;
			case 16:
				this.jokercevresi2a[1] = 10;
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 17;
				this.jokercevresi2a[4] = 23;
				this.jokercevresi2a[5] = 22;
				this.jokercevresi2a[6] = 21;
				this.jokercevresi2a[7] = 15;
				return;
			case 17:
				this.jokercevresi2a[1] = 11;
				this.jokercevresi2a[2] = 12;
				this.jokercevresi2a[3] = 18;
				this.jokercevresi2a[4] = 24;
				this.jokercevresi2a[5] = 23;
				this.jokercevresi2a[6] = 22;
				this.jokercevresi2a[7] = 16;
				return;
			case 18:
				this.jokercevresi2a[1] = 11;
				this.jokercevresi2a[2] = 12;
				this.jokercevresi2a[3] = 19;
				this.jokercevresi2a[4] = 25;
				this.jokercevresi2a[5] = 24;
				this.jokercevresi2a[6] = 23;
				this.jokercevresi2a[7] = 17;
				return;
			case 19:
				this.jokercevresi2a[1] = 12;
				this.jokercevresi2a[2] = 13;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 26;
				this.jokercevresi2a[5] = 25;
				this.jokercevresi2a[6] = 24;
				this.jokercevresi2a[7] = 18;
				return;
			case 20:
				this.jokercevresi2a[1] = 13;
				this.jokercevresi2a[2] = 14;
				this.jokercevresi2a[3] = 26;
				this.jokercevresi2a[4] = 25;
				this.jokercevresi2a[5] = 19;
				return;
			case 21:
				this.jokercevresi2a[1] = 15;
				this.jokercevresi2a[2] = 16;
				this.jokercevresi2a[3] = 22;
				this.jokercevresi2a[4] = 28;
				this.jokercevresi2a[5] = 27;
				return;
			case 22:
				this.jokercevresi2a[1] = 15;
				this.jokercevresi2a[2] = 16;
				this.jokercevresi2a[3] = 17;
				this.jokercevresi2a[4] = 23;
				this.jokercevresi2a[5] = 29;
				this.jokercevresi2a[6] = 28;
				this.jokercevresi2a[7] = 21;
				return;
			case 23:
				this.jokercevresi2a[1] = 16;
				this.jokercevresi2a[2] = 17;
				this.jokercevresi2a[3] = 18;
				this.jokercevresi2a[4] = 24;
				this.jokercevresi2a[5] = 30;
				this.jokercevresi2a[6] = 29;
				this.jokercevresi2a[7] = 22;
				return;
			case 24:
				this.jokercevresi2a[1] = 17;
				this.jokercevresi2a[2] = 18;
				this.jokercevresi2a[3] = 19;
				this.jokercevresi2a[4] = 25;
				this.jokercevresi2a[5] = 30;
				this.jokercevresi2a[6] = 29;
				this.jokercevresi2a[7] = 23;
				return;
			case 25:
				this.jokercevresi2a[1] = 18;
				this.jokercevresi2a[2] = 19;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 26;
				this.jokercevresi2a[5] = 31;
				this.jokercevresi2a[6] = 30;
				this.jokercevresi2a[7] = 24;
				return;
			case 26:
				this.jokercevresi2a[1] = 19;
				this.jokercevresi2a[2] = 20;
				this.jokercevresi2a[3] = 32;
				this.jokercevresi2a[4] = 31;
				this.jokercevresi2a[5] = 25;
				return;
			case 27:
				this.jokercevresi2a[1] = 21;
				this.jokercevresi2a[2] = 28;
				this.jokercevresi2a[3] = 34;
				this.jokercevresi2a[4] = 33;
				return;
			case 28:
				this.jokercevresi2a[1] = 21;
				this.jokercevresi2a[2] = 22;
				this.jokercevresi2a[3] = 35;
				this.jokercevresi2a[4] = 34;
				this.jokercevresi2a[5] = 33;
				this.jokercevresi2a[6] = 27;
				return;
			case 29:
				this.jokercevresi2a[1] = 22;
				this.jokercevresi2a[2] = 23;
				this.jokercevresi2a[3] = 24;
				this.jokercevresi2a[4] = 30;
				this.jokercevresi2a[5] = 37;
				this.jokercevresi2a[6] = 36;
				this.jokercevresi2a[7] = 35;
				return;
			case 30:
				this.jokercevresi2a[1] = 23;
				this.jokercevresi2a[2] = 24;
				this.jokercevresi2a[3] = 25;
				this.jokercevresi2a[4] = 38;
				this.jokercevresi2a[5] = 37;
				this.jokercevresi2a[6] = 36;
				this.jokercevresi2a[7] = 29;
				return;
			case 31:
				this.jokercevresi2a[1] = 25;
				this.jokercevresi2a[2] = 26;
				this.jokercevresi2a[3] = 32;
				this.jokercevresi2a[4] = 40;
				this.jokercevresi2a[5] = 39;
				this.jokercevresi2a[6] = 38;
				return;
			case 32:
				this.jokercevresi2a[1] = 26;
				this.jokercevresi2a[2] = 40;
				this.jokercevresi2a[3] = 39;
				this.jokercevresi2a[4] = 31;
				return;
			case 33:
				this.jokercevresi2a[1] = 27;
				this.jokercevresi2a[2] = 28;
				this.jokercevresi2a[3] = 34;
				return;
			case 34:
				this.jokercevresi2a[1] = 27;
				this.jokercevresi2a[2] = 28;
				this.jokercevresi2a[3] = 35;
				this.jokercevresi2a[4] = 33;
				return;
			case 35:
				this.jokercevresi2a[1] = 28;
				this.jokercevresi2a[2] = 29;
				this.jokercevresi2a[3] = 36;
				this.jokercevresi2a[4] = 34;
				return;
			case 36:
				this.jokercevresi2a[1] = 29;
				this.jokercevresi2a[2] = 30;
				this.jokercevresi2a[3] = 37;
				this.jokercevresi2a[4] = 35;
				return;
			case 37:
				this.jokercevresi2a[1] = 29;
				this.jokercevresi2a[2] = 30;
				this.jokercevresi2a[3] = 38;
				this.jokercevresi2a[4] = 36;
				return;
			case 38:
				this.jokercevresi2a[1] = 30;
				this.jokercevresi2a[2] = 31;
				this.jokercevresi2a[3] = 39;
				this.jokercevresi2a[4] = 37;
				return;
			case 39:
				this.jokercevresi2a[1] = 31;
				this.jokercevresi2a[2] = 32;
				this.jokercevresi2a[3] = 40;
				this.jokercevresi2a[4] = 38;
				return;
			case 40:
				this.jokercevresi2a[1] = 31;
				this.jokercevresi2a[2] = 32;
				this.jokercevresi2a[3] = 39;
				return;
			default:
				return;
		}
	}

	/// <summary>
	/// True when hc2 holds a completed flower, code 31..49.
	/// </summary>
	private bool tamamlanancicekvarmi()
	{
		bool tamamlanancicek = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			tamamlanancicek = true;
		}
		return tamamlanancicek;
	}

	/// <summary>
	/// Completes a merge: hides hc1's object, empties hc1, adds one tier to hc2 and picks the
	/// matching material. For example, colour 2 merged once gives 2 + 10 = 12 and mat[8]; a second
	/// merge gives 22 and mat[14]. A third gives 32 and mat[20], after which state 16 sends the
	/// flower to removal.
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find("c" + this.hucrecicekisimleri[this.hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		this.hucrekod[this.hc1] = 0;
		this.hucrekod[this.hc2] += 10;
		if (this.hucrekod[this.hc2] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 6];
			return;
		}
		if (this.hucrekod[this.hc2] < 30)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 12];
			return;
		}
		if (this.hucrekod[this.hc2] < 40)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Classifies the move from hc1 to hc2: 2 when both are jokers, 1 when one is a joker or both
	/// codes are equal, 0 otherwise. Equal codes mean equal colour and tier, so 12 merges with 12
	/// but not with 2.
	/// </summary>
	private int hamleyikontrolet()
	{
		int hamlevarmi = 0;
		if (this.hucrekod[this.hc1] == 100 && this.hucrekod[this.hc2] == 100)
		{
			hamlevarmi = 2;
		}
		else if (this.hucrekod[this.hc1] == 100 || this.hucrekod[this.hc2] == 100)
		{
			// When only hc2 is a joker, hc2 takes hc1's code and the two cells swap object
			// numbers. The moved flower's object thus stays at hc2, and cicegibirlestir hides the
			// joker's object, now filed under hc1.
			if (this.hucrekod[this.hc2] == 100)
			{
				this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
				int geciciisim = this.hucrecicekisimleri[this.hc1];
				this.hucrecicekisimleri[this.hc1] = this.hucrecicekisimleri[this.hc2];
				this.hucrecicekisimleri[this.hc2] = geciciisim;
			}
			hamlevarmi = 1;
		}
		else if (this.hucrekod[this.hc1] == this.hucrekod[this.hc2])
		{
			hamlevarmi = 1;
		}
		return hamlevarmi;
	}

	/// <summary>
	/// Works like tamamlanancicekhedef2icindemi for every completed flower around a joker; open
	/// entries whose cell and colour match are set to 2. Slots past the count hold 0, which matches
	/// no hedef2 cell set in ciceklerinilkhali.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi()
	{
		bool buiclerhedef2 = false;
		for (int i = 1; i < 9; i++)
		{
			for (int j = 1; j <= this.hedef2sayi; j++)
			{
				if (this.jokercevresitamamlanancicek[i] == this.hedef2[j] && this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10 == this.hedef2kontrol1[j] && this.hedef2kontrol[j] == 0)
				{
					this.hedef2kontrol[j] = 2;
					buiclerhedef2 = true;
				}
			}
		}
		return buiclerhedef2;
	}

	/// <summary>
	/// Collects the neighbours with codes 31..49 into jokercevresitamamlanancicek from slot 1 and
	/// gives each the destination for its colour digit in dizijokertcy. tamamlananciceksayisi is
	/// updated only when at least one is found.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi()
	{
		bool buradabirvarmi = false;
		int sayi = 1;
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresitamamlanancicek[i] = 0;
		}
		for (int j = 1; j <= this.jokerchs; j++)
		{
			if (this.hucrekod[this.jokercevresi[j]] > 30 && this.hucrekod[this.jokercevresi[j]] < 50)
			{
				buradabirvarmi = true;
				this.jokercevresitamamlanancicek[sayi] = this.jokercevresi[j];
				this.tamamlananciceksayisi = sayi;
				sayi++;
			}
		}
		if (buradabirvarmi)
		{
			for (int k = 1; k <= this.tamamlananciceksayisi; k++)
			{
				this.dizijokertcy[k] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[k]] % 10];
			}
		}
		return buradabirvarmi;
	}

	/// <summary>
	/// Empties the cells around the joker that held completed flowers, without counting them.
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
	/// Counts the completed flowers around the joker into hedeftcs by colour digit, or all into
	/// slot 1 under hedefyeriaynimi. It then clears their cells and passes which slots were hit to
	/// efekpuantablosunda.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool golclerefek = false;
		bool greenLeft = false;
		bool greenRight = false;
		bool blueRight = false;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				if (this.hedefyeriaynimi)
				{
					golclerefek = true;
					this.hedeftcs[1]++;
				}
				else
				{
					this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10]++;
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
					{
						golclerefek = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
					{
						greenLeft = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
					{
						greenRight = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
					{
						blueRight = true;
					}
				}
				this.hucrekod[this.jokercevresi[i]] = 0;
			}
		}
		this.efekpuantablosunda(golclerefek, greenLeft, greenRight, blueRight);
	}

	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
	}

	/// <summary>
	/// Moves the nonzero queue entries of slots 1..15 to the front in order, without clearing their
	/// old slots. It counts the entries in slots 1..14 and appends each joker found among the
	/// current neighbours after them. Returns true only if the current neighbours hold a joker;
	/// entries already queued do not count.
	/// </summary>
	private bool jokercevresindejokervarmi()
	{
		bool buradabirvarmi = false;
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
				buradabirvarmi = true;
			}
		}
		return buradabirvarmi;
	}

	/// <summary>
	/// One frame of the flight of completed flowers around a joker. Their scale shrinks, and each
	/// flower moves hiz of the remaining way toward its destination (dizitcy[1] under
	/// hedefyeriaynimi). Because each step starts from the current position, the motion eases out.
	/// Arrival is tested on the first flower and comes once hiz reaches 1, after about 0.14 s.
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
				return;
			}
		}
		else if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position == this.dizitcy[1])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Resets scale and hiz and lowers the i-th flower's z by i, so overlapping flowers keep
	/// distinct depths.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturayar()
	{
		this.buyukluk = this.cicekbuyuklugu;
		this.hiz = 0f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, (float)(-i));
		}
	}

	/// <summary>
	/// Grows all completed flowers around the joker together, at 11 per second.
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
	/// Shrinks them at 9 per second and parks each one once its scale reaches 0.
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
	/// Sends jokerefek1..jokerchs from s1 to the neighbours over one second; when the first
	/// arrives, all are parked and drm advances.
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
	/// Sets up an explosion at s1. Neighbours go into jokercevresi and jokerchs, one jokerefek per
	/// neighbour is placed on s1 and the rest of the eight are parked, and the burst particles play
	/// at s1. Flower objects are hidden: hc1 and hc2 when s2 is true, s1 alone otherwise. Codes are
	/// not cleared here; the callers do that.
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

	/// <summary>
	/// Adds one tier to every neighbour holding a flower (codes 1..49); jokers and empty cells are
	/// skipped. Completed flowers 31..39 become 41..49, which stay in the completed range and keep
	/// their material, since no branch of the next method matches them.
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
	/// Same tier step and material choice as in cicegibirlestir, for any cell s1.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		this.hucrekod[s1] += 10;
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
			return;
		}
		if (this.hucrekod[s1] < 30)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
			return;
		}
		if (this.hucrekod[s1] < 40)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Spawns one flower into a random empty cell of the current section's range (section 0: 1..40,
	/// 1: 23..40, 2: 17..22, 3: 1..16), skipping bug cells when bugs exist. Its colour is random in
	/// 1..renksayisi, and a coin flip can turn it into a joker.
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
		// Clears the candidate list, including slot 0.
		for (int i = 0; i <= this.hs; i++)
		{
			this.boshucrelerisec[i] = 0;
		}
		for (int j = baslangic; j <= bitis; j++)
		{
			// Bug cells already have code 0, so without the second test a flower could spawn under
			// a bug.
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
		// Nothing spawns when there are no candidates, nor when exactly one is left, since the
		// test is sayi <= 1.
		if (sayi <= 1)
		{
			return;
		}
		// For example, with 5 candidates Random.Range(1, 6) gives 1..5, which indexes
		// boshucrelerisec.
		sayi = UnityEngine.Random.Range(1, sayi + 1);
		sayi = this.boshucrelerisec[sayi];
		this.hucrekod[sayi] = UnityEngine.Random.Range(1, this.renksayisi + 1);
		// Random.Range(1, 3) gives 1 or 2. On 2 the joker counter rises, and every fourth rise (4,
		// 8, 12, ...) makes this spawn a joker.
		switch (UnityEngine.Random.Range(1, 3))
		{
		case 1:
			break;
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
		// The object is placed on the board last, after its material, scale and particle colour
		// are set.
		GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).transform.position = this.dizihucrenokta[sayi];
	}

	/// <summary>
	/// Moves the flower into the empty cell hc2: the code goes to hc2 and hc1 is emptied, and the
	/// object numbers swap so the empty cell's parked object now belongs to hc1.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int geciciisim = this.hucrecicekisimleri[this.hc2];
		this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
		this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
		this.hucrekod[this.hc1] = 0;
		this.hucrecicekisimleri[this.hc1] = geciciisim;
	}

	/// <summary>
	/// Glides the swiped flower from hc1 to hc2 in about 0.09 s (11 per second) and advances drm
	/// from 9 to 10 on arrival.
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
	/// Reverse glide for a blocked move, from hc2 back to hc1; arrival advances drm from 36 to 37.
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
	/// Sets the cell's particle start colour from its colour digit; a code of 100 has digit 0 and
	/// gets no colour.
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
		// Only base flowers and one-merge flowers (codes below 20) play the particles.
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}

	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, keeping the previous hc1 when
	/// none matches. It then looks up hc2 in a fixed table of the target cell for each cell and
	/// direction 1..4, with 0 where no cell lies that way. For example, cell 10 gives 2, 15, 0 and
	/// 9 for directions 1 to 4.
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
		// Consumes the swipe so state 6 waits for a new one next time.
		this.myonu = 0;
	}

	/// <summary>
	/// Spends one life. If at least one is stored, it saves the lowered count, starts the
	/// regeneration clock when the count has just dropped below the maximum, builds a new board,
	/// resets the HUD and returns true. With 0 lives nothing is saved and it returns false.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool basarili = true;
		this.can = PlayerPrefs.GetInt("cansayisi");
		this.can--;
		if (this.can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", this.can);
			// Only the first life below the maximum starts the clock; for example, with a maximum
			// of 5, going from 5 to 4 sets canzaman, while 4 to 3 leaves the running clock alone.
			if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
			}
			this.ciceklerinilkhali();
			this.oyununoynanmasiniayarla();
		}
		else
		{
			basarili = false;
		}
		return basarili;
	}

	/// <summary>
	/// Puts the button components and the level38kodReklam reklam flag back to 0, then shows the
	/// score board and the move counter with the current move count.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level38kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level38kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
	}

	/// <summary>
	/// Parks the three completion particle systems at the hiding spot and leaves them stopped.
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
	/// Builds a new round. It resets counters and targets, fills every cell with a random colour
	/// 1..renksayisi, and fixes jokers at cells 3, 6, 15, 20, 21, 26, 35 and 38. It places twelve
	/// bugs on cells 9..14 and 27..32 with empty codes, assigns materials, shows every occupied
	/// cell and positions the bug objects. It needs dizihucrenokta from Awake.
	/// </summary>
	private void ciceklerinilkhali()
	{
		this.hamlesayisi = 60;
		this.hedef1yerinegotur = false;
		this.hedefyeriaynimi = false;
		this.bocekvar = true;
		this.bolum = 0;
		this.hangihedef = 1;
		this.hedefcs[1] = 3;
		this.hedefcs[2] = 2;
		this.hedefcs[3] = 3;
		this.hedefcs[4] = 4;
		this.hedeftcs[1] = 0;
		this.hedeftcs[2] = 0;
		this.hedeftcs[3] = 0;
		this.hedeftcs[4] = 0;
		// Grants the single extra-moves offer of this round.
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
		// Only in hedef2 mode are the overlays and ground markers scaled and put on their cells,
		// the overlay 1 lower in z and the marker 0.5 higher.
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
		// Side machines left mid-way in an earlier round would otherwise resume on the new board.
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		for (int k = 1; k <= this.hs; k++)
		{
			GameObject.Find("c" + k.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			this.hucrekod[k] = 0;
			// Identity mapping: cell k holds object ck.
			this.hucrecicekisimleri[k] = k;
			this.hucrebocek[k] = 0;
		}
		// Cell 0 stands for "no cell" in neighbour lists with unused slots; keeping its code 0
		// makes such lookups read as empty.
		this.hucrekod[0] = 0;
		for (int l = 1; l <= this.hs; l++)
		{
			this.hucrekod[l] = UnityEngine.Random.Range(1, this.renksayisi + 1);
		}
		// These fixed jokers overwrite the random colours.
		this.hucrekod[3] = 100;
		this.hucrekod[6] = 100;
		this.hucrekod[35] = 100;
		this.hucrekod[38] = 100;
		this.hucrekod[15] = 100;
		this.hucrekod[20] = 100;
		this.hucrekod[21] = 100;
		this.hucrekod[26] = 100;
		// Bug cells lose their flower, and bugs are numbered 1..12 in cell order.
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
			int numaralandirma = 0;
			for (int n = 1; n <= this.hs; n++)
			{
				if (this.hucrebocek[n] == 1)
				{
					this.hucrekod[n] = 0;
					numaralandirma++;
					this.hucrebocekisimleri[n] = numaralandirma;
				}
			}
		}
		// Picks each cell's material from its code using the layout on the mat field; at this
		// point codes are only 0..3 or 100.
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
			// Only occupied cells are shown and moved onto the board; bug cells (code 0) keep
			// their object parked.
			if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
			}
		}
		// Bug objects get the board scale before placement.
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		// Walks the cells in the same order as the numbering above, so bocek k lands on the cell
		// whose hucrebocekisimleri is k.
		int hangibocek = 1;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + hangibocek.ToString()).transform.position = this.dizihucrenokta[i];
				hangibocek++;
			}
		}
		// Start points for the hedef2 flights, 10 lower in z than the target cells.
		for (int i = 1; i <= this.hedef2sayi; i++)
		{
			this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
			this.gecicibaslangicnokta[i].z = this.gecicibaslangicnokta[i].z - 10f;
		}
		// Shows the starting bug count, which state 400 compares against after the first move.
		if (this.bocekvar)
		{
			this.kalanboceksayisiniyazdir();
		}
		this.efekleri1000gotur();
	}
}
