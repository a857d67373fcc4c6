/*
 * Runs one level of a flower-merging board game on 40 cells, driven by a frame-by-frame state
 * machine in drm that Update advances. Smaller state machines run beside it: drm1 and drmbocek
 * inside tamamlanancicekyerinegit, and drmbocek1, drmbocek2 and drmh2 at the end of Update; the
 * main machine waits in given states until their step returns to 0. Board state lives in parallel
 * arrays indexed by cell 1..40, with index 0 left empty: flower codes, the object drawn on each
 * cell, bugs, and cell positions captured from the scene in Awake. A move starts when myonu
 * becomes nonzero. The flower's cell and its neighbour that way become hc1 and hc2, and the flower
 * then slides, merges, takes an empty cell or slides back, after which bugs act, a new flower is
 * spawned and a move is spent. Lives and their refill timer are kept in PlayerPrefs, and other
 * components found by name are reset or signalled through their drm fields.
 */
using UnityEngine;

public class level77kodgame : MonoBehaviour {

	/// <summary>
	/// Camera position saved when the out-of-moves window opens, so that state 60 can put the
	/// camera back where play was.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// Destination points for completed flowers, indexed by slot 1..4, which is a flower's code %
	/// 10; slot 0 is unused. Filled from the htc1..htc4 objects and also used as the spots where
	/// the slot particle effects play.
	/// </summary>
	private Vector3[] dizitcy = new Vector3 [5];
	/// <summary>
	/// True while at least one cell still has a bug. It is recomputed after every bug removal,
	/// sends state 41 into the bug turn, and keeps new flowers off bug cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Step of the bug-hit sequence run inside tamamlanancicekyerinegit. 0 is idle, and 100 is the
	/// finished mark that drm1 step 8 waits for and resets.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Step of the machine at the end of Update that removes bugs inside an exploding joker's
	/// neighbourhood. Several main states wait until it is back at 0.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Step of the machine that fires from completed flowers at adjacent bugs, using the pairs in
	/// bocektopnereden and bocektopnereye; 0 is idle.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// Fixed camera stops. 0 is where play starts without the intro, 1 to 3 form the intro pan, and
	/// 3 to 4 and 4 to 5 are the pans between board sections.
	/// </summary>
	private Vector3[] dizicamera = new Vector3 [7];
	/// <summary>
	/// Required count per goal slot; only slots 1 and 2 are checked and shown.
	/// </summary>
	private int[] hedefcs = new int [5];
	/// <summary>
	/// Collected count per goal slot, raised when a completed flower of that slot's color is
	/// counted.
	/// </summary>
	private int[] hedeftcs = new int [5];
	/// <summary>
	/// Board cells of the second goal type, in entries 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int [9];
	/// <summary>
	/// State of each second-goal entry: 0 open, 2 claimed and being animated by drmh2, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int [9];
	/// <summary>
	/// Color code each second-goal cell needs; the same value is the dizitcy slot its icon flies
	/// to.
	/// </summary>
	private int[] hedef2kontrol1 = new int [9];
	private Vector3[] hedef2cicekyerleri = new Vector3 [9];
	/// <summary>
	/// Resting scale of a flower. Grow animations start from it, and objects are set back to it
	/// after being parked.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Step of the intro pan in kamerayihareketettir.
	/// </summary>
	private int ky = 1;
	private float h2buyukluk;
	private float h2hiz;
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Number of board cells. Per-cell arrays are sized hs + 1 because index 0 is never a cell.
	/// </summary>
	private int hs = 40;
	/// <summary>
	/// Current board section. It picks the spawn range in boshucreyeyenicicekata and which section
	/// check runs from state 19.
	/// </summary>
	private int bolum;
	private int hedef2sayi = 8;
	/// <summary>
	/// World position of each cell, captured once in Awake from where the c1..c40 objects stand in
	/// the scene, before they are parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3 [41];
	/// <summary>
	/// For each cell, the number n of the "c" + n object that belongs to it. It starts as the
	/// identity and is only ever changed by swapping two entries, so every cell keeps owning
	/// exactly one object, shown or parked, which is reused when a flower is spawned there.
	/// </summary>
	private int[] hucrecicekisimleri = new int [41];
	/// <summary>
	/// Content code per cell: 0 empty, 1..renksayisi a base color, plus 10 for each merge (2 -&gt;
	/// 12 -&gt; 22 -&gt; 32), 31..49 treated as completed, and 100 a joker. Bug cells hold 0.
	/// </summary>
	private int[] hucrekod = new int [41];
	/// <summary>
	/// 1 where a bug sits. Index 0 is never set, so the zero entries at the end of neighbour lists
	/// read as bug-free.
	/// </summary>
	private int[] hucrebocek = new int [41];
	/// <summary>
	/// Number n of the "bocek" + n object standing on each bug cell, or 0.
	/// </summary>
	private int[] hucrebocekisimleri = new int [41];
	/// <summary>
	/// Scratch list of spawn candidates, packed from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int [41];
	/// <summary>
	/// Queue of joker cells still to explode in a chain, packed toward slot 1. State 321 takes
	/// entries from it and state 350 adds to it.
	/// </summary>
	private int[] jokercevjoker = new int [41];
	/// <summary>
	/// Counts spawns whose coin flip came up 2; every fourth such spawn becomes a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Destination for each entry of jokercevresitamamlanancicek, copied from dizitcy by that
	/// flower's color.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3 [9];
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, packed from index 1 with zeros
	/// after them. No cell has more than seven neighbours, so index 8 stays 0.
	/// </summary>
	private int[] jokercevresi = new int [9];
	/// <summary>
	/// Completed cells found among jokercevresi, packed from index 1; tamamlananciceksayisi holds
	/// how many.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int [9];
	private int tamamlananciceksayisi;
	/// <summary>
	/// Number of nonzero entries in jokercevresi, recounted after each lookup.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state of the Update machine. There is no case for 0, so the machine idles at 0 until
	/// drm becomes 1, which starts a round by spending a life.
	/// </summary>
	public int drm;
	/// <summary>
	/// Flower materials: 0 for jokers, 1..6 for codes 1..6, then 7..12, 13..18 and 19..24 for one,
	/// two and three merges. The index for code c is c % 10 plus 0, 6, 12 or 18 according to its
	/// tens digit.
	/// </summary>
	private Material[] mat = new Material [25];
	/// <summary>
	/// Bug materials, indexed by bocekseviye 1..5.
	/// </summary>
	private Material[] matbocek = new Material [6];
	/// <summary>
	/// Start points of the second-goal fly-out, one per hedef2 entry: the cell position with z
	/// lowered by 10.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3 [10];
	private int[,] jokercevresi2 = new int [9,9];
	/// <summary>
	/// Step of the completed-flower sequence in tamamlanancicekyerinegit; state 16 starts it at 1.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Up to 16 shot pairs for drmbocek2, with the source cell (a completed flower) and the target
	/// cell (an adjacent bug) at the same index.
	/// </summary>
	private int[] bocektopnereden = new int [17];
	private int[] bocektopnereye = new int [17];
	/// <summary>
	/// Neighbour list filled by jokercevresinibul1. It is kept apart so that looking up a completed
	/// flower's neighbours does not overwrite the joker's list in jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Step of the second-goal animation at the end of Update. 0 is idle; states 19, 309 and 330
	/// wait for it.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// When true, every completed flower goes to slot 1 and counts toward goal 1, whatever its
	/// color.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Moves left, shown in hamletext.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// True only from state 5 until a direction arrives in state 6.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction code 1..4 of a requested move. State 6 waits for it to rise above 0, and
	/// hareketlicicekneredennereye clears it once read. Nothing in this class sets it above 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the "c" object being moved. It is matched to a cell in hareketlicicekneredennereye
	/// and animated by name.
	/// </summary>
	public string hareketlicicek;
	private int can;
	/// <summary>
	/// Current scale during the grow and shrink animations of completed flowers.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Slot in dizitcy and hedeftcs for the completed flower at hc2.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// Goal type; 2 turns on the second-goal checks and animation.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Bug level 1..5. It rises on each bug turn whose bug count equals the previous one; at 5 one
	/// bug moves and eats a flower, and the level drops back to 1.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// Number of base colors drawn for new flowers; 2 gives codes 1 and 2.
	/// </summary>
	private int renksayisi;
	/// <summary>
	/// Cell the moved flower leaves. hc2 is the neighbour it moves onto, or 0 when there is none.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared animation parameter: the t of most Lerp moves, or the scale of the eaten flower. Each
	/// state that starts an animation resets it first.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Frame counter for the waits; they count frames, not seconds.
	/// </summary>
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Whether the extra-move offer may still be shown. ciceklerinilkhali sets it, and the first
	/// out-of-moves window of a round clears it.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	/// <summary>
	/// Seconds left until the next life, for the countdown in state 202.
	/// </summary>
	private double fark1;
	/// <summary>
	/// Seconds per life, read from PlayerPrefs "cansure".
	/// </summary>
	private int sure;
	/// <summary>
	/// Joker cell being exploded in the current step of a chain.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their slot and are counted. When false, they only shrink
	/// away and their codes are cleared without counting.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Bug count stored at the previous bug turn; state 400 compares the new count with it.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Cells of the bug that moves on a level-5 turn: where it starts (1) and the neighbour it
	/// takes (2).
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;

