/*
 * Runs one 40-cell board level as a per-frame state machine. drm in Update steps through waiting
 * for input, the slide animation, merge or bounce, removal of completed cells, code-100 blasts,
 * the bocek turn, refilling and move counting. The side machines drmbocek1, drmbocek2 and drmh2
 * animate in the same frame, and several drm states wait for them to return to 0. Cell state is
 * held in parallel arrays indexed 1..40, and index 0 is kept as a zero entry so that unused
 * neighbour slots read as nothing. Input arrives through the public hareketlicicek and myonu
 * fields, while level80kodartihamlekazanbutonu, level80kodtektaroyna and level80kodReklam are
 * reset or read through their public fields. Awake must run first because it captures every cell
 * position and material that later code indexes.
 */
using UnityEngine;

public class level80kodgame : MonoBehaviour {


	/// <summary>
	/// Slot positions 1..4 copied from the htc1..htc4 objects. A completed cell flies to
	/// dizitcy[hucrekod % 10], and efekpuantablosunda places its particles here. Index 0 is never
	/// filled.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the panel; state 60
	/// puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while any cell has hucrebocek 1. Every removal path recomputes it by scanning all hs
	/// cells. State 41 and boshucreyeyenicicekata branch on it, and the blast states use it to
	/// decide whether to start drmbocek1.
	/// </summary>
	bool bocekvar;

