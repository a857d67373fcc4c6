/*
 * Runs one level of a Unity board game on 40 cells, where a piece slid onto a matching neighbour
 * merges with it and pieces whose code reaches 31 to 49 are collected into the counts in hedeftcs.
 * Awake caches cell positions, materials and camera stops. Each Update advances the main state
 * number drm, then three side machines (drmbocek1, drmbocek2, drmh2) that animate bocek removal
 * and hedef2 matches while some main states wait for them. All board data lives in 1-based arrays
 * indexed by cell number 1..hs, which the helpers read and change in place. A move starts only
 * when something outside this class sets the public myonu and hareketlicicek; the stored cansayisi
 * and its refill timer live in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;

public class level69kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before the camera jumps to the panel view;
	/// state 60 puts the camera back there.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while at least one cell has hucrebocek set, recomputed by scanning every cell after
	/// bocek objects are removed. It sends state 41 through the bocek turn at 400, and it makes
	/// boshucreyeyenicicekata skip bocek cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the bocek hit run inside tamamlanancicekyerinegit; the value 100 tells drm1
	/// step 8 that this part has finished.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Sub-state stepped at the end of each Update that removes bocek objects standing on any cell
	/// in jokercevresi; states 315, 330, 3230 and 3040 wait for it to return to 0.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Sub-state stepped in Update that flies balls along the pairs in bocektopnereden and
	/// bocektopnereye and removes the bocek objects they hit; 315 and 330 wait for it to return to
	/// 0.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// Scale and lerp progress for the drmh2 animation of matched hedef2 entries.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Scale shared by the shrink steps of drmbocek and drmbocek1, and lerp progress for the
	/// bocektop balls in drmbocek step 40.
	/// </summary>
	private float hizbocek;
	/// <summary>
	/// Lerp progress for the drmbocek2 balls, then the shrinking scale of the bocek objects they
	/// hit.
	/// </summary>
	private float hizbocek2;
	/// <summary>
	/// Value 0 to 4 that picks the spawn range in boshucreyeyenicicekata and the test run in state
	/// 19. ciceklerinilkhali sets it to 0, and states 500 and 502 raise it to 2 and 3.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts spawns that drew the joker chance; every fourth such spawn becomes a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Number of filled entries in jokercevresitamamlanancicek.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Number of filled entries at the front of jokercevresi, counted again after each neighbour
	/// lookup.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state stepped by Update. 0 and numbers with no case, such as 52, leave the main machine
	/// idle until the public field is written again.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every collected piece goes to slot 1 of dizitcy and is counted in hedeftcs[1],
	/// whatever its colour digit.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before each collection.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Sub-state of the hedef2 animation. It is nonzero while that animation runs, and states 19
	/// (when hangihedef is 2), 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Turns left, shown in hamletext. Each finished move lowers it by one: in state 43, or in
	/// hedeftamamlandimikontrolet when the counts are met.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// Set true only in state 5 and false once myonu arrives, marking when a move may be entered.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the requested move, read by hareketlicicekneredennereye: 1 is one row earlier,
	/// 2 one row later, 3 the next index, 4 the previous. Any positive value ends state 6, and the
	/// lookup resets it to 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the moving object, "c" plus its number. It is matched against hucrecicekisimleri to
	/// find hc1 and moved directly through GameObject.Find.
	/// </summary>
	public string hareketlicicek;
	private int can;
	/// <summary>
	/// Shared scale for the grow and shrink steps of collected pieces.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Slot of dizitcy (1..4) that the piece collected in tamamlanancicekyerinegit flies to and is
	/// counted in. It is the last digit of the piece's code.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// Kind of target check in play; 2 turns on the hedef2 checks. ciceklerinilkhali sets it to 1.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Value 1..5 that selects the bocek material from matbocek. It rises by one on each bocek turn
	/// in which none was removed. On reaching 5, one bocek moves onto a neighbouring piece and the
	/// value drops back to 1.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// Number of base colour codes; new pieces draw a code from 1 to this value.
	/// </summary>
	private int renksayisi;
	/// <summary>
	/// Source cell (hc1) and target cell (hc2) of the current move. hc2 is 0 when the direction
	/// leads off the board or into a gap.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Lerp progress for piece, camera and bocek moves, reset to 0 before each one;
	/// bocekcicegiyesin reuses it as a scale.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Frame counter for fixed waits: 90 frames after the counts are met, 45 before the panel, 55
	/// for particles, 12 around a bocek move and 10 in the opening pan.
	/// </summary>
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Set true by each ciceklerinilkhali. The first panel after that shows the arti1hamle button
	/// and clears the flag, so later panels do not show it.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	/// <summary>
	/// Seconds left until the next cansayisi refill while waiting in state 202.
	/// </summary>
	private double fark1;
	/// <summary>
	/// Seconds per refill, read from the cansure key in state 201.
	/// </summary>
	private int sure;
	/// <summary>
	/// Cell of the joker being set off in the chain of states 321 and 322.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, collected pieces fly to their dizitcy slot and are counted there. When false they
	/// shrink in place, and only hedef2 matches add to hedeftcs.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Bocek count from the previous bocek turn; state 400 compares the new count with it to tell
	/// whether any bocek was removed.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Cell of the bocek chosen to move (bocekhucre1) and the neighbouring cell it moves to
	/// (bocekhucre2).
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	/// <summary>
	/// Map from the dilsecimi key to a case number for the panel label. It is static, built on
	/// first use and shared by every instance.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	/// <summary>
	/// Required count per slot. hedeftamamlandimikontrolet compares slots 1 to 3.
	/// </summary>
	private int[] hedefcs = new int[5];
	/// <summary>
	/// World positions of the slots that collected pieces fly to, read from htc1..htc4.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops: 0 is the normal view, 1 to 3 the opening pan, 3 to 4 and 4 to 5 the pans when
	/// bolum rises.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Collected count per slot, compared with hedefcs and shown as hedefcs/hedeftcs.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Normal piece scale, restored after every grow and shrink.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Step of the opening camera pan in kamerayihareketettir.
	/// </summary>
	private int ky = 1;
	/// <summary>
	/// Number of board cells. The 41-long arrays are indexed 1..hs, and slot 0 is not a cell.
	/// </summary>
	private int hs = 40;
	private int hedef2sayi = 8;

	/// <summary>
	/// Cells that carry hedef2 entries, numbered 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];
	/// <summary>
	/// State of each hedef2 entry: 0 open, 2 matched and waiting for the drmh2 animation, 1
	/// finished.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour digit each hedef2 entry needs, compared with the last digit of the piece code. It is
	/// also the dizitcy slot that entry flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// World position of every cell, captured from the c1..c40 objects in Awake before they are
	/// moved off screen.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];
	/// <summary>
	/// For each cell, the number of the c object that currently draws it. Pieces move by swapping
	/// these numbers, so object c7 may sit on cell 12. ciceklerinilkhali starts it as object i on
	/// cell i.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];
	/// <summary>
	/// Code of each cell: 0 is empty, 1..renksayisi a base colour, and each merge adds 10 (23 is
	/// colour 3 merged twice). 31..49 marks a piece that is collected, and 100 is a joker. The last
	/// digit stays the colour throughout.
	/// </summary>
	private int[] hucrekod = new int[41];
	/// <summary>
	/// 1 where a bocek stands. Such cells have code 0 and send a moving piece back in state 10.
	/// </summary>
	private int[] hucrebocek = new int[41];
	/// <summary>
	/// Number of the bocek object drawn on each bocek cell, 1..12 as numbered in ciceklerinilkhali.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];
	/// <summary>
	/// Scratch list of candidate empty cells for a new piece, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[41];
	/// <summary>
	/// Queue of joker cells still to set off in the chain; 0 marks an empty slot, and slots 1..15
	/// are used.
	/// </summary>
	private int[] jokercevjoker = new int[41];
	/// <summary>
	/// Slot positions for the pieces collected by a joker blast, parallel to
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, packed from index 1, with unused
	/// slots 0.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Neighbours with codes 31..49 found after a joker blast, packed from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// mat[0] is the joker look. For a code c below 40 the material is mat[(c/10)*6 + c%10], so 2
	/// uses mat[2], 12 mat[8], 22 mat[14] and 32 mat[20].
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// Bocek materials for levels 1..5; slot 0 stays empty.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Start points of the hedef2 flights: the entry cells moved 10 units to lower z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Pairs built by jokercevresindetamamlanancicekcevresindebocekvarmi: entry k holds a collected
	/// piece cell here and an adjacent bocek cell in bocektopnereye, with 0 after the last pair.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Neighbour list of one collected piece, kept apart so jokercevresi still holds the joker's
	/// neighbours.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Caches what the level reads by name: six hedef2cicek positions, seven fixed camera stops, 25
	/// piece and 5 bocek materials, slot positions and the 40 cell positions. Each c object is
	/// moved to (1000,1000,1000) once its position is stored, so the board is empty until
	/// ciceklerinilkhali places pieces. drm is left at 0, which has no case in Update.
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
		// The camera is parked far from the board; state 2, or the pan in state 3, brings it into
		// view.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		this.hamlezamani = false;
		this.renksayisi = 3;
		this.hiz = 0f;
		this.sayac = 0;
		this.drmh2 = 0;
		// mat[0] is the joker material, followed by six materials per merge level in the order the
		// index arithmetic in cicegibirlestir expects.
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
		for (int e = 1; e <= this.hs; e++)
		{
			// The position must be read before the next line moves the object away; all later
			// placement uses these stored points.
			this.dizihucrenokta[e] = GameObject.Find(string.Concat("c", e.ToString())).transform.position;
			GameObject.Find(string.Concat("c", e.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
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
	/// Reads slots 1..4 from htc1..htc4. It is called again in state 4 and after each bolum pan, so
	/// the stored points follow wherever those objects are at that time.
	/// </summary>
	private void tamamlananciceklerinyerleri()
	{
		this.dizitcy[1] = GameObject.Find("htc1").transform.position;
		this.dizitcy[2] = GameObject.Find("htc2").transform.position;
		this.dizitcy[3] = GameObject.Find("htc3").transform.position;
		this.dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Start runs after Awake, which has already copied the materials out of these objects.
	/// </summary>
	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Opening pan: the camera moves from stop 1 to stop 2 at half speed (hiz reaches 1 after about
	/// 2 seconds), holds 10 frames, then moves to stop 3 at double speed (about 0.5 seconds).
	/// Vector3.Lerp clamps t at 1, so the camera lands exactly on each stop and the equality tests
	/// pass. The final drm++ turns state 3 into 4.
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
	/// Each frame runs one step of the main drm machine, then drmbocek1, drmbocek2 and drmh2.
	/// Because the side machines run after the main switch, a main state waiting on them sees their
	/// value from the previous frame.
	/// </summary>
	private void Update()
	{
		switch (this.drm)
		{
			// Spends one cansayisi; with none left it goes to the waiting panel in state 200.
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
			// bolum 1 gets the opening pan; any other value jumps straight to stop 0.
			// ciceklerinilkhali sets bolum to 0, so a new play takes the jump.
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
			// Resets the flags of the arti1hamle, Tekraroyna and level69kodReklam components
			// before input opens.
			case 4:
				GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level69kodReklam>().reklam = 0;
				this.tamamlananciceklerinyerleri();
				this.drm = 5;
				break;
			// State 5 opens input, and state 6 waits for a direction.
			case 5:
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
			// hc2 of 0 means the move leads off the board or into a gap, so input reopens without
			// costing a turn.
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
			// Colours the particles of both pieces by their last digit and pushes the target
			// object 1 unit along z, so it sits at another depth while the mover slides onto it.
			// State 10 takes the shift back.
			case 8:
				this.cicekparticlerenkbelirle(this.hc1);
				if (this.hc2 > 0)
				{
					this.cicekparticlerenkbelirle(this.hc2);
				}
				this.hiz = 0f;
				this.drm = 9;
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.Translate(0f, 0f, 1f);
				break;
			case 9:
				this.cicegih1denh2hareketettir();
				break;
			// Decides the outcome once the mover sits on hc2: a bocek there sends it back (35), an
			// empty cell takes it (40), and anything else goes to the merge test (15).
			case 10:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.Translate(0f, 0f, -1f);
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
			// hamleyikontrolet runs a second time when the first result is not 2. If the target
			// was a joker, the first call already copied the mover's code onto it, so the second
			// call finds equal codes and again returns 1. With unequal plain codes both calls
			// return 0 and the piece slides back.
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
			// A merged code from 31 to 49 means the piece is collected; any other code ends the
			// move through the bocek and spawn steps.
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
			// The hedef2 check must run now, because collection clears hucrekod[hc2] in its first
			// step.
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
			// Routes a finished move by bolum. When hangihedef is 2, it stays here until drmh2 is
			// 0 so the hedef2 animation is not cut short. bolum 1 and 2 test whether their cells
			// are free of bocek objects, and 0 and 3 go to the count check.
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
			// bolum 1 counts as cleared when cells 23, 25, 26 and 28 hold no bocek. bolum then
			// becomes 2 and the camera pans from stop 3 to 4; otherwise the move goes on to the
			// count check.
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
			// The same test for bolum 2 uses cells 17, 19, 20 and 22, and opens bolum 3 with a pan
			// from stop 4 to 5.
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
			// When all required counts are met, waits 90 frames and then shows the completion
			// screen. On this path the turn is taken inside the check itself, because state 43 is
			// skipped.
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
			// The piece returns from hc2 to hc1, and input reopens through 37 without costing a
			// turn.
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
			// A move into an empty cell swaps the two cells' codes and object numbers, so the
			// moved object now belongs to hc2.
			case 40:
				this.haraketlicicekbilgileriniboshucreyetasi();
				this.sayac = 0;
				this.drm = 41;
				break;
			// While any bocek remains, a bocek turn (400) comes before the new piece is added.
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
			// Each finished move costs one turn. At 0 the panel opens after 45 frames and drm
			// rests at 52, which has no case, until drm is written from outside.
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
			// Resumes after the panel: restores the saved camera, takes the new turn count from
			// artipuan on arti1hamle and hides the panel. Nothing in this class sets drm to 60.
			case 60:
				GameObject.Find("Main Camera").transform.position = this.kameranokta;
				this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().artipuan;
				this.oyunundevamiicinayar();
				this.drm = 5;
				break;
			// With no cansayisi left, shows the waiting panel, moves the camera to it and reads
			// the refill time.
			case 200:
				this.ilkAcilisCanSayisiSifir();
				this.drm = 201;
				break;
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
				GameObject.Find("script").GetComponent<level69kodReklam>().reklam = 1;
				this.sure = PlayerPrefs.GetInt("cansure");
				this.drm = 202;
				break;
			// Counts down to the next refill as sure minus the seconds since canzaman. Both times
			// pass through text, so the difference is in whole seconds. Example: sure 900 with 125
			// seconds gone leaves 775, shown as 12:55; 75 left shows 01:15, and 45 shows 00:45.
			// When the time is up, cansayisi is refilled and state 1 spends one.
			case 202:
				string a = "a";
				string b = "b";
				this.fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				this.fark1 = (double)this.sure - this.fark1;
				if (this.fark1 < 0.0)
				{
					this.cansayisinihesapla();
					GameObject.Find("script").GetComponent<level69kodReklam>().reklam = 0;
					this.drm = 1;
				}
				else
				{
					if (this.fark1 >= 600.0)
					{
						a = ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
					}
					else if (this.fark1 >= 60.0)
					{
						a = string.Concat("0", ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString());
					}
					else
					{
						a = "00";
					}
					if (this.fark1 % 60.0 < 10.0)
					{
						b = string.Concat("0", (this.fark1 % 60.0).ToString());
					}
					else
					{
						b = (this.fark1 % 60.0).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Concat(a, ":", b);
				}
				break;
			// Two jokers met: clears the queue, sets off a blast at hc2 (neighbour list, effects,
			// particle, both objects hidden) and empties both cells.
			case 300:
				for (int e = 1; e <= 15; e++)
				{
					this.jokercevjoker[e] = 0;
				}
				this.ikijokerbirlesti(this.hc2, true);
				this.hucrekod[this.hc1] = 0;
				this.hucrekod[this.hc2] = 0;
				this.hiz = 0f;
				this.sayac = 0;
				this.drm = 301;
				break;
			// The effects fly from hc2 to each neighbour; their arrival moves on to 302.
			case 301:
				this.jokerincevresineefekgonder(this.hc2);
				break;
			// Every neighbour holding a coloured piece moves up one level. While bocek objects
			// exist, drmbocek1 starts removing those on the neighbours in parallel.
			case 302:
				this.ikijokerbirlesticevredekiyapraksayisiniartir();
				if (this.bocekvar)
				{
					this.drmbocek1 = 1;
				}
				this.drm = 303;
				break;
			// Neighbours that reached 31..49 through the blast are collected in 304 to 309; with
			// none, the machine goes straight to 315.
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
			// hedef2 entries are checked before 308 clears the collected codes.
			case 304:
				if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
				{
					this.drmh2 = 1;
				}
				this.jokercevresindekicicekleriyerinegoturayar();
				this.drm = 3040;
				break;
			// While bocek objects exist, waits for drmbocek1 to finish and then pairs the
			// collected pieces with adjacent bocek cells. Any pair starts drmbocek2, and 315 waits
			// for it.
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
			// Grow, fly and shrink share buyukluk: it grows past 6, the pieces fly if
			// hedef1yerinegotur, then they shrink below 0. From 1.3 at 11 per second, the growth
			// takes about 0.43 seconds.
			case 305:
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
				}
				else
				{
					this.drm = 307;
				}
				break;
			case 307:
				this.jokercevresindekicicekleriyerinegoturkucut();
				if (this.buyukluk < 0f)
				{
					this.drm = 308;
				}
				break;
			// Counts the collected neighbours into hedeftcs, or only clears their codes when
			// pieces are not sent to slots, then pauses 55 frames before the particles are put
			// away.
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
			case 309:
				if (this.drmh2 == 0)
				{
					this.drm = 315;
				}
				break;
			// Once no bocek animation runs, a joker among the blast neighbours starts a chain
			// reaction (320); otherwise the move finishes in 19.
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
			// Clears the per-blast lists before the next queued joker.
			case 320:
				this.tamamlananciceksayisi = 0;
				this.hc1 = 0;
				this.hc2 = 0;
				for (int x = 1; x < 9; x++)
				{
					this.jokercevresitamamlanancicek[x] = 0;
					this.jokercevresi[x] = 0;
				}
				this.drm = 321;
				break;
			// Takes the first queued joker, removes it from the queue, empties its cell and sets
			// it off. When slot 15 is reached with no joker queued, it waits 55 frames and
			// finishes the move in 19.
			case 321:
				for (int x = 1; x <= 15; x++)
				{
					if (this.jokercevjoker[x] > 0)
					{
						this.jhucresi = this.jokercevjoker[x];
						this.jokercevjoker[x] = 0;
						this.hucrekod[this.jhucresi] = 0;
						this.ikijokerbirlesti(this.jhucresi, false);
						this.hiz = 0f;
						this.drm = 322;
						break;
					}
					else if (x == 15)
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
			// Same as 302 for a chained joker, except the main machine waits in 3230 for drmbocek1
			// before looking for collected pieces.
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
			// Same gate as 3040: when bocek objects exist, it waits for drmbocek1 and then looks
			// for bocek cells next to the collected pieces.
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
			// Shrinks until the scale is below -2 instead of 0, so this pass runs a little longer
			// than 307.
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
			// Waits until the hedef2 and both bocek machines have finished.
			case 330:
				if (this.drmh2 == 0 && this.drmbocek2 == 0 && this.drmbocek1 == 0)
				{
					this.drm = 350;
				}
				break;
			// Puts every joker among the current neighbours into the first empty queue slot (slots
			// 1..14). It then zeroes later repeats of a cell so each joker is queued once, and 320
			// picks the next one.
			case 350:
				for (int x = 1; x <= this.jokerchs; x++)
				{
					if (this.hucrekod[this.jokercevresi[x]] == 100)
					{
						for (int k = 1; k < 15; k++)
						{
							if (this.jokercevjoker[k] == 0)
							{
								this.jokercevjoker[k] = this.jokercevresi[x];
								break;
							}
						}
					}
				}
				for (int i = 1; i < 15; i++)
				{
					for (int s = i + 1; s < 15; s++)
					{
						if (this.jokercevjoker[i] == this.jokercevjoker[s])
						{
							this.jokercevjoker[s] = 0;
						}
					}
				}
				this.drm = 320;
				break;
			// Bocek turn: recounts the bocek cells. A count equal to last turn's means none was
			// removed, so bocekseviye rises and every bocek object is recoloured. Example: 12 last
			// turn and 12 now raises the level; 12 then 10 only stores 10. At level 5 a bocek
			// moves after 12 frames; otherwise a new piece is added.
			case 400:
				int bcs = this.boceksayisi;
				this.boceksayisi = 0;
				for (int i = 1; i <= this.hs; i++)
				{
					if (this.hucrebocek[i] == 1)
					{
						this.boceksayisi++;
					}
				}
				if (bcs == this.boceksayisi)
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
			case 401:
				this.sayac++;
				if (this.sayac > 12)
				{
					this.drm = 402;
				}
				break;
			// Runs every frame until the chosen bocek finds a neighbour without a bocek, because a
			// blocked choice leaves drm unchanged.
			case 402:
				this.bocekbaskabirhucreyegitayar();
				break;
			case 403:
				this.bocekbaskabirhucreyegit();
				break;
			// The eaten piece moves 1 unit to lower z, and hiz starts from its normal scale for
			// the shrink in 405.
			case 404:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.bocekhucre2])).transform.Translate(0f, 0f, -1f);
				this.hiz = this.cicekbuyuklugu;
				this.drm++;
				break;
			case 405:
				this.bocekcicegiyesin();
				break;
			// Hides the eaten piece at normal scale and moves the bocek object number from the old
			// cell to the new one.
			case 406:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.bocekhucre2])).transform.position = new Vector3(1000f, 1000f, 1000f);
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.bocekhucre2])).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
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
			// bocekseviye resets to 1, and the turn goes on with a new piece.
			case 408:
				this.bocekseviye = 1;
				this.bocekseviyeRengi();
				this.drm = 42;
				break;
		}
		// Removes bocek objects standing on cells in jokercevresi. They shrink from 1 to 0 at 1.5
		// per second (about 0.67 seconds), are moved off screen and have their cell flags cleared,
		// and then bocekvar is recomputed. Empty list slots hold 0 and so read cell 0, which is
		// never given a bocek.
		switch (this.drmbocek1)
		{
			case 1:
				bool s = false;
				for (int k = 1; k < 9; k++)
				{
					if (this.hucrebocek[this.jokercevresi[k]] == 1)
					{
						s = true;
					}
				}
				if (s)
				{
					this.drmbocek1 = 2;
				}
				else
				{
					this.drmbocek1 = 0;
				}
				break;
			case 2:
				this.hizbocek = 1f;
				this.drmbocek1 = 3;
				break;
			case 3:
				this.hizbocek -= Time.deltaTime * 1.5f;
				for (int k = 1; k < 9; k++)
				{
					if (this.hucrebocek[this.jokercevresi[k]] == 1)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.jokercevresi[k]])).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
					}
				}
				if (this.hizbocek <= 0f)
				{
					this.drmbocek1 = 4;
				}
				break;
			case 4:
				for (int k = 1; k < 9; k++)
				{
					if (this.hucrebocek[this.jokercevresi[k]] == 1)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.jokercevresi[k]])).transform.position = new Vector3(1000f, 1000f, 1000f);
					}
				}
				this.drmbocek1 = 5;
				break;
			case 5:
				for (int k = 1; k < 9; k++)
				{
					if (this.hucrebocek[this.jokercevresi[k]] == 1)
					{
						this.hucrebocek[this.jokercevresi[k]] = 0;
						this.hucrebocekisimleri[this.jokercevresi[k]] = 0;
					}
				}
				this.bocekvar = false;
				for (int k = 1; k <= this.hs; k++)
				{
					if (this.hucrebocek[k] == 1)
					{
						this.bocekvar = true;
					}
				}
				this.drmbocek1 = 0;
				break;
		}
		// Flies one ball per pair from the collected piece to its adjacent bocek over one second,
		// then shrinks and removes the bocek objects that were hit. All balls share hizbocek2, so
		// the arrival of ball 1 stands for all of them.
		switch (this.drmbocek2)
		{
			case 1:
				int ks = 0;
				for (int k = 1; k < 17; k++)
				{
					if (this.bocektopnereden[k] > 0)
					{
						ks++;
						GameObject.Find(string.Concat("bocektopgonder", ks.ToString())).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
						GameObject.Find(string.Concat("bocektopgonder", ks.ToString())).transform.position = this.dizihucrenokta[this.bocektopnereden[k]];
					}
				}
				this.hizbocek2 = 0f;
				this.drmbocek2++;
				break;
			case 2:
				ks = 0;
				this.hizbocek2 += Time.deltaTime;
				for (int k = 1; k < 17; k++)
				{
					if (this.bocektopnereden[k] > 0)
					{
						ks++;
						GameObject.Find(string.Concat("bocektopgonder", ks.ToString())).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[k]], this.dizihucrenokta[this.bocektopnereye[k]], this.hizbocek2);
					}
				}
				if (GameObject.Find("bocektopgonder1").transform.position == this.dizihucrenokta[this.bocektopnereye[1]])
				{
					this.drmbocek2++;
				}
				break;
			case 3:
				for (int k = 1; k < 17; k++)
				{
					GameObject.Find(string.Concat("bocektopgonder", k.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
				this.hizbocek2 = 1f;
				this.drmbocek2++;
				break;
			case 4:
				this.hizbocek2 -= Time.deltaTime * 1.5f;
				for (int k = 1; k < 17; k++)
				{
					if (this.bocektopnereye[k] > 0)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.bocektopnereye[k]])).transform.localScale = new Vector3(this.hizbocek2, this.hizbocek2, this.hizbocek2);
					}
				}
				if (this.hizbocek2 <= 0f)
				{
					this.drmbocek2++;
				}
				break;
			case 5:
				for (int k = 1; k < 17; k++)
				{
					if (this.bocektopnereye[k] > 0 && this.hucrebocekisimleri[this.bocektopnereye[k]] != 0)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.bocektopnereye[k]])).transform.position = new Vector3(1000f, 1000f, 1000f);
						this.hucrebocek[this.bocektopnereye[k]] = 0;
						this.hucrebocekisimleri[this.bocektopnereye[k]] = 0;
					}
				}
				this.drmbocek2 = 6;
				break;
			case 6:
				this.bocekvar = false;
				for (int k = 1; k <= this.hs; k++)
				{
					if (this.hucrebocek[k] == 1)
					{
						this.bocekvar = true;
					}
				}
				this.drmbocek2 = 0;
				break;
		}
		// Animates hedef2 entries marked 2. It hides the piece on the entry cell and the entry's
		// base, grows the entry past 5 at 9 per second, then flies it from its start point to its
		// dizitcy slot while shrinking it. Once it shrinks below 0, the entry is marked 1, counted
		// when pieces are not sent to slots, and the slot particles play. After 55 frames the
		// particles are put away and drmh2 returns to 0.
		switch (this.drmh2)
		{
			case 1:
				for (int k = 1; k <= this.hedef2sayi; k++)
				{
					if (this.hedef2kontrol[k] == 2)
					{
						GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hedef2[k]])).transform.position = new Vector3(1000f, 1000f, 1000f);
						GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hedef2[k]])).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.Translate(0f, 0f, 10f);
						GameObject.Find(string.Concat("hedef2zemincicek", k.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
					}
				}
				this.h2buyukluk = 1f;
				this.h2hiz = 0f;
				this.drmh2 = 2;
				break;
			case 2:
				this.h2buyukluk += Time.deltaTime * 9f;
				for (int k = 1; k <= this.hedef2sayi; k++)
				{
					if (this.hedef2kontrol[k] == 2)
					{
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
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
				for (int k = 1; k <= this.hedef2sayi; k++)
				{
					if (this.hedef2kontrol[k] == 2)
					{
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[k], this.dizitcy[this.hedef2kontrol1[k]], this.h2hiz);
						// Any marked entry reaching its slot moves the animation on to the final
						// shrink.
						if (GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.position == this.dizitcy[this.hedef2kontrol1[k]])
						{
							this.drmh2 = 4;
						}
					}
				}
				break;
			case 4:
				this.h2buyukluk -= Time.deltaTime * 10f;
				for (int k = 1; k <= this.hedef2sayi; k++)
				{
					if (this.hedef2kontrol[k] == 2)
					{
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
					}
				}
				if (this.h2buyukluk < 0f)
				{
					this.h2hiz = 0f;
					this.drmh2 = 5;
				}
				break;
			case 5:
				bool s1 = false;
				bool s2 = false;
				bool s3 = false;
				bool s4 = false;
				for (int k = 1; k <= this.hedef2sayi; k++)
				{
					if (this.hedef2kontrol[k] == 2)
					{
						this.hedef2kontrol[k] = 1;
						GameObject.Find(string.Concat("hedef2cicek", k.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
						if (!this.hedef1yerinegotur)
						{
							this.hedeftcs[this.hedef2kontrol1[k]]++;
						}
						if (this.hedef2kontrol1[k] == 1)
						{
							s1 = true;
						}
						if (this.hedef2kontrol1[k] == 2)
						{
							s2 = true;
						}
						if (this.hedef2kontrol1[k] == 3)
						{
							s3 = true;
						}
						if (this.hedef2kontrol1[k] == 4)
						{
							s4 = true;
						}
					}
				}
				this.efekpuantablosunda(s1, s2, s3, s4);
				this.sayac = 0;
				this.drmh2 = 6;
				break;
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
	/// Counts the bocek cells and writes the number to htext1.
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
	/// Fills bocektopnereden and bocektopnereye with one pair for each bocek next to each collected
	/// piece, and reports whether any pair exists. Both arrays are cleared first so that 0 marks
	/// the end. A bocek next to two collected pieces yields two pairs.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool s = false;
		int sayac = 0;
		for (int i = 1; i < 17; i++)
		{
			this.bocektopnereden[i] = 0;
			this.bocektopnereye[i] = 0;
		}
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			for (int k = 1; k < 9; k++)
			{
				this.jokercevresi2a[k] = 0;
			}
			this.jokercevresinibul1(this.jokercevresitamamlanancicek[i]);
			for (int k = 1; k < 9; k++)
			{
				if (this.hucrebocek[this.jokercevresi2a[k]] == 1)
				{
					sayac++;
					this.bocektopnereden[sayac] = this.jokercevresitamamlanancicek[i];
					this.bocektopnereye[sayac] = this.jokercevresi2a[k];
					s = true;
				}
			}
		}
		return s;
	}

	/// <summary>
	/// Gives all 12 bocek objects the material for the current bocekseviye, which must stay within
	/// 1..5 to index matbocek.
	/// </summary>
	private void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find(string.Concat("bocek", i.ToString())).GetComponent<Renderer>().material = this.matbocek[this.bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten piece by 5 per second. From 1.3 this takes about 0.26 seconds, after which
	/// drm moves from 405 to 406.
	/// </summary>
	private void bocekcicegiyesin()
	{
		this.hiz -= Time.deltaTime * 5f;
		GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.bocekhucre2])).transform.localScale = new Vector3(this.hiz, this.hiz, this.hiz);
		if (this.hiz <= 0f)
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Counts the bocek cells, picks one with Random.Range(1, count + 1) (the integer form excludes
	/// the upper bound), then picks a random neighbour of it. If that neighbour is free of bocek,
	/// the arrays change at once: the neighbour gets the bocek and loses its piece code, and the
	/// source is freed. The objects follow in states 403 to 406.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int sayac = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				sayac++;
			}
		}
		int rs = Random.Range(1, sayac + 1);
		sayac = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				sayac++;
				if (sayac == rs)
				{
					this.bocekhucre1 = i;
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
	/// Slides the bocek object at 5 per second (about 0.2 seconds). hucrebocekisimleri still maps
	/// the source cell here; state 406 moves the number.
	/// </summary>
	private void bocekbaskabirhucreyegit()
	{
		this.hiz += Time.deltaTime * 5f;
		GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.bocekhucre1])).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocekhucre1], this.dizihucrenokta[this.bocekhucre2], this.hiz);
		if (GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.bocekhucre1])).transform.position == this.dizihucrenokta[this.bocekhucre2])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Fills jokercevresi with the neighbours of s1, counts them into jokerchs and picks one at
	/// random as bocekhucre2.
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
		this.bocekhucre2 = this.jokercevresi[Random.Range(1, this.jokerchs + 1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 in about 0.5 seconds, re-reads the slot positions and continues
	/// with the count check.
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
	/// Pans from stop 4 to stop 5 the same way.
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
	/// True when the piece just finished at hc2 sits on an open hedef2 cell whose required digit
	/// equals its last digit; such entries are set to 2 for drmh2. Example: code 31 on cell 1,
	/// whose entry needs 1, matches.
	/// </summary>
	private bool tamamlanancicekhedef2icindemi()
	{
		bool s = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				if (this.hc2 == this.hedef2[i] && this.hedef2kontrol[i] == 0 && this.hucrekod[this.hc2] % 10 == this.hedef2kontrol1[i])
				{
					this.hedef2kontrol[i] = 2;
					s = true;
				}
			}
		}
		return s;
	}

	/// <summary>
	/// Overwrites slots 1..3 with fixed positions for bolum 1 and 2; other values leave dizitcy
	/// unchanged.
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
	/// Hides the board display and shows the waiting panel with the can1 icon. The countdown text
	/// is cleared so that state 202 can fill it.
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
	/// Hides the panel again and shows the board display with the new turn count.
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
	/// Opens the panel shown when no turns are left. It saves the camera for state 60, moves to the
	/// panel view and hides the board display. arti1hamle is offered only while reklam15saniye is
	/// true, once per ciceklerinilkhali. cansayisi is refilled by elapsed time before the
	/// Tekraroyna component gets state 1 (none left) or 50.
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
		string dilsecimi = PlayerPrefs.GetString("dilsecimi");
		if (dilsecimi != null)
		{
			// The map is static and built only on the first call.
			if (dilsirasi == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(5);
				dictionary.Add("ingilizce", 0);
				dictionary.Add("isponyalca", 1);
				dictionary.Add("almanca", 2);
				dictionary.Add("cince", 3);
				dictionary.Add("rusca", 4);
				dilsirasi = dictionary;
			}
			int state;
			bool was = dilsirasi.TryGetValue(dilsecimi, out state);
			if (was)
			{
				switch (state)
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
		if (this.reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 1;
		}
		this.reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Refilling first means a refill earned during play counts when choosing the Tekraroyna
		// state below.
		this.cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds one to cansayisi per full cansure seconds since canzaman, up to maxcansayisi. The
	/// leftover seconds are kept by setting canzaman to now minus the remainder. Example: cansure
	/// 600 and 1500 seconds gone give +2 and a remainder of 300, so the next refill comes 300
	/// seconds later. At the maximum nothing changes.
	/// </summary>
	private void cansayisinihesapla()
	{
		int at = PlayerPrefs.GetInt("maxcansayisi");
		int sy = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < at)
		{
			double x = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double y = x % sy;
			x -= y;
			x /= sy;
			if (x >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((double)(int)(-y)).ToString());
				x += PlayerPrefs.GetInt("cansayisi");
				if (x > at)
				{
					x = at;
				}
				PlayerPrefs.SetInt("cansayisi", (int)x);
			}
		}
	}

	/// <summary>
	/// Completion screen: moves the camera, destroys the board and display objects, and shows
	/// ileributonu and the starileri particles.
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
	/// True when cells 28, 26, 25 and 23 hold no bocek.
	/// </summary>
	private bool bolum1kontrolet()
	{
		bool s = false;
		if (this.hucrebocek[28] == 0 && this.hucrebocek[26] == 0 && this.hucrebocek[25] == 0 && this.hucrebocek[23] == 0)
		{
			s = true;
		}
		return s;
	}

	/// <summary>
	/// True when cells 17, 19, 20 and 22 hold no bocek.
	/// </summary>
	private bool bolum2kontrolet()
	{
		bool s = false;
		if (this.hucrebocek[17] == 0 && this.hucrebocek[19] == 0 && this.hucrebocek[20] == 0 && this.hucrebocek[22] == 0)
		{
			s = true;
		}
		return s;
	}

	/// <summary>
	/// True when slots 1..3 have each reached their required count. On true it also takes the turn,
	/// because state 43 is skipped on this path.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool s = false;
		if (this.hedefcs[1] <= this.hedeftcs[1] && this.hedefcs[2] <= this.hedeftcs[2] && this.hedefcs[3] <= this.hedeftcs[3])
		{
			s = true;
		}
		if (s)
		{
			this.hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
		}
		return s;
	}

	/// <summary>
	/// Collects the piece finished at hc2 through drm1, while drmbocek, stepped in the same call,
	/// clears bocek objects next to hc2. The piece is brought forward, grown past 4, flown to its
	/// slot while shrinking if hedef1yerinegotur, shrunk away, and counted with a particle and a
	/// 55-frame pause. Step 8 returns to state 19 only after drmbocek reaches 100, so both parts
	/// must finish.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (this.drm1)
		{
			case 1:
				// The slot is the last digit, so 32 goes to slot 2. The code is cleared at once,
				// so later checks on hc2 see an empty cell.
				this.tckodu = this.hucrekod[this.hc2] % 10;
				this.hucrekod[this.hc2] = 0;
				this.buyukluk = this.cicekbuyuklugu;
				// Moves the object 8 units to lower z and keeps x and y.
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2].ToString())).transform.position = new Vector3(GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2].ToString())).transform.position.x, GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2].ToString())).transform.position.y, GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2].ToString())).transform.position.z - 8f);
				if (this.hedefyeriaynimi)
				{
					this.tckodu = 1;
				}
				this.drmbocek = 1;
				this.drm1++;
				break;
			case 2:
				// From 1.3 at 11 per second, the scale passes 4 after about 0.25 seconds.
				this.buyukluk += Time.deltaTime * 11f;
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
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
				if (this.hedef1yerinegotur)
				{
					// Flies at 5 per second (about 0.2 seconds) while shrinking by 4 per second.
					this.hiz += Time.deltaTime * 5f;
					this.buyukluk -= Time.deltaTime * 4f;
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizitcy[this.tckodu], this.hiz);
					if (GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.position == this.dizitcy[this.tckodu])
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
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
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
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
				}
				break;
			// Counts the piece in its slot and plays only that slot's particle.
			case 6:
				this.hedeftcs[this.tckodu]++;
				bool s1 = false;
				bool s2 = false;
				bool s3 = false;
				bool s4 = false;
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.position = new Vector3(1000f, 1000f, 1000f);
				if (this.tckodu == 1)
				{
					s1 = true;
				}
				else if (this.tckodu == 2)
				{
					s2 = true;
				}
				if (this.tckodu == 3)
				{
					s3 = true;
				}
				if (this.tckodu == 4)
				{
					s4 = true;
				}
				this.efekpuantablosunda(s1, s2, s3, s4);
				this.sayac = 0;
				this.drm1++;
				break;
			case 7:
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
		// Bocek hit from the collected piece: finds hc2's neighbours, and if any holds a bocek,
		// balls fly from hc2 to each such cell over one second. Those bocek objects then shrink,
		// are hidden at normal scale and have their flags cleared, and bocekvar is recomputed.
		// Steps 20 and 100 mark the end for drm1 step 8.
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
				// jokerchs counts the packed neighbours, so the ball loops in 4, 40 and 41 stop at
				// the last one.
				this.jokerchs = 0;
				bool s = false;
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						s = true;
					}
					if (this.jokercevresi[i] > 0)
					{
						this.jokerchs++;
					}
				}
				if (s)
				{
					this.drmbocek = 4;
				}
				else
				{
					this.drmbocek = 20;
				}
				break;
			case 4:
				int sy = 0;
				for (int i = 1; i <= this.jokerchs; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						sy++;
						GameObject.Find(string.Concat("bocektop", sy.ToString())).transform.position = this.dizihucrenokta[this.hc2];
					}
				}
				this.hizbocek = 0f;
				this.drmbocek = 40;
				break;
			case 40:
				this.hizbocek += Time.deltaTime;
				// sc and sys remember the first bocek cell and its ball. All balls share hizbocek,
				// so that ball's arrival ends the flight for all of them.
				int ss = 0;
				int sc = 0;
				int sys = 1;
				for (int i = 1; i <= this.jokerchs; i++)
				{
					if (this.hucrebocek[this.jokercevresi[i]] == 1)
					{
						ss++;
						GameObject.Find(string.Concat("bocektop", ss.ToString())).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[i]], this.hizbocek);
						if (sc == 0)
						{
							sc = this.jokercevresi[i];
							sys = ss;
						}
					}
				}
				if (GameObject.Find(string.Concat("bocektop", sys.ToString())).transform.position == this.dizihucrenokta[sc])
				{
					this.drmbocek = 41;
				}
				break;
			case 41:
				for (int i = 1; i <= this.jokerchs; i++)
				{
					GameObject.Find(string.Concat("bocektop", i.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
				this.hizbocek = 1f;
				this.drmbocek = 5;
				break;
			case 5:
				this.hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocekisimleri[this.jokercevresi[i]] > 0)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.jokercevresi[i]])).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
					}
				}
				if (this.hizbocek <= 0f)
				{
					this.drmbocek = 6;
				}
				break;
			case 6:
				for (int i = 1; i < 9; i++)
				{
					if (this.hucrebocekisimleri[this.jokercevresi[i]] > 0)
					{
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.jokercevresi[i]])).transform.position = new Vector3(1000f, 1000f, 1000f);
						GameObject.Find(string.Concat("bocek", this.hucrebocekisimleri[this.jokercevresi[i]])).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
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
				this.drmbocek = 100;
				break;
		}
	}

	/// <summary>
	/// Clears slots 1..8. This is needed before each jokercevresinibul call, because the lookup
	/// writes only as many slots as the cell has neighbours.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table, diagonals included, packed from slot 1. Cells 1..16 form two rows of
	/// 8, and 25..40 two more. Between them, two rows keep only the first two and last two columns
	/// (17, 18 and 19, 20; then 21, 22 and 23, 24); gap cells are never listed. Example: cell 10
	/// has 7 neighbours and cell 1 has 3. Values outside 1..40 leave the list untouched.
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
				this.jokercevresi[2] = 11;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 9;
				this.jokercevresi[5] = 1;
				break;
			case 3:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 12;
				this.jokercevresi[3] = 11;
				this.jokercevresi[4] = 10;
				this.jokercevresi[5] = 2;
				break;
			case 4:
				this.jokercevresi[1] = 5;
				this.jokercevresi[2] = 13;
				this.jokercevresi[3] = 12;
				this.jokercevresi[4] = 11;
				this.jokercevresi[5] = 3;
				break;
			case 5:
				this.jokercevresi[1] = 6;
				this.jokercevresi[2] = 14;
				this.jokercevresi[3] = 13;
				this.jokercevresi[4] = 12;
				this.jokercevresi[5] = 4;
				break;
			case 6:
				this.jokercevresi[1] = 7;
				this.jokercevresi[2] = 15;
				this.jokercevresi[3] = 14;
				this.jokercevresi[4] = 13;
				this.jokercevresi[5] = 5;
				break;
			case 7:
				this.jokercevresi[1] = 8;
				this.jokercevresi[2] = 16;
				this.jokercevresi[3] = 15;
				this.jokercevresi[4] = 14;
				this.jokercevresi[5] = 6;
				break;
			case 8:
				this.jokercevresi[1] = 16;
				this.jokercevresi[2] = 15;
				this.jokercevresi[3] = 7;
				break;
			case 9:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 10;
				this.jokercevresi[4] = 18;
				this.jokercevresi[5] = 17;
				break;
			case 10:
				this.jokercevresi[1] = 1;
				this.jokercevresi[2] = 2;
				this.jokercevresi[3] = 3;
				this.jokercevresi[4] = 11;
				this.jokercevresi[5] = 18;
				this.jokercevresi[6] = 17;
				this.jokercevresi[7] = 9;
				break;
			case 11:
				this.jokercevresi[1] = 2;
				this.jokercevresi[2] = 3;
				this.jokercevresi[3] = 4;
				this.jokercevresi[4] = 12;
				this.jokercevresi[5] = 18;
				this.jokercevresi[6] = 10;
				break;
			case 12:
				this.jokercevresi[1] = 3;
				this.jokercevresi[2] = 4;
				this.jokercevresi[3] = 5;
				this.jokercevresi[4] = 13;
				this.jokercevresi[5] = 11;
				break;
			case 13:
				this.jokercevresi[1] = 4;
				this.jokercevresi[2] = 5;
				this.jokercevresi[3] = 6;
				this.jokercevresi[4] = 14;
				this.jokercevresi[5] = 12;
				break;
			case 14:
				this.jokercevresi[1] = 5;
				this.jokercevresi[2] = 6;
				this.jokercevresi[3] = 7;
				this.jokercevresi[4] = 15;
				this.jokercevresi[5] = 19;
				this.jokercevresi[6] = 13;
				break;
			case 15:
				this.jokercevresi[1] = 6;
				this.jokercevresi[2] = 7;
				this.jokercevresi[3] = 8;
				this.jokercevresi[4] = 16;
				this.jokercevresi[5] = 20;
				this.jokercevresi[6] = 19;
				this.jokercevresi[7] = 14;
				break;
			case 16:
				this.jokercevresi[1] = 7;
				this.jokercevresi[2] = 8;
				this.jokercevresi[3] = 20;
				this.jokercevresi[4] = 19;
				this.jokercevresi[5] = 15;
				break;
			case 17:
				this.jokercevresi[1] = 9;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 18;
				this.jokercevresi[4] = 22;
				this.jokercevresi[5] = 21;
				break;
			case 18:
				this.jokercevresi[1] = 9;
				this.jokercevresi[2] = 10;
				this.jokercevresi[3] = 11;
				this.jokercevresi[4] = 22;
				this.jokercevresi[5] = 21;
				this.jokercevresi[6] = 17;
				break;
			case 19:
				this.jokercevresi[1] = 14;
				this.jokercevresi[2] = 15;
				this.jokercevresi[3] = 16;
				this.jokercevresi[4] = 20;
				this.jokercevresi[5] = 24;
				this.jokercevresi[6] = 23;
				break;
			case 20:
				this.jokercevresi[1] = 15;
				this.jokercevresi[2] = 16;
				this.jokercevresi[3] = 24;
				this.jokercevresi[4] = 23;
				this.jokercevresi[5] = 19;
				break;
			case 21:
				this.jokercevresi[1] = 17;
				this.jokercevresi[2] = 18;
				this.jokercevresi[3] = 22;
				this.jokercevresi[4] = 26;
				this.jokercevresi[5] = 25;
				break;
			case 22:
				this.jokercevresi[1] = 17;
				this.jokercevresi[2] = 18;
				this.jokercevresi[3] = 27;
				this.jokercevresi[4] = 26;
				this.jokercevresi[5] = 25;
				this.jokercevresi[6] = 21;
				break;
			case 23:
				this.jokercevresi[1] = 19;
				this.jokercevresi[2] = 20;
				this.jokercevresi[3] = 24;
				this.jokercevresi[4] = 32;
				this.jokercevresi[5] = 31;
				this.jokercevresi[6] = 30;
				break;
			case 24:
				this.jokercevresi[1] = 19;
				this.jokercevresi[2] = 20;
				this.jokercevresi[3] = 32;
				this.jokercevresi[4] = 31;
				this.jokercevresi[5] = 23;
				break;
			case 25:
				this.jokercevresi[1] = 21;
				this.jokercevresi[2] = 22;
				this.jokercevresi[3] = 26;
				this.jokercevresi[4] = 34;
				this.jokercevresi[5] = 33;
				break;
			case 26:
				this.jokercevresi[1] = 21;
				this.jokercevresi[2] = 22;
				this.jokercevresi[3] = 27;
				this.jokercevresi[4] = 35;
				this.jokercevresi[5] = 34;
				this.jokercevresi[6] = 33;
				this.jokercevresi[7] = 25;
				break;
			case 27:
				this.jokercevresi[1] = 22;
				this.jokercevresi[2] = 28;
				this.jokercevresi[3] = 36;
				this.jokercevresi[4] = 35;
				this.jokercevresi[5] = 34;
				this.jokercevresi[6] = 26;
				break;
			case 28:
				this.jokercevresi[1] = 29;
				this.jokercevresi[2] = 37;
				this.jokercevresi[3] = 36;
				this.jokercevresi[4] = 35;
				this.jokercevresi[5] = 27;
				break;
			case 29:
				this.jokercevresi[1] = 30;
				this.jokercevresi[2] = 38;
				this.jokercevresi[3] = 37;
				this.jokercevresi[4] = 36;
				this.jokercevresi[5] = 28;
				break;
			case 30:
				this.jokercevresi[1] = 23;
				this.jokercevresi[2] = 31;
				this.jokercevresi[3] = 39;
				this.jokercevresi[4] = 38;
				this.jokercevresi[5] = 37;
				this.jokercevresi[6] = 29;
				break;
			case 31:
				this.jokercevresi[1] = 23;
				this.jokercevresi[2] = 24;
				this.jokercevresi[3] = 32;
				this.jokercevresi[4] = 40;
				this.jokercevresi[5] = 39;
				this.jokercevresi[6] = 38;
				this.jokercevresi[7] = 30;
				break;
			case 32:
				this.jokercevresi[1] = 23;
				this.jokercevresi[2] = 24;
				this.jokercevresi[3] = 40;
				this.jokercevresi[4] = 39;
				this.jokercevresi[5] = 31;
				break;
			case 33:
				this.jokercevresi[1] = 25;
				this.jokercevresi[2] = 26;
				this.jokercevresi[3] = 34;
				break;
			case 34:
				this.jokercevresi[1] = 25;
				this.jokercevresi[2] = 26;
				this.jokercevresi[3] = 27;
				this.jokercevresi[4] = 35;
				this.jokercevresi[5] = 33;
				break;
			case 35:
				this.jokercevresi[1] = 26;
				this.jokercevresi[2] = 27;
				this.jokercevresi[3] = 28;
				this.jokercevresi[4] = 36;
				this.jokercevresi[5] = 34;
				break;
			case 36:
				this.jokercevresi[1] = 27;
				this.jokercevresi[2] = 28;
				this.jokercevresi[3] = 29;
				this.jokercevresi[4] = 37;
				this.jokercevresi[5] = 35;
				break;
			case 37:
				this.jokercevresi[1] = 28;
				this.jokercevresi[2] = 29;
				this.jokercevresi[3] = 30;
				this.jokercevresi[4] = 38;
				this.jokercevresi[5] = 36;
				break;
			case 38:
				this.jokercevresi[1] = 29;
				this.jokercevresi[2] = 30;
				this.jokercevresi[3] = 31;
				this.jokercevresi[4] = 39;
				this.jokercevresi[5] = 37;
				break;
			case 39:
				this.jokercevresi[1] = 30;
				this.jokercevresi[2] = 31;
				this.jokercevresi[3] = 32;
				this.jokercevresi[4] = 40;
				this.jokercevresi[5] = 38;
				break;
			case 40:
				this.jokercevresi[1] = 31;
				this.jokercevresi[2] = 32;
				this.jokercevresi[3] = 39;
				break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a so a collected piece's
	/// neighbours can be scanned while jokercevresi still holds the joker's. Callers clear
	/// jokercevresi2a first.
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
				this.jokercevresi2a[2] = 11;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 9;
				this.jokercevresi2a[5] = 1;
				break;
			case 3:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 12;
				this.jokercevresi2a[3] = 11;
				this.jokercevresi2a[4] = 10;
				this.jokercevresi2a[5] = 2;
				break;
			case 4:
				this.jokercevresi2a[1] = 5;
				this.jokercevresi2a[2] = 13;
				this.jokercevresi2a[3] = 12;
				this.jokercevresi2a[4] = 11;
				this.jokercevresi2a[5] = 3;
				break;
			case 5:
				this.jokercevresi2a[1] = 6;
				this.jokercevresi2a[2] = 14;
				this.jokercevresi2a[3] = 13;
				this.jokercevresi2a[4] = 12;
				this.jokercevresi2a[5] = 4;
				break;
			case 6:
				this.jokercevresi2a[1] = 7;
				this.jokercevresi2a[2] = 15;
				this.jokercevresi2a[3] = 14;
				this.jokercevresi2a[4] = 13;
				this.jokercevresi2a[5] = 5;
				break;
			case 7:
				this.jokercevresi2a[1] = 8;
				this.jokercevresi2a[2] = 16;
				this.jokercevresi2a[3] = 15;
				this.jokercevresi2a[4] = 14;
				this.jokercevresi2a[5] = 6;
				break;
			case 8:
				this.jokercevresi2a[1] = 16;
				this.jokercevresi2a[2] = 15;
				this.jokercevresi2a[3] = 7;
				break;
			case 9:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 10;
				this.jokercevresi2a[4] = 18;
				this.jokercevresi2a[5] = 17;
				break;
			case 10:
				this.jokercevresi2a[1] = 1;
				this.jokercevresi2a[2] = 2;
				this.jokercevresi2a[3] = 3;
				this.jokercevresi2a[4] = 11;
				this.jokercevresi2a[5] = 18;
				this.jokercevresi2a[6] = 17;
				this.jokercevresi2a[7] = 9;
				break;
			case 11:
				this.jokercevresi2a[1] = 2;
				this.jokercevresi2a[2] = 3;
				this.jokercevresi2a[3] = 4;
				this.jokercevresi2a[4] = 12;
				this.jokercevresi2a[5] = 18;
				this.jokercevresi2a[6] = 10;
				break;
			case 12:
				this.jokercevresi2a[1] = 3;
				this.jokercevresi2a[2] = 4;
				this.jokercevresi2a[3] = 5;
				this.jokercevresi2a[4] = 13;
				this.jokercevresi2a[5] = 11;
				break;
			case 13:
				this.jokercevresi2a[1] = 4;
				this.jokercevresi2a[2] = 5;
				this.jokercevresi2a[3] = 6;
				this.jokercevresi2a[4] = 14;
				this.jokercevresi2a[5] = 12;
				break;
			case 14:
				this.jokercevresi2a[1] = 5;
				this.jokercevresi2a[2] = 6;
				this.jokercevresi2a[3] = 7;
				this.jokercevresi2a[4] = 15;
				this.jokercevresi2a[5] = 19;
				this.jokercevresi2a[6] = 13;
				break;
			case 15:
				this.jokercevresi2a[1] = 6;
				this.jokercevresi2a[2] = 7;
				this.jokercevresi2a[3] = 8;
				this.jokercevresi2a[4] = 16;
				this.jokercevresi2a[5] = 20;
				this.jokercevresi2a[6] = 19;
				this.jokercevresi2a[7] = 14;
				break;
			case 16:
				this.jokercevresi2a[1] = 7;
				this.jokercevresi2a[2] = 8;
				this.jokercevresi2a[3] = 20;
				this.jokercevresi2a[4] = 19;
				this.jokercevresi2a[5] = 15;
				break;
			case 17:
				this.jokercevresi2a[1] = 9;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 18;
				this.jokercevresi2a[4] = 22;
				this.jokercevresi2a[5] = 21;
				break;
			case 18:
				this.jokercevresi2a[1] = 9;
				this.jokercevresi2a[2] = 10;
				this.jokercevresi2a[3] = 11;
				this.jokercevresi2a[4] = 22;
				this.jokercevresi2a[5] = 21;
				this.jokercevresi2a[6] = 17;
				break;
			case 19:
				this.jokercevresi2a[1] = 14;
				this.jokercevresi2a[2] = 15;
				this.jokercevresi2a[3] = 16;
				this.jokercevresi2a[4] = 20;
				this.jokercevresi2a[5] = 24;
				this.jokercevresi2a[6] = 23;
				break;
			case 20:
				this.jokercevresi2a[1] = 15;
				this.jokercevresi2a[2] = 16;
				this.jokercevresi2a[3] = 24;
				this.jokercevresi2a[4] = 23;
				this.jokercevresi2a[5] = 19;
				break;
			case 21:
				this.jokercevresi2a[1] = 17;
				this.jokercevresi2a[2] = 18;
				this.jokercevresi2a[3] = 22;
				this.jokercevresi2a[4] = 26;
				this.jokercevresi2a[5] = 25;
				break;
			case 22:
				this.jokercevresi2a[1] = 17;
				this.jokercevresi2a[2] = 18;
				this.jokercevresi2a[3] = 27;
				this.jokercevresi2a[4] = 26;
				this.jokercevresi2a[5] = 25;
				this.jokercevresi2a[6] = 21;
				break;
			case 23:
				this.jokercevresi2a[1] = 19;
				this.jokercevresi2a[2] = 20;
				this.jokercevresi2a[3] = 24;
				this.jokercevresi2a[4] = 32;
				this.jokercevresi2a[5] = 31;
				this.jokercevresi2a[6] = 30;
				break;
			case 24:
				this.jokercevresi2a[1] = 19;
				this.jokercevresi2a[2] = 20;
				this.jokercevresi2a[3] = 32;
				this.jokercevresi2a[4] = 31;
				this.jokercevresi2a[5] = 23;
				break;
			case 25:
				this.jokercevresi2a[1] = 21;
				this.jokercevresi2a[2] = 22;
				this.jokercevresi2a[3] = 26;
				this.jokercevresi2a[4] = 34;
				this.jokercevresi2a[5] = 33;
				break;
			case 26:
				this.jokercevresi2a[1] = 21;
				this.jokercevresi2a[2] = 22;
				this.jokercevresi2a[3] = 27;
				this.jokercevresi2a[4] = 35;
				this.jokercevresi2a[5] = 34;
				this.jokercevresi2a[6] = 33;
				this.jokercevresi2a[7] = 25;
				break;
			case 27:
				this.jokercevresi2a[1] = 22;
				this.jokercevresi2a[2] = 28;
				this.jokercevresi2a[3] = 36;
				this.jokercevresi2a[4] = 35;
				this.jokercevresi2a[5] = 34;
				this.jokercevresi2a[6] = 26;
				break;
			case 28:
				this.jokercevresi2a[1] = 29;
				this.jokercevresi2a[2] = 37;
				this.jokercevresi2a[3] = 36;
				this.jokercevresi2a[4] = 35;
				this.jokercevresi2a[5] = 27;
				break;
			case 29:
				this.jokercevresi2a[1] = 30;
				this.jokercevresi2a[2] = 38;
				this.jokercevresi2a[3] = 37;
				this.jokercevresi2a[4] = 36;
				this.jokercevresi2a[5] = 28;
				break;
			case 30:
				this.jokercevresi2a[1] = 23;
				this.jokercevresi2a[2] = 31;
				this.jokercevresi2a[3] = 39;
				this.jokercevresi2a[4] = 38;
				this.jokercevresi2a[5] = 37;
				this.jokercevresi2a[6] = 29;
				break;
			case 31:
				this.jokercevresi2a[1] = 23;
				this.jokercevresi2a[2] = 24;
				this.jokercevresi2a[3] = 32;
				this.jokercevresi2a[4] = 40;
				this.jokercevresi2a[5] = 39;
				this.jokercevresi2a[6] = 38;
				this.jokercevresi2a[7] = 30;
				break;
			case 32:
				this.jokercevresi2a[1] = 23;
				this.jokercevresi2a[2] = 24;
				this.jokercevresi2a[3] = 40;
				this.jokercevresi2a[4] = 39;
				this.jokercevresi2a[5] = 31;
				break;
			case 33:
				this.jokercevresi2a[1] = 25;
				this.jokercevresi2a[2] = 26;
				this.jokercevresi2a[3] = 34;
				break;
			case 34:
				this.jokercevresi2a[1] = 25;
				this.jokercevresi2a[2] = 26;
				this.jokercevresi2a[3] = 27;
				this.jokercevresi2a[4] = 35;
				this.jokercevresi2a[5] = 33;
				break;
			case 35:
				this.jokercevresi2a[1] = 26;
				this.jokercevresi2a[2] = 27;
				this.jokercevresi2a[3] = 28;
				this.jokercevresi2a[4] = 36;
				this.jokercevresi2a[5] = 34;
				break;
			case 36:
				this.jokercevresi2a[1] = 27;
				this.jokercevresi2a[2] = 28;
				this.jokercevresi2a[3] = 29;
				this.jokercevresi2a[4] = 37;
				this.jokercevresi2a[5] = 35;
				break;
			case 37:
				this.jokercevresi2a[1] = 28;
				this.jokercevresi2a[2] = 29;
				this.jokercevresi2a[3] = 30;
				this.jokercevresi2a[4] = 38;
				this.jokercevresi2a[5] = 36;
				break;
			case 38:
				this.jokercevresi2a[1] = 29;
				this.jokercevresi2a[2] = 30;
				this.jokercevresi2a[3] = 31;
				this.jokercevresi2a[4] = 39;
				this.jokercevresi2a[5] = 37;
				break;
			case 39:
				this.jokercevresi2a[1] = 30;
				this.jokercevresi2a[2] = 31;
				this.jokercevresi2a[3] = 32;
				this.jokercevresi2a[4] = 40;
				this.jokercevresi2a[5] = 38;
				break;
			case 40:
				this.jokercevresi2a[1] = 31;
				this.jokercevresi2a[2] = 32;
				this.jokercevresi2a[3] = 39;
				break;
		}
	}

	/// <summary>
	/// True when hc2's code lies between 31 and 49.
	/// </summary>
	private bool tamamlanancicekvarmi()
	{
		bool s = false;
		if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
		{
			s = true;
		}
		return s;
	}

	/// <summary>
	/// Merges hc1 into hc2: hides hc1's object, empties hc1, adds 10 to hc2's code and picks the
	/// material for the new level. Example: 2 becomes 12 and takes mat[8]; 22 becomes 32 and takes
	/// mat[20].
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc1].ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
		this.hucrekod[this.hc1] = 0;
		this.hucrekod[this.hc2] += 10;
		if (this.hucrekod[this.hc2] < 20)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 6];
		}
		else if (this.hucrekod[this.hc2] < 30)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 12];
		}
		else if (this.hucrekod[this.hc2] < 40)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 when exactly one does or the codes are equal, and 0
	/// otherwise. When the joker is the target, hc2 takes the mover's code and the cells swap
	/// object numbers, so the joker's object is the one cicegibirlestir hides at hc1. Example: 13
	/// moved onto a joker leaves 13 at hc2, which the merge turns into 23.
	/// </summary>
	private int hamleyikontrolet()
	{
		int s = 0;
		if (this.hucrekod[this.hc1] == 100 && this.hucrekod[this.hc2] == 100)
		{
			s = 2;
		}
		else if (this.hucrekod[this.hc1] == 100 || this.hucrekod[this.hc2] == 100)
		{
			if (this.hucrekod[this.hc2] == 100)
			{
				this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
				int x = this.hucrecicekisimleri[this.hc1];
				this.hucrecicekisimleri[this.hc1] = this.hucrecicekisimleri[this.hc2];
				this.hucrecicekisimleri[this.hc2] = x;
			}
			s = 1;
		}
		else if (this.hucrekod[this.hc1] == this.hucrekod[this.hc2])
		{
			s = 1;
		}
		return s;
	}

	/// <summary>
	/// Marks every open hedef2 entry whose cell holds a collected blast piece with the required
	/// last digit.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi()
	{
		bool s = false;
		for (int i = 1; i < 9; i++)
		{
			for (int k = 1; k <= this.hedef2sayi; k++)
			{
				if (this.jokercevresitamamlanancicek[i] == this.hedef2[k] && this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10 == this.hedef2kontrol1[k] && this.hedef2kontrol[k] == 0)
				{
					this.hedef2kontrol[k] = 2;
					s = true;
				}
			}
		}
		return s;
	}

	/// <summary>
	/// Collects neighbours with codes 31..49 into jokercevresitamamlanancicek and their slot
	/// positions (dizitcy by last digit) into dizijokertcy. tamamlananciceksayisi is written only
	/// when at least one is found.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi()
	{
		bool s = false;
		int sayac = 1;
		for (int i = 1; i < 9; i++)
		{
			this.jokercevresitamamlanancicek[i] = 0;
		}
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				s = true;
				this.jokercevresitamamlanancicek[sayac] = this.jokercevresi[i];
				this.tamamlananciceksayisi = sayac;
				sayac++;
			}
		}
		if (s)
		{
			for (int i = 1; i <= this.tamamlananciceksayisi; i++)
			{
				this.dizijokertcy[i] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10];
			}
		}
		return s;
	}

	/// <summary>
	/// Empties the collected neighbour cells without counting them.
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
	/// Counts each collected neighbour into hedeftcs by its last digit, or all into slot 1 when
	/// hedefyeriaynimi. It then empties the cell and plays the particles of the slots that received
	/// one. Example: codes 31 and 33 add one each to slots 1 and 3.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool s = false;
		bool s1 = false;
		bool s2 = false;
		bool s3 = false;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
			{
				if (this.hedefyeriaynimi)
				{
					s = true;
					this.hedeftcs[1]++;
				}
				else
				{
					this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10]++;
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
					{
						s = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
					{
						s1 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
					{
						s2 = true;
					}
					if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
					{
						s3 = true;
					}
				}
				this.hucrekod[this.jokercevresi[i]] = 0;
			}
		}
		this.efekpuantablosunda(s, s1, s2, s3);
	}

	/// <summary>
	/// Places the three slot particles on slots 1..3, plays the flagged ones, and rewrites the
	/// three counters as hedefcs/hedeftcs, for example 3/1.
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
	/// Copies the nonzero queue entries in slots 1..15 to the front and counts the nonzero ones in
	/// 1..14. It then appends each joker among the current neighbours after them and returns true
	/// if any neighbour was a joker.
	/// </summary>
	private bool jokercevresindejokervarmi()
	{
		bool s = false;
		int sayac = 0;
		for (int i = 1; i <= 15; i++)
		{
			if (this.jokercevjoker[i] > 0)
			{
				sayac++;
				this.jokercevjoker[sayac] = this.jokercevjoker[i];
			}
		}
		sayac = 0;
		for (int i = 1; i < 15; i++)
		{
			if (this.jokercevjoker[i] > 0)
			{
				sayac++;
			}
		}
		for (int i = 1; i < 9; i++)
		{
			if (this.hucrekod[this.jokercevresi[i]] == 100)
			{
				sayac++;
				this.jokercevjoker[sayac] = this.jokercevresi[i];
				s = true;
			}
		}
		return s;
	}

	/// <summary>
	/// Moves each collected piece the fraction hiz of its remaining way to its slot and shrinks it,
	/// both at 7 per second. Because the start is the current position, the motion eases out. Once
	/// hiz reaches 1, Lerp returns the slot exactly and drm advances; only the first piece is
	/// checked.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket()
	{
		this.hiz += Time.deltaTime * 7f;
		this.buyukluk -= Time.deltaTime * 7f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			if (!this.hedefyeriaynimi)
			{
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.position = Vector3.Lerp(GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.position, this.dizijokertcy[i], this.hiz);
			}
			else
			{
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.position = Vector3.Lerp(GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.position, this.dizitcy[1], this.hiz);
			}
		}
		if (!this.hedefyeriaynimi)
		{
			if (GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]])).transform.position == this.dizijokertcy[1])
			{
				this.drm++;
			}
		}
		else if (GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]])).transform.position == this.dizitcy[1])
		{
			this.drm++;
		}
	}

	/// <summary>
	/// Resets scale and progress, and pushes piece i by i units to lower z so the flying pieces get
	/// distinct depths.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturayar()
	{
		this.buyukluk = this.cicekbuyuklugu;
		this.hiz = 0f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.Translate(0f, 0f, (float)(-i));
		}
	}

	/// <summary>
	/// Grows every collected blast piece by 11 per second.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturbuyut()
	{
		this.buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
		}
	}

	/// <summary>
	/// Shrinks by 9 per second and sends each piece off screen once the scale is at or below 0.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturkucut()
	{
		this.buyukluk -= Time.deltaTime * 9f;
		for (int i = 1; i <= this.tamamlananciceksayisi; i++)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
			if (this.buyukluk <= 0f)
			{
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]])).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
		}
	}

	/// <summary>
	/// Slides one effect per neighbour from s1 toward it over about one second. When effect 1
	/// reaches neighbour 1, all effects are moved away and drm advances.
	/// </summary>
	private void jokerincevresineefekgonder(int s1)
	{
		this.hiz += Time.deltaTime;
		for (int i = 1; i <= this.jokerchs; i++)
		{
			GameObject.Find(string.Concat("jokerefek", i.ToString())).transform.position = Vector3.Lerp(this.dizihucrenokta[s1], this.dizihucrenokta[this.jokercevresi[i]], this.hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == this.dizihucrenokta[this.jokercevresi[1]])
		{
			for (int i = 1; i <= this.jokerchs; i++)
			{
				GameObject.Find(string.Concat("jokerefek", i.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			this.drm++;
		}
	}

	/// <summary>
	/// Prepares a blast at s1: builds the neighbour list, puts one effect per neighbour on s1 and
	/// sends the rest of the 8 away, hides the objects, and plays the particle there. With s2 true
	/// both move cells are hidden; with false only s1's object is.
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
		for (int i = 1; i <= this.jokerchs; i++)
		{
			GameObject.Find(string.Concat("jokerefek", i.ToString())).transform.position = this.dizihucrenokta[s1];
		}
		for (int i = this.jokerchs + 1; i <= 8; i++)
		{
			GameObject.Find(string.Concat("jokerefek", i.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		if (s2)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc1])).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[this.hc2])).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		else
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Raises each neighbour holding a coloured piece (code 1..49) by one level; empty cells and
	/// jokers are skipped.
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
	/// Adds 10 and picks the material for the new level. Example: 21 becomes 31 and takes mat[19].
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		this.hucrekod[s1] += 10;
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
		}
		else if (this.hucrekod[s1] < 30)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
		}
		else if (this.hucrekod[s1] < 40)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Places one new piece in a random empty cell of the range chosen by bolum: all cells for 0,
	/// 23..40 for 1, 17..22 for 2 and 1..16 for 3. Bocek cells are excluded while any exist, and a
	/// piece is placed only when at least two cells qualify. The colour is uniform in
	/// 1..renksayisi. Half the time jokersirasi grows, and every fourth growth makes a joker, so
	/// about one spawn in eight is a joker over many spawns.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int sayac = 0;
		int j1 = 0;
		int j2 = 0;
		if (this.bolum == 0)
		{
			j1 = 1;
			j2 = this.hs;
		}
		else if (this.bolum == 1)
		{
			j1 = 23;
			j2 = this.hs;
		}
		else if (this.bolum == 2)
		{
			j1 = 17;
			j2 = 22;
		}
		else if (this.bolum == 3)
		{
			j1 = 1;
			j2 = 16;
		}
		// Clears entries 0..hs.
		for (int i = 0; i <= this.hs; i++)
		{
			this.boshucrelerisec[i] = 0;
		}
		for (int i = j1; i <= j2; i++)
		{
			if (!this.bocekvar)
			{
				if (this.hucrekod[i] == 0)
				{
					sayac++;
					this.boshucrelerisec[sayac] = i;
				}
			}
			else if (this.hucrekod[i] == 0 && this.hucrebocek[i] == 0)
			{
				sayac++;
				this.boshucrelerisec[sayac] = i;
			}
		}
		if (sayac > 1)
		{
			// Integer Random.Range excludes the upper bound, so this picks an index from 1 to
			// sayac.
			sayac = Random.Range(1, sayac + 1);
			sayac = this.boshucrelerisec[sayac];
			this.hucrekod[sayac] = Random.Range(1, this.renksayisi + 1);
			// r1 is 1 or 2.
			int r1 = Random.Range(1, 3);
			switch (r1)
			{
				case 1:
					break;
				case 2:
					this.jokersirasi++;
					if (this.jokersirasi % 4 == 0)
					{
						this.hucrekod[sayac] = 100;
					}
					break;
			}
			if (this.hucrekod[sayac] == 100)
			{
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac])).GetComponent<Renderer>().material = this.mat[0];
			}
			else
			{
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac])).GetComponent<Renderer>().material = this.mat[this.hucrekod[sayac]];
			}
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac])).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
			switch (this.hucrekod[sayac])
			{
				case 1:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
					break;
				case 2:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
					break;
				case 3:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
					break;
				case 4:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
					break;
				case 5:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
					break;
				case 6:
					GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
					break;
			}
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).GetComponent<MeshRenderer>().enabled = true;
			// The object shown is the one whose number the cell already holds, brought from off
			// screen onto the cell.
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[sayac].ToString())).transform.position = this.dizihucrenokta[sayac];
		}
	}

	/// <summary>
	/// Move into an empty cell: hc2 takes hc1's code and object number, and hc1 becomes empty and
	/// takes hc2's idle object number. Each cell keeps exactly one object number.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int s = this.hucrecicekisimleri[this.hc2];
		this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
		this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
		this.hucrekod[this.hc1] = 0;
		this.hucrecicekisimleri[this.hc1] = s;
	}

	/// <summary>
	/// Slides the moving object from hc1 to hc2 at 11 per second, about 0.09 seconds.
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
	/// Slides it back from hc2 to hc1 at the same speed.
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
	/// Sets the particle start colour from the last digit and plays it only for codes below 20.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1)
	{
		switch (this.hucrekod[s1] % 10)
		{
			case 1:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
				break;
		}
		if (this.hucrekod[s1] < 20)
		{
			GameObject.Find(string.Concat("c", this.hucrecicekisimleri[s1])).GetComponent<ParticleSystem>().Play();
		}
	}

	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek (the last match wins; with
	/// none, hc1 keeps its old value). hc2 then comes from a fixed table by myonu, with 0 where the
	/// move leads off the board or into a gap. Example: from 10, directions 1 to 4 give 2, 18, 11
	/// and 9; from 11, direction 2 gives 0. myonu is cleared afterwards so state 6 waits for new
	/// input.
	/// </summary>
	private void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hareketlicicek == string.Concat("c", this.hucrecicekisimleri[i].ToString()))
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
						this.hc2 = 11;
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
						this.hc2 = 12;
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
						this.hc2 = 13;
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
						this.hc2 = 14;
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
						this.hc2 = 15;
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
						this.hc2 = 16;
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
						this.hc2 = 17;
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
						this.hc2 = 18;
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
						this.hc2 = 3;
						break;
					case 2:
						this.hc2 = 0;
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
						this.hc2 = 4;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 13;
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
						this.hc2 = 5;
						break;
					case 2:
						this.hc2 = 0;
						break;
					case 3:
						this.hc2 = 14;
						break;
					case 4:
						this.hc2 = 12;
						break;
				}
				break;
			case 14:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 6;
						break;
					case 2:
						this.hc2 = 0;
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
						this.hc2 = 7;
						break;
					case 2:
						this.hc2 = 19;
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
						this.hc2 = 8;
						break;
					case 2:
						this.hc2 = 20;
						break;
					case 3:
						this.hc2 = 0;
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
						this.hc2 = 9;
						break;
					case 2:
						this.hc2 = 21;
						break;
					case 3:
						this.hc2 = 18;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 18:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 10;
						break;
					case 2:
						this.hc2 = 22;
						break;
					case 3:
						this.hc2 = 0;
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
						this.hc2 = 15;
						break;
					case 2:
						this.hc2 = 23;
						break;
					case 3:
						this.hc2 = 20;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 20:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 16;
						break;
					case 2:
						this.hc2 = 24;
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
						this.hc2 = 17;
						break;
					case 2:
						this.hc2 = 25;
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
						this.hc2 = 18;
						break;
					case 2:
						this.hc2 = 26;
						break;
					case 3:
						this.hc2 = 0;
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
						this.hc2 = 19;
						break;
					case 2:
						this.hc2 = 31;
						break;
					case 3:
						this.hc2 = 24;
						break;
					case 4:
						this.hc2 = 0;
						break;
				}
				break;
			case 24:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 20;
						break;
					case 2:
						this.hc2 = 32;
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
						this.hc2 = 21;
						break;
					case 2:
						this.hc2 = 33;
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
						this.hc2 = 22;
						break;
					case 2:
						this.hc2 = 34;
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
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 35;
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
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 36;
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
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 37;
						break;
					case 3:
						this.hc2 = 30;
						break;
					case 4:
						this.hc2 = 28;
						break;
				}
				break;
			case 30:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 0;
						break;
					case 2:
						this.hc2 = 38;
						break;
					case 3:
						this.hc2 = 31;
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
						this.hc2 = 23;
						break;
					case 2:
						this.hc2 = 39;
						break;
					case 3:
						this.hc2 = 32;
						break;
					case 4:
						this.hc2 = 30;
						break;
				}
				break;
			case 32:
				switch (this.myonu)
				{
					case 1:
						this.hc2 = 24;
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
						this.hc2 = 25;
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
						this.hc2 = 26;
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
						this.hc2 = 27;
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
						this.hc2 = 28;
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
						this.hc2 = 29;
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
						this.hc2 = 30;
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
		this.myonu = 0;
	}

	/// <summary>
	/// Spends one stored cansayisi. If that leaves 0 or more, the new value is saved, the canzaman
	/// timer starts now if the count was at maxcansayisi, and the board and display are reset. With
	/// none left nothing is stored and false is returned.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool s = true;
		this.can = PlayerPrefs.GetInt("cansayisi");
		this.can--;
		if (this.can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", this.can);
			if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
			}
			this.ciceklerinilkhali();
			this.oyununoynanmasiniayarla();
		}
		else
		{
			s = false;
		}
		return s;
	}

	/// <summary>
	/// Resets the flags of the arti1hamle, Tekraroyna and level69kodReklam components and shows the
	/// board display with the current counts.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level69kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level69kodReklam>().reklam = 0;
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
	/// Moves the three slot particles off screen; the last calls stop all three, so they end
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
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Sets up a fresh board: 60 turns, required counts 3, 3 and 2, zeroed collected counts, hedef2
	/// data, bocekseviye 1, and a random code 1..renksayisi in all 40 cells. Twelve fixed cells
	/// then get bocek objects (codes cleared, numbered 1..12 in cell order), and eight fixed cells
	/// become jokers. Every object starts hidden off screen, and only cells with a code are placed.
	/// </summary>
	private void ciceklerinilkhali()
	{
		this.hamlesayisi = 60;
		this.hedef1yerinegotur = true;
		this.hedefyeriaynimi = false;
		this.bocekvar = true;
		this.bolum = 0;
		this.hangihedef = 1;
		this.hedefcs[1] = 3;
		this.hedefcs[2] = 3;
		this.hedefcs[3] = 2;
		this.hedefcs[4] = 4;
		this.hedeftcs[1] = 0;
		this.hedeftcs[2] = 0;
		this.hedeftcs[3] = 0;
		this.hedeftcs[4] = 0;
		this.reklam15saniye = true;
		this.hedef2[1] = 1;
		this.hedef2[2] = 8;
		this.hedef2[3] = 11;
		this.hedef2[4] = 14;
		this.hedef2[5] = 27;
		this.hedef2[6] = 30;
		this.hedef2[7] = 33;
		this.hedef2[8] = 40;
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
		// hangihedef was just set to 1, so the hedef2 placement here is skipped.
		if (this.hangihedef == 2)
		{
			for (int i = 1; i <= this.hedef2sayi; i++)
			{
				GameObject.Find(string.Concat("hedef2cicek", i.ToString())).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find(string.Concat("hedef2zemincicek", i.ToString())).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find(string.Concat("hedef2cicek", i.ToString())).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find(string.Concat("hedef2zemincicek", i.ToString())).transform.position = this.dizihucrenokta[this.hedef2[i]];
				GameObject.Find(string.Concat("hedef2cicek", i.ToString())).transform.Translate(0f, 0f, -1f);
				GameObject.Find(string.Concat("hedef2zemincicek", i.ToString())).transform.Translate(0f, 0f, 0.5f);
			}
		}
		this.jokersirasi = 0;
		this.bocekseviye = 1;
		this.bocekseviyeRengi();
		for (int i = 1; i <= this.hs; i++)
		{
			GameObject.Find(string.Concat("c", i.ToString())).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
		}
		this.drmbocek = 0;
		this.drmbocek1 = 0;
		this.drmbocek2 = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			GameObject.Find(string.Concat("c", i.ToString())).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find(string.Concat("c", i.ToString())).transform.position = new Vector3(1000f, 1000f, 1000f);
			this.hucrekod[i] = 0;
			// Object i starts on cell i.
			this.hucrecicekisimleri[i] = i;
			this.hucrebocek[i] = 0;
		}
		this.hucrekod[0] = 0;
		for (int i = 1; i <= this.hs; i++)
		{
			this.hucrekod[i] = Random.Range(1, this.renksayisi + 1);
		}
		// bocekvar was set true above, so the bocek layout is always placed.
		if (this.bocekvar)
		{
			for (int i = 1; i <= this.hs; i++)
			{
				this.hucrebocekisimleri[i] = 0;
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
			int sb = 0;
			for (int i = 1; i <= this.hs; i++)
			{
				if (this.hucrebocek[i] == 1)
				{
					this.hucrekod[i] = 0;
					sb++;
					this.hucrebocekisimleri[i] = sb;
				}
			}
		}
		// None of these joker cells is one of the bocek cells set above.
		this.hucrekod[3] = 100;
		this.hucrekod[6] = 100;
		this.hucrekod[35] = 100;
		this.hucrekod[38] = 100;
		this.hucrekod[9] = 100;
		this.hucrekod[16] = 100;
		this.hucrekod[25] = 100;
		this.hucrekod[32] = 100;
		// Code 0 (the bocek cells) falls into the last branch and gets mat[0], but those cells are
		// not shown.
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrekod[i] == 100)
			{
				GameObject.Find(string.Concat("c", i.ToString())).GetComponent<Renderer>().material = this.mat[0];
			}
			else if (this.hucrekod[i] > 20)
			{
				GameObject.Find(string.Concat("c", i.ToString())).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 12];
			}
			else if (this.hucrekod[i] > 10)
			{
				GameObject.Find(string.Concat("c", i.ToString())).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 6];
			}
			else
			{
				GameObject.Find(string.Concat("c", i.ToString())).GetComponent<Renderer>().material = this.mat[this.hucrekod[i]];
			}
			if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
			{
				GameObject.Find(string.Concat("c", i.ToString())).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find(string.Concat("c", i.ToString())).transform.position = this.dizihucrenokta[i];
			}
		}
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find(string.Concat("bocek", i.ToString())).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		// Bocek objects are placed in cell order, matching the numbering in hucrebocekisimleri.
		int sbs = 1;
		for (int i = 1; i <= this.hs; i++)
		{
			if (this.hucrebocek[i] == 1)
			{
				GameObject.Find(string.Concat("bocek", sbs.ToString())).transform.position = this.dizihucrenokta[i];
				sbs++;
			}
		}
		// Start points for the hedef2 flights: each entry cell moved 10 units to lower z.
		for (int i = 1; i <= this.hedef2sayi; i++)
		{
			this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
			this.gecicibaslangicnokta[i].z -= 10f;
		}
		this.efekleri1000gotur();
	}
}