	/// <summary>
	/// Captures scene data before play begins: second-goal icon positions, camera stops, materials,
	/// slot positions and the position of every cell. It then parks the board objects and hides the
	/// goal UI, so ciceklerinilkhali can lay out a fresh board.
	/// </summary>
	void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		hedef2cicekyerleri[1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find ("hedef2cicek6").transform.position;
		dizicamera[0] = new Vector3 (0.33f, -5.1f, -10);
		dizicamera[1] = new Vector3 (0.3f,-11f,-10f);
		dizicamera[2] = new Vector3 (0.3f,15f,-10f);
		dizicamera[3] = new Vector3 (0.3f,-5f,-10f);
		dizicamera[4] = new Vector3 (0.3f,2.22f,-10f);
		dizicamera[5] = new Vector3 (0.3f,11.5f,-10f);
		dizicamera[6] = new Vector3 (0.3f,15f,-10f);
		// The camera starts away from the board; state 2 or the intro pan brings it in.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		// cicegibirlestir, boshucreyeyenicicekata and ciceklerinilkhali index mat by code, so
		// changing the order here changes which look a code gets.
		mat[0] = GameObject.Find ("mcjoker").GetComponent<Renderer>().material;
		mat[1] = GameObject.Find ("mc1").GetComponent<Renderer>().material;
		mat[2] = GameObject.Find ("mc5").GetComponent<Renderer>().material;
		mat[3] = GameObject.Find ("mc21").GetComponent<Renderer>().material;
		mat[4] = GameObject.Find ("mc9").GetComponent<Renderer>().material;
		mat[5] = GameObject.Find ("mc17").GetComponent<Renderer>().material;
		mat[6] = GameObject.Find ("mc13").GetComponent<Renderer>().material;
		mat[7] = GameObject.Find ("mc2").GetComponent<Renderer>().material;
		mat[8] = GameObject.Find ("mc6").GetComponent<Renderer>().material;
		mat[9] = GameObject.Find ("mc22").GetComponent<Renderer>().material;
		mat[10] = GameObject.Find ("mc10").GetComponent<Renderer>().material;
		mat[11] = GameObject.Find ("mc18").GetComponent<Renderer>().material;
		mat[12] = GameObject.Find ("mc14").GetComponent<Renderer>().material;
		mat[13] = GameObject.Find ("mc3").GetComponent<Renderer>().material;
		mat[14] = GameObject.Find ("mc7").GetComponent<Renderer>().material;
		mat[15] = GameObject.Find ("mc23").GetComponent<Renderer>().material;
		mat[16] = GameObject.Find ("mc11").GetComponent<Renderer>().material;
		mat[17] = GameObject.Find ("mc19").GetComponent<Renderer>().material;
		mat[18] = GameObject.Find ("mc15").GetComponent<Renderer>().material;
		mat[19] = GameObject.Find ("mc4").GetComponent<Renderer>().material;
		mat[20] = GameObject.Find ("mc8").GetComponent<Renderer>().material;
		mat[21] = GameObject.Find ("mc24").GetComponent<Renderer>().material;
		mat[22] = GameObject.Find ("mc12").GetComponent<Renderer>().material;
		mat[23] = GameObject.Find ("mc20").GetComponent<Renderer>().material;
		mat[24] = GameObject.Find ("mc16").GetComponent<Renderer>().material;
		matbocek[1] = GameObject.Find ("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = GameObject.Find ("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = GameObject.Find ("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find ("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find ("mbocek5").GetComponent<Renderer>().material;
		// Fills dizitcy[1..4] before any completion or effect can read it.
		tamamlananciceklerinyerleri ();
		// Cell i takes the scene position of object c<i>, so the scene layout defines the board.
		// The object is then parked until a flower is placed there.
		for(int i=1;i<=hs;i++)
		{
			dizihucrenokta[i] = GameObject.Find("c"+i).transform.position;
			GameObject.Find ("c"+i).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}
		// Goal UI stays hidden until state 2 or oyununoynanmasiniayarla turns it on.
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
	/// Copies the current world positions of htc1..htc4 into dizitcy. It runs again after each
	/// camera pan and in state 4, keeping dizitcy in step with those objects.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find ("htc1").transform.position;
		dizitcy[2] = GameObject.Find ("htc2").transform.position;
		dizitcy[3] = GameObject.Find ("htc3").transform.position;
		dizitcy[4] = GameObject.Find ("htc4").transform.position;
	}

	/// <summary>
	/// Start runs after Awake, which has already copied the Renderer materials into mat and
	/// matbocek, so the "materyaller" object is destroyed here.
	/// </summary>
	void Start()
	{
		Destroy (GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan, one step per frame while drm is 3. Step 1 slides the camera from stop 1 to stop 2
	/// at 0.5 of t per second (about 2 s), step 2 holds for 10 frames, and step 3 slides on to stop
	/// 3 at 2 per second (about 0.5 s), then advances drm. The end tests use ==, which holds once
	/// hiz reaches 1 because Vector3.Lerp clamps t to 1.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
		case 1:
			hiz += Time.deltaTime / 2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [2]) {
				sayac = 0;
				ky++;
				hiz = 0;
			}
			break;
		case 2:
			sayac++;
			if (sayac > 10) {
				ky++;
				hiz = 0;
			}
			break;
		case 3:
			hiz += Time.deltaTime * 2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
				drm++;
			}
			break;
		}
	}