	/// <summary>
	/// Camera waypoints filled in Awake. Entries 1→2→3 form the pan of kamerayihareketettir, 3→4
	/// and 4→5 are the section pans, and 0 is the direct position used by state 2.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Sub-state of kamerayihareketettir; state 2 sets it back to 1 before each pan.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Sub-state of the bocek half of tamamlanancicekyerinegit. The value 100 signals that this
	/// half has finished, which drm1 case 8 waits for before handing control back to drm 19.
	/// </summary>
	private int drmbocek = 0;
	/// <summary>
	/// Side machine stepped at the end of Update that shrinks and removes bocek standing in
	/// jokercevresi after a blast. 0 is idle, and states 3040, 315, 3230, 3250 and 330 hold until
	/// it is 0 again.
	/// </summary>
	private int drmbocek1 = 0;
	/// <summary>
	/// Side machine for the projectiles listed in bocektopnereden/bocektopnereye. States 3040 and
	/// 3250 start it with 1, and 0 is idle.
	/// </summary>
	private int drmbocek2 = 0;
	/// <summary>
	/// Shared value for the drmbocek2 cases: it rises 0→1 for projectile travel, then is reset to 1
	/// and falls to 0 as the shrink scale.
	/// </summary>
	private float hizbocek2 = 0;

	
	/// <summary>
	/// Scale and travel parameters of the drmh2 animation; case 1 resets both.
	/// </summary>
	private float h2buyukluk = 0;
	private float h2hiz = 0;
	/// <summary>
	/// Required count per color digit 1..4, set in ciceklerinilkhali. Only entries 1 and 2 are
	/// tested by hedeftamamlandimikontrolet.
	/// </summary>
	private int[] hedefcs = new int[5];
	/// <summary>
	/// Reached count per color digit, raised each time a completed cell is counted. It is shown
	/// after hedefcs as "required/reached" in htext1 and htext2.
	/// </summary>
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Cell numbers for the second target mode (hangihedef 2), used at entries 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];
	/// <summary>
	/// Per hedef2 entry: 0 pending, 2 matched and waiting for drmh2 to animate it, 1 done. Only
	/// entries with 0 can be matched again.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Color digit that each hedef2 cell must be completed with; it is compared with hucrekod % 10.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	/// <summary>
	/// Positions of hedef2cicek1..6, captured in Awake.
	/// </summary>
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Board section 0..3. It chooses the branch taken in state 19 and the cell range in which
	/// boshucreyeyenicicekata may place a new piece.
	/// </summary>
	private int bolum = 0;
	/// <summary>
	/// Counts coin flips that landed on 2 in boshucreyeyenicicekata. Every fourth such flip turns
	/// the new cell into code 100, for example the flips that bring it to 4, 8 and 12.
	/// </summary>
	private int jokersirasi = 0;
	/// <summary>
	/// Resting scale of the c objects; every grow or shrink animation starts from or returns to
	/// this value.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Number of valid entries in jokercevresitamamlanancicek and dizijokertcy, written by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	private int tamamlananciceksayisi = 0;
	/// <summary>
	/// Number of filled entries in jokercevresi. jokercevresinibul fills from 1 without gaps, so
	/// entries 1..jokerchs are exactly the neighbours.
	/// </summary>
	private int jokerchs = 0;
	/// <summary>
	/// Main state of Update. It is public, and values that have no case (0, 52 and others) leave
	/// the main switch idle until the value is changed.
	/// </summary>
	public int drm = 0;
	/// <summary>
	/// When true, each completed cell is counted under digit 1 and sent to slot 1 instead of the
	/// slot of its own digit.
	/// </summary>
	private bool hedefyeriaynimi = false;
	/// <summary>
	/// Sub-state of the completed-cell animation in tamamlanancicekyerinegit; state 16 starts it at
	/// 1 and case 8 parks it at 9.
	/// </summary>
	private int drm1 = 0;
	/// <summary>
	/// Side machine that animates matched hedef2 entries. 1 starts it and 0 is idle, which states
	/// 19, 309 and 330 wait for.
	/// </summary>
	public int drmh2 = 0;
	/// <summary>
	/// Shared value for bocektop travel (0→1) and for shrinking removed bocek objects (1→0).
	/// </summary>
	private float hizbocek = 0;

	/// <summary>
	/// Moves left. ciceklerinilkhali sets it to 45. State 43 decrements it after a turn that used a
	/// move, and hedeftamamlandimikontrolet decrements it when the goal is met, because that path
	/// skips 43.
	/// </summary>
	private int hamlesayisi = 0;
	/// <summary>
	/// True only between state 5 and the frame in state 6 that sees myonu, so it marks when a move
	/// can be started.
	/// </summary>
	public bool hamlezamani = false;
	/// <summary>
	/// Cell count. Every per-cell loop runs 1..hs, and the cell arrays hold 10*4+1 entries so that
	/// index hs is valid.
	/// </summary>
	private int hs = 40;
	/// <summary>
	/// Direction 1..4, written from outside this class. State 6 waits for a nonzero value, and
	/// hareketlicicekneredennereye sets it back to 0 after use.
	/// </summary>
	public int myonu = 0;
	/// <summary>
	/// Name of the c object being moved. hareketlicicekneredennereye finds its cell by comparing
	/// this with "c" + hucrecicekisimleri[k].
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Working copy of the stored life counter in cansayisinibirAzalt.
	/// </summary>
	private int can = 0;
	/// <summary>
	/// Scale value for the grow and shrink steps of completed cells.
	/// </summary>
	private float buyukluk = 0;
	/// <summary>
	/// Slot index for the current completed cell: hucrekod % 10, or 1 when hedefyeriaynimi is set.
	/// </summary>
	private int tckodu = 0;
	/// <summary>
	/// Target mode: 1 counts colors only, and 2 also checks the hedef2 cells.
	/// </summary>
	private int hangihedef = 0;
	/// <summary>
	/// Number of hedef2 entries that are looped over; the hedef2 arrays have 9 entries, so index 8
	/// is valid.
	/// </summary>
	private int hedef2sayi = 8;
	/// <summary>
	/// Level 1..5, also used as the index into matbocek. State 400 raises it and state 408 drops it
	/// back to 1.
	/// </summary>
	private int bocekseviye = 0;
	private Material matx;
	/// <summary>
	/// World positions of cells 1..40, captured in Awake before the c objects are moved away. These
	/// positions stay fixed while the objects move from cell to cell.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[10*4+1];
	/// <summary>
	/// For each cell, the number n of the "c"+n object standing on it. Every change made in this
	/// class swaps two entries, so the array stays a permutation of 1..40 and empty cells hold
	/// numbers of objects parked off screen.
	/// </summary>
	private int[] hucrecicekisimleri = new int[10*4+1];
	/// <summary>
	/// Cell value: 0 is empty, 1..renksayisi is a base color, each merge or blast adds 10 (31..49
	/// counts as completed), and 100 is the special piece that blasts its neighbours.
	/// </summary>
	private int[] hucrekod = new int[10*4+1];
	/// <summary>
	/// 1 where a bocek sits. Such cells keep hucrekod 0, so any test that treats code 0 as empty
	/// must also check this flag.
	/// </summary>
	private int[] hucrebocek = new int[10*4+1];
	/// <summary>
	/// For each bocek cell, the number of its "bocek"+n object; 0 elsewhere.
	/// </summary>
	private int[] hucrebocekisimleri = new int[10*4+1];
	/// <summary>
	/// Number of base colors. Random.Range(1, renksayisi + 1) yields 1 or 2.
	/// </summary>
	private int renksayisi = 2;
	/// <summary>
	/// hc1 is the source cell of the current move. hc2 is the destination, or 0 when the chosen
	/// direction leaves the board.
	/// </summary>
	private int hc1 = 0;
	private int hc2 = 0;
	/// <summary>
	/// Scratch list of candidate cells for boshucreyeyenicicekata, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[10*4+1];
	/// <summary>
	/// Queue of code-100 cells waiting to blast in a chain, entries 1..15, with 0 meaning a free
	/// slot.
	/// </summary>
	private int[] jokercevjoker = new int[10*4+1];
	/// <summary>
	/// Destination of each completed neighbour, dizitcy[hucrekod % 10], indexed in the same way as
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul. The move, blast and bocek code all
	/// share it, so each user clears and refills it before reading.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed (31..49) cells among the first jokerchs neighbours, compacted from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Materials taken from the mc objects. Entry 0 is for code 100, followed by four groups of six
	/// (1..6, 7..12, 13..18, 19..24) indexed by color digit plus 0, 6, 12 or 18 as the code passes
	/// 10, 20 and 30.
	/// </summary>
	private  Material[] mat = new Material[25];
	/// <summary>
	/// Level materials 1..5 for the bocek objects; index 0 stays null.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Shared interpolation parameter. Each animation sets it to 0 before starting and steps it by
	/// its own rate per second.
	/// </summary>
	private float hiz = 0;
	/// <summary>
	/// Frame counters for fixed pauses; for example, sayac &gt; 55 waits 56 frames and sayac &gt;
	/// 90 waits 91.
	/// </summary>
	private int sayac = 0;
	private int sayac1 = 0;
	/// <summary>
	/// Set by ciceklerinilkhali and cleared the first time the move-exhausted panel opens. While it
	/// is true, that panel also offers arti1hamle.
	/// </summary>
	private bool reklam15saniye = false;
	private double fark;
	/// <summary>
	/// Seconds left on the life timer while the countdown of state 202 runs.
	/// </summary>
	private double fark1;
	/// <summary>
	/// Life interval in seconds, read from PlayerPrefs in state 201.
	/// </summary>
	private int sure;
	/// <summary>
	/// Code-100 cell currently blasting in the chain states 321..330.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// Start points of the drmh2 flight: each hedef2 cell position moved 10 units toward -z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 =  new int[9,9];
	/// <summary>
	/// When true, completed cells fly to their slot and raise hedeftcs. When false, they shrink in
	/// place and are not counted on the main path.
	/// </summary>
	private bool hedef1yerinegotur = false;
	/// <summary>
	/// Bocek count found by the previous pass of state 400. An equal count on the next pass means
	/// no bocek was removed in between.
	/// </summary>
	private int boceksayisi = 0;
	/// <summary>
	/// Source and destination cells of a bocek relocation (states 402..406).
	/// </summary>
	private int bocekhucre1 = 0;
	private int bocekhucre2 = 0;
	/// <summary>
	/// Pairs from a completed cell to an adjacent bocek cell, indices 1..16, built by
	/// jokercevresindetamamlanancicekcevresindebocekvarmi.
	/// </summary>
	private int[] bocektopnereden = new int[4*4+1];
	private int[] bocektopnereye = new int[4*4+1];
	/// <summary>
	/// Second neighbour list, filled by jokercevresinibul1 so that jokercevresi is kept while it is
	/// still in use.
	/// </summary>
	private int[] jokercevresi2a = new int[9];


	/// <summary>
	/// Captures the scene data that later methods index by number: the hedef2cicek positions, the
	/// camera waypoints, 25 board materials, five level materials and the 40 cell positions. It
	/// then hides the score display. Each named object must exist, because member access on a null
	/// result from GameObject.Find throws.
	/// </summary>
	void Awake(){
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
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
		// The camera starts away from the board; state 2 later moves it to dizicamera[0] or starts
		// the pan.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		mat [0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
		mat [1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat [2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat [3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat [4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat [5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat [6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat [7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat [8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat [9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat [10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat [11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat [12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat [13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat [14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat [15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat [16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat [17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat [18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat [19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat [20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat [21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat [22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat [23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat [24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;
		matbocek [1] = GameObject.Find ("mbocek1").GetComponent<Renderer> ().material;
		matbocek [2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
		matbocek [3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material;
		matbocek [4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;
		// Slot positions are read here and again in state 4 and after each section pan, so they
		// follow the htc objects at those moments.
		tamamlananciceklerinyerleri ();
		// Records each cell position before parking its object at (1000, 1000, 1000);
		// ciceklerinilkhali brings back only the cells that receive a value.
		for (int k = 1; k <= hs; k++) {
			dizihucrenokta [k] = GameObject.Find ("c" + k.ToString ()).transform.position;
			GameObject.Find ("c" + k.ToString ()).transform.position = new Vector3 (1000f, 1000f, 1000f);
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

	/// <summary>
	/// Copies slots 1..4 from htc1..htc4; dizitcy[0] is never written.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;

	}
	// Use this for initialization
	void Start () {
		// Start runs after Awake, so the Renderer materials were already taken before this object
		// is destroyed.
		Destroy (GameObject.Find ("materyaller")); 
	
	}

	/// <summary>
	/// Pans the camera before play. With ky 1 it moves from dizicamera[1] to [2] over two seconds
	/// (hiz grows by deltaTime/2). With ky 2 it holds for 11 frames. With ky 3 it moves from [2] to
	/// [3] in half a second and then moves drm from 3 to 4. Arrival is tested with ==, which
	/// succeeds because Vector3.Lerp clamps t at 1 and then returns the end point.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz += Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0;
			}
			break;
		case 2:
			sayac++;
			if(sayac>10){
				ky=3;
				hiz=0;
			}
			break;
		case 3:
			hiz += Time.deltaTime*2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				drm++;
			}
			break;
		}
	}

	// Update is called once per frame
	void Update () {
	
		// Main flow, one step per frame. A turn runs 5→6 (wait for input), 7 (find the cells), 8–9
		// (slide) and 10 (classify). It then either bounces back (35–37), slides into an empty
		// cell (40) or compares the cells (15). Merges continue through 16–19, blasts through
		// 300–330 and 350, and turns that use a move end through 41–43. The three side machines
		// below step after this switch in the same frame.
		switch(drm){
		case 1:
			// Starting a round costs one stored life. With none left, the countdown states 200–202
			// take over.
			if(cansayisinibirAzalt ()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			// ciceklerinilkhali sets bolum to 0, so after it the camera jumps straight to
			// dizicamera[0]; the pan of state 3 runs only with bolum 1.
			if(bolum==1){
				hiz=0;
				ky=1;
				drm=3;
			}else{
				drm=4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Clears the states of the helper components so that buttons from an earlier panel are
			// back at their start values.
			GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm1 = 0;
			GameObject.Find("script").GetComponent<level80kodReklam> ().reklam = 0;
			tamamlananciceklerinyerleri ();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm++;
			break;
		case 6:
			// As soon as a direction arrives, hamlezamani is dropped so that no second move is
			// taken while this one runs.
			if (myonu > 0){
				hamlezamani = false;
				drm++;
			}
			break;
		case 7:
				// hc2 of 0 means the direction leaves the board; the turn restarts at state 5
				// without using a move.
				hareketlicicekneredennereye ();
				if (hc2 == 0) {
					myonu = 0;
					drm = 5;
				} else {
					drm++;
				}
			break;
		case 8:
			// Particles are tinted by color digit before the slide; only cells with a code below
			// 20 actually play them.
			cicekparticlerenkbelirle (hc1);
			if(hc2 > 0){
				cicekparticlerenkbelirle (hc2);
			}
			hiz = 0;
			drm++;
				// Pushes the destination object 1 unit along +z, behind the sliding object. State
				// 10 moves it back.
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
			// Bocek cells hold code 0, so this test must come before the empty test. Otherwise the
			// piece would be treated as sliding onto an empty cell.
			if(hucrebocek[hc2]==1){
				drm=35;
			}else if(hucrekod[hc2]==0){
					drm=40;
				}else{
			drm=15;
				}
			break;
		case 15:
				// hamleyikontrolet is called a second time only when the first call did not return
				// 2. Trace with hc1 = 2 and hc2 = 100: the first call copies 2 into hc2, swaps the
				// object numbers and returns 1, and the second call then sees equal codes and
				// returns 1 without swapping back. A result of 0, for example 1 against 11,
				// bounces the piece back.
				if (hamleyikontrolet()==2){
					drm=300;
				}else if(hamleyikontrolet()==1){
					drm=16;
				}else{
					drm=35;
				}
			break;
		case 16:
			// Merge. Codes 31..49 count as completed; for example, color 1 reaches 31 after three
			// merges (1→11→21→31).
			cicegibirlestir();
			if (hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1 = 1;
			}else{
				drm = 41;
			}
			break;
		case 17:
			// In target mode 2, a completed cell that matches a pending hedef2 entry starts the
			// drmh2 animation before the cell leaves.
			if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2 = 1;
				}
				drm=18;
			}else{
				drm = 18;
			}
			break;
		case 18:
			// Called every frame until tamamlanancicekyerinegit itself sets drm to 19.
			tamamlanancicekyerinegit();
		break;
		case 19:
			// In target mode 2, each section waits here for drmh2 to finish. It then goes to the
			// goal check (section 0), to its section test (sections 1 and 2) or straight to the
			// goal check (section 3).
			switch(bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){
							drm=24;
						}
				}else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){
						drm=500;
					}
				}else{
					drm = 500;
				}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){
						drm=502;
					}
				}else{
					drm = 502;
				}
				break;
			case 3:
				if(hangihedef==2){
					if(drmh2==0){
						drm=504;
					}
				}else{
					drm = 504;
				}
				break;
			case 4:
				if(hangihedef==2){
					if(drmh2==0){
						drm=506;
					}
				}else{
					drm=506;
				}
				break;
			}
			break;
		case 500:
			// Section 1 ends once cells 23, 25, 26 and 28 hold no bocek. bolum becomes 2, the
			// camera pans, and play resumes at the goal check.
			if(bolum1kontrolet()){
				bolum=2;
				hiz=0;
				drm++;
			}else{
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;

		case 502:
			// The same rule for section 2, using cells 17, 19, 20 and 22; bolum becomes 3.
			if(bolum2kontrolet()){
				bolum=3;
				hiz=0;
				drm++;
			}else{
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
		case 22:
			drm = 24;
			break;
		case 24:
			// When the goal is reached, the level closes after a 91-frame pause (states 25 and
			// 26). Otherwise the turn continues at 41 with the bocek turn, the new piece and the
			// move count.
			if(hedeftamamlandimikontrolet()){
				drm = 25;
				sayac=0;
			}
			else {
				drm=41;
			}
			break;
		case 25:
			sayac++;
			if(sayac>90){
				drm++;
			}
			break;
		case 26:
			
			// Destroys the board objects and shows the end panel; drm 0 then leaves the main
			// switch idle.
			hedeftamamlandi();
			
			drm = 0;
			break;

		case 35:
			// Bounce back: the piece slides from hc2 back to hc1 and the turn restarts at 5
			// without using a move.
			hiz=0;
			drm++;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;

		case 40:
			// Slide into an empty cell: the cell data follows the object, and the turn then counts
			// as a move.
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac=0;
			drm++;
			break;
			
		case 41:
				// While bocek remain, they take their turn (state 400) before the new piece is
				// placed.
				if(bocekvar){
					drm=400;
				}else{
					drm++;
				}
			break;
		case 42:
			boshucreyeyenicicekata ();
			drm++;
			break;
			
		case 43:
			// Moves are spent here. At 0 the exhausted panel opens after a 46-frame wait, and drm
			// stays at 52, which has no case.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if(hamlesayisi<=0){
				sayac=0;
				drm=50;
			}else{
			drm=5;
			}
			break;

		case 50:

			sayac = 0;
			drm++;
			
			break;
		case 51:
			sayac++;
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm++;
			}
			break;
		case 60:
			// Resumes after extra moves. The number of moves comes from the artipuan field of the
			// arti1hamle component.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().artipuan;
			oyunundevamiicinayar ();
			drm=5;
			break;
		case 200:
			// No life left: the countdown panel is shown and level80kodReklam.reklam is set to 1.
			ilkAcilisCanSayisiSifir ();
			drm = 201;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f,-200,-10);
			GameObject.Find ("script").GetComponent<level80kodReklam>().reklam = 1;
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 202;
			break;
		case 202:
			string dakika ="a";
			string saniye ="b";
			// Seconds left equal sure minus the time since canzaman. Both DateTime values pass
			// through ToString, which keeps whole seconds, so fark1 is a whole number. Once it
			// drops below 0, the lives are recomputed and a new round starts at drm 1.
			fark1=(double)(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1= sure-fark1;

			if(fark1<0){
				cansayisinihesapla ();
					GameObject.Find ("script").GetComponent<level80kodReklam> ().reklam = 0;

				drm=1;
			}else{
					// Formats the time as mm:ss. For fark1 = 125, the minutes are "0" + 2 = "02"
					// and the seconds are 125 % 60 = 5, shown as "05", giving "02:05". From 600
					// seconds up, the minutes already have two digits.
					if(fark1>=600){
				dakika = ((fark1-fark1%60)/60).ToString();
			
				}else if(fark1>=60){
					dakika = "0"+((fark1-fark1%60)/60).ToString();
				
				}else{
					dakika ="00";
				}
				if(fark1%60<10){
					saniye = "0"+(fark1%60).ToString();
				}else{
					saniye = (fark1%60).ToString();
				}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =dakika+":"+saniye;
			}
			break;
		case 300:
			// Two code-100 pieces met. The chain queue is cleared and hc2 blasts. Both cells are
			// then set to 0, so hc1, which is a neighbour of hc2, is neither raised by the blast
			// nor queued as a further blast.
			for(int i = 1;i<=15;i++){
				jokercevjoker[i] = 0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;
			hiz = 0;
			sayac=0;
			drm++;
			break;
		case 301:
			// Sends the effect objects out to every neighbour; jokerincevresineefekgonder advances
			// drm itself when they arrive.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			
			// Raises every neighbour with code 1..49 by 10. With bocek present, drmbocek1 removes
			// any bocek next to the blast in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if(bocekvar){
				drmbocek1=1;
			}
			drm++;
			break;
		case 303:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			// The neighbour scan also fills the list of completed cells and their slot positions
			// used by states 304..308.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm++;
			}else{
				drm = 315;
			}
			break;
		case 304:
			// Matched hedef2 entries are marked before the completed cells leave, so drmh2 can
			// animate them.
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		case 3040:
			// While drmbocek1 still runs, this state waits, because drmbocek1 clears hucrebocek
			// next to the blast. Only afterwards are the completed cells checked for adjacent
			// bocek.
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
			// Grows from 1.3 at 11 per second, which passes 6 after about 0.43 s.
			if(buyukluk>6){
				hiz=0;
				drm++;
			}
			break;
		case 306:
			// jokercevresindekicicekleriyerinegoturhareket advances drm itself when the cells
			// arrive; without hedef1yerinegotur there is no flight.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm++;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm++;
			}
			break;
		case 308:
			if(hedef1yerinegotur){
				// With hedef1yerinegotur the completed cells are counted and cleared; otherwise
				// their codes are only cleared.
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			// 56-frame pause for the slot particles, which are then parked.
			sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm = 309;
			}
			break;
		case 309:
			if(drmh2==0){
				drm = 315;
			}
			break;
		case 315:
			// Waits for both bocek side machines. Any code-100 cell beside the blast then starts a
			// chain (320); otherwise the turn goes to the section branch at 19.
			if(drmbocek1==0 && drmbocek2==0){
			if(jokercevresindejokervarmi()){
				drm = 320;
			}else{
				drm = 19;
			}
			}
			break;
		case 320:
			// Clears the per-blast lists before the next queued cell is handled.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for(int g = 1;g<9;g++){
				jokercevresitamamlanancicek[g] = 0;
				jokercevresi[g] = 0;
			}
			drm++;
			break;
		case 321:
			// Takes the first queued cell, removes it from the queue and zeroes its code so that
			// state 350 cannot queue it again. The else branch is reached only when entry 15 is
			// also empty; the chain then ends after a 56-frame pause.
			for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0){
					jhucresi = jokercevjoker[i];
					jokercevjoker[i] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					hiz = 0;
					drm=322;
					break;
				}else if(i==15){
					sayac1=0;
					drm=3210;
				}
			}
			break;
		case 3210:
			sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm=19;
			}
			break;
		case 322:
			// States 322 to 330 repeat the blast sequence of 301 to 309 for the queued cell
			// jhucresi.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if(bocekvar){
				drmbocek1=1;
				// Unlike state 302, this state holds in 3230 until the bocek removal has finished
				// before looking for completed cells.
				drm=3230;
			}else{
				drm++;
			}
			break;
		case 3230:
			if(drmbocek1==0){
				drm=324;
			}

			break;
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=3250;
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
					drm=325;
				}
			}else{
				drm=325;
			}
			break;
		case 325:
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm++;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){
				hiz=0;
				drm++;
			}
			break;
		case 327:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm++;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// The threshold is -2 instead of the 0 used in state 307, so at 9 per second the
			// shrink runs about 0.22 s longer.
			if(buyukluk<-2){
				drm++;
			}
			break;
		case 329:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();	
			}else{
				jokercevresinihucrekodsifirla();
			}
			drm++;
			break;
		case 330:
			// Unlike state 309, this state also waits for both bocek side machines before the
			// queue is refilled.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0) {
				drm = 350;
			}
			break;
		case 350:
			// Appends the code-100 neighbours of the cell that just blasted to free slots 1..14.
			// It then zeroes later duplicates of any value so that a cell blasts only once, and
			// loops back to 320 until the queue is empty.
			for(int s =1;s<=jokerchs;s++){
				if(hucrekod[jokercevresi[s]]==100){
					
					for(int s1=1;s1<15;s1++){
						if(jokercevjoker[s1]==0){
							jokercevjoker[s1] = jokercevresi[s];
							break;
						}
					}
				}
			}
			for(int sx =1;sx<15;sx++){
				for(int sy=sx+1;sy<15;sy++){
					if(jokercevjoker[sx]==jokercevjoker[sy]){
						jokercevjoker[sy] = 0;
					}
				}

			}
			drm = 320;
			break;
		case 400:
			// Bocek turn. When the count equals the previous pass, meaning none was removed in
			// between, the level rises. For example, starting at level 1, four equal comparisons
			// in a row reach 5, which triggers a relocation and a reset to 1.
			int gb = boceksayisi;
			boceksayisi = 0;

			for(int t = 1;t<=hs;t++){
				if(hucrebocek[t]==1){
					boceksayisi++;
				}
			}
			if(gb == boceksayisi){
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
		case 401:
			sayac++;
			if(sayac>12){
				drm = 402;
			}
			break;
		case 402:
			// Repeats every frame until it draws a neighbour without bocek; it then advances drm
			// itself.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Brings the destination object forward and sets hiz to the resting scale as the
			// starting value of the shrink in state 405.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			GameObject.Find("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
			// The bocek object number follows the bocek to its new cell; the hucrebocek flags were
			// already moved in bocekbaskabirhucreyegitayar.
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm++;
			break;
		case 407:
			sayac++;
			if(sayac>12){
				drm = 408;
			}
			break;
		case 408:
			// After a relocation the level returns to 1 and the turn continues by placing a new
			// piece.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		default:
			break;
		}
		// Entries of jokercevresi past jokerchs are 0. Since hucrebocek[0] is never set to 1,
		// those entries are skipped by every check in this machine.
		switch(drmbocek1){
		case 1:
			bool drrx = false;
			for(int kx =1;kx<9;kx++){
				if(hucrebocek[jokercevresi[kx]]==1){
					drrx = true;
				}
			}

			if(drrx==true){
				drmbocek1++;
			}else{
				drmbocek1 = 0;
			}
			break;
		case 2:
			// Shrinks from 1 to 0 at 1.5 per second, about 0.67 s.
			hizbocek = 1;
			drmbocek1++;
			break;
		case 3:
			hizbocek -= Time.deltaTime*1.5f;
			for(int k = 1;k<9;k++){
				if(hucrebocek[jokercevresi[k]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}

			if(hizbocek<=0){
				drmbocek1++;
			}
			break;
		case 4:
			for(int k = 1;k<9;k++){
				if(hucrebocek[jokercevresi[k]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1++;
			break;
		case 5:
			for(int k = 1;k<9;k++){
				if(hucrebocek[jokercevresi[k]]==1){
					hucrebocek[jokercevresi[k]] = 0;
					hucrebocekisimleri[jokercevresi[k]] = 0;
				}
			}
			// Recomputes bocekvar over the whole board, because bocek elsewhere may remain.
			bocekvar = false;
			for(int k =1;k<=hs;k++){
				if(hucrebocek[k]==1){
					bocekvar = true;
				}
			}
			drmbocek1 =0;
			break;
		}
		// Projectiles run from each completed cell to each adjacent bocek cell. bocektopgonder
		// objects are numbered in list order, so projectile z pairs with the z-th nonzero entry.
		switch(drmbocek2){
		case 1:
			int z = 0;
			for(int k =1 ;k<17;k++){
				if(bocektopnereden[k]>0){
					z++;
					GameObject.Find("bocektopgonder"+z.ToString()).transform.localScale = new Vector3(0.2f,0.2f,0.2f);
					GameObject.Find("bocektopgonder"+z.ToString()).transform.position = dizihucrenokta[bocektopnereden[k]];
				}
			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			 z  = 0;
			hizbocek2 +=Time.deltaTime;
			for(int k =1 ;k<17;k++){
				if(bocektopnereden[k]>0){
					z++;
					GameObject.Find("bocektopgonder"+z.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k]],dizihucrenokta[bocektopnereye[k]],hizbocek2);
				}
			}
			// All projectiles share hizbocek2, so they reach their targets in the same frame as
			// projectile 1.
			if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]){
			drmbocek2++;}
			break;
		case 3:
			for(int k =1 ;k<17;k++){
				GameObject.Find("bocektopgonder"+k.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -=Time.deltaTime*1.5f;
			for(int k= 1;k<17;k++){
				if(bocektopnereye[k]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		case 5:
			for(int k = 1;k<17;k++){
				if(bocektopnereye[k]>0){
					// The same bocek cell can be listed twice when two completed cells touch it;
					// the nonzero check skips it after the first removal.
					if(hucrebocekisimleri[bocektopnereye[k]]!=0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.position = new Vector3(1000f,1000f,1000f);
						hucrebocek[bocektopnereye[k]] = 0;
						hucrebocekisimleri[bocektopnereye[k]] = 0;
					}
				}
			}
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			for(int k =1;k<=hs;k++){
				if(hucrebocek[k]==1){
					bocekvar = true;
				}
			}
			drmbocek2 =0;
			break;
		
		}
		// Hides the pieces on matched hedef2 cells, pushes their hedef2cicek marker 10 units back
		// and hides the zemin object. It then grows the marker to 5, flies it to its color slot
		// while shrinking it, counts it, and flashes the slot.
		switch(drmh2){
		case 1:
			for(int k =1;k<=hedef2sayi;k++){
				if(hedef2kontrol[k]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[k]]).transform.position = new Vector3(1000f,1000f,1000f);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[k]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek"+k).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+k).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			h2buyukluk = 1;
			h2hiz = 0;
			drmh2=2;
			break;
		case 2:
			// Grows from 1 to 5 at 9 per second, about 0.44 s.
			h2buyukluk += Time.deltaTime*9;
			for(int k=1;k<=hedef2sayi;k++){
				if(hedef2kontrol[k]==2){
					GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2 = 3;
			}
			break;
		case 3:
		
			// Travel at 5 per second reaches the slot after 0.2 s, and the scale falls by 0.8
			// meanwhile.
			h2hiz += Time.deltaTime*5;
			h2buyukluk -= Time.deltaTime*4;
			for(int k=1;k<=hedef2sayi;k++){
				if(hedef2kontrol[k]==2){
					GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+k).transform.position = Vector3.Lerp(gecicibaslangicnokta[k],dizitcy[hedef2kontrol1[k]],h2hiz);
					if(GameObject.Find("hedef2cicek"+k).transform.position==dizitcy[hedef2kontrol1[k]]){
						drmh2 = 4;
					}
				}
			}

		
			break;

		case 4:
			h2buyukluk -= Time.deltaTime*10;
			for(int k=1;k<=hedef2sayi;k++){
				if(hedef2kontrol[k]==2){
					GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2 = 5;
			}
			break;
		case 5:
			bool drmh21 = false;
			bool drmh22 = false;
			bool drmh23 =false;
			bool drmh24 = false;
			for(int k=1;k<=hedef2sayi;k++){
				if(hedef2kontrol[k]==2){
					hedef2kontrol[k] = 1;
					GameObject.Find("hedef2cicek"+k).transform.position = new Vector3(1000f,1000f,1000f);
					// With hedef1yerinegotur the main path has already counted this cell, so it is
					// counted here only in the other case.
					if(!hedef1yerinegotur){
					hedeftcs [hedef2kontrol1[k]]++;}
						if(hedef2kontrol1[k]==1){
							drmh21 = true;
						}
						if(hedef2kontrol1[k]==2){
							drmh22 = true;
						}
						if(hedef2kontrol1[k]==3){
							drmh23 = true;
						}
						if(hedef2kontrol1[k]==4){
							drmh24 = true;
						}

				
				}
			}
			efekpuantablosunda(drmh21,drmh22,drmh23,drmh24);
			sayac = 0;
			drmh2=6;
			break;
		case 6:
			sayac++;
			if(sayac>55){
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		default:
			break;
		}


	}
	/// <summary>
	/// Counts the bocek cells across the board and writes the count into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for(int k = 1;k<=hs;k++){
			if(hucrebocek[k]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}

	/// <summary>
	/// For every completed neighbour of the blast, lists each adjacent bocek cell as a
	/// source/target pair. It uses jokercevresi2a so that jokercevresi, which the later states
	/// still read, stays intact. Returns true when at least one pair is found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool dr =false;
		int z=0;
		for(int k =1;k<17;k++){
			bocektopnereden[k]=0;
			bocektopnereye[k] = 0;
		}
		for(int i =1;i<=tamamlananciceksayisi;i++){
			
			for(int k =1;k<9;k++){
				jokercevresi2a[k] = 0;
			}

			jokercevresinibul1(jokercevresitamamlanancicek[i]);

			for(int k =1;k<9;k++){
				if(hucrebocek[jokercevresi2a[k]]==1){
					z++;
					bocektopnereden[z] = jokercevresitamamlanancicek[i];
					bocektopnereye[z] = jokercevresi2a[k];
					dr = true;
				}
			}
		}
return dr;
	}

	/// <summary>
	/// Sets the current level material on bocek1..bocek12. bocekseviye must stay within 1..5, since
	/// matbocek[0] is null.
	/// </summary>
	void bocekseviyeRengi(){
		for(int k = 1;k<=12;k++){
		GameObject.Find("bocek"+k.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the object on bocekhucre2 at 5 per second, starting from the value set in state 404:
	/// from 1.3 it reaches 0 after about 0.26 s.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime*5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if(hiz<=0){
			drm++;
		}
	}
	/// <summary>
	/// Picks a random bocek cell by counting them, drawing t in 1..count and walking to the t-th
	/// one. It then draws a random neighbour. The flags are moved and the destination code cleared
	/// only when that neighbour has no bocek; otherwise the state repeats next frame with new
	/// draws.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int k= 0;
		int t;
		for(int z =1;z<=hs;z++){
			if(hucrebocek[z]==1){
				k++;
			}
		}

		// Random.Range with int bounds excludes the upper bound, so k + 1 makes k itself
		// reachable.
		t = Random.Range(1,k+1);
		k=0;
		for(int z =1;z<=hs;z++){
			if(hucrebocek[z]==1){
				k++;
				if( k== t){
					bocekhucre1 = z;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);

		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz=0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bocek object to its new cell at 5 per second, about 0.2 s.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz += Time.deltaTime*5;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if( GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}

	/// <summary>
	/// Overwrites jokercevresi and jokerchs, which the blast states also use; it is called only
	/// from state 402.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		
		jokerchs = 0;
		for(int k =1;k<9;k++){
			if(jokercevresi[k]>0){
				jokerchs++;
			}
		}
		// Because jokercevresinibul fills from index 1 without gaps, every index in 1..jokerchs is
		// a real neighbour.
		bocekhucre2 = jokercevresi[Random.Range(1,jokerchs+1)];
	}

	/// <summary>
	/// Section pan from dizicamera[3] to [4] in half a second. The slot positions are read again on
	/// arrival, before the goal check at 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Section pan from dizicamera[4] to [5], handled in the same way.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Marks every hedef2 entry that is on cell hc2, still pending and asks for hc2's digit.
	/// Example: hedef2[1] is 9 and needs 1; code 31 on cell 9 gives 31 % 10 = 1, so the entry is
	/// marked 2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool dr = false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int k = 1;k<=hedef2sayi;k++){
				if(hc2==hedef2[k] && hedef2kontrol[k]==0 &&hucrekod[hc2]%10 == hedef2kontrol1[k]){
					hedef2kontrol[k] = 2;
					dr = true;
				}
			}
		}
		return dr;
	}

	/// <summary>
	/// Sets slots 1..3 to fixed positions for bolum 1 or 2; other sections leave dizitcy as it is.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1] = new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2] = new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3] = new Vector3(-5.87f,-3.30f,-8);
		}else if(bolum ==2){
			dizitcy[1] = new Vector3(-5.87f,10.4f,-8f);
			dizitcy[2] = new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3] = new Vector3(-5.87f,7.16f,-8);
		}
	}

	/// <summary>
	/// Out-of-lives layout: parks the particles, hides the play display and shows the panel with
	/// the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur ();
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled =true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Restores the play display after extra moves and hides the exhausted panel and its buttons.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled =false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;

	}
	/// <summary>
	/// Saves the camera position, shows the exhausted panel and sets the button label from the
	/// stored language key. The first time after a reset it also enables arti1hamle; afterwards
	/// only Tekraroyna is offered. Finally it recomputes the lives and sets Tekraroyna's drm to 1
	/// when none are left, or to 50 otherwise.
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
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled =true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
		string x; 
		
	if (PlayerPrefs.GetString ("dilsecimi") != null)
	{
		switch (PlayerPrefs.GetString ("dilsecimi")) {
		case "ingilizce" :
			x ="Retry";
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = x;
			break;
		case "isponyalca" :
			x ="Rever";
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = x;
			break;
		case "almanca" :
			x ="Wiederholen";
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = x;
			break;
		case "cince" :
			x ="重试";
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = x;
			break;
		case "rusca" :
			x ="Повторить";
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = x;
			break;
						
		}}

		
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		if(reklam15saniye){
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled =true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled =true; 
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm1 =  0;
		}else{
			GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =string.Empty;
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm = 50;	
				}

	}
	/// <summary>
	/// Regenerates lives. Example with sure 600 and 1450 s since canzaman: kalan is 250 and 2 whole
	/// intervals have passed, canzaman moves to now minus 250 s so the partial interval carries
	/// over, and the counter rises by 2, capped at maxcansayisi. Under one full interval nothing
	/// changes. The local sure and fark hide the fields of the same names.
	/// </summary>
	void cansayisinihesapla(){
		int maxdefer = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt("cansure");
		

		double fark;
		double kalan = 0;
		if( PlayerPrefs.GetInt("cansayisi")<maxdefer){
		fark = (double)(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		kalan = fark % sure;
		fark = fark - kalan;
		fark = fark/sure;
		
		
		if(fark>=1){
			PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-kalan)).ToString());
			fark = fark + PlayerPrefs.GetInt ("cansayisi");
			if(fark>maxdefer){
				fark=maxdefer;
			}
			PlayerPrefs.SetInt ("cansayisi",(int)fark);
		}
		
		}}


	/// <summary>
	/// End screen: moves the camera, destroys the board objects and shows the completion panel and
	/// particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10f);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play();
	}
	/// <summary>
	/// True when none of cells 23, 25, 26 and 28 holds a bocek.
	/// </summary>
	bool bolum1kontrolet(){
		bool dr = false;
		if( (((hucrebocek[28] == 0)
		&& (hucrebocek[26] == 0)) 
		&& (hucrebocek[25] == 0)) 
		&& (hucrebocek[23] == 0)){
			dr = true;
		}
		return dr;
	}
	/// <summary>
	/// True when none of cells 17, 19, 20 and 22 holds a bocek.
	/// </summary>
	bool bolum2kontrolet(){
		bool dr = false;
		if( (((hucrebocek[17] == 0)
		&& (hucrebocek[19] == 0)) 
		&& (hucrebocek[20] == 0)) 
		&& (hucrebocek[22] == 0)){
			dr = true;
		}
		return dr;
	}
	/// <summary>
	/// Only targets 1 and 2 decide the result; for example, hedefcs 3,3 against hedeftcs 3,4 gives
	/// true. On success the move is spent here, because state 43 is skipped.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		var dr =false;
		if((hedefcs[1]<=hedeftcs[1]) && (hedefcs[2] <= hedeftcs[2])){
			dr = true;
		}
		if(dr){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}

		return dr;
	}

	/// <summary>
	/// Two sub-machines step on each call. drm1 animates the completed piece on hc2, and drmbocek
	/// clears bocek next to hc2. drm1 case 8 hands back to drm 19 only after drmbocek reports 100.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// The digit selects the slot, for example 31→1 and 32→2. The cell is cleared at once
			// so it counts as empty for the next placement.
			tckodu = hucrekod[hc2]%10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Moves the object 8 units toward -z, the side the camera is on, so it draws above the
			// board while it grows.
			GameObject.Find("c"+ hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x,GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y  ,GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z-8);

			if(hedefyeriaynimi){
				tckodu = 1;
			}
			drmbocek=1;
			drm1++;
			break;
		case 2:
			
			// Grows from 1.3 past 4 at 11 per second, about 0.25 s.
			buyukluk += Time.deltaTime*11;
			GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){
				drm1++;
				hiz = 0;
			}

			break;
		case 3:
			drm1++;
			
			break;
		case 4:
			if(hedef1yerinegotur){
			// Reaches the slot in 0.2 s at 5 per second, shrinking by 0.8 on the way.
			hiz += Time.deltaTime*5;
			buyukluk -= Time.deltaTime * 4;
			GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta [hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c" +hucrecicekisimleri [hc2]).transform.position == dizitcy[tckodu]){
				drm1++;
			}}else{
				drm1 =5;
			}

			break;
		case 5:
			buyukluk -= Time.deltaTime*8;
			if (buyukluk<=0){
				GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1++;
				}else{
					drm1 =8;
				}


			}else{
				GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			// Counts the cell and flashes only the slot of its digit.
			hedeftcs[tckodu]++;
			bool drm11 = false;
			bool drm12 = false;
			bool drm13 = false;
			bool drm14 = false;
			GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
			if(tckodu==1){
				drm11 = true;
			}else if(tckodu==2){
				drm12 = true;
			}
			if(tckodu==3){
				drm13 = true;
			}
			if(tckodu==4){
				drm14 = true;
			}
			efekpuantablosunda(drm11,drm12,drm13,drm14);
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
				// Returns control to the main flow only once the bocek half has finished.
				if(drmbocek==100){
					drm = 19;
					drm1++;
					drmbocek = 0;
				}
			break;
		}
		// The bocek half finds the neighbours of hc2. If any hold bocek, bocektop projectiles fly
		// from hc2 to each of them within 1 s, and those bocek shrink and are removed; with none
		// it goes straight to 20. Reaching 100 signals the end.
		switch(drmbocek){
		case 1:
			jokercevresinisifirla();
			drmbocek++;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek++;
			break;
		case 3:
			
			jokerchs = 0;
			bool drm31 = false;
			for(int k = 1;k<9;k++){
				if(hucrebocek[jokercevresi[k]]==1){
					drm31 = true;
				}
				if(jokercevresi[k]>0){
					
					jokerchs++;}
			}
			if(drm31){
				drmbocek++;
			}else{
				drmbocek =20;
			}
			break;
		case 4:
			int c11 = 0;
			for(int k = 1;k<=jokerchs;k++){
				if(hucrebocek[jokercevresi[k]]==1){
					c11++;
					GameObject.Find("bocektop"+c11.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0;
			drmbocek=40;
			break;
		case 40:
			hizbocek += Time.deltaTime;
			int c12 = 0;
			int c13 = 0;
			int c14 = 1;
			for(int k = 1;k<=jokerchs;k++){
				if(hucrebocek[jokercevresi[k]]==1){
				c12++;
					GameObject.Find("bocektop"+c12.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[k]],hizbocek);
					// c13 and c14 remember the first bocek neighbour and its projectile number.
					// The arrival of that projectile ends the flight, since all projectiles share
					// hizbocek.
					if(c13 == 0){
						c13 = jokercevresi[k];
						c14 = c12;
					}
				}
			}
			if(GameObject.Find("bocektop"+c14).transform.position == dizihucrenokta[c13]){
			drmbocek =41;}
			break;
		case 41:
			for(int k = 1;k<=jokerchs;k++){
				GameObject.Find("bocektop"+k.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek = 1;
			drmbocek = 5;
			break;
		case 5:
			hizbocek -= Time.deltaTime*1.5f;
			for(int k = 1;k<9;k++){
				if(hucrebocekisimleri[jokercevresi[k]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek++;
			}
			break;
		case 6:
			for(int k = 1;k<9;k++){
				if(hucrebocekisimleri[jokercevresi[k]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.position = new Vector3(1000f,1000f,1000f);
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);}
			}
			// Clears the flags after the objects are parked; bocekvar is recomputed in case 8.
			for(int z = 1;z<9;z++){
				if(hucrebocek[jokercevresi[z]]==1){
					hucrebocek[jokercevresi[z]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar = false;
			for(int k= 1;k<=hs;k++){
				if(hucrebocek[k]==1){
					bocekvar = true;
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
	/// Zeroes entries 1..8. This is needed because jokercevresinibul writes only as many entries as
	/// the cell has neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for(int k = 1;k<9;k++){
			jokercevresi[k] = 0;
		}
	}
	/// <summary>
	/// Fixed neighbour table for cells 1..40, writing 3 to 7 entries from index 1; any other value
	/// writes nothing. jokercevresinibul1 holds the same table but writes jokercevresi2a, so the
	/// two must be changed together. Both should agree with the move table in
	/// hareketlicicekneredennereye; for example, cell 1 moves to 2 or 9, and both are listed here.
	/// </summary>
	void jokercevresinibul(int s1){
		switch(s1){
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
			jokercevresi[3] =34;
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
	/// Same neighbour table as jokercevresinibul, written into jokercevresi2a so the list of the
	/// blast cell is not overwritten.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch(s1){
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
			jokercevresi2a[3] =34;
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
	/// True when hc2 holds a completed code (31..49).
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool dr = false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
		
			dr = true;
		}
		return dr;
	}
	/// <summary>
	/// Hides the object on hc1, clears hc1 and raises hc2 by 10, then chooses the material group by
	/// tens. Example: 21 + 10 = 31 gives mat[31 % 10 + 18] = mat[19]. Codes of 40 and above keep
	/// their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		hucrekod[hc1] = 0;
		
		hucrekod[hc2] += 10;
		if(hucrekod[hc2]< 20){
			GameObject.Find ("c"+hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[hucrekod[hc2] % 10 + 6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find ("c"+hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[hucrekod[hc2] % 10 + 12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find ("c"+hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[hucrekod[hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Returns 2 for two code-100 pieces, 1 when one of them is code 100 or the codes are equal,
	/// and 0 otherwise. When only hc2 is code 100, it copies hc1's code to hc2 and swaps the object
	/// numbers. The object that slid onto hc2 therefore stays, and the code-100 object is recorded
	/// on hc1, which cicegibirlestir then hides.
	/// </summary>
	int hamleyikontrolet(){
		
		int dr = 0;
		if(hucrekod[hc1] == 100 && hucrekod[hc2]==100){
			
			dr = 2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2] = hucrekod[hc1];
				int tt = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2] ;
				hucrecicekisimleri[hc2] = tt ;
			}
			dr=1;
		}else if(hucrekod[hc1] == hucrekod[hc2]){
			dr = 1;
		}
		
		return dr; 
	}
	/// <summary>
	/// Checks every completed neighbour against the pending hedef2 entries. Zero entries past the
	/// count never match, because all hedef2 cells are nonzero.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		var dr= false;
		for(int p=1;p<9;p++){
			for(int s = 1;s<=hedef2sayi;s++){
			if(jokercevresitamamlanancicek[p]==hedef2[s] && hucrekod[jokercevresitamamlanancicek[p]]%10 == hedef2kontrol1[s] ){
				if(hedef2kontrol[s]==0){
					
					hedef2kontrol[s] = 2;
					dr = true;}
				}
			}
		}

		return dr;
	}
	
/// <summary>
/// Collects the neighbours among the first jokerchs that hold 31..49, from index 1, and looks up
/// each one's slot by digit; for example, code 32 maps to dizitcy[2]. tamamlananciceksayisi is
/// written only when at least one is found.
/// </summary>
bool jokerincevresindetamamlanancicekvarmi(){
		bool dr =false;
	int c = 1;
	for(int k = 1;k<9;k++){
		jokercevresitamamlanancicek[k] = 0;
	}
		for(int k =1;k<=jokerchs;k++){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				dr = true;
				jokercevresitamamlanancicek[c] = jokercevresi[k];
				tamamlananciceksayisi = c;
				
				c++;
			}

		}
		if(dr){
			for(int t =1;t<=tamamlananciceksayisi;t++){
				dizijokertcy[t] = dizitcy[hucrekod[jokercevresitamamlanancicek[t]]%10];
			}
		}
		
		return dr;
	}
	/// <summary>
	/// Clears completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int k = 1;k<=jokerchs;k++){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				hucrekod[jokercevresi[k]] = 0;
			}
		}
	}
	
	/// <summary>
	/// Counts each completed neighbour into hedeftcs by digit (or all under 1 with
	/// hedefyeriaynimi), clears its code, then flashes the slots involved and refreshes the labels.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool drrs = false;
		bool drrsx = false;
		bool drrsy = false;
		bool drrsz = false;
		for(int k = 1;k<=jokerchs;k++){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				if(hedefyeriaynimi){
					drrs = true;
					hedeftcs[1]++;
				}else{
				hedeftcs[hucrekod[jokercevresi[k]]%10]++;
					if(hucrekod[jokercevresi[k]]%10 == 1){
						drrs = true;
					}
					if(hucrekod[jokercevresi[k]]%10 == 2){
						drrsx = true;
					}
					if(hucrekod[jokercevresi[k]]%10 == 3){
						drrsy = true;
					}
					if(hucrekod[jokercevresi[k]]%10 == 4){
						drrsz = true;
					}
				}
				hucrekod[jokercevresi[k]] = 0;
			}
		}
		efekpuantablosunda(drrs,drrsx,drrsy,drrsz);
	}
	/// <summary>
	/// Places the four particle objects on slots 1..4 and plays only the flagged ones. It then
	/// writes "required/reached" for targets 1 and 2, for example "3/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy [4];

		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek3) {

			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek4) {
			GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Compacts the queue by copying each nonzero entry to the next front slot, then counts the
	/// nonzero entries in 1..14. Code-100 neighbours of the last blast are appended after that
	/// count. Returns true only when such a neighbour was found in this call.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool dr = false;
		int drc = 0;
		for(int k = 1;k<=15;k++){
			if(jokercevjoker[k]>0){
				drc++;
				jokercevjoker[drc] = jokercevjoker[k];
			}
		}
		drc = 0;
		for(int k =1;k<15;k++){
			if(jokercevjoker[k]>0){
				drc++;
			}
		}
		
		for(int k = 1;k<9;k++){
			if(hucrekod[jokercevresi[k]]==100){
				drc++;
				jokercevjoker[drc] = jokercevresi[k];
				dr = true;
			}
		}
		
		return dr;
	}

	/// <summary>
	/// Moves all completed neighbours together. hiz grows by 7 per second and each object lerps
	/// from its current position, so all arrive exactly when hiz reaches 1, after about 0.14 s; drm
	/// advances when the first one is there.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime*7;
		buyukluk -= Time.deltaTime * 7;
		for(int k = 1;k<=tamamlananciceksayisi;k++){
				GameObject.Find ("c"+hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position,dizijokertcy[k],hiz);
		}else{GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position,dizitcy[1],hiz);}}
		if(!hedefyeriaynimi){
		if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]){
			drm++;
		}}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1]){
				drm++;
			}
		}
	}
	/// <summary>
	/// Resets the scale and hiz, and moves the k-th object k units toward -z so the objects stack
	/// at different depths during the flight.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz =0;
		for(int k = 1;k<=tamamlananciceksayisi;k++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.Translate(0,0,-k);
			}

	}
	/// <summary>
	/// Grows all completed neighbours at 11 per second; the caller stops once buyukluk passes 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime*11;
		for(int k = 1;k<=tamamlananciceksayisi;k++){
			GameObject.Find ("c"+hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks at 9 per second and parks each object once the scale reaches 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime*9;
		for(int k = 1;k<=tamamlananciceksayisi;k++){
			GameObject.Find ("c"+hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
				GameObject.Find ("c"+hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	/// <summary>
	/// Moves jokerefek1..jokerchs from cell s1 to each neighbour over 1 s. When the first one
	/// arrives, all are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz += Time.deltaTime;
		for(int k =1;k<=jokerchs;k++){
			GameObject.Find("jokerefek"+k.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[k]],hiz);
		}

		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]){
			for(int k =1;k<=jokerchs;k++){
				GameObject.Find("jokerefek"+k.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm++;
		}
	}
	/// <summary>
	/// Loads the neighbours of s1, puts effect objects 1..jokerchs on s1 and parks the rest up to
	/// 8. With s2 true it hides the objects on both move cells, otherwise only the one on s1, then
	/// plays the particle at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2 ){

		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		
		jokerchs = 0;
		for(int k =1;k<9;k++){
			if(jokercevresi[k]>0){
				jokerchs++;
			}
		}
		for(int k =1;k<=jokerchs;k++){
			GameObject.Find("jokerefek"+k.ToString()).transform.position = dizihucrenokta[s1] ;
		}
		for(int k=jokerchs+1;k<=8;k++){
			GameObject.Find("jokerefek"+k.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}
		if(s2){
			GameObject.Find ("c"+hucrecicekisimleri [hc1]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Raises only codes 1..49, so empty cells, bocek cells (code 0) and code-100 cells are left as
	/// they are.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int k = 1;k<=jokerchs;k++){
			if(jokercevresi[k]>0 && hucrekod[jokercevresi[k]]<50 && hucrekod[jokercevresi[k]] > 0){ 
			ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi[k]);}
		}
	}
	/// <summary>
	/// Adds 10 and picks the material group by tens, as cicegibirlestir does. Example: 11 becomes
	/// 21 and takes mat[1 + 12] = mat[13].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){

			hucrekod[s1] += 10;
			if(hucrekod[s1]< 20){
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[hucrekod[s1] % 10 + 6];
			}else if(hucrekod[s1]<30){
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[hucrekod[s1] % 10 + 12];
			}else if(hucrekod[s1]<40){
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[hucrekod[s1] % 10 + 18];
			}

	}
	/// <summary>
	/// Places a new piece. The cell range depends on the section (0: 1..40, 1: 23..40, 2: 17..22,
	/// 3: 1..16). Candidates are empty cells and, while bocek remain, only those without bocek. A
	/// piece is placed only when more than one candidate exists. The object shown is the parked
	/// object that the chosen empty cell records.
	/// </summary>
	void boshucreyeyenicicekata(){
		int t = 0;
		int c = 0;
		int x = 0;
		if(bolum==0){
			c =1;
			x = hs;
		}else if(bolum == 1){
			c = 23;
			x = hs;
		}else if(bolum == 2){
			c = 17;
			x = 22;
		}else if(bolum ==3){
			c = 1;
			x = 16;
		}
		for(int p = 0;p<=hs;p++){
			boshucrelerisec[p] = 0;
		}
		for(int k = c;k<=x;k++){
			if(!bocekvar){
			if(hucrekod[k]==0){
				t++;
				boshucrelerisec[t] = k;
				
			}}else{
				if(hucrekod[k]==0 && hucrebocek[k]==0){
					t++;
					boshucrelerisec[t] = k;
				}
			}}
		if(t>1){
		t = Random.Range(1,t+1);
		t = boshucrelerisec[t];
		// Draws the color first; the coin flip below may replace it with 100.
		hucrekod[t] = Random.Range(1, renksayisi + 1);

		// Random.Range(1, 3) yields 1 or 2, so about half the placements advance jokersirasi.
		switch(Random.Range(1,3)){
			case 1:
				break;
			case 2:
				jokersirasi ++;
				if(jokersirasi%4 == 0){
					hucrekod[t] = 100;
				}
				break;

		}
		
		if(hucrekod[t]==100){
			GameObject.Find ("c"+hucrecicekisimleri [t]).GetComponent<Renderer> ().material = mat[0];
		}else{
		GameObject.Find ("c"+hucrecicekisimleri [t]).GetComponent<Renderer> ().material =mat[hucrekod[t]];
		}
		GameObject.Find ("c"+hucrecicekisimleri [t]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[t]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[t].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,.6f);
				break;
				
			}
			GameObject.Find ("c"+hucrecicekisimleri [t]).GetComponent <MeshRenderer> ().enabled = true;
		GameObject.Find ("c"+hucrecicekisimleri [t].ToString()).transform.position = dizihucrenokta [t];
		}
	}

	/// <summary>
	/// Moves hc1's code and object number to hc2, and gives hc1 the parked object number that hc2
	/// held, so the mapping stays a permutation.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi (){
		int x = hucrecicekisimleri [hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = x;
	}

	/// <summary>
	/// Slides at 11 per second, about 0.09 s, then advances drm.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime*11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
		if( GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc2]){
		drm++;
			}
	}
	void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime*11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1], hiz);
		if( GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc1]){
			drm++;
		}
	}
	/// <summary>
	/// Tints by digit and plays only for codes below 20; code 100 has digit 0 and matches no case.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,.6f);
			break;
			
		}
		if(hucrekod[s1]<20){
		GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent <ParticleSystem> ().Play ();}
	}

		/// <summary>
		/// Finds hc1 as the cell whose object name equals hareketlicicek, then maps hc1 and myonu
		/// 1..4 to a destination or 0. Example: for hc1 = 1, direction 2 gives 9, direction 3 gives
		/// 2, and 1 and 4 give 0. myonu is reset at the end so state 6 waits again.
		/// </summary>
		void hareketlicicekneredennereye(){

			for(int k = 1;k<=hs ;k++){
				if(hareketlicicek == "c" + hucrecicekisimleri[k].ToString()){
					hc1 = k;
				}
			}
			switch (hc1) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch(myonu){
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
				switch(myonu){
				case 1:
					hc2 = 1;
					break;
				case 2:
					hc2= 15;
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
					hc2 =0;
					break;
				}
				break;
			case 31:
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
				switch(myonu){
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
			default:
				break;

			}
			myonu = 0;
	}

	/// <summary>
	/// Example with maxcansayisi 5: the counter drops from 5 to 4, which equals max − 1, so
	/// canzaman is stamped and regeneration starts counting. A counter of 0 would become −1, so
	/// nothing is stored and false is returned. On success the board and the display are reset.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool dr = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can -= 1;
		if( can >=0 ){
			PlayerPrefs.SetInt ("cansayisi",can);
			if (can == PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString ("canzaman",System.DateTime.Now.ToString());
			}
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		}else{
			dr = false;
		}
		return dr;
	}

	/// <summary>
	/// Resets the helper components and shows the play display with the current move count and
	/// target labels.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find ("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().drm = 0; 
		GameObject.Find ("arti1hamle").GetComponent<level80kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level80kodtektaroyna> ().drm1 = 0;
		GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Parks three particle objects and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Builds a new board. It sets targets, the hedef2 table and counters, hides all 40 objects,
	/// restores the identity mapping, and gives each cell a random color. Cells 9, 14, 33 and 40
	/// become code 100, and eight cells receive bocek (with code 0). It then applies materials,
	/// shows the filled cells and places the bocek objects.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi = 45;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = true;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 3;
		hedefcs[2] = 3;
		hedefcs[3] = 2;
		hedefcs[4] = 2;
		hedeftcs[1] =0;
		hedeftcs[2] =0;
		hedeftcs[3] =0;
		hedeftcs[4] =0;
		reklam15saniye = true;
		hedef2[1] = 9;
		hedef2[2] = 11;
		hedef2[3] = 12;
		hedef2[4] = 14;
		hedef2[5] = 27;
		hedef2[6] =29;
		hedef2[7] = 30;
		hedef2[8] = 32;
		hedef2kontrol[1] = 0;
		hedef2kontrol[2] = 0;
		hedef2kontrol[3] = 0;
		hedef2kontrol[4] = 0;
		hedef2kontrol[5] = 0;
		hedef2kontrol[6] = 0;
		hedef2kontrol1[1] = 1;
		hedef2kontrol1[2] = 2;
		hedef2kontrol1[3] = 3;
		hedef2kontrol1[4] = 4;
		hedef2kontrol1[5] = 1;
		hedef2kontrol1[6] = 2;
		hedef2kontrol1[7] = 3;
		hedef2kontrol1[8] = 4;
		if(hangihedef==2){
			for(int k = 1;k<=hedef2sayi;k++){
				GameObject.Find("hedef2cicek"+k.ToString()).transform.localScale = new Vector3(.8f,.8f,1f);
				GameObject.Find("hedef2zemincicek"+k.ToString()).transform.localScale = new Vector3(.8f,.8f,1f);
				GameObject.Find("hedef2cicek"+k.ToString()).transform.position = dizihucrenokta[hedef2[k]];
				GameObject.Find("hedef2zemincicek"+k.ToString()).transform.position = dizihucrenokta[hedef2[k]];
				GameObject.Find("hedef2cicek"+k.ToString()).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek"+k.ToString()).transform.Translate(0,0,.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		for(int r = 1;r<=hs;r++){
			GameObject.Find ("c" +r.ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int k = 1;k<=hs;k++){
			GameObject.Find ("c" + k.ToString ()).GetComponent <MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + k.ToString ()).transform.position = new Vector3(1000f,1000f,1000f);
			hucrekod [k] = 0;
			// Identity mapping: object "c"+k starts on cell k.
			hucrecicekisimleri [k] = k;
			hucrebocek [k] = 0;
		}
		hucrekod [0] = 0;

		for(int k = 1;k<=hs;k++){
			// Every cell first receives a color; the code-100 and bocek cells below overwrite it.
			hucrekod [k] = Random.Range (1, renksayisi + 1);
		}
		hucrekod [33] = 100;
		hucrekod [40] = 100;
		hucrekod [9] = 100;
		hucrekod [14] = 100;
		if(bocekvar){
			for(int k = 1;k<=hs;k++){
				hucrebocekisimleri [k] = 0;
			}
			hucrebocek [1] = 1;
			hucrebocek [8] = 1;
			hucrebocek [10] = 1;
			hucrebocek [13] = 1;
			hucrebocek [16] = 1;
			hucrebocek [19] = 1;
			hucrebocek [23] = 1;
			hucrebocek [24] = 1;

			// Bocek cells are numbered in ascending cell order. The placement loop further down
			// uses the same order, so bocek v sits on the v-th flagged cell.
			int z=0;
			for(int k = 1;k<=hs;k++){
				if(hucrebocek[k]==1){
					hucrekod[k] = 0;
					z++;
					hucrebocekisimleri[k] = z;
				}
			}

		}
		// Material by code, using the same groups as cicegibirlestir; code 100 uses mat[0].
		for(int k = 1;k<= hs;k++){
			if (hucrekod [k] == 100) {
				GameObject.Find ("c" + k).GetComponent<Renderer>().material = mat [0];
			} else if (hucrekod [k] > 20) {
				GameObject.Find ("c" + k).GetComponent<Renderer>().material = mat [hucrekod [k] % 10 + 12];
			} else if (hucrekod[k]>10) {
				GameObject.Find ("c" + k).GetComponent<Renderer>().material = mat [hucrekod [k] % 10 + 6];
			} else {
				GameObject.Find ("c" + k).GetComponent<Renderer>().material = mat [hucrekod [k]];
			}
			if (hucrekod [k] > 0 && hucrekod[k]!=9) {
				GameObject.Find ("c" + k.ToString()).GetComponent <MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + k.ToString()).transform.position = dizihucrenokta [k];
			}
		}
		
		for(int k =1;k<=12;k++){
			GameObject.Find ("bocek" + k.ToString()).transform.localScale = new Vector3(.8f,.8f,.8f);
		}
		int v = 1;
		for(int k = 1;k<=hs;k++ ){
			if(hucrebocek[k]==1){
				GameObject.Find ("bocek"+v.ToString()).transform.position = dizihucrenokta[k];
				v++;
			}
		}
		for(int k = 1;k<=hedef2sayi;k++){
			// Each start point sits 10 units toward -z from its hedef2 cell, matching the marker's
			// push in drmh2 case 1.
			gecicibaslangicnokta[k] = dizihucrenokta[hedef2[k]];
			gecicibaslangicnokta[k].z -= 10;
		}
		efekleri1000gotur ();
	}

}