	/// <summary>
	/// Each frame runs the main machine on drm first, then the three side machines drmbocek1,
	/// drmbocek2 and drmh2. The main machine starts them by setting their step, then waits until it
	/// is back at 0.
	/// </summary>
	void Update () {
		switch (drm) {
		// Spends one life. On success cansayisinibirAzalt also rebuilds the board; with no life
		// left, the countdown screen starts at 200.
		case 1:
			if (cansayisinibirAzalt ()) {
				drm++;
			} else {
				drm = 200;
			}
			break;
		// Shows the goal board. ciceklerinilkhali has just set bolum to 0, so a round started
		// through state 1 skips the intro pan and jumps the camera to stop 0.
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>() .enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>() .enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>() .enabled = true;
			if (bolum == 1) {
				hiz = 0;
				ky = 1;
				drm++;
			} else {
				drm = 4;
				GameObject.Find ("Main Camera").transform.position = dizicamera [0];
			}
			break;
		case 3:
			kamerayihareketettir ();
			break;
		// Resets the flags of the extra-move button, the retry button and the ad component before
		// the first move, then re-reads the slot positions.
		case 4:
			GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu> ().drm=0;
			GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu> ().drm1=0;
			GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm=0;
			GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm1=0;
			GameObject.Find ("script").GetComponent<level77kodReklam>().reklam=0;
			tamamlananciceklerinyerleri ();
			drm++;
			break;
		// Opens the move window; state 6 waits for a direction.
		case 5:
			hamlezamani = true;
			drm++;
			break;
		case 6:
			if (myonu > 0) {
				hamlezamani = false;
				drm++;
			}
			break;
		// A move toward the board edge gives hc2 0. It is dropped without spending a move, and
		// input opens again.
		case 7:
			hareketlicicekneredennereye ();
			if (hc2 == 0) {
				myonu = 0;
				drm = 5;
			} else {
				drm++;
			}
			break;
		// Sets particle colors for both flowers, then moves the target cell's object 1 unit along
		// z while the other flower slides onto it; state 10 moves it back.
		case 8:
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0;
			drm++;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
			break;
		// Slides the moved flower to hc2, advancing drm on arrival.
		case 9:
			cicegih1denh2hareketettir ();
			break;
		// A bug on the target sends the flower back (35), an empty target takes it (40), and
		// anything else goes to the merge check (15). The bug test must come first, because bug
		// cells hold code 0 and would otherwise count as empty.
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
			if (hucrebocek [hc2] == 1) {
				drm=35;
			} else {
				if (hucrekod [hc2] == 0) {
					drm=40;
				} else {
					drm = 15;
				}
			}
			break;
		// hamleyikontrolet runs twice. When hc2 is a joker, the first call copies hc1's code into
		// hc2 and swaps their objects, so the second call sees equal codes and still returns 1. A
		// pair with no joker and different codes returns 0 both times and slides back.
		case 15:
			if (hamleyikontrolet () == 2) {
				drm=300;
			} else {
				if (hamleyikontrolet () == 1) {
					drm = 16;
				} else {
					drm=35;
				}
			}
			break;
		// After the merge, a code of 31..49 marks a completed flower and starts its fly-to-slot
		// sequence with drm1 = 1; two 21s, for example, make 31. Other results go on to the bug
		// and spawn states.
		case 16: 
			cicegibirlestir ();
			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
				drm = 17;
				drm1 = 1;
			} else {
				drm = 41;
			}
			break;
		// Second-goal cells are claimed here, before drm1 step 1 clears hc2's code; the claim test
		// needs that code.
		case 17:
			if (hangihedef == 2) {
				if (tamamlanancicekhedef2icindemi ()) {
					drmh2 = 1;
				}
				drm++;
			} else {
				drm++;
			}
			break;
		// Runs the completed-flower sequence each frame; its last step sets drm to 19.
		case 18:
			tamamlanancicekyerinegit ();
			break;
		// Branches by section. With the second goal active, each branch waits until drmh2 is back
		// at 0. Section 0 goes straight to the goal check, sections 1 and 2 first test whether the
		// section is cleared, and section 3 passes through 504 to the goal check.
		case 19:
			switch (bolum) {
			case 0:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm=24;
					}
				} else {
					drm = 24;
				}
				break;
			case 1:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm=500;
					}
				} else {
					drm = 500;
				}
				break;
			case 2:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm=502;
					}
				} else {
					drm = 502;
				}
				break;
			case 3:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm=504;
					}
				} else {
					drm = 504;
				}
				break;
			case 4:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm=506;
					}
				} else {
					drm = 506;
				}
				break;
			}
			break;
		// When the four bug cells of section 1 are empty, bolum becomes 2 and the camera pans on
		// (501); otherwise play continues at the goal check.
		case 500:
			if (bolum1kontrolet ()) {
				bolum = 2;
				hiz = 0;
				drm++;
			} else {
				drm = 24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye ();
			break;
		// Same test for section 2, which moves play to section 3.
		case 502:
			if (bolum2kontrolet ()) {
				bolum = 3;
				hiz = 0;
				drm++;
			} else {
				drm = 24;
			}
			break;
		case 503:
			kamerabolum2denbolum3ye ();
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
		// hedeftamamlandimikontrolet also spends a move when it reports success. Success waits 90
		// frames before the win screen; failure goes on to bugs and spawning at 41.
		case 24:
			if (hedeftamamlandimikontrolet ()) {
				drm++;
				sayac = 0;
			} else {
				drm = 41;
			}
			break;
		case 25:
			sayac++;
			if (sayac > 90)
			{
				drm++;
			}
			break;
		// drm returns to 0, which has no case, so the main machine stops after the win screen.
		case 26:
			hedeftamamlandi ();
			drm=0;
			break;
		// Starts the slide back from hc2 to hc1. State 37 then reopens input without spending a
		// move or spawning.
		case 35:
			hiz = 0;
			drm++;
			break;
		case 36:
			cicegih2denh1hareketettir ();
			break;
		case 37:
			drm = 5;
			break;
		// Moving into an empty cell only swaps data; the flower object already stands at hc2 after
		// state 9.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			drm++;
			break;
		// While any bug remains, the bug turn (400) runs before the spawn.
		case 41:
			if (bocekvar) {
				drm=400;
			} else {
				drm++;
			}
			break;
		case 42:
			boshucreyeyenicicekata ();
			drm ++;
			break;
		// Spends a move after the spawn. At zero moves, the out-of-moves window opens after 45
		// frames and drm moves to 52, which has no case.
		case 43:
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if (hamlesayisi <= 0) {
				sayac = 0;
				drm = 50;
			} else {
				drm = 5;
			}
			break;
		case 50:
			sayac = 0;
			drm++;
			break;
		case 51:
			sayac++;
			if (sayac > 45) {
				hamlesifirlandipenceresi ();
				drm++;
			}
			break;
		// Continues after extra moves are granted. It restores the saved camera, takes the move
		// count from the artipuan field of the extra-move button's component, and shows play UI
		// again.
		case 60:
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
		break;
		case 200:
			ilkAcilisCanSayisiSifir ();
			drm++;
		break;
		// Moves the camera to the countdown area and reads seconds per life once; state 202 then
		// updates the countdown every frame.
		case 201:
			GameObject.Find ("Main Camera").transform.position=new Vector3(-202.5f, -200f,-10f);
			GameObject.Find ("script").GetComponent<level77kodReklam> ().reklam = 1;
			sure=PlayerPrefs.GetInt ("cansure");
			drm++;
		break;
		// fark1 is sure minus the seconds since canzaman; both times go through ToString and
		// Parse, so only whole seconds count. The text shows minutes and seconds with two digits
		// each: 750 s left shows 12:30, 125 s shows 02:05. Once the time runs out, lives are
		// refilled and a round starts at state 1.
		case 202:
			string saat = "a";
			string dakika = "b";
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			if (fark1 < 0) {
				cansayisinihesapla ();
				GameObject.Find ("script").GetComponent<level77kodReklam> ().reklam = 0;
				drm = 1;
			} else {
				if (fark1 >= 600) {
					saat = ((fark1 - (fark1 % 60)) / 60).ToString ();
				} else {
					if (fark1 >= 60) {
						saat = "0" + ((fark1 - (fark1 % 60)) / 60).ToString ();
					} else {
						saat = "00";
					}
				}
				if ((fark1 % 60) < 10) {
					dakika = "0" + (fark1 % 60).ToString ();
				} else {
					dakika = (fark1 % 60).ToString ();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=saat+":"+dakika;
			}
		break;
		// Two jokers met. This clears the chain queue, computes hc2's neighbours, places the
		// effects, parks both joker objects and plays the burst. Both codes then go to 0, so hc1
		// is skipped when neighbour levels rise in 302 if it is in hc2's list.
		case 300:
			for(int i=1;i<=15;i++)
			{
				jokercevjoker[i] = 0;
			}
			ikijokerbirlesti (hc2,true);
			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;
			hiz = 0;
			sayac = 0;
			drm++;
			break;
		// Sends the effects out to the neighbours, advancing when they arrive.
		case 301:
			jokerincevresineefekgonder (hc2);
			break;
		// Each neighbour holding a code 1..49 rises one level. If bugs exist, drmbocek1 starts
		// removing those in the neighbourhood alongside the main machine.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;
			}
			drm++;
			break;
		// Looks for neighbours that have just become complete; buyukluk starts from the resting
		// scale for their grow animation.
		case 303:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm=304;
			} else {
				drm=315;
			}
			break;
		// Claims matching second-goal cells before 308 clears the codes, then sets each completed
		// flower at its own depth.
		case 304:
			if (hangihedef == 2) {
				if (tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar ();
			drm = 3040;
			break;
		// Waits for the neighbourhood bug removal to finish, then checks whether any completed
		// flower has a bug beside it, which starts the shots in drmbocek2. Waiting first means
		// bugs that drmbocek1 already cleared are not targeted.
		case 3040:
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 305;
				}
			} else {
				drm = 305;
			}
			break;
		// Grows the completed flowers from 1.3 past 6 at 11 per second, about 0.43 s.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut ();
			if (buyukluk > 6f) {
				hiz = 0;
				drm++;
			}
			break;
		// With hedef1yerinegotur false the flowers do not fly, and the shrink starts where they
		// stand.
		case 306:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			} else {
				drm++;
			}
			break;
		// Shrinks at 9 per second; kucut parks each object once the scale is 0 or below.
		case 307:
			jokercevresindekicicekleriyerinegoturkucut ();
			if (buyukluk < 0) {
				drm++;
			}
			break;
		// Counts the completed flowers into the goals and clears their codes, or only clears them
		// when they are not counted. Then it waits 55 frames before resetting the effects.
		case 308:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 309;
			}
			break;
		// Holds until the second-goal animation has finished.
		case 309:
			if (drmh2 == 0) {
				drm=315;
			}
			break;
		// Once both bug machines are idle, a joker beside the exploded cell starts a chain at 320;
		// jokercevresindejokervarmi queues it. With no joker there, play returns to 19.
		case 315:
			if (drmbocek1 == 0 && drmbocek2 == 0) {
				if (jokercevresindejokervarmi ()) {
					drm=320;
				} else {
					drm = 19;
				}
			}
			break;
		// Clears the per-explosion lists before the next queued joker.
		case 320:
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for(int i=1;i<9;i++)
			{
				jokercevresitamamlanancicek[i] = 0;
				jokercevresi[i] = 0;
			}
			drm++;
			break;
		// Takes the first queued joker, removes it from the queue and sets its code to 0, so state
		// 350 cannot queue it again, then prepares its explosion. If the scan reaches slot 15
		// without a joker, the chain is over: effects reset after 55 frames and play returns to
		// 19.
		case 321:
			for(int i=1;i<=15;i++)
			{
				if (jokercevjoker [i] > 0) {
					jhucresi = jokercevjoker [i];
					jokercevjoker [i] = 0;
					hucrekod [jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					hiz = 0;
					drm++;
					break;
				} else {
					if (i == 15) {
						sayac1 = 0;
						drm = 3210;
					}
				}
			}
			break;
		case 3210:
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 19;
			}
			break;
		case 322:
			// Same effect flight as 301, from the chained joker's cell.
			jokerincevresineefekgonder (jhucresi);
			break;
		// Raises neighbour levels. With bugs present, it waits in 3230 for drmbocek1 to finish
		// before looking for completed flowers.
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;
				drm = 3230;
			} else {
				drm++;
			}
			break;
		case 3230:
			if (drmbocek1 == 0) {
				drm = 324;
			}
			break;
		// Same check as 303 for a chained explosion; 3250 waits for drmbocek1 before the shot
		// check, and 325 claims second-goal cells.
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm=3250;
			} else {
				drm=350;
			}
			break;
		case 3250:
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 325;
				}
			} else {
				drm = 325;
			}
			break;
		case 325:
			if (hangihedef == 2) {
				if (tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar ();
			drm++;
			break;
		// Grow, fly and shrink as in 305 to 307; here the shrink runs on until the scale is below
		// -2.
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut ();
			if (buyukluk > 6f) {
				hiz = 0;
				drm++;
			}
			break;
		case 327:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			} else {
				drm++;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut ();
			if (buyukluk < -2) {
				drm++;
			}
			break;
		case 329:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			drm++;
			break;
		// Waits for the second-goal animation and both bug machines before queueing further
		// jokers.
		case 330:
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
				drm = 350;
			}
			break;
		// Appends every joker in the current neighbour list to the first free queue slot, then
		// zeroes later duplicates so each joker cell explodes once. For example, queue [12, 0, 0]
		// with joker neighbours 12 and 20 becomes [12, 12, 20], then [12, 0, 20]; state 321 skips
		// the zero.
		case 350:
			for (int i = 1; i <= jokerchs; i++) {
				if (hucrekod [jokercevresi [i]] == 100) {
					for (int j = 1; j < 15; j++) {
						if (jokercevjoker [j] == 0) {
							jokercevjoker [j] = jokercevresi [i];
							break;
						}
					}
				}
			}
			for (int i = 1; i < 15; i++) {
				for (int j = i + 1; j < 15; j++) {
					if (jokercevjoker [i] == jokercevjoker [j]) {
						jokercevjoker [j] = 0;
					}
				}
			}
			drm=320;
		break;
		// Bug turn. It counts bugs and raises the level when the count equals the one stored last
		// turn; the stored count starts at 0. For example, 12 bugs on two turns in a row raise
		// level 1 to 2. At level 5, one bug moves after a 12-frame pause.
		case 400:
			int oncekiboceksayisi = boceksayisi;
			boceksayisi = 0;
			for (int i=1;i<=hs;i++) {
				if (hucrebocek[i] == 1) {
					boceksayisi++;
				}
			}
			if (oncekiboceksayisi == boceksayisi) {
				bocekseviye++;
				bocekseviyeRengi ();
			}
			if (bocekseviye == 5) {
				sayac = 0;
				drm++;
			} else {
				drm=42;
			}
			break;
		case 401:
			sayac++;
			if (sayac > 12) {
				drm++;
			}
			break;
		// Repeats every frame until the randomly chosen bug draws a neighbour without a bug.
		case 402:
			bocekbaskabirhucreyegitayar ();
			break;
		case 403:
			bocekbaskabirhucreyegit ();
			break;
		// Moves the eaten flower's object 1 unit toward lower z and starts its shrink from the
		// resting scale.
		case 404:
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin ();
			break;
		// Parks the eaten flower and restores its scale, then moves the bug's object number to its
		// new cell. That move waits until now because state 403 finds the moving bug object
		// through hucrebocekisimleri[bocekhucre1].
		case 406:
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm++;
			break;
		case 407:
			sayac++;
			if (sayac > 12) {
				drm++;
			}
			break;
		// After a bug moves, the level drops back to 1 and the bugs are recolored.
		case 408:
			bocekseviye = 1;
			bocekseviyeRengi ();
			drm=42;
		break;
		}

		// Neighbourhood bug removal. Step 1 checks the eight slots of jokercevresi; zero slots
		// read index 0, which never holds a bug. Steps 2 and 3 shrink those bugs from scale 1 to 0
		// at 1.5 per second (about 0.67 s), step 4 parks them, and step 5 clears their flags and
		// recomputes bocekvar before going idle.
		switch (drmbocek1) {
			case 1:
			bool bcekvarmi=false;
			for (int i = 1; i < 9; i++) {
				if (hucrebocek [jokercevresi [i]] == 1) {
					bcekvarmi = true;
				}
			}
			if (bcekvarmi) {
				drmbocek1=2;
			} else {
				drmbocek1 = 0;
			}
			break;
			case 2:
			hizbocek = 1f;
			drmbocek1 = 3;
			break;
			case 3:
			hizbocek -= Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
				{
					if (hucrebocek [jokercevresi [i]] == 1) {
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi [i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
			if (hizbocek <= 0f) {
				drmbocek1 = 4;
			}
			break;
			case 4:
			for(int i=1;i<9;i++)
				{
					if (hucrebocek [jokercevresi [i]] == 1) {
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
					}
				}
			drmbocek1++;
			break;
			case 5:
			for(int i=1;i<9;i++)
			{
				if (hucrebocek [jokercevresi [i]] == 1) {
					hucrebocek [jokercevresi [i]] = 0;
					hucrebocekisimleri[jokercevresi [i]] = 0;
				}
			}
			bocekvar = false;
			for(int i=1;i<=hs;i++)
				{
					if (hucrebocek [i] == 1) {
						bocekvar = true;
					}
				}
			drmbocek1 = 0;
			break;
		}

		// Shots from completed flowers to adjacent bugs. Step 1 puts one small projectile per pair
		// at its source. Step 2 slides them all together and advances when the first arrives; they
		// share hizbocek2, so they all land together. Step 3 parks all 16, step 4 shrinks the
		// target bugs, step 5 removes them, and step 6 recomputes bocekvar.
		switch (drmbocek2) {
			case 1:
				int topsayisi = 0;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereden [i] > 0) {
						topsayisi++;
						GameObject.Find("bocektopgonder"+topsayisi).transform.localScale = new Vector3(0.2f,0.2f,0.2f);
						GameObject.Find ("bocektopgonder"+topsayisi).transform.position = dizihucrenokta[bocektopnereden[i]];
					}
				}
				hizbocek2 = 0f;
				drmbocek2++;
				break;
			case 2:
				topsayisi = 0;
				hizbocek2 += Time.deltaTime;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereden [i] > 0) {
						topsayisi++;
						GameObject.Find ("bocektopgonder"+topsayisi).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [i]], dizihucrenokta [bocektopnereye [i]], hizbocek2);
					}
				}
				if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]) {
					drmbocek2++;
				}
				break;
			case 3:
				for(int i=1;i<17;i++)
				{
					GameObject.Find ("bocektopgonder"+i).transform.position = new Vector3 (1000f, 1000f, 1000f);
				}
				hizbocek2 = 1f;
				drmbocek2++;
				break;
			case 4:
				hizbocek2 -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereye [i] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
					}
				}
				if (hizbocek2 <= 0) {
					drmbocek2++;
				}
				break;
			case 5:
				for (int i = 1; i < 17; i++) {
					// A bug hit by two shots appears twice in bocektopnereye; the nonzero
					// object-number test makes the second entry do nothing once the first has
					// cleared it.
					if (bocektopnereye [i] > 0) {
						if (hucrebocekisimleri[bocektopnereye [i]] != 0) {
							GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
							hucrebocek[bocektopnereye [i]] = 0;
							hucrebocekisimleri[bocektopnereye [i]] = 0;
						}
					}
				}
				drmbocek2++;
				break;
			case 6:
					bocekvar = false;
					for(int i=1;i<=hs;i++)
					{
						if (hucrebocek [i] == 1) {
							bocekvar = true;
						}
					}
					drmbocek2 = 0;
				break;
		}

		// Second-goal animation for entries marked 2. Step 1 hides the flower on the cell and its
		// ground marker and moves the goal icon 10 along z. Step 2 grows the icon past 5, step 3
		// flies it from gecicibaslangicnokta to the slot of its color while shrinking, and step 4
		// shrinks it below 0. Step 5 marks the entry done and plays the slot effects, and step 6
		// waits 55 frames.
		switch (drmh2) {
		case 1:
			for(int i=1;i<=hedef2sayi;i++)
			{
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("hedef2cicek"+(i)).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek"+(i)).transform.position = new Vector3 (1000f, 1000f, 1000f);
				}
			}
			h2buyukluk = 1f;
			h2hiz=0f;
			drmh2++;
			break;
		case 2:
			h2buyukluk += Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5f) {
				h2hiz=0f;
				drmh2++;
			}
			break;
		case 3:
			h2hiz += Time.deltaTime*5;
			h2buyukluk -= Time.deltaTime*4f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find ("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if (GameObject.Find ("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]]) {
						drmh2++;
					}
				}
			}
			break;
		case 4:
			h2buyukluk -= Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0) {
				h2hiz=0f;
				drmh2++;
			}
			break;
		case 5:
			bool efek1 = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if (hedef2kontrol [i] == 2) {
					hedef2kontrol [i] = 1;
					GameObject.Find ("hedef2cicek" + i).transform.position = new Vector3 (1000f, 1000f, 1000f);
					// When hedef1yerinegotur is true, drm1 step 6 has already counted the same
					// completed flower, so it is counted here only when that flag is false.
					if (!hedef1yerinegotur) {
						hedeftcs[hedef2kontrol1 [i]]++;
					}
					if (hedef2kontrol1 [i] == 1) {
						efek1 = true;
					}
					if (hedef2kontrol1 [i] == 2) {
						efek2 = true;
					}
					if (hedef2kontrol1 [i] == 3) {
						efek3 = true;
					}
					if (hedef2kontrol1 [i] == 4) {
						efek4 = true;
					}
				}
			}
			efekpuantablosunda (efek1,efek2,efek3,efek4);
			sayac = 0;
			drmh2++;
			break;
		case 6:
			sayac++;
			if (sayac > 55) {
				efekleri1000gotur ();
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts bug cells and writes the number into htext1. It also overwrites boceksayisi, which
	/// state 400 reads as the previous count.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}

	/// <summary>
	/// For each completed flower in the joker's neighbourhood, looks up that flower's own
	/// neighbours in jokercevresi2a and records a (flower, bug) pair, numbered from 1, for every
	/// adjacent bug. Returns true if any pair was recorded; the pairs drive drmbocek2.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bcekvarmi = false;
		int bspyzm = 0;
		for (int i = 1; i < 17; i++) {
			bocektopnereden [i] = 0;
			bocektopnereye [i] = 0;
		}
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			for (int j = 1; j < 9; j++) {
				jokercevresi2a [j] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [i]);
			for (int j = 1; j < 9; j++) {
				if (hucrebocek [jokercevresi2a [j]] == 1) {
					bspyzm++;
					bocektopnereden [bspyzm] = jokercevresitamamlanancicek [i];
					bocektopnereye [bspyzm] = jokercevresi2a [j];
					bcekvarmi = true;
				}
			}
		}
		return bcekvarmi;
	}

	/// <summary>
	/// Applies the material for the current bug level to all twelve bug objects, parked ones
	/// included.
	/// </summary>
	void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++) {
			GameObject.Find ("bocek" + i).GetComponent<Renderer> ().material = matbocek [bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from the resting scale, about 0.26 s, then advances
	/// drm.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz -= Time.deltaTime*5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0f) {
			drm++;
		}
	}

	/// <summary>
	/// Picks a bug uniformly. It counts the bugs, draws k in 1..count (Random.Range with int
	/// arguments excludes the upper bound) and walks to the k-th bug cell; bugs at 9, 12 and 30
	/// with k = 2 give cell 12. If the chosen neighbour is free, the bug flag moves over and the
	/// neighbour's code is cleared for the eaten flower. Otherwise drm stays and the next frame
	/// draws again.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int bocesayisi1 = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				bocesayisi1++;
			}
		}
		int bocegecicisayi = Random.Range (1, (bocesayisi1 + 1));
		bocesayisi1 = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				bocesayisi1++;
				if (bocesayisi1 == bocegecicisayi) {
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz=0f;
			drm++;
		}
	}

	/// <summary>
	/// Slides the bug object from the old cell to the new one at 5 per second, about 0.2 s.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime * 5;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm++;
		}
	}

	/// <summary>
	/// Chooses a random neighbour of s1 into bocekhucre2. It overwrites jokercevresi and jokerchs,
	/// which the joker states also read.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs = jokerchs + 1;
			}
		}
		// The range yields 1..jokerchs, so an empty list slot is never drawn.
		bocekhucre2 = jokercevresi[Random.Range (1, jokerchs+1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 at 2 per second (about 0.5 s), then re-reads the slot positions
	/// and goes to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz += Time.deltaTime * 2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri ();
			drm=24;
		}
	}

	/// <summary>
	/// Same pan from stop 4 to stop 5 for section 3.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz += Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri ();
			drm=24;
		}
	}

	/// <summary>
	/// Claims second-goal entries for hc2 when hc2 is complete, the entry is still open and the
	/// color (code % 10) matches. For example, hc2 = 10 with code 31 claims entry 1, which wants
	/// cell 10 and color 1.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool sonuc = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for(int i=1;i<=hedef2sayi;i++)
			{
				if ((hc2 == hedef2[i]) && (hedef2kontrol [i] == 0) && (hucrekod [hc2] % 10 == hedef2kontrol1 [i])) {
					hedef2kontrol [i] = 2;
					sonuc = true;
				}
			}
		}
		return sonuc;
	}

	/// <summary>
	/// Sets the first three slot positions for section 1 or 2; other sections leave dizitcy as it
	/// is.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f,-0.11f,-8f);
			dizitcy [2] = new Vector3 (-5.87f,-1.81f,-8f);
			dizitcy [3] = new Vector3 (-5.87f,-3.3f,-8f);
		} else {
			if (bolum == 2) {
				dizitcy [1] = new Vector3 (-5.87f,10.4f,-8f);
				dizitcy [2] = new Vector3 (-5.87f,8.74f,-8f);
				dizitcy [3] = new Vector3 (-5.87f,7.16f,-8f);
			}
		}
	}

	/// <summary>
	/// No-lives screen. It resets the effects, hides play UI and the extra-move button, and shows
	/// the retry panel with the lives display.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Undoes the out-of-moves window and shows play UI again.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Out-of-moves window. It saves the camera for state 60, hides play UI and shows retry. The
	/// extra-move offer shows only on the first window of a round, because reklam15saniye is
	/// cleared here. Lives are refilled before the retry component's drm is set: 1 with no lives
	/// left, 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position=new Vector3(-202.5f, -200f,-10f);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
		string dkodu = PlayerPrefs.GetString ("dilsecimi");
		switch (dkodu) {
		case "ingilizce":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
			break;
		case "isponyalca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
			break;
		case "almanca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
			break;
			case "cince":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "??";
			break;
			case "rusca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
			break;
		}
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = true;
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm1=0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm1=1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="";
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm=1;
		} else {
			GameObject.Find("Tekraroyna").GetComponent<level77kodtektaroyna>().drm=50;
		}
	}

	/// <summary>
	/// Refills lives by time. With cansure 600 s, 1500 s since canzaman and 2 of 5 lives, the 300 s
	/// remainder is kept by moving canzaman to now minus 300 s. Two lives are earned, giving min(2
	/// + 2, 5) = 4. Nothing changes at full lives or before one whole period has passed.
	/// </summary>
	void cansayisinihesapla()
	{
		double zaman;
		int cansure = PlayerPrefs.GetInt ("cansure");
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			zaman = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double gecici1 = zaman % cansure;
			zaman = zaman - gecici1;
			zaman = zaman / cansure;
			if (zaman >= 1) {
				PlayerPrefs.SetString ("canzaman" , System.DateTime.Now.AddSeconds((int)(-gecici1)).ToString());
				zaman = zaman + PlayerPrefs.GetInt ("cansayisi");
				if (zaman > maxcansayisi) {
					zaman = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)zaman);
			}
		}
	}

	/// <summary>
	/// Win screen. It moves the camera to the result area, destroys the board, goal and effect
	/// objects, and shows the next button and the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10f);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Section 1 counts as cleared when cells 28, 26, 25 and 23 hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool sonuc = false;
		if(hucrebocek[28]==0&&hucrebocek[26]==0&&hucrebocek[25]==0&&hucrebocek[23]==0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool sonuc = false;
		if(hucrebocek[17]==0&&hucrebocek[19]==0&&hucrebocek[20]==0&&hucrebocek[22]==0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// The goal is met when slots 1 and 2 each reach their required count; required 2 and 2 with
	/// collected 2 and 3 passes. On success, one move is spent and shown here, because that path
	/// never reaches state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool sonuc=false;
		if(hedefcs[1]<=hedeftcs[1]&&hedefcs[2]<=hedeftcs[2])
		{
			sonuc=true;
		}
		if (sonuc) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return sonuc;
	}

	/// <summary>
	/// Completed-flower sequence for hc2, one step per frame. Step 1 reads the slot, clears the
	/// code and moves the object 8 units toward lower z; step 2 grows it past 4; step 4 flies it to
	/// its slot while shrinking; step 5 shrinks it to 0, parks it and restores its scale. Step 6
	/// counts it and plays the slot effect, step 7 waits 55 frames, and step 8 waits for the
	/// bug-hit sequence to reach 100, then returns to state 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
			case 1:
				// For example, code 32 gives slot 2.
				tckodu = hucrekod [hc2] % 10;
				hucrekod [hc2] = 0;
				buyukluk = cicekbuyuklugu;
				GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString ()).transform.position = new Vector3(GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString ()).transform.position.x,GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString ()).transform.position.y,GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString ()).transform.position.z-8);
				if(hedefyeriaynimi)
				{
					tckodu=1;
				}
				// Starts the bug-hit sequence below in the same frame; the two run side by side
				// until step 8.
				drmbocek=1;
				drm1++;
				break;
			case 2:
				buyukluk += Time.deltaTime * 11;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				if (buyukluk > 4) {
					drm1++;
					hiz = 0;
				}
				break;
			case 3:
				drm1++;
				break;
			case 4:
				if (hedef1yerinegotur) {
					hiz += Time.deltaTime * 5;
					buyukluk -= Time.deltaTime * 4;
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
					if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
						drm1 = 5;
					}
				} else {
					drm1 = 5;
				}
				break;
			case 5:
				buyukluk -= Time.deltaTime * 8;
			if (buyukluk <= 0) {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					if (hedef1yerinegotur) {
						drm1++;
					} else {
						// Uncounted flowers skip the counting and the effect wait.
						drm1 = 8;
					}
				} else {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				}
				break;
			case 6:
				hedeftcs [tckodu]++;
				bool efek1 = false;
				bool efek2 = false;
				bool efek3 = false;
				bool efek4 = false;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				if (tckodu == 1) {
					efek1 = true;
				} else {
					if (tckodu == 2) {
						efek2 = true;
					}
				}
				if (tckodu == 3) {
					efek3 = true;
				}
				if (tckodu == 4) {
					efek4 = true;
				}
				efekpuantablosunda (efek1,efek2,efek3,efek4);

				sayac = 0;
				drm1++;
				break;
			case 7:
				sayac++;
				if (sayac > 55) {
					efekleri1000gotur ();
					drm1++;
				}
				break;
			case 8:
				if (drmbocek == 100) {
					drm = 19;
					drm1++;
					drmbocek=0;
				}
				break;
		}

		// Bug-hit sequence around hc2. It finds hc2's neighbours; if any holds a bug, it sends a
		// projectile from hc2 to each and waits for the first to arrive, then shrinks, parks and
		// clears those bugs and recomputes bocekvar. It ends at 100, which drm1 step 8 reads and
		// resets to 0.
		switch(drmbocek)
		{
			case 1:
				jokercevresinisifirla ();
				drmbocek++;
				break;
			case 2:
				jokercevresinibul (hc2);
				drmbocek++;
				break;
			case 3:
				jokerchs = 0;
				bool bcekvarmi = false;
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						bcekvarmi = true;
					}
					if (jokercevresi [i] > 0) {
						jokerchs++;
					}
				}
				if (bcekvarmi) {
					drmbocek++;
				} else {
					drmbocek=20;
				}
				break;
			case 4:
				int topsayisi = 0;
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						topsayisi++;
						GameObject.Find ("bocektop"+topsayisi).transform.position = dizihucrenokta [hc2];
					}
				}
				hizbocek = 0f;
				drmbocek = 40;
				break;
			case 40:
				hizbocek += Time.deltaTime;
				topsayisi = 0;
				int hdr = 0;
				int dtopbulundu1 = 1;
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						topsayisi++;
						GameObject.Find ("bocektop"+topsayisi).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [i]], hizbocek);
						if (hdr == 0) {
							hdr = jokercevresi [i];
							dtopbulundu1 = topsayisi;
						}
					}
				}
				// Arrival is judged by the first bug neighbour found. All projectiles share
				// hizbocek, so they arrive in the same frame.
				if (GameObject.Find ("bocektop"+dtopbulundu1).transform.position == dizihucrenokta [hdr]) {
					drmbocek++;
				}
				break;
			case 41:
				for (int i = 1; i <= jokerchs; i++) {
					GameObject.Find ("bocektop" + i).transform.position = new Vector3 (1000f, 1000f, 1000f);
				}
				hizbocek = 1f;
				drmbocek = 5;
				break;
			case 5:
				hizbocek -= Time.deltaTime*1.5f;
				for (int i = 1; i < 9; i++) {
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if (hizbocek <= 0f) {
					drmbocek++;
				}
				break;
			case 6:
				for (int i = 1; i < 9; i++) {
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					}
				}
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						hucrebocek [jokercevresi [i]] = 0;
					}
				}
				drmbocek = 8;
				break;
			case 8:
				bocekvar = false;
				for (int i=1;i<=hs;i++) {
					if (hucrebocek [i] == 1) {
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
	/// Zeroes slots 1..8 so a shorter list keeps nothing from the last lookup; jokercevresinibul
	/// writes only the slots it fills.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1;i<9;i++)
		{
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Neighbour table of the 40 cells. It writes the three to seven neighbours of s1 into
	/// jokercevresi from index 1 and leaves the other slots untouched, so callers clear the list
	/// first. A value outside 1..40 writes nothing. For example, cell 10 gives 1, 2, 3, 16, 15, 9.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		if(s1==1)
		{
			jokercevresi [1] = 2;
			jokercevresi [2] = 10;
			jokercevresi [3] = 9;
		} else {
			if (s1 == 2) {
				jokercevresi [1] = 3;
				jokercevresi [2] = 10;
				jokercevresi [3] = 9;
				jokercevresi [4] = 1;
			} else {
				if (s1 == 3) {
					jokercevresi [1] = 4;
					jokercevresi [2] = 11;
					jokercevresi [3] = 10;
					jokercevresi [4] = 2;
				} else {
					if (s1 == 4) {
						jokercevresi [1] = 5;
						jokercevresi [2] = 12;
						jokercevresi [3] = 11;
						jokercevresi [4] = 3;
					} else {
						if (s1 == 5) {
							jokercevresi [1] = 6;
							jokercevresi [2] = 12;
							jokercevresi [3] = 11;
							jokercevresi [4] = 4;
						} else {
							if (s1 == 6) {
								jokercevresi [1] = 7;
								jokercevresi [2] = 13;
								jokercevresi [3] = 12;
								jokercevresi [4] = 5;
							} else {
								if (s1 == 7) {
									jokercevresi [1] = 8;
									jokercevresi [2] = 14;
									jokercevresi [3] = 13;
									jokercevresi [4] = 6;
								} else {
									if (s1 == 8) {
										jokercevresi [1] = 14;
										jokercevresi [2] = 13;
										jokercevresi [3] = 7;
									} else {
										if (s1 == 9) {
											jokercevresi [1] = 1;
											jokercevresi[2] = 2;
											jokercevresi [3] = 10;
											jokercevresi [4] = 15;
										} else {
											if (s1 == 10) {
												jokercevresi [1] = 1;
												jokercevresi[2] = 2;
												jokercevresi [3] = 3;
												jokercevresi [4] = 16;
												jokercevresi [5] = 15;
												jokercevresi [6] = 9;
											} else {
												if (s1 == 11) {
													jokercevresi [1] = 3;
													jokercevresi [2] = 4;
													jokercevresi [3] = 5;
													jokercevresi [4] = 12;
													jokercevresi [5] = 18;
													jokercevresi [6] = 17;
													jokercevresi [7] = 16;
												} else {
													if (s1 == 12) {
														jokercevresi [1] = 4;
														jokercevresi [2] = 5;
														jokercevresi [3] = 6;
														jokercevresi [4] = 19;
														jokercevresi [5] = 18;
														jokercevresi [6] = 17;
														jokercevresi [7] = 11;
													} else {
														if (s1 == 13) {
															jokercevresi [1] = 6;
															jokercevresi [2] = 7;
															jokercevresi [3] = 8;
															jokercevresi [4] = 14;
															jokercevresi [5] = 20;
															jokercevresi [6] = 19;
														} else {
															if (s1 == 14) {
																jokercevresi [1] = 7;
																jokercevresi [2] = 8;
																jokercevresi [3] = 20;
																jokercevresi [4] = 13;
															} else {
																if (s1 == 15) {
																	jokercevresi [1] = 9;
																	jokercevresi [2] = 10;
																	jokercevresi [3] = 16;
																	jokercevresi [4] = 22;
																	jokercevresi [5] = 21;
																} else {
																	if (s1 == 16) {
																		jokercevresi [1] = 10;
																		jokercevresi [2] = 11;
																		jokercevresi [3] = 17;
																		jokercevresi [4] = 23;
																		jokercevresi [5] = 22;
																		jokercevresi [6] = 21;
																		jokercevresi [7] = 15;
																	} else {
																		if (s1 == 17) {
																			jokercevresi [1] = 11;
																			jokercevresi [2] = 12;
																			jokercevresi [3] = 18;
																			jokercevresi [4] = 24;
																			jokercevresi [5] = 23;
																			jokercevresi [6] = 22;
																			jokercevresi [7] = 16;
																		} else {
																			if (s1 == 18) {
																				jokercevresi [1] = 11;
																				jokercevresi [2] = 12;
																				jokercevresi [3] = 19;
																				jokercevresi [4] = 25;
																				jokercevresi [5] = 24;
																				jokercevresi [6] = 23;
																				jokercevresi [7] = 17;
																			} else {
																				if (s1 == 19) {
																					jokercevresi [1] = 12;
																					jokercevresi [2] = 13;
																					jokercevresi [3] = 20;
																					jokercevresi [4] = 26;
																					jokercevresi [5] = 25;
																					jokercevresi [6] = 24;
																					jokercevresi [7] = 18;
																				} else {
																					if (s1 == 20) {
																						jokercevresi [1] = 13;
																						jokercevresi [2] = 14;
																						jokercevresi [3] = 26;
																						jokercevresi [4] = 25;
																						jokercevresi [5] = 19;
																					} else {
																						if (s1 == 21) {
																							jokercevresi [1] = 15;
																							jokercevresi [2] = 16;
																							jokercevresi [3] = 22;
																							jokercevresi [4] = 28;
																							jokercevresi [5] = 27;
																						} else {
																							if (s1 == 22) {
																								jokercevresi [1] = 15;
																								jokercevresi [2] = 16;
																								jokercevresi [3] = 17;
																								jokercevresi [4] = 23;
																								jokercevresi [5] = 29;
																								jokercevresi [6] = 28;
																								jokercevresi [7] = 21;
																							} else {
																								if (s1 == 23) {
																									jokercevresi [1] = 16;
																									jokercevresi [2] = 17;
																									jokercevresi [3] = 18;
																									jokercevresi [4] = 24;
																									jokercevresi [5] = 30;
																									jokercevresi [6] = 29;
																									jokercevresi [7] = 22;
																								} else {
																									if (s1 == 24) {
																										jokercevresi [1] = 17;
																										jokercevresi [2] = 18;
																										jokercevresi [3] = 19;
																										jokercevresi [4] = 25;
																										jokercevresi [5] = 30;
																										jokercevresi [6] = 29;
																										jokercevresi [7] = 23;
																									} else {
																										if (s1 == 25) {
																											jokercevresi [1] = 18;
																											jokercevresi [2] = 19;
																											jokercevresi [3] = 20;
																											jokercevresi [4] = 26;
																											jokercevresi [5] = 31;
																											jokercevresi [6] = 30;
																											jokercevresi [7] = 24;
																										} else {
																											if (s1 == 26) {
																												jokercevresi [1] = 19;
																												jokercevresi [2] = 20;
																												jokercevresi [3] = 32;
																												jokercevresi [4] = 31;
																												jokercevresi [5] = 25;
																											} else {
																												if (s1 == 27) {
																													jokercevresi [1] = 21;
																													jokercevresi [2] = 28;
																													jokercevresi [3] = 34;
																													jokercevresi [4] = 33;
																												} else {
																													if (s1 == 28) {
																														jokercevresi [1] = 21;
																														jokercevresi [2] = 22;
																														jokercevresi [3] = 35;
																														jokercevresi [4] = 34;
																														jokercevresi [5] = 33;
																														jokercevresi [6] = 27;
																													} else {
																														if (s1 == 29) {
																															jokercevresi [1] = 22;
																															jokercevresi [2] = 23;
																															jokercevresi [3] = 24;
																															jokercevresi [4] = 30;
																															jokercevresi [5] = 37;
																															jokercevresi [6] = 36;
																															jokercevresi [7] = 35;
																														} else {
																															if (s1 == 30) {
																																jokercevresi [1] = 23;
																																jokercevresi [2] = 24;
																																jokercevresi [3] = 25;
																																jokercevresi [4] = 38;
																																jokercevresi [5] = 37;
																																jokercevresi [6] = 36;
																																jokercevresi [7] = 29;
																															} else {
																																if (s1 == 31) {
																																	jokercevresi [1] = 25;
																																	jokercevresi [2] = 26;
																																	jokercevresi [3] = 32;
																																	jokercevresi [4] = 40;
																																	jokercevresi [5] = 39;
																																	jokercevresi [6] = 38;
																																} else {
																																	if (s1 == 32) {
																																		jokercevresi [1] = 26;
																																		jokercevresi [2] = 40;
																																		jokercevresi [3] = 39;
																																		jokercevresi [4] = 31;
																																	} else {
																																		if (s1 == 33) {
																																			jokercevresi [1] = 27;
																																			jokercevresi [2] = 28;
																																			jokercevresi [3] = 34;
																																		} else {
																																			if (s1 == 34) {
																																				jokercevresi [1] = 27;
																																				jokercevresi [2] = 28;
																																				jokercevresi [3] = 35;
																																				jokercevresi [4] = 33;
																																			} else {
																																				if (s1 == 35) {
																																					jokercevresi [1] = 28;
																																					jokercevresi [2] = 29;
																																					jokercevresi [3] = 36;
																																					jokercevresi [4] = 34;
																																				} else {
																																					if (s1 == 36) {
																																						jokercevresi [1] = 29;
																																						jokercevresi [2] = 30;
																																						jokercevresi [3] = 37;
																																						jokercevresi [4] = 35;
																																					} else {
																																						if (s1 == 37) {
																																							jokercevresi [1] = 29;
																																							jokercevresi [2] = 30;
																																							jokercevresi [3] = 38;
																																							jokercevresi [4] = 36;
																																						} else {
																																							if (s1 == 38) {
																																								jokercevresi [1] = 30;
																																								jokercevresi [2] = 31;
																																								jokercevresi [3] = 39;
																																								jokercevresi [4] = 37;
																																							} else {
																																								if (s1 == 39) {
																																									jokercevresi [1] = 31;
																																									jokercevresi [2] = 32;
																																									jokercevresi [3] = 40;
																																									jokercevresi [4] = 38;
																																								} else {
																																									if (s1 == 40) {
																																										jokercevresi [1] = 31;
																																										jokercevresi [2] = 32;
																																										jokercevresi [3] = 39;
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Same per-cell lists as jokercevresinibul, written into jokercevresi2a so that a second
	/// lookup can run while jokercevresi still holds the joker's neighbours. The caller clears
	/// slots 1..8 first.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		if(s1==1)
		{
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 9;
		} else {
			if (s1 == 2) {
				jokercevresi2a [1] = 3;
				jokercevresi2a [2] = 10;
				jokercevresi2a [3] = 9;
				jokercevresi2a [4] = 1;
			} else {
				if (s1 == 3) {
					jokercevresi2a [1] = 4;
					jokercevresi2a [2] = 11;
					jokercevresi2a [3] = 10;
					jokercevresi2a [4] = 2;
				} else {
					if (s1 == 4) {
						jokercevresi2a [1] = 5;
						jokercevresi2a [2] = 12;
						jokercevresi2a [3] = 11;
						jokercevresi2a [4] = 3;
					} else {
						if (s1 == 5) {
							jokercevresi2a [1] = 6;
							jokercevresi2a [2] = 12;
							jokercevresi2a [3] = 11;
							jokercevresi2a [4] = 4;
						} else {
							if (s1 == 6) {
								jokercevresi2a [1] = 7;
								jokercevresi2a [2] = 13;
								jokercevresi2a [3] = 12;
								jokercevresi2a [4] = 5;
							} else {
								if (s1 == 7) {
									jokercevresi2a [1] = 8;
									jokercevresi2a [2] = 14;
									jokercevresi2a [3] = 13;
									jokercevresi2a [4] = 6;
								} else {
									if (s1 == 8) {
										jokercevresi2a [1] = 14;
										jokercevresi2a [2] = 13;
										jokercevresi2a [3] = 7;
									} else {
										if (s1 == 9) {
											jokercevresi2a [1] = 1;
											jokercevresi2a[2] = 2;
											jokercevresi2a [3] = 10;
											jokercevresi2a [4] = 15;
										} else {
											if (s1 == 10) {
												jokercevresi2a [1] = 1;
												jokercevresi2a[2] = 2;
												jokercevresi2a [3] = 3;
												jokercevresi2a [4] = 16;
												jokercevresi2a [5] = 15;
												jokercevresi2a [6] = 9;
											} else {
												if (s1 == 11) {
													jokercevresi2a [1] = 3;
													jokercevresi2a [2] = 4;
													jokercevresi2a [3] = 5;
													jokercevresi2a [4] = 12;
													jokercevresi2a [5] = 18;
													jokercevresi2a [6] = 17;
													jokercevresi2a [7] = 16;
												} else {
													if (s1 == 12) {
														jokercevresi2a [1] = 4;
														jokercevresi2a [2] = 5;
														jokercevresi2a [3] = 6;
														jokercevresi2a [4] = 19;
														jokercevresi2a [5] = 18;
														jokercevresi2a [6] = 17;
														jokercevresi2a [7] = 11;
													} else {
														if (s1 == 13) {
															jokercevresi2a [1] = 6;
															jokercevresi2a [2] = 7;
															jokercevresi2a [3] = 8;
															jokercevresi2a [4] = 14;
															jokercevresi2a [5] = 20;
															jokercevresi2a [6] = 19;
														} else {
															if (s1 == 14) {
																jokercevresi2a [1] = 7;
																jokercevresi2a [2] = 8;
																jokercevresi2a [3] = 20;
																jokercevresi2a [4] = 13;
															} else {
																if (s1 == 15) {
																	jokercevresi2a [1] = 9;
																	jokercevresi2a [2] = 10;
																	jokercevresi2a [3] = 16;
																	jokercevresi2a [4] = 22;
																	jokercevresi2a [5] = 21;
																} else {
																	if (s1 == 16) {
																		jokercevresi2a [1] = 10;
																		jokercevresi2a [2] = 11;
																		jokercevresi2a [3] = 17;
																		jokercevresi2a [4] = 23;
																		jokercevresi2a [5] = 22;
																		jokercevresi2a [6] = 21;
																		jokercevresi2a [7] = 15;
																	} else {
																		if (s1 == 17) {
																			jokercevresi2a [1] = 11;
																			jokercevresi2a [2] = 12;
																			jokercevresi2a [3] = 18;
																			jokercevresi2a [4] = 24;
																			jokercevresi2a [5] = 23;
																			jokercevresi2a [6] = 22;
																			jokercevresi2a [7] = 16;
																		} else {
																			if (s1 == 18) {
																				jokercevresi2a [1] = 11;
																				jokercevresi2a [2] = 12;
																				jokercevresi2a [3] = 19;
																				jokercevresi2a [4] = 25;
																				jokercevresi2a [5] = 24;
																				jokercevresi2a [6] = 23;
																				jokercevresi2a [7] = 17;
																			} else {
																				if (s1 == 19) {
																					jokercevresi2a [1] = 12;
																					jokercevresi2a [2] = 13;
																					jokercevresi2a [3] = 20;
																					jokercevresi2a [4] = 26;
																					jokercevresi2a [5] = 25;
																					jokercevresi2a [6] = 24;
																					jokercevresi2a [7] = 18;
																				} else {
																					if (s1 == 20) {
																						jokercevresi2a [1] = 13;
																						jokercevresi2a [2] = 14;
																						jokercevresi2a [3] = 26;
																						jokercevresi2a [4] = 25;
																						jokercevresi2a [5] = 19;
																					} else {
																						if (s1 == 21) {
																							jokercevresi2a [1] = 15;
																							jokercevresi2a [2] = 16;
																							jokercevresi2a [3] = 22;
																							jokercevresi2a [4] = 28;
																							jokercevresi2a [5] = 27;
																						} else {
																							if (s1 == 22) {
																								jokercevresi2a [1] = 15;
																								jokercevresi2a [2] = 16;
																								jokercevresi2a [3] = 17;
																								jokercevresi2a [4] = 23;
																								jokercevresi2a [5] = 29;
																								jokercevresi2a [6] = 28;
																								jokercevresi2a [7] = 21;
																							} else {
																								if (s1 == 23) {
																									jokercevresi2a [1] = 16;
																									jokercevresi2a [2] = 17;
																									jokercevresi2a [3] = 18;
																									jokercevresi2a [4] = 24;
																									jokercevresi2a [5] = 30;
																									jokercevresi2a [6] = 29;
																									jokercevresi2a [7] = 22;
																								} else {
																									if (s1 == 24) {
																										jokercevresi2a [1] = 17;
																										jokercevresi2a [2] = 18;
																										jokercevresi2a [3] = 19;
																										jokercevresi2a [4] = 25;
																										jokercevresi2a [5] = 30;
																										jokercevresi2a [6] = 29;
																										jokercevresi2a [7] = 23;
																									} else {
																										if (s1 == 25) {
																											jokercevresi2a [1] = 18;
																											jokercevresi2a [2] = 19;
																											jokercevresi2a [3] = 20;
																											jokercevresi2a [4] = 26;
																											jokercevresi2a [5] = 31;
																											jokercevresi2a [6] = 30;
																											jokercevresi2a [7] = 24;
																										} else {
																											if (s1 == 26) {
																												jokercevresi2a [1] = 19;
																												jokercevresi2a [2] = 20;
																												jokercevresi2a [3] = 32;
																												jokercevresi2a [4] = 31;
																												jokercevresi2a [5] = 25;
																											} else {
																												if (s1 == 27) {
																													jokercevresi2a [1] = 21;
																													jokercevresi2a [2] = 28;
																													jokercevresi2a [3] = 34;
																													jokercevresi2a [4] = 33;
																												} else {
																													if (s1 == 28) {
																														jokercevresi2a [1] = 21;
																														jokercevresi2a [2] = 22;
																														jokercevresi2a [3] = 35;
																														jokercevresi2a [4] = 34;
																														jokercevresi2a [5] = 33;
																														jokercevresi2a [6] = 27;
																													} else {
																														if (s1 == 29) {
																															jokercevresi2a [1] = 22;
																															jokercevresi2a [2] = 23;
																															jokercevresi2a [3] = 24;
																															jokercevresi2a [4] = 30;
																															jokercevresi2a [5] = 37;
																															jokercevresi2a [6] = 36;
																															jokercevresi2a [7] = 35;
																														} else {
																															if (s1 == 30) {
																																jokercevresi2a [1] = 23;
																																jokercevresi2a [2] = 24;
																																jokercevresi2a [3] = 25;
																																jokercevresi2a [4] = 38;
																																jokercevresi2a [5] = 37;
																																jokercevresi2a [6] = 36;
																																jokercevresi2a [7] = 29;
																															} else {
																																if (s1 == 31) {
																																	jokercevresi2a [1] = 25;
																																	jokercevresi2a [2] = 26;
																																	jokercevresi2a [3] = 32;
																																	jokercevresi2a [4] = 40;
																																	jokercevresi2a [5] = 39;
																																	jokercevresi2a [6] = 38;
																																} else {
																																	if (s1 == 32) {
																																		jokercevresi2a [1] = 26;
																																		jokercevresi2a [2] = 40;
																																		jokercevresi2a [3] = 39;
																																		jokercevresi2a [4] = 31;
																																	} else {
																																		if (s1 == 33) {
																																			jokercevresi2a [1] = 27;
																																			jokercevresi2a [2] = 28;
																																			jokercevresi2a [3] = 34;
																																		} else {
																																			if (s1 == 34) {
																																				jokercevresi2a [1] = 27;
																																				jokercevresi2a [2] = 28;
																																				jokercevresi2a [3] = 35;
																																				jokercevresi2a [4] = 33;
																																			} else {
																																				if (s1 == 35) {
																																					jokercevresi2a [1] = 28;
																																					jokercevresi2a [2] = 29;
																																					jokercevresi2a [3] = 36;
																																					jokercevresi2a [4] = 34;
																																				} else {
																																					if (s1 == 36) {
																																						jokercevresi2a [1] = 29;
																																						jokercevresi2a [2] = 30;
																																						jokercevresi2a [3] = 37;
																																						jokercevresi2a [4] = 35;
																																					} else {
																																						if (s1 == 37) {
																																							jokercevresi2a [1] = 29;
																																							jokercevresi2a [2] = 30;
																																							jokercevresi2a [3] = 38;
																																							jokercevresi2a [4] = 36;
																																						} else {
																																							if (s1 == 38) {
																																								jokercevresi2a [1] = 30;
																																								jokercevresi2a [2] = 31;
																																								jokercevresi2a [3] = 39;
																																								jokercevresi2a [4] = 37;
																																							} else {
																																								if (s1 == 39) {
																																									jokercevresi2a [1] = 31;
																																									jokercevresi2a [2] = 32;
																																									jokercevresi2a [3] = 40;
																																									jokercevresi2a [4] = 38;
																																								} else {
																																									if (s1 == 40) {
																																										jokercevresi2a [1] = 31;
																																										jokercevresi2a [2] = 32;
																																										jokercevresi2a [3] = 39;
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// True when hc2 holds a completed code, 31..49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool tamamlanancicekvarmi = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) {
			tamamlanancicekvarmi = true;
		}
		return tamamlanancicekvarmi;
	}

	/// <summary>
	/// Merges hc1 into hc2: it parks hc1's object, empties hc1 and raises hc2 one level. The
	/// material index is code % 10 plus 6, 12 or 18 by level, so code 12 takes mat[8] and 23 takes
	/// mat[15]. Codes of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3 (1000f, 1000f, 1000f);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 6];
		} else {
			if (hucrekod [hc2] < 30) {
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 12];
			} else {
				if (hucrekod [hc2] < 40) {
					GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [(hucrekod [hc2] % 10) + 18];
				}
			}
		}
	}

	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 when the move merges, and 0 when it does not. With
	/// one joker the move merges. If the joker is at hc2, hc2 takes hc1's code and the two cells
	/// swap objects, so the moved flower, already drawn at hc2, stays there and cicegibirlestir
	/// parks the joker's object as hc1's. Without a joker, only equal codes merge: 12 with 12, but
	/// not 12 with 2.
	/// </summary>
	int hamleyikontrolet()
	{
		int sonuc=0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			sonuc = 2;
		} else {
			if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
				if (hucrekod [hc2] == 100) {
					hucrekod [hc2] = hucrekod [hc1];
					int gecici1 = hucrecicekisimleri [hc1];
					hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
					hucrecicekisimleri [hc2] = gecici1;
				}
				sonuc = 1;
			} else {
				if (hucrekod [hc1] == hucrekod [hc2]) {
					sonuc = 1;
				}
			}
		}
		return sonuc; 
	}

	/// <summary>
	/// Second-goal claim for each completed flower in the joker's neighbourhood. Unused slots hold
	/// 0, which matches no hedef2 cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool sonuc = false;
		for (int i = 1; i < 9; i++) {
			for (int j = 1; j <= hedef2sayi; j++) {
				if (jokercevresitamamlanancicek [i] == hedef2 [j]) {
					if (hucrekod [jokercevresitamamlanancicek [i]] % 10 == hedef2kontrol1 [j]) {
						if (hedef2kontrol [j] == 0) {
							hedef2kontrol [j] = 2;
							sonuc = true;
						}
					}
				}
			}
		}
		return sonuc;
	}

	/// <summary>
	/// Collects neighbours with codes 31..49 in order and gives each the slot of its color as
	/// destination, so code 32 goes to dizitcy[2]. tamamlananciceksayisi is written only when at
	/// least one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool tpla = false;
		int jdr = 1;
		for (int i = 1; i < 9; i++) {
			jokercevresitamamlanancicek [i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				tpla = true;
				jokercevresitamamlanancicek [jdr] = jokercevresi [i];
				tamamlananciceksayisi = jdr;
				jdr++;
			}
		}
		if (tpla) {
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
				dizijokertcy [i] = dizitcy [hucrekod [jokercevresitamamlanancicek [i]] % 10];
			}
		}
		return tpla;
	}

	/// <summary>
	/// Clears the completed codes in the neighbourhood without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				hucrekod [jokercevresi [i]] = 0;
			}
		}
	}

	/// <summary>
	/// Counts each completed neighbour into hedeftcs by color, or into slot 1 when hedefyeriaynimi
	/// is set. It clears the code and plays one effect for each slot that received a flower.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek1 = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				if(hedefyeriaynimi)
				{
					efek1 = true;
					hedeftcs [1]++;
				} else {
					hedeftcs [hucrekod [jokercevresi [i]] % 10]++;
					if (hucrekod [jokercevresi [i]] % 10 == 1) {
						efek1 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 2) {
						efek2 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 3) {
						efek3 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 4) {
						efek4 = true;
					}
				}
				hucrekod [jokercevresi [i]] = 0;
			}
		}
		efekpuantablosunda (efek1,efek2,efek3,efek4);
	}

	/// <summary>
	/// Places the four slot effects at dizitcy[1..4] and plays those flagged. It also refreshes the
	/// goal texts as required/collected, for example "2/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find ("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find ("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find ("particlecicektamamlandi2").transform.position=dizitcy[3];
		GameObject.Find ("particlecicektamamlandi3").transform.position=dizitcy[4];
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
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs [1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs [2];
	}

	/// <summary>
	/// Packs the chain queue toward slot 1, counts its filled slots 1..14, then appends every
	/// neighbour that is a joker. Returns true when the neighbourhood holds at least one joker.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool hucrekodjoker = false;
		int jkrsayisi = 0;
		for(int i=1;i<=15;i++)
		{
			if (jokercevjoker [i] > 0) {
				jkrsayisi++;
				jokercevjoker [jkrsayisi] = jokercevjoker [i];
			}
		}
		jkrsayisi = 0;
		for (int i=1;i<15;i++) {
			if (jokercevjoker[i]>0) {
				jkrsayisi++;
			}
		}
		for (int i = 1; i < 9; i++) {
			if (hucrekod [jokercevresi [i]] == 100) {
				jkrsayisi++;
				jokercevjoker [jkrsayisi] = jokercevresi [i];
				hucrekodjoker = true;
			}
		}
		return hucrekodjoker;
	}

	/// <summary>
	/// Moves the completed flowers toward their destinations at 7 per second while shrinking them
	/// by 7 per second. Each Lerp starts from the flower's current position, and the flowers sit
	/// exactly on target once hiz passes 1, about 0.14 s, because Lerp clamps t. The first flower's
	/// arrival advances drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (!hedefyeriaynimi) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy[1], hiz);
			}
		}
		if (!hedefyeriaynimi) {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
				drm++;
			}
		} else {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy[1]) {
				drm++;
			}
		}
	}

	/// <summary>
	/// Resets scale and t, and moves each completed flower by a different z step (1 for the first,
	/// 2 for the second, and so on), so overlapping flowers sit at different depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.Translate (0, 0, -i);
		}
	}

	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Parks each object once its scale reaches 0 or below; the calling state decides when to stop
	/// shrinking.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk -= Time.deltaTime * 9;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			}
		}
	}

	/// <summary>
	/// Slides one effect per neighbour outward from s1 at 1 per second. When the first arrives, all
	/// are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz += Time.deltaTime;
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [i]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int i = 1; i <= jokerchs; i++) {
				GameObject.Find ("jokerefek"+i).transform.position = new Vector3 (1000f, 1000f, 1000f);
			}
			drm++;
		}
	}

	/// <summary>
	/// Prepares a joker explosion at s1. It fills jokercevresi and jokerchs, puts effects
	/// 1..jokerchs on s1 and parks the rest up to 8. It parks the joker objects (both hc1's and
	/// hc2's when s2 is true, only s1's in a chain) and plays the burst particle there.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs++;
			}
		}
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i).transform.position = dizihucrenokta [s1];
		}
		for (int i = (jokerchs + 1); i <= 8; i++) {
			GameObject.Find ("jokerefek" + i).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}
		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Raises each neighbour holding a code 1..49 by one level. Empty cells, bug cells (code 0) and
	/// jokers (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int i = 1; i <= jokerchs; i++) {
			if (jokercevresi [i] > 0) {
				if (hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0) {
					ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [i]);
				}
			}
		}
	}

	/// <summary>
	/// Adds one level to s1 and sets the matching material, as in cicegibirlestir. A completed
	/// flower (31..39) becomes 41..49, still inside the completed range, and keeps its material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod [s1] += 10;
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 6];
		} else {
			if (hucrekod [s1] < 30) {
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 12];
			} else {
				if (hucrekod [s1] < 40) {
					GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [(hucrekod [s1] % 10) + 18];
				}
			}
		}
	}

	/// <summary>
	/// Spawns one flower. The section sets the range: 0 uses cells 1..40, 1 uses 23..40, 2 uses
	/// 17..22 and 3 uses 1..16. Candidates are empty cells, and while bugs remain they must also be
	/// bug-free. Nothing spawns unless there are at least two candidates.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int bsucrsys = 0;
		int xxbsla = 0;
		int xxbs = 0;
		if (bolum == 0) {
			xxbsla = 1;
			xxbs = hs;
		} else {
			if (bolum == 1) {
				xxbsla = 23;
				xxbs = hs;
			} else {
				if (bolum == 2) {
					xxbsla = 17;
					xxbs = 22;
				} else {
					if (bolum == 3) {
						xxbsla = 1;
						xxbs = 16;
					}
				}
			}
		}
		// Clears all 41 slots so no candidate from an earlier spawn lingers.
		for (int i=0;i<=hs;i++) {
			boshucrelerisec [i] = 0;
		}
		for (int i = xxbsla; i <= xxbs; i++) {
			if (!bocekvar) {
				if (hucrekod [i] == 0) {
					bsucrsys++;
					boshucrelerisec [bsucrsys] = i;
				}
			} else {
				if (hucrekod [i] == 0 && hucrebocek [i] == 0) {
					bsucrsys++;
					boshucrelerisec [bsucrsys] = i;
				}
			}
		}
		if (bsucrsys > 1) {
			bsucrsys = Random.Range (1, bsucrsys + 1);
			bsucrsys = boshucrelerisec [bsucrsys];
			// Draws a color 1..renksayisi, then flips a coin; every fourth time it comes up 2, the
			// flower becomes a joker instead. With jokersirasi at 3, a flip of 2 makes it 4 and
			// the cell a joker.
			hucrekod [bsucrsys] = Random.Range (1, renksayisi + 1);
			int com = Random.Range (1, 3);
			switch (com) {
				case 1:
					break;
				case 2:
					jokersirasi = jokersirasi + 1;
					if (jokersirasi % 4 == 0) {
						hucrekod [bsucrsys] = 100;
					}
					break;
			}
			if (hucrekod [bsucrsys] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys]).GetComponent<Renderer> ().material = mat [0];
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys]).GetComponent<Renderer> ().material = mat [hucrekod [bsucrsys]];
			}
			// The object reused is the one the cell owns through hucrecicekisimleri, so no object
			// is created.
			GameObject.Find("c"+hucrecicekisimleri[bsucrsys]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			if (hucrekod [bsucrsys] == 1) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, 0.6f);
			}
			if (hucrekod [bsucrsys] == 2) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, 0.6f);
			}
			if (hucrekod [bsucrsys] == 3) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, 0.6f);
			}
			if (hucrekod [bsucrsys] == 4) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, 0.6f);
			}
			if (hucrekod [bsucrsys] == 5) {
				GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, 0.6f);
			}
			if (hucrekod [bsucrsys] == 6) {
				GameObject.Find ("c" + hucrecicekisimleri[bsucrsys].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, 0.6f);
			}
			GameObject.Find ("c" + hucrecicekisimleri [bsucrsys].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c"+hucrecicekisimleri[bsucrsys].ToString()).transform.position = dizihucrenokta[bsucrsys];
		}
	}

	/// <summary>
	/// Moves the flower into empty hc2 by swapping. hc2 takes hc1's code and object; hc1 becomes
	/// empty and takes hc2's parked object, so each cell still owns one object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int bsucrsys=hucrecicekisimleri[hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = bsucrsys;
	}

	/// <summary>
	/// Slides the moving flower from hc1 to hc2 at 11 per second, about 0.09 s. It finishes when
	/// the flower equals the end point, which happens once Lerp clamps t at 1.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm++;
		}
	}

	/// <summary>
	/// Same slide in reverse, for a move that neither merges nor fills an empty cell.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm++;
		}
	}

	/// <summary>
	/// Sets s1's particle color from its base color, and plays the particles only for codes below
	/// 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch (hucrekod [s1] % 10) {
			case 1:
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find ("c"+hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, 0.6f);
				break;
		}
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c"+hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
		}
	}

	/// <summary>
	/// Resolves a move. It finds the cell whose object is named hareketlicicek (hc1 keeps its old
	/// value if none matches), then looks up the neighbour in direction myonu; 0 means no cell lies
	/// that way. For example, hc1 = 10 with myonu = 2 gives hc2 = 15. myonu is cleared at the end.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= hs; i++) {
			if (hareketlicicek == ("c" + hucrecicekisimleri [i].ToString ())) {
				hc1 = i;
			}
		}
		switch(hc1)
		{
		case 1:
				switch(myonu)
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
				switch(myonu)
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 0;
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 11;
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 12;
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 0;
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
				switch(myonu)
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
				switch(myonu)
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
				switch(myonu)
				{
				case 1:
					hc2 = 1;
					break;
				case 2:
					hc2 = 0;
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
				switch(myonu)
				{
				case 1:
					hc2 = 2;
					break;
				case 2:
					hc2 = 15;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 9;
					break;
				}
				break;
			case 11:
				switch(myonu)
				{
				case 1:
					hc2 = 4;
					break;
				case 2:
					hc2 = 17;
					break;
				case 3:
					hc2 = 12;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 12:
				switch(myonu)
				{
				case 1:
					hc2 = 5;
					break;
				case 2:
					hc2 = 18;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 11;
					break;
				}
				break;
			case 13:
				switch(myonu)
				{
				case 1:
					hc2 = 7;
					break;
				case 2:
					hc2 = 20;
					break;
				case 3:
					hc2 = 14;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 14:
				switch(myonu)
				{
				case 1:
					hc2 = 8;
					break;
				case 2:
					hc2 = 0;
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
				switch(myonu)
				{
				case 1:
					hc2 = 10;
					break;
				case 2:
					hc2 = 21;
					break;
				case 3:
					hc2 = 16;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 16:
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 22;
					break;
				case 3:
					hc2 = 17;
					break;
				case 4:
					hc2 = 15;
					break;
				}
				break;
			case 17:
				switch(myonu)
				{
				case 1:
					hc2 = 11;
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
				switch(myonu)
				{
				case 1:
					hc2 = 12;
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 25;
					break;
				case 3:
					hc2 = 20;
					break;
				case 4:
					hc2 = 18;
					break;
				}
				break;
			case 20:
				switch(myonu)
				{
				case 1:
					hc2 = 13;
					break;
				case 2:
					hc2 = 26;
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
				switch(myonu)
				{
				case 1:
					hc2 = 15;
					break;
				case 2:
					hc2 = 28;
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
				switch(myonu)
				{
				case 1:
					hc2 = 16;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 23;
					break;
				case 4:
					hc2 = 21;
					break;
				}
				break;
			case 23:
				switch(myonu)
				{
				case 1:
					hc2 = 17;
					break;
				case 2:
					hc2 = 29;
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
				switch(myonu)
				{
				case 1:
					hc2 = 18;
					break;
				case 2:
					hc2 = 30;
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
				switch(myonu)
				{
				case 1:
					hc2 = 19;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 26;
					break;
				case 4:
					hc2 = 24;
					break;
				}
				break;
			case 26:
				switch(myonu)
				{
				case 1:
					hc2 = 20;
					break;
				case 2:
					hc2 = 31;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 25;
					break;
				}
				break;
			case 27:
				switch(myonu)
				{
				case 1:
					hc2 = 0;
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
				switch(myonu)
				{
				case 1:
					hc2 = 21;
					break;
				case 2:
					hc2 = 34;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 27;
					break;
				}
				break;
			case 29:
				switch(myonu)
				{
				case 1:
					hc2 = 23;
					break;
				case 2:
					hc2 = 36;
					break;
				case 3:
					hc2 = 30;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 30:
				switch(myonu)
				{
				case 1:
					hc2 = 24;
					break;
				case 2:
					hc2 = 37;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 29;
					break;
				}
				break;
			case 31:
				switch(myonu)
				{
				case 1:
					hc2 = 26;
					break;
				case 2:
					hc2 = 39;
					break;
				case 3:
					hc2 = 32;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 32:
				switch(myonu)
				{
				case 1:
					hc2 = 0;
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
				switch(myonu)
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
				switch(myonu)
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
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
				switch(myonu)
				{
				case 1:
					hc2 = 29;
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
				switch(myonu)
				{
				case 1:
					hc2 = 30;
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
				switch(myonu)
				{
				case 1:
					hc2 = 0;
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
				switch(myonu)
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
				switch(myonu)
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
		myonu = 0;
	}

	/// <summary>
	/// Spends a life if one is left. With max 5 and 5 stored, 4 is saved, and because 4 is one
	/// below the max, canzaman is stamped now and the refill timer runs from this moment. The board
	/// and play UI are then reset. With 0 lives, it returns false and stores nothing.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool cansayisinibirAzalt = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi" , can);
			if (can == (PlayerPrefs.GetInt ("maxcansayisi") - 1)) {
				PlayerPrefs.SetString ("canzaman" ,  System.DateTime.Now.ToString());
			}
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		} else {
			cansayisinibirAzalt = false;
		}
		return cansayisinibirAzalt;
	}

	/// <summary>
	/// Resets the helper components' flags and shows the moves and goal counts for a new round.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu> ().drm=0;
		GameObject.Find ("arti1hamle").GetComponent<level77kodartihamlekazanbutonu> ().drm1=0;
		GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm=0;
		GameObject.Find ("Tekraroyna").GetComponent<level77kodtektaroyna> ().drm1=0;
		GameObject.Find ("script").GetComponent<level77kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>() .enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>() .enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>() .enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs [1];
		GameObject.Find ("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs [2];
	}

	/// <summary>
	/// Parks the four slot effects. Each system is stopped, played and stopped again in the same
	/// frame, so the last call on each is Stop.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position= new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position= new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position= new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi3").transform.position= new Vector3(1000f,1000f,1000f);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Builds a fresh round: 30 moves, 2 required per slot, counts at 0, second-goal cells and
	/// colors, bug level 1. Then comes a random board with jokers at 2, 7, 34 and 39 and bugs at
	/// 9..14 and 27..32, whose codes are cleared. Bug objects are numbered 1..12 in cell order both
	/// when named and when placed, so names and positions agree.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi = 30;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = true;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 2;
		hedefcs[2] = 2;
		hedefcs[3] = 2;
		hedefcs[4] = 2;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		hedef2[1] = 10;
		hedef2[2] = 11;
		hedef2[3] = 14;
		hedef2[4] = 19;
		hedef2[5] = 22;
		hedef2[6] = 27;
		hedef2[7] = 30;
		hedef2[8] = 31;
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
		if (hangihedef == 2) {
			for (int i = 1; i <= hedef2sayi; i++) {
				GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1f);
				GameObject.Find ("hedef2zemincicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1f);
				GameObject.Find ("hedef2cicek" + i).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2zemincicek" + i).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2cicek" + i).transform.Translate (0f, 0f, -1);
				GameObject.Find ("hedef2zemincicek" + i).transform.Translate (0f, 0f, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi ();
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("c"+i).transform.position = new Vector3 (1000f, 1000f, 1000f);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		// Neighbour lists end in zeros, so index 0 is read often; keeping its code at 0 makes
		// those reads count as an empty cell.
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++)
		{
			hucrekod[i] = Random.Range(1, renksayisi + 1);
		}
		hucrekod[2] = 100;
		hucrekod[7] = 100;
		hucrekod[34] = 100;
		hucrekod[39] = 100;
		// bocekvar was set true at the top of this method, so the bugs are laid out on every
		// reset.
		if (bocekvar) {
			for(int i=1;i<=hs;i++)
			{
				hucrebocekisimleri[i] = 0;
			}
			hucrebocek [9] = 1;
			hucrebocek [10] = 1;
			hucrebocek [11] = 1;
			hucrebocek [12] = 1;
			hucrebocek [13] = 1;
			hucrebocek [14] = 1;
			hucrebocek [27] = 1;
			hucrebocek [28] = 1;
			hucrebocek [29] = 1;
			hucrebocek [30] = 1;
			hucrebocek [31] = 1;
			hucrebocek [32] = 1;
			int bcksy = 0;
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					hucrekod[i] = 0;
					bcksy++;
					hucrebocekisimleri [i] = bcksy;
				}
			}
		}
		for(int i=1;i<=hs;i++)
		{
			if (hucrekod [i] == 100) {
				GameObject.Find ("c"+i).GetComponent<Renderer> ().material = mat [0];
			}  else {
				if (hucrekod [i] > 20) {
					GameObject.Find ("c"+i).GetComponent<Renderer> ().material = mat [(hucrekod [i] % 10) + 12];
				} else {
					if (hucrekod [i] > 10) {
						GameObject.Find ("c"+i).GetComponent<Renderer> ().material = mat [(hucrekod [i] % 10) + 6];
					} else {
						GameObject.Find ("c"+i).GetComponent<Renderer> ().material = mat [hucrekod [i]];
					}
				}
			}
			if (hucrekod [i] > 0) {
				if (hucrekod [i] != 9) {
					GameObject.Find ("c"+i.ToString()).GetComponent<MeshRenderer> ().enabled = true;
					GameObject.Find ("c"+i.ToString()).transform.position = dizihucrenokta[i];
				}
			}
		}
		for(int i=1;i<=12;i++)
		{
			GameObject.Find ("bocek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
		int bcyksyy = 1;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				GameObject.Find ("bocek" + bcyksyy).transform.position = dizihucrenokta [i];
				bcyksyy = bcyksyy + 1;
			}
		}
		// Start points for the second-goal fly-out, taken now that the cell positions are known.
		for(int i=1;i<=hedef2sayi;i++)
		{
			gecicibaslangicnokta[i] = dizihucrenokta [hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		efekleri1000gotur ();
	}
}
