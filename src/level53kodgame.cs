/*
 * Runs one level of a board game as a frame-driven state machine. Each Update reads the public drm
 * value and performs one step: a move, an animation frame, a check or a menu. Three smaller
 * counters (drmbocek1, drmbocek2 and drmh2) run bug-removal and target-delivery animations
 * alongside the main state. A move starts when drm sits at 6 and myonu turns positive; the flower
 * named by hareketlicicek slides from cell hc1 to cell hc2. It then settles, bounces back or
 * merges, depending on the codes in hucrekod. Board state lives in parallel arrays indexed by cell
 * 1 to 42, and lives with their refill timer are kept in PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level53kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens, so that state 60 can put the camera
	/// back where play left off.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// True while at least one cell has hucrebocek set. It is recounted over all 42 cells after
	/// bugs are removed, and it routes state 41 to the bug-level check at state 400.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state of the ball-and-bug animation run inside tamamlanancicekyerinegit. It ends at 100,
	/// which is the value drm1 state 8 waits for before handing control back to state 19.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Sub-state that shrinks and removes bugs in the ring around a detonated joker; 0 means idle.
	/// States 3040, 315, 3230 and 330 wait for it to return to 0.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Sub-state that sends balls from completed flowers to the bugs next to them and then removes
	/// those bugs; 0 means idle, and states 315 and 330 wait for it.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale of the hedef2 marker while drmh2 animates a delivery: it grows past 5, shrinks while
	/// flying, then drops below 0.
	/// </summary>
	private float h2buyukluk;

	private float h2hiz;

	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// Board section from 0 to 3. ciceklerinilkhali sets 0, which lets new flowers spawn on any
	/// cell and makes state 19 go straight to the goal check at 24.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Counts spawns that won the coin flip in boshucreyeyenicicekata; every fourth such spawn
	/// becomes a joker.
	/// </summary>
	private int jokersirasi;

	/// <summary>
	/// Number of completed flowers listed from index 1 in jokercevresitamamlanancicek for the ring
	/// being processed.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Number of filled entries in jokercevresi: 3 for corner cells, 5 for edge cells and 8 for
	/// inner cells, following the neighbour table.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state for Update. Helpers such as cicegih1denh2hareketettir advance it with drm++, so
	/// several states rely on the next number being the next step, for example 9 followed by 10.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, each completed flower goes to and is counted in score slot 1, whatever its colour
	/// digit.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit. State 16 starts it at 1, and its case 8 sets drm to
	/// 19 when the bug animation has also finished.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Sub-state of the target-cell delivery animation, set to 1 when a completed flower lands on a
	/// matching hedef2 cell. States 19, 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;

	/// <summary>
	/// Moves left, starting at 35. Each finished move takes one off, either in state 43 or in the
	/// goal check; state 60 refills it from the extra-move component.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// Public flag raised in state 5 and lowered in state 6 once a direction has arrived in myonu.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Public move direction, read through the move table: 1 goes to the cell 7 lower, 2 to the
	/// cell 7 higher, 3 to the next cell and 4 to the previous one. For example, cell 9 maps to 2,
	/// 16, 10 and 8. 0 means no input.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the flower object being moved. It is matched against "c" plus each cell's object
	/// number to find hc1.
	/// </summary>
	public string hareketlicicek;

	private int can;

	private float buyukluk;

	/// <summary>
	/// Score slot the completed flower is sent to: its colour digit (code % 10), or 1 when
	/// hedefyeriaynimi is set.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Goal type. The value 2, set by ciceklerinilkhali, turns on the hedef2 target-cell checks in
	/// states 17, 304 and 325.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Bug level from 1 to 5, used as the matbocek index. It rises after each move that removes no
	/// bug; at 5 a bug moves and eats a flower, then the level resets to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Number of flower colours. Fresh codes are drawn from 1 to renksayisi, so with 2 they are 1
	/// or 2.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Source cell of the current move. hc2 is the destination, and 0 there means the move table
	/// gives no step for that direction.
	/// </summary>
	private int hc1;

	private int hc2;

	private float hiz;

	private int sayac;

	private int sayac1;

	/// <summary>
	/// Set true only by ciceklerinilkhali. The first time moves run out, the extra-move button is
	/// offered and the flag is cleared, so the offer appears once per board setup.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	private double fark1;

	private int sure;

	/// <summary>
	/// Joker cell currently detonating in the chain handled by states 321 to 323.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed flowers fly to the score board and are counted there. ciceklerinilkhali
	/// sets it false, and with false the only counting left is in drmh2 case 5.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bug count stored at the last state-400 check. Comparing it with a fresh count tells whether
	/// the last move removed a bug.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell the moving bug leaves; bocekhucre2 is the cell it enters.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Score-board points read from htc1 to htc4. They are indexed by colour digit 1 to 4, and slot
	/// 0 is unused.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera waypoints: 0 is the normal play view, 1 to 3 form the opening pan, and 4 and 5 are
	/// the section-change pans.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Goal count per colour slot; hedeftcs holds the delivered count. The goal check compares
	/// slots 1 and 2 only.
	/// </summary>
	private int[] hedefcs = new int[5];

	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Target cells (hedef2sayi of them, indices 1 to 12). hedef2kontrol holds 0 for waiting, 2
	/// while animating and 1 when done; hedef2kontrol1 holds the colour digit the target needs.
	/// </summary>
	private int[] hedef2 = new int[13];

	private int[] hedef2kontrol = new int[13];

	private int[] hedef2kontrol1 = new int[13];

	private Vector3[] hedef2cicekyerleri = new Vector3[13];

	private float cicekbuyuklugu = 1.3f;

	private int ky = 1;

	/// <summary>
	/// Number of board cells. All per-cell arrays are sized hs + 1 and used from index 1.
	/// </summary>
	private int hs = 42;

	private int hedef2sayi = 12;

	private Vector3[] dizihucrenokta = new Vector3[43];

	/// <summary>
	/// Number of the c object shown in each cell. After ciceklerinilkhali sets it to the identity,
	/// only swaps change it, so every object belongs to exactly one cell, empty cells included, and
	/// a new flower reuses the empty cell's parked object.
	/// </summary>
	private int[] hucrecicekisimleri = new int[43];

	/// <summary>
	/// Cell code: 0 is empty, 1 to renksayisi is a colour, each merge adds 10, 31 to 49 counts as
	/// completed, and 100 is a joker. For example, colour 2 merged three times goes 2, 12, 22, 32.
	/// </summary>
	private int[] hucrekod = new int[43];

	/// <summary>
	/// 1 where a bug sits. hucrebocekisimleri gives the number of the bocek object drawn in that
	/// cell, with 0 meaning none.
	/// </summary>
	private int[] hucrebocek = new int[43];

	private int[] hucrebocekisimleri = new int[43];

	/// <summary>
	/// Scratch list of cells that may receive a new flower, filled from index 1 by
	/// boshucreyeyenicicekata.
	/// </summary>
	private int[] boshucrelerisec = new int[43];

	/// <summary>
	/// Queue of joker cells waiting to detonate in a chain, slots 1 to 15, with 0 marking a free
	/// slot.
	/// </summary>
	private int[] jokercevjoker = new int[43];

	/// <summary>
	/// Destination point for each entry of jokercevresitamamlanancicek, taken from dizitcy by
	/// colour digit.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Shared scratch ring filled by jokercevresinibul. Joker blasts, bug rings and bug moves all
	/// overwrite it, so one ring must be fully used before the next one is computed.
	/// </summary>
	private int[] jokercevresi = new int[9];

	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Material index 0 is the joker; a code's material is mat[digit + 6 × level], so 2 uses
	/// mat[2], 12 uses mat[8] and 32 uses mat[20].
	/// </summary>
	private Material[] mat = new Material[25];

	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Start points for the hedef2 flight: each target cell's position moved 10 units down z,
	/// filled at the end of ciceklerinilkhali.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[13];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Ball pairs for drmbocek2. Entry i runs from a completed-flower cell (nereden) to an adjacent
	/// bug cell (nereye), filled contiguously from 1.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Second ring buffer written by jokercevresinibul1, so bug lookups around completed flowers
	/// leave jokercevresi untouched.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Static map from the stored language key to a text choice, built on first use and shared by
	/// all instances.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	public level53kodgame()
	{
	}

	private void Awake()
	{
		// Resets the three bug-animation sub-states before any Update runs.
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		// Camera waypoints share z = -10; only the x and y values differ between them.
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Parks the camera away from the board until state 2 or a camera pan moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// Materials are taken from template objects here, in Awake, before Start destroys the
		// materyaller object.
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
		// Records the scene position of each c1 to c42 as the cell layout, then parks the object.
		// After this loop, dizihucrenokta is the only record of where each cell sits.
		for (int i = 1; i <= hs; i++)
		{
			dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// Score-board and target UI stay hidden until state 2 turns them on.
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
		// Re-read after every camera move (states 4, 501 and 503), so the stored points follow the
		// markers' current positions.
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	private void Start()
	{
		// Runs after Awake, by which point every material reference has already been read.
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	private void kamerayihareketettir()
	{
		// Opening camera pan in three sub-steps. Vector3.Lerp clamps t to 0..1, so once hiz
		// reaches 1 the position equals the end point exactly and the equality check passes.
		switch (ky)
		{
		case 1:
			// Dividing by 2 makes this leg take 2 seconds, since hiz reaches 1 after 2 seconds of
			// deltaTime. Leg 3 below, at twice deltaTime, takes half a second.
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
			// Holds the camera for 10 frames before the second leg starts.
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
				// Moves drm from 3 to 4, after which Update stops calling this method.
				drm++;
			}
			break;
		}
	}

	private void Update()
	{
		switch (drm)
		{
		case 1:
			// Spends a life. With lives left, the board is rebuilt and the level starts; at zero,
			// the countdown panel at state 200 is shown instead.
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
			// Only bolum 1 plays the opening pan. ciceklerinilkhali sets bolum to 0, so after a
			// fresh setup the camera jumps straight to the play view.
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
			// Zeroes the state fields of the extra-move and retry components and the reklam value
			// before play resumes.
			GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// Waits here, one frame at a time, until the public myonu is set to a direction.
			if (myonu > 0)
			{
				hamlezamani = false;
				drm = 7;
			}
			break;
		case 7:
			hareketlicicekneredennereye();
			// The move table gave no cell in that direction, so the move is dropped without using
			// a move.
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
			// Sets the particle colours of the source and, when there is one, the destination cell
			// by colour digit.
			cicekparticlerenkbelirle(hc1);
			if (hc2 > 0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0f;
			drm = 9;
			// Pushes the destination's object 1 unit along z for the slide; state 10 moves it back
			// by the same amount.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// Decides the outcome after the slide. A bug cell bounces the flower back (35), an
			// empty cell takes it (40), and an occupied cell goes to the merge check (15).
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
			// hamleyikontrolet is called twice, and it can swap data when hc2 is a joker. After
			// that swap both cells hold the same code, so the second call returns 1 again and the
			// branch taken is unchanged.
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
			// Only codes 31 to 49 count as completed after the merge. For example, 21 + 10 = 31
			// goes to delivery, while 11 + 10 = 21 goes on to the bug and spawn steps.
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
			// For target-type goals, a completed flower on a matching hedef2 cell starts the drmh2
			// animation before delivery.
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
			// Each section waits for drmh2 to return to 0 when targets are active, then moves to
			// the section check for that bolum. Section 0 goes straight to the goal check at 24.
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
			// Clearing the bugs from the four checked cells opens section 2 and starts the camera
			// pan; otherwise play goes on to the goal check.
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
		case 22:
			drm = 24;
			break;
		case 24:
			// On success, hedeftamamlandimikontrolet also uses up the move, so each finished move
			// costs one move either here or in state 43, never both.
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
			// Waits 90 frames before the win screen is shown.
			sayac++;
			if (sayac > 90)
			{
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			// 0 has no case, so the machine stays idle on the win screen.
			drm = 0;
			break;
		case 35:
			// Bounce back: restarts hiz for the reverse slide, and state 37 returns to input
			// without using a move.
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
			// Moves the flower's code and object number into the empty cell, so the flower's
			// object stays with its code.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm = 41;
			break;
		case 41:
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
			// A new flower spawns only after the bug step (if any) has finished; states 400 and
			// 408 both end here.
			boshucreyeyenicicekata();
			drm = 43;
			break;
		case 43:
			// Example: with 1 move left this reaches 0, and after a 45-frame pause in state 51 the
			// out-of-moves panel opens.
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
			sayac++;
			if (sayac > 45)
			{
				// State 52 has no case, so play waits until drm is set to 60 or another value.
				hamlesifirlandipenceresi();
				drm = 52;
			}
			break;
		case 60:
			GameObject.Find("Main Camera").transform.position = kameranokta;
			// The new move count comes from the extra-move component's artipuan, replacing what
			// was left (normally 0).
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		case 200:
			// Hides the play UI and shows the life-countdown panel, entered from state 1 when no
			// life could be spent.
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 1;
			// cansure is the number of seconds one life takes to refill.
			sure = PlayerPrefs.GetInt("cansure");
			drm = 202;
			break;
		case 202:
		{
			string dakika = "a";
			string saniye = "b";
			// Passing the current time through its string form drops fractions of a second,
			// matching the whole-second strings stored in canzaman, so fark1 is a whole number of
			// seconds left.
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = (double)sure - fark1;
			if (fark1 < 0.0)
			{
				// The countdown has passed, so the lives are recomputed and state 1 tries to spend
				// one again.
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 0;
				drm = 1;
			}
			else
			{
				// Worked examples: fark1 = 754 gives 754 % 60 = 34 and (754 − 34) / 60 = 12, shown
				// as "12:34"; fark1 = 125 gives "02:05"; fark1 = 45 gives "00:45".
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
					saniye = "0" + (fark1 % 60.0).ToString();
				}
				else
				{
					saniye = (fark1 % 60.0).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
			}
			break;
		}
		case 300:
		{
			// Two jokers met. The chain queue is emptied, and the blast is centred on the
			// destination cell, with both joker objects hidden.
			for (int i = 1; i <= 15; i++)
			{
				jokercevjoker[i] = 0;
			}
			ikijokerbirlesti(hc2, hasten: true);
			// Both joker cells become empty, and the effects start from hc2 at state 301.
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
			// Each ring cell with a code from 1 to 49 gains a level; jokers and empty cells, bug
			// cells included, are skipped.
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
			// Lists ring cells that the level-up pushed into 31..49. Without any, the chain check
			// at 315 follows directly.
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
			// Marks matching targets as animating before the flowers are moved out, because the
			// check reads their codes.
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
			{
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		case 3040:
			// With bugs on the board, this waits until drmbocek1 has cleared the ring's bugs, then
			// checks whether balls must fly from completed flowers to nearby bugs.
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
			// Grows the completed flowers at 11 per second from 1.3 until the scale passes 6,
			// about 0.43 seconds.
			if (buyukluk > 6f)
			{
				hiz = 0f;
				drm = 306;
			}
			break;
		case 306:
			// The fly-to-board step runs only with hedef1yerinegotur; otherwise the flowers shrink
			// where they stand.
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
			// Shrinks at 9 per second; each flower is parked once its scale is at or below 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if (buyukluk < 0f)
			{
				drm = 308;
			}
			break;
		case 308:
			// Either counts the ring's completed flowers on the board or just empties their cells.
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
			// Holds the score-board particles for 55 frames before they are parked.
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
			// Waits for both bug animations to finish before the next joker in the chain is looked
			// for.
			if (drmbocek1 == 0 && drmbocek2 == 0)
			{
				// jokercevresindejokervarmi also appends any jokers in the current ring to
				// jokercevjoker, which feeds the chain loop at 320.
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
			// Starts the next chain round: clears the ring lists and hc1 and hc2, so nothing from
			// the finished move is reused.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int j = 1; j < 9; j++)
			{
				jokercevresitamamlanancicek[j] = 0;
				jokercevresi[j] = 0;
			}
			drm = 321;
			break;
		case 321:
			// Takes the lowest filled queue slot, clears it and empties the joker's cell before
			// the blast. That keeps a neighbouring blast from queueing the same joker again.
			for (int k = 1; k <= 15; k++)
			{
				if (jokercevjoker[k] > 0)
				{
					jhucresi = jokercevjoker[k];
					jokercevjoker[k] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi, hasten: false);
					hiz = 0f;
					drm = 322;
					break;
				}
				// The loop reached slot 15 without finding a queued joker, so the chain is over.
				if (k == 15)
				{
					sayac1 = 0;
					drm = 3210;
				}
			}
			break;
		case 3210:
			// Lets the last particles play for 55 frames, then returns to the section and goal
			// check at 19.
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
			ikijokerbirlesticevredekiyapraksayisiniartir();
			// With bugs present, drmbocek1 runs first and state 3230 waits for it to finish before
			// completed flowers are looked at.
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
			// Same wait as state 3040, but for chain rounds.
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
			// Shrinks down to −2 rather than 0, so this round's shrink lasts about 0.2 seconds
			// longer than state 307's.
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
			// Waits for the target animation and both bug animations before the next chain round.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
			{
				drm = 350;
			}
			break;
		case 350:
		{
			// Queues each joker in the ring of the joker that just went off, writing each one into
			// the first free slot among 1 to 14.
			for (int l = 1; l <= jokerchs; l++)
			{
				if (hucrekod[jokercevresi[l]] == 100)
				{
					for (int m = 1; m < 15; m++)
					{
						if (jokercevjoker[m] == 0)
						{
							jokercevjoker[m] = jokercevresi[l];
							break;
						}
					}
				}
			}
			// Zeroes later copies of a cell already queued, so no joker is detonated twice in one
			// chain.
			for (int n = 1; n < 15; n++)
			{
				for (int j = n + 1; j < 15; j++)
				{
					if (jokercevjoker[n] == jokercevjoker[j])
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
			// Counts the bugs now on the board. An unchanged count means the last move removed
			// none, so the bug level rises. Example: 6 before and 6 now takes the level from 2 to
			// 3.
			int oncekiboceksayisi = boceksayisi;
			boceksayisi = 0;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
					boceksayisi++;
				}
			}
			if (oncekiboceksayisi == boceksayisi)
			{
				bocekseviye++;
				bocekseviyeRengi();
			}
			// At level 5 a bug moves, after a 12-frame pause; at lower levels play continues to
			// the spawn step.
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
			// This state repeats until bocekbaskabirhucreyegitayar finds a bug-free neighbour and
			// advances drm.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Moves the eaten flower's object back 1 unit along z, and hiz is reused as its
			// shrinking scale, starting at 1.3.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
			// The bug's object number moves to its new cell only here, after the slide. State 403
			// needs the old mapping to find the bug object through bocekhucre1.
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
			// Resets the bug level after a bug has moved, then spawns a flower as usual.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		// Runs after the main switch in the same Update, so a state that sets drmbocek1 to 1
		// starts this animation in the same frame.
		switch (drmbocek1)
		{
		case 1:
		{
			bool bocekvarmi = false;
			// Only bugs inside the ring in jokercevresi are affected; without any, the sub-state
			// returns to 0 at once.
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					bocekvarmi = true;
				}
			}
			if (bocekvarmi)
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
			// Shrinks every bug in the ring from scale 1 to 0 at 1.5 per second, about two thirds
			// of a second.
			hizbocek -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0f)
			{
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			drmbocek1 = 5;
			break;
		case 5:
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					// Clears both the bug flag and its object number for each removed bug.
					hucrebocek[jokercevresi[i]] = 0;
					hucrebocekisimleri[jokercevresi[i]] = 0;
				}
			}
			// Recounts bugs over the whole board, so bocekvar turns false once the last bug is
			// gone.
			bocekvar = false;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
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
			// Places one ball per pair at its completed-flower cell. Ball objects are numbered by
			// a running count, so ball k serves pair k.
			for (int i = 1; i < 17; i++)
			{
				if (bocektopnereden[i] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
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
			for (int i = 1; i < 17; i++)
			{
				if (bocektopnereden[i] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
			}
			// Every ball shares hizbocek2 and pair 1 is always filled first, so the arrival of
			// ball 1 marks the arrival of all of them.
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}
			break;
		}
		case 3:
			for (int i = 1; i < 17; i++)
			{
				// Parks all 16 ball objects, whether or not each one was used.
				GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek2 = 1f;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 17; i++)
			{
				if (bocektopnereye[i] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
				}
			}
			if (hizbocek2 <= 0f)
			{
				drmbocek2++;
			}
			break;
		case 5:
			for (int i = 1; i < 17; i++)
			{
				// A bug next to two completed flowers appears in two pairs. Zeroing its object
				// number on the first visit makes the second visit skip it.
				if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					hucrebocek[bocektopnereye[i]] = 0;
					hucrebocekisimleri[bocektopnereye[i]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
			break;
		}
		// Delivery animation for targets marked 2: hide the cell's flower, grow the marker, fly it
		// to its colour's score point, shrink it, then count it.
		switch (drmh2)
		{
		case 1:
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					// The completed flower's object is hidden and parked; its cell code was
					// already cleared by the delivery step.
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			h2buyukluk = 1f;
			h2hiz = 0f;
			drmh2 = 2;
			break;
		}
		case 2:
		{
			// Grows from 1 at 9 per second past 5, about 0.45 seconds.
			h2buyukluk += Time.deltaTime * 9f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5f)
			{
				h2hiz = 0f;
				drmh2 = 3;
			}
			break;
		}
		case 3:
		{
			// Flies at 5 per second, about 0.2 seconds, shrinking as it goes. Every marker shares
			// h2hiz, so the first arrival ends the step for all.
			h2hiz += Time.deltaTime * 5f;
			h2buyukluk -= Time.deltaTime * 4f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]])
					{
						drmh2 = 4;
					}
				}
			}
			break;
		}
		case 4:
		{
			h2buyukluk -= Time.deltaTime * 10f;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0f)
			{
				h2hiz = 0f;
				drmh2 = 5;
			}
			break;
		}
		case 5:
		{
			bool efek = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					// Marking the target 1 (done) means it is counted once; only entries still at
					// 0 can be marked 2 again.
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
					if (!hedef1yerinegotur)
					{
						// With hedef1yerinegotur false, this is where delivered targets score, one
						// point in the slot of their required colour.
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if (hedef2kontrol1[i] == 1)
					{
						efek = true;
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
			efekpuantablosunda(efek, efek2, efek3, efek4);
			sayac = 0;
			drmh2 = 6;
			break;
		}
		case 6:
			sayac++;
			// Keeps the particles visible for 55 frames before they are parked and drmh2 goes
			// idle.
			if (sayac > 55)
			{
				efekleri1000gotur();
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts bugs over all cells and writes the count to htext1.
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
	/// Builds the ball pairs for drmbocek2: for each completed flower in the joker ring, every
	/// adjacent cell with a bug gets its own pair. It returns whether any pair was made.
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
		for (int j = 1; j <= tamamlananciceksayisi; j++)
		{
			for (int k = 1; k < 9; k++)
			{
				// jokercevresinibul1 writes only the entries it has, so the buffer is zeroed first
				// to drop a longer previous ring.
				jokercevresi2a[k] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[j]);
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi2a[l]] == 1)
				{
					topsayisi++;
					bocektopnereden[topsayisi] = jokercevresitamamlanancicek[j];
					bocektopnereye[topsayisi] = jokercevresi2a[l];
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Gives all 12 bug objects the material for the current level, so every bug changes look
	/// together.
	/// </summary>
	private void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}

	private void bocekcicegiyesin()
	{
		// Shrinks the eaten flower at 5 per second from 1.3, about a quarter of a second, then
		// advances to state 406.
		hiz -= Time.deltaTime * 5f;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0f)
		{
			drm++;
		}
	}

	/// <summary>
	/// Picks a random bug, then a random neighbouring cell for it. The move is committed only when
	/// that neighbour has no bug; otherwise the state repeats next frame with a new pick.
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
		// Random.Range with ints excludes the upper bound, so this picks 1..bocekadedi.
		int secilen = UnityEngine.Random.Range(1, bocekadedi + 1);
		bocekadedi = 0;
		// Walks the bug cells in order and stops at the secilen-th one. For example, with bugs at
		// 6, 13 and 18 and secilen 2, the bug at 13 is picked.
		for (int j = 1; j <= hs; j++)
		{
			if (hucrebocek[j] == 1)
			{
				bocekadedi++;
				if (bocekadedi == secilen)
				{
					bocekhucre1 = j;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if (hucrebocek[bocekhucre2] == 0)
		{
			// The target's flower code is wiped when the bug is committed to it; the flower's
			// object stays until states 404 to 406 shrink and park it.
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0f;
			drm++;
		}
	}

	private void bocekbaskabirhucreyegit()
	{
		// Slides the bug at 5 per second, about 0.2 seconds, then advances to state 404.
		hiz += Time.deltaTime * 5f;
		GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}

	private void bocegincevresinibul(int s1)
	{
		// Reuses the joker ring buffer to list the neighbours of s1, then picks one of the
		// jokerchs filled entries at random as the bug's target.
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
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
	}

	private void kamerabolum1denbolum2ye()
	{
		// Pans the camera at 2 per second, half a second per leg, then re-reads the score points
		// and goes to the goal check.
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

	private bool tamamlanancicekhedef2icindemi()
	{
		bool result = false;
		// Checks only the destination cell of the current move. Worked example: hc2 = 6 with code
		// 31 matches target 1, which needs colour 1, because 31 % 10 = 1.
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

	private void tamamlanancicekyerinibelirle()
	{
		// Sets fixed score points for sections 1 and 2.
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
	/// Switches from the play UI to the life-countdown panel.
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
	/// Reverses hamlesifirlandipenceresi: hides the panel and brings the moves text and score board
	/// back.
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
	/// Shows the out-of-moves panel. It saves the camera for state 60 and lets the retry and
	/// extra-move components act according to the remaining lives.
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
			// Built only on first use; a stored key not in the map sets no text here.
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
			if (dilsirasi.TryGetValue(dil, out int value))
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
		// The extra-move offer is made once per board, and the retry component's drm1 is set to
		// the opposite choice.
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are refreshed before the count is read, so lives regained during play count when
		// choosing the retry component's mode.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds lives for each full cansure seconds since canzaman, capped at maxcansayisi. It runs
	/// only while below the cap.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		double artan = 0.0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			double gecen = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example: cansure 600 and 1500 seconds passed gives artan = 300 and gecen = 2.
			// canzaman moves to now − 300 s, so the half-finished life keeps its progress.
			artan = gecen % (double)cansure;
			gecen -= artan;
			gecen /= (double)cansure;
			if (gecen >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)artan).ToString());
				gecen += (double)PlayerPrefs.GetInt("cansayisi");
				if (gecen > (double)maxcan)
				{
					gecen = maxcan;
				}
				PlayerPrefs.SetInt("cansayisi", (int)gecen);
			}
		}
	}

	/// <summary>
	/// Win screen: moves the camera, removes the board and score objects, shows the win panels and
	/// plays the star particles. Update sets drm to 0 right after.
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
	/// Section 1 counts as cleared when cells 23, 25, 26 and 28 have no bug.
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
	/// Compares slots 1 and 2 only. At setup each goal is 6, and six targets need each colour, so
	/// the goal is met once all 12 targets are delivered.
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
	/// Removes one completed flower at hc2 through drm1 (grow, optional flight, shrink, optional
	/// count), while drmbocek fires balls at bugs around hc2. Control returns to state 19 only when
	/// both have finished.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			// The slot is taken from the code before the code is cleared. Example: code 42 gives
			// slot 2 and leaves the cell empty.
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f);
			if (hedefyeriaynimi)
			{
				tckodu = 1;
			}
			// Starts the bug check around hc2, which runs in the drmbocek switch below.
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			// Grows at 11 per second from 1.3 past 4, about a quarter of a second.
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
			// Shrinks at 8 per second, then parks the object and restores its normal scale so it
			// can be reused for a new flower.
			buyukluk -= Time.deltaTime * 8f;
			if (buyukluk <= 0f)
			{
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				// Without the board flight there is nothing to count, so delivery skips to waiting
				// for the bug animation.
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
			// Counts the flower in its slot and plays that slot's particles.
			hedeftcs[tckodu]++;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			bool efek5 = false;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (tckodu == 1)
			{
				efek2 = true;
			}
			else if (tckodu == 2)
			{
				efek3 = true;
			}
			if (tckodu == 3)
			{
				efek4 = true;
			}
			if (tckodu == 4)
			{
				efek5 = true;
			}
			efekpuantablosunda(efek2, efek3, efek4, efek5);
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
			// Waits for drmbocek to reach 100, so the next state never starts while balls or bugs
			// are still animating.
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
			bool bocekvarmi = false;
			// Counts the filled ring entries and checks for bugs. Without a bug the ball steps are
			// skipped and drmbocek goes straight to 20.
			for (int j = 1; j < 9; j++)
			{
				if (hucrebocek[jokercevresi[j]] == 1)
				{
					bocekvarmi = true;
				}
				if (jokercevresi[j] > 0)
				{
					jokerchs++;
				}
			}
			if (bocekvarmi)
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
			// One ball per bug, each starting from hc2.
			int topsayisi = 0;
			for (int i = 1; i <= jokerchs; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					topsayisi++;
					GameObject.Find("bocektop" + topsayisi.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0f;
			drmbocek = 40;
			break;
		}
		case 40:
		{
			// Balls travel for about one second; the first bug found marks which ball to test for
			// arrival.
			hizbocek += Time.deltaTime;
			int topsayisi = 0;
			int ilkhucre = 0;
			int ilktop = 1;
			for (int i = 1; i <= jokerchs; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					topsayisi++;
					GameObject.Find("bocektop" + topsayisi.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
					if (ilkhucre == 0)
					{
						ilkhucre = jokercevresi[i];
						ilktop = topsayisi;
					}
				}
			}
			if (GameObject.Find("bocektop" + ilktop).transform.position == dizihucrenokta[ilkhucre])
			{
				drmbocek = 41;
			}
			break;
		}
		case 41:
			for (int i = 1; i <= jokerchs; i++)
			{
				GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1f;
			drmbocek = 5;
			break;
		case 5:
			// Shrinks every ring cell that still has a bug object number, from 1 to 0 at 1.5 per
			// second.
			hizbocek -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocekisimleri[jokercevresi[i]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0f)
			{
				drmbocek = 6;
			}
			break;
		case 6:
			// Parks the bug objects and resets their scale, then clears the bug flags for the
			// ring.
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocekisimleri[jokercevresi[i]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					hucrebocek[jokercevresi[i]] = 0;
				}
			}
			drmbocek = 8;
			break;
		case 8:
			bocekvar = false;
			// The bound is <= hs, so cell 42 is scanned here too, like the other recounts.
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
			// Marks the bug animation as finished for drm1 state 8.
			drmbocek = 100;
			break;
		}
	}

	/// <summary>
	/// Clears ring entries 1 to 8, because jokercevresinibul writes only as many entries as the
	/// cell has neighbours.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table. The lists fit a grid of 7 columns by 6 rows numbered row by row,
	/// given clockwise from the upper-left neighbour; for example, cell 9 gets 1, 2, 3, 10, 17, 16,
	/// 15, 8. An unknown cell writes nothing.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi[1] = 2;
			jokercevresi[2] = 9;
			jokercevresi[3] = 8;
			break;
		case 2:
			jokercevresi[1] = 3;
			jokercevresi[2] = 10;
			jokercevresi[3] = 9;
			jokercevresi[4] = 8;
			jokercevresi[5] = 1;
			break;
		case 3:
			jokercevresi[1] = 4;
			jokercevresi[2] = 11;
			jokercevresi[3] = 10;
			jokercevresi[4] = 9;
			jokercevresi[5] = 2;
			break;
		case 4:
			jokercevresi[1] = 5;
			jokercevresi[2] = 12;
			jokercevresi[3] = 11;
			jokercevresi[4] = 10;
			jokercevresi[5] = 3;
			break;
		case 5:
			jokercevresi[1] = 6;
			jokercevresi[2] = 13;
			jokercevresi[3] = 12;
			jokercevresi[4] = 11;
			jokercevresi[5] = 4;
			break;
		case 6:
			jokercevresi[1] = 7;
			jokercevresi[2] = 14;
			jokercevresi[3] = 13;
			jokercevresi[4] = 12;
			jokercevresi[5] = 5;
			break;
		case 7:
			jokercevresi[1] = 14;
			jokercevresi[2] = 13;
			jokercevresi[3] = 6;
			break;
		case 8:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 9;
			jokercevresi[4] = 16;
			jokercevresi[5] = 15;
			break;
		case 9:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 3;
			jokercevresi[4] = 10;
			jokercevresi[5] = 17;
			jokercevresi[6] = 16;
			jokercevresi[7] = 15;
			jokercevresi[8] = 8;
			break;
		case 10:
			jokercevresi[1] = 2;
			jokercevresi[2] = 3;
			jokercevresi[3] = 4;
			jokercevresi[4] = 11;
			jokercevresi[5] = 18;
			jokercevresi[6] = 17;
			jokercevresi[7] = 16;
			jokercevresi[8] = 9;
			break;
		case 11:
			jokercevresi[1] = 3;
			jokercevresi[2] = 4;
			jokercevresi[3] = 5;
			jokercevresi[4] = 12;
			jokercevresi[5] = 19;
			jokercevresi[6] = 18;
			jokercevresi[7] = 17;
			jokercevresi[8] = 10;
			break;
		case 12:
			jokercevresi[1] = 4;
			jokercevresi[2] = 5;
			jokercevresi[3] = 6;
			jokercevresi[4] = 13;
			jokercevresi[5] = 20;
			jokercevresi[6] = 19;
			jokercevresi[7] = 18;
			jokercevresi[8] = 11;
			break;
		case 13:
			jokercevresi[1] = 5;
			jokercevresi[2] = 6;
			jokercevresi[3] = 7;
			jokercevresi[4] = 14;
			jokercevresi[5] = 21;
			jokercevresi[6] = 20;
			jokercevresi[7] = 19;
			jokercevresi[8] = 12;
			break;
		case 14:
			jokercevresi[1] = 6;
			jokercevresi[2] = 7;
			jokercevresi[3] = 21;
			jokercevresi[4] = 20;
			jokercevresi[5] = 13;
			break;
		case 15:
			jokercevresi[1] = 8;
			jokercevresi[2] = 9;
			jokercevresi[3] = 16;
			jokercevresi[4] = 23;
			jokercevresi[5] = 22;
			break;
		case 16:
			jokercevresi[1] = 8;
			jokercevresi[2] = 9;
			jokercevresi[3] = 10;
			jokercevresi[4] = 17;
			jokercevresi[5] = 24;
			jokercevresi[6] = 23;
			jokercevresi[7] = 22;
			jokercevresi[8] = 15;
			break;
		case 17:
			jokercevresi[1] = 9;
			jokercevresi[2] = 10;
			jokercevresi[3] = 11;
			jokercevresi[4] = 18;
			jokercevresi[5] = 25;
			jokercevresi[6] = 24;
			jokercevresi[7] = 23;
			jokercevresi[8] = 16;
			break;
		case 18:
			jokercevresi[1] = 10;
			jokercevresi[2] = 11;
			jokercevresi[3] = 12;
			jokercevresi[4] = 19;
			jokercevresi[5] = 26;
			jokercevresi[6] = 25;
			jokercevresi[7] = 24;
			jokercevresi[8] = 17;
			break;
		case 19:
			jokercevresi[1] = 11;
			jokercevresi[2] = 12;
			jokercevresi[3] = 13;
			jokercevresi[4] = 20;
			jokercevresi[5] = 27;
			jokercevresi[6] = 26;
			jokercevresi[7] = 25;
			jokercevresi[8] = 18;
			break;
		case 20:
			jokercevresi[1] = 12;
			jokercevresi[2] = 13;
			jokercevresi[3] = 14;
			jokercevresi[4] = 21;
			jokercevresi[5] = 28;
			jokercevresi[6] = 27;
			jokercevresi[7] = 26;
			jokercevresi[8] = 19;
			break;
		case 21:
			jokercevresi[1] = 13;
			jokercevresi[2] = 14;
			jokercevresi[3] = 28;
			jokercevresi[4] = 27;
			jokercevresi[5] = 20;
			break;
		case 22:
			jokercevresi[1] = 15;
			jokercevresi[2] = 16;
			jokercevresi[3] = 23;
			jokercevresi[4] = 30;
			jokercevresi[5] = 29;
			break;
		case 23:
			jokercevresi[1] = 15;
			jokercevresi[2] = 16;
			jokercevresi[3] = 17;
			jokercevresi[4] = 24;
			jokercevresi[5] = 31;
			jokercevresi[6] = 30;
			jokercevresi[7] = 29;
			jokercevresi[8] = 22;
			break;
		case 24:
			jokercevresi[1] = 16;
			jokercevresi[2] = 17;
			jokercevresi[3] = 18;
			jokercevresi[4] = 25;
			jokercevresi[5] = 32;
			jokercevresi[6] = 31;
			jokercevresi[7] = 30;
			jokercevresi[8] = 23;
			break;
		case 25:
			jokercevresi[1] = 17;
			jokercevresi[2] = 18;
			jokercevresi[3] = 19;
			jokercevresi[4] = 26;
			jokercevresi[5] = 33;
			jokercevresi[6] = 32;
			jokercevresi[7] = 31;
			jokercevresi[8] = 24;
			break;
		case 26:
			jokercevresi[1] = 18;
			jokercevresi[2] = 19;
			jokercevresi[3] = 20;
			jokercevresi[4] = 27;
			jokercevresi[5] = 34;
			jokercevresi[6] = 33;
			jokercevresi[7] = 32;
			jokercevresi[8] = 25;
			break;
		case 27:
			jokercevresi[1] = 19;
			jokercevresi[2] = 20;
			jokercevresi[3] = 21;
			jokercevresi[4] = 28;
			jokercevresi[5] = 35;
			jokercevresi[6] = 34;
			jokercevresi[7] = 33;
			jokercevresi[8] = 26;
			break;
		case 28:
			jokercevresi[1] = 20;
			jokercevresi[2] = 21;
			jokercevresi[3] = 35;
			jokercevresi[4] = 34;
			jokercevresi[5] = 27;
			break;
		case 29:
			jokercevresi[1] = 22;
			jokercevresi[2] = 23;
			jokercevresi[3] = 30;
			jokercevresi[4] = 37;
			jokercevresi[5] = 36;
			break;
		case 30:
			jokercevresi[1] = 22;
			jokercevresi[2] = 23;
			jokercevresi[3] = 24;
			jokercevresi[4] = 31;
			jokercevresi[5] = 38;
			jokercevresi[6] = 37;
			jokercevresi[7] = 36;
			jokercevresi[8] = 29;
			break;
		case 31:
			jokercevresi[1] = 23;
			jokercevresi[2] = 24;
			jokercevresi[3] = 25;
			jokercevresi[4] = 32;
			jokercevresi[5] = 39;
			jokercevresi[6] = 38;
			jokercevresi[7] = 37;
			jokercevresi[8] = 30;
			break;
		case 32:
			jokercevresi[1] = 24;
			jokercevresi[2] = 25;
			jokercevresi[3] = 26;
			jokercevresi[4] = 33;
			jokercevresi[5] = 40;
			jokercevresi[6] = 39;
			jokercevresi[7] = 38;
			jokercevresi[8] = 31;
			break;
		case 33:
			jokercevresi[1] = 25;
			jokercevresi[2] = 26;
			jokercevresi[3] = 27;
			jokercevresi[4] = 34;
			jokercevresi[5] = 41;
			jokercevresi[6] = 40;
			jokercevresi[7] = 39;
			jokercevresi[8] = 32;
			break;
		case 34:
			jokercevresi[1] = 26;
			jokercevresi[2] = 27;
			jokercevresi[3] = 28;
			jokercevresi[4] = 35;
			jokercevresi[5] = 42;
			jokercevresi[6] = 41;
			jokercevresi[7] = 40;
			jokercevresi[8] = 33;
			break;
		case 35:
			jokercevresi[1] = 27;
			jokercevresi[2] = 28;
			jokercevresi[3] = 42;
			jokercevresi[4] = 41;
			jokercevresi[5] = 34;
			break;
		case 36:
			jokercevresi[1] = 29;
			jokercevresi[2] = 30;
			jokercevresi[3] = 37;
			break;
		case 37:
			jokercevresi[1] = 29;
			jokercevresi[2] = 30;
			jokercevresi[3] = 31;
			jokercevresi[4] = 38;
			jokercevresi[5] = 36;
			break;
		case 38:
			jokercevresi[1] = 30;
			jokercevresi[2] = 31;
			jokercevresi[3] = 32;
			jokercevresi[4] = 39;
			jokercevresi[5] = 37;
			break;
		case 39:
			jokercevresi[1] = 31;
			jokercevresi[2] = 32;
			jokercevresi[3] = 33;
			jokercevresi[4] = 40;
			jokercevresi[5] = 38;
			break;
		case 40:
			jokercevresi[1] = 32;
			jokercevresi[2] = 33;
			jokercevresi[3] = 34;
			jokercevresi[4] = 41;
			jokercevresi[5] = 39;
			break;
		case 41:
			jokercevresi[1] = 33;
			jokercevresi[2] = 34;
			jokercevresi[3] = 35;
			jokercevresi[4] = 42;
			jokercevresi[5] = 40;
			break;
		case 42:
			jokercevresi[1] = 34;
			jokercevresi[2] = 35;
			jokercevresi[3] = 41;
			break;
		}
	}

	/// <summary>
	/// Same neighbour table as jokercevresinibul, written into jokercevresi2a so the joker ring in
	/// jokercevresi stays intact.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 9;
			jokercevresi2a[3] = 8;
			break;
		case 2:
			jokercevresi2a[1] = 3;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 9;
			jokercevresi2a[4] = 8;
			jokercevresi2a[5] = 1;
			break;
		case 3:
			jokercevresi2a[1] = 4;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 9;
			jokercevresi2a[5] = 2;
			break;
		case 4:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 11;
			jokercevresi2a[4] = 10;
			jokercevresi2a[5] = 3;
			break;
		case 5:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 4;
			break;
		case 6:
			jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 5;
			break;
		case 7:
			jokercevresi2a[1] = 14;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 6;
			break;
		case 8:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 9;
			jokercevresi2a[4] = 16;
			jokercevresi2a[5] = 15;
			break;
		case 9:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 3;
			jokercevresi2a[4] = 10;
			jokercevresi2a[5] = 17;
			jokercevresi2a[6] = 16;
			jokercevresi2a[7] = 15;
			jokercevresi2a[8] = 8;
			break;
		case 10:
			jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 3;
			jokercevresi2a[3] = 4;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 18;
			jokercevresi2a[6] = 17;
			jokercevresi2a[7] = 16;
			jokercevresi2a[8] = 9;
			break;
		case 11:
			jokercevresi2a[1] = 3;
			jokercevresi2a[2] = 4;
			jokercevresi2a[3] = 5;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 19;
			jokercevresi2a[6] = 18;
			jokercevresi2a[7] = 17;
			jokercevresi2a[8] = 10;
			break;
		case 12:
			jokercevresi2a[1] = 4;
			jokercevresi2a[2] = 5;
			jokercevresi2a[3] = 6;
			jokercevresi2a[4] = 13;
			jokercevresi2a[5] = 20;
			jokercevresi2a[6] = 19;
			jokercevresi2a[7] = 18;
			jokercevresi2a[8] = 11;
			break;
		case 13:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 6;
			jokercevresi2a[3] = 7;
			jokercevresi2a[4] = 14;
			jokercevresi2a[5] = 21;
			jokercevresi2a[6] = 20;
			jokercevresi2a[7] = 19;
			jokercevresi2a[8] = 12;
			break;
		case 14:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 7;
			jokercevresi2a[3] = 21;
			jokercevresi2a[4] = 20;
			jokercevresi2a[5] = 13;
			break;
		case 15:
			jokercevresi2a[1] = 8;
			jokercevresi2a[2] = 9;
			jokercevresi2a[3] = 16;
			jokercevresi2a[4] = 23;
			jokercevresi2a[5] = 22;
			break;
		case 16:
			jokercevresi2a[1] = 8;
			jokercevresi2a[2] = 9;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 17;
			jokercevresi2a[5] = 24;
			jokercevresi2a[6] = 23;
			jokercevresi2a[7] = 22;
			jokercevresi2a[8] = 15;
			break;
		case 17:
			jokercevresi2a[1] = 9;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 11;
			jokercevresi2a[4] = 18;
			jokercevresi2a[5] = 25;
			jokercevresi2a[6] = 24;
			jokercevresi2a[7] = 23;
			jokercevresi2a[8] = 16;
			break;
		case 18:
			jokercevresi2a[1] = 10;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 19;
			jokercevresi2a[5] = 26;
			jokercevresi2a[6] = 25;
			jokercevresi2a[7] = 24;
			jokercevresi2a[8] = 17;
			break;
		case 19:
			jokercevresi2a[1] = 11;
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 20;
			jokercevresi2a[5] = 27;
			jokercevresi2a[6] = 26;
			jokercevresi2a[7] = 25;
			jokercevresi2a[8] = 18;
			break;
		case 20:
			jokercevresi2a[1] = 12;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 14;
			jokercevresi2a[4] = 21;
			jokercevresi2a[5] = 28;
			jokercevresi2a[6] = 27;
			jokercevresi2a[7] = 26;
			jokercevresi2a[8] = 19;
			break;
		case 21:
			jokercevresi2a[1] = 13;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 28;
			jokercevresi2a[4] = 27;
			jokercevresi2a[5] = 20;
			break;
		case 22:
			jokercevresi2a[1] = 15;
			jokercevresi2a[2] = 16;
			jokercevresi2a[3] = 23;
			jokercevresi2a[4] = 30;
			jokercevresi2a[5] = 29;
			break;
		case 23:
			jokercevresi2a[1] = 15;
			jokercevresi2a[2] = 16;
			jokercevresi2a[3] = 17;
			jokercevresi2a[4] = 24;
			jokercevresi2a[5] = 31;
			jokercevresi2a[6] = 30;
			jokercevresi2a[7] = 29;
			jokercevresi2a[8] = 22;
			break;
		case 24:
			jokercevresi2a[1] = 16;
			jokercevresi2a[2] = 17;
			jokercevresi2a[3] = 18;
			jokercevresi2a[4] = 25;
			jokercevresi2a[5] = 32;
			jokercevresi2a[6] = 31;
			jokercevresi2a[7] = 30;
			jokercevresi2a[8] = 23;
			break;
		case 25:
			jokercevresi2a[1] = 17;
			jokercevresi2a[2] = 18;
			jokercevresi2a[3] = 19;
			jokercevresi2a[4] = 26;
			jokercevresi2a[5] = 33;
			jokercevresi2a[6] = 32;
			jokercevresi2a[7] = 31;
			jokercevresi2a[8] = 24;
			break;
		case 26:
			jokercevresi2a[1] = 18;
			jokercevresi2a[2] = 19;
			jokercevresi2a[3] = 20;
			jokercevresi2a[4] = 27;
			jokercevresi2a[5] = 34;
			jokercevresi2a[6] = 33;
			jokercevresi2a[7] = 32;
			jokercevresi2a[8] = 25;
			break;
		case 27:
			jokercevresi2a[1] = 19;
			jokercevresi2a[2] = 20;
			jokercevresi2a[3] = 21;
			jokercevresi2a[4] = 28;
			jokercevresi2a[5] = 35;
			jokercevresi2a[6] = 34;
			jokercevresi2a[7] = 33;
			jokercevresi2a[8] = 26;
			break;
		case 28:
			jokercevresi2a[1] = 20;
			jokercevresi2a[2] = 21;
			jokercevresi2a[3] = 35;
			jokercevresi2a[4] = 34;
			jokercevresi2a[5] = 27;
			break;
		case 29:
			jokercevresi2a[1] = 22;
			jokercevresi2a[2] = 23;
			jokercevresi2a[3] = 30;
			jokercevresi2a[4] = 37;
			jokercevresi2a[5] = 36;
			break;
		case 30:
			jokercevresi2a[1] = 22;
			jokercevresi2a[2] = 23;
			jokercevresi2a[3] = 24;
			jokercevresi2a[4] = 31;
			jokercevresi2a[5] = 38;
			jokercevresi2a[6] = 37;
			jokercevresi2a[7] = 36;
			jokercevresi2a[8] = 29;
			break;
		case 31:
			jokercevresi2a[1] = 23;
			jokercevresi2a[2] = 24;
			jokercevresi2a[3] = 25;
			jokercevresi2a[4] = 32;
			jokercevresi2a[5] = 39;
			jokercevresi2a[6] = 38;
			jokercevresi2a[7] = 37;
			jokercevresi2a[8] = 30;
			break;
		case 32:
			jokercevresi2a[1] = 24;
			jokercevresi2a[2] = 25;
			jokercevresi2a[3] = 26;
			jokercevresi2a[4] = 33;
			jokercevresi2a[5] = 40;
			jokercevresi2a[6] = 39;
			jokercevresi2a[7] = 38;
			jokercevresi2a[8] = 31;
			break;
		case 33:
			jokercevresi2a[1] = 25;
			jokercevresi2a[2] = 26;
			jokercevresi2a[3] = 27;
			jokercevresi2a[4] = 34;
			jokercevresi2a[5] = 41;
			jokercevresi2a[6] = 40;
			jokercevresi2a[7] = 39;
			jokercevresi2a[8] = 32;
			break;
		case 34:
			jokercevresi2a[1] = 26;
			jokercevresi2a[2] = 27;
			jokercevresi2a[3] = 28;
			jokercevresi2a[4] = 35;
			jokercevresi2a[5] = 42;
			jokercevresi2a[6] = 41;
			jokercevresi2a[7] = 40;
			jokercevresi2a[8] = 33;
			break;
		case 35:
			jokercevresi2a[1] = 27;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 42;
			jokercevresi2a[4] = 41;
			jokercevresi2a[5] = 34;
			break;
		case 36:
			jokercevresi2a[1] = 29;
			jokercevresi2a[2] = 30;
			jokercevresi2a[3] = 37;
			break;
		case 37:
			jokercevresi2a[1] = 29;
			jokercevresi2a[2] = 30;
			jokercevresi2a[3] = 31;
			jokercevresi2a[4] = 38;
			jokercevresi2a[5] = 36;
			break;
		case 38:
			jokercevresi2a[1] = 30;
			jokercevresi2a[2] = 31;
			jokercevresi2a[3] = 32;
			jokercevresi2a[4] = 39;
			jokercevresi2a[5] = 37;
			break;
		case 39:
			jokercevresi2a[1] = 31;
			jokercevresi2a[2] = 32;
			jokercevresi2a[3] = 33;
			jokercevresi2a[4] = 40;
			jokercevresi2a[5] = 38;
			break;
		case 40:
			jokercevresi2a[1] = 32;
			jokercevresi2a[2] = 33;
			jokercevresi2a[3] = 34;
			jokercevresi2a[4] = 41;
			jokercevresi2a[5] = 39;
			break;
		case 41:
			jokercevresi2a[1] = 33;
			jokercevresi2a[2] = 34;
			jokercevresi2a[3] = 35;
			jokercevresi2a[4] = 42;
			jokercevresi2a[5] = 40;
			break;
		case 42:
			jokercevresi2a[1] = 34;
			jokercevresi2a[2] = 35;
			jokercevresi2a[3] = 41;
			break;
		}
	}

	/// <summary>
	/// True when the destination cell holds a completed code, 31 to 49.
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
	/// Merges the moved flower into hc2. The source object is parked and its cell emptied, the
	/// destination gains a level, and its material follows the digit + 6 × level rule. Codes of 40
	/// and above keep their last material.
	/// </summary>
	private void cicegibirlestir()
	{
		GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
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
	/// Returns 2 for two jokers, 1 for a valid merge and 0 for a bounce. When hc2 is the joker, it
	/// copies the mover's colour there and swaps the object numbers, so the moving flower stays at
	/// hc2 and the joker object is left at hc1 to be parked.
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

	private bool tamamlananciceklerhedef2icindemi()
	{
		bool result = false;
		// Checks every completed flower in the joker ring against the pending targets. Unused list
		// entries hold 0, which matches no target cell.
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
	/// Collects the ring cells with codes 31 to 49 into a list starting at index 1 and gives each
	/// one its destination point. Example: codes 31 at cell 3 and 42 at cell 16 give [3, 16], with
	/// points dizitcy[1] and dizitcy[2].
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi()
	{
		bool result = false;
		int sira = 1;
		for (int i = 1; i < 9; i++)
		{
			jokercevresitamamlanancicek[i] = 0;
		}
		for (int j = 1; j <= jokerchs; j++)
		{
			if (hucrekod[jokercevresi[j]] > 30 && hucrekod[jokercevresi[j]] < 50)
			{
				result = true;
				jokercevresitamamlanancicek[sira] = jokercevresi[j];
				// Updated only when a match is found, so callers reset tamamlananciceksayisi to 0
				// before each chain round (state 320).
				tamamlananciceksayisi = sira;
				sira++;
			}
		}
		if (result)
		{
			for (int k = 1; k <= tamamlananciceksayisi; k++)
			{
				dizijokertcy[k] = dizitcy[hucrekod[jokercevresitamamlanancicek[k]] % 10];
			}
		}
		return result;
	}

	/// <summary>
	/// Empties the completed cells of the ring without counting them.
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
	/// Counts each completed cell of the ring in its colour slot, or in slot 1 with
	/// hedefyeriaynimi, and empties it. Particles play for the slots that received a point.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				if (hedefyeriaynimi)
				{
					efek = true;
					hedeftcs[1]++;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
					if (hucrekod[jokercevresi[i]] % 10 == 1)
					{
						efek = true;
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
		}
		efekpuantablosunda(efek, efek2, efek3, efek4);
	}

	/// <summary>
	/// Moves the three score particles onto score points 1 to 3, plays the flagged ones and
	/// rewrites both goal texts as "goal/delivered", for example "6/2".
	/// </summary>
	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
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
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
	}

	/// <summary>
	/// Shifts queued jokers to the front, recounts the filled slots 1 to 14, then appends each
	/// joker found in the current ring after them. State 350 zeroes repeated cells later.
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
		for (int j = 1; j < 15; j++)
		{
			if (jokercevjoker[j] > 0)
			{
				sayi++;
			}
		}
		for (int k = 1; k < 9; k++)
		{
			if (hucrekod[jokercevresi[k]] == 100)
			{
				sayi++;
				jokercevjoker[sayi] = jokercevresi[k];
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Moves every completed ring flower toward its point while shrinking it, lerping from its
	/// current position with a growing hiz. The first flower reaching its point ends the step for
	/// all of them.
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
	/// Resets scale and progress, and moves flower i by −i along z, so each flower sits at its own
	/// depth during the animation.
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

	/// <summary>
	/// Grows every listed flower by the same amount each frame; the caller stops once the scale
	/// passes 6.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Scales go below 0 on the last frames; once the scale is at or below 0, each flower is also
	/// parked off the board.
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
	/// Flies each joker effect from s1 to one ring cell in about one second. All effects share hiz,
	/// so the arrival of effect 1 parks them all and advances drm.
	/// </summary>
	private void jokerincevresineefekgonder(int s1)
	{
		hiz += Time.deltaTime;
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for (int j = 1; j <= jokerchs; j++)
			{
				GameObject.Find("jokerefek" + j.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			drm++;
		}
	}

	/// <summary>
	/// Sets up a joker blast at s1: fills the ring, stacks one effect per ring cell on s1, parks
	/// the unused effects up to 8, hides the flower objects and plays the burst particles.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool hasten)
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
		for (int j = 1; j <= jokerchs; j++)
		{
			GameObject.Find("jokerefek" + j.ToString()).transform.position = dizihucrenokta[s1];
		}
		for (int k = jokerchs + 1; k <= 8; k++)
		{
			GameObject.Find("jokerefek" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// hasten hides both cells of a two-joker move; a chained joker hides only its own cell.
		if (hasten)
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

	private void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		// Levels up ring cells with codes 1 to 49. Empty cells (0) and jokers (100) are skipped,
		// and bug cells hold 0, so they are skipped too.
		for (int i = 1; i <= jokerchs; i++)
		{
			if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}

	/// <summary>
	/// Adds one level to cell s1. Example: 21 becomes 31 and takes mat[19]; 31 becomes 41, which
	/// matches no branch and keeps its material.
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
	/// Spawns one flower in a random empty cell of the current section. With bugs on the board, bug
	/// cells are excluded. The new code is a random colour, or a joker on every fourth coin-flip
	/// win.
	/// </summary>
	private void boshucreyeyenicicekata()
	{
		int sayi = 0;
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
		for (int j = baslangic; j <= bitis; j++)
		{
			if (!bocekvar)
			{
				if (hucrekod[j] == 0)
				{
					sayi++;
					boshucrelerisec[sayi] = j;
				}
			}
			else if (hucrekod[j] == 0 && hucrebocek[j] == 0)
			{
				sayi++;
				boshucrelerisec[sayi] = j;
			}
		}
		// With one or no candidate cells, nothing spawns. Example: if only cell 40 is empty, it
		// stays empty.
		if (sayi <= 1)
		{
			return;
		}
		sayi = UnityEngine.Random.Range(1, sayi + 1);
		sayi = boshucrelerisec[sayi];
		hucrekod[sayi] = UnityEngine.Random.Range(1, renksayisi + 1);
		// Random.Range(1, 3) returns 1 or 2, so half the spawns increment jokersirasi. Every
		// fourth increment makes a joker, about one spawn in eight on average.
		switch (UnityEngine.Random.Range(1, 3))
		{
		case 1:
			break;
		case 2:
			jokersirasi++;
			if (jokersirasi % 4 == 0)
			{
				hucrekod[sayi] = 100;
			}
			break;
		}
		if (hucrekod[sayi] == 100)
		{
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = mat[0];
		}
		else
		{
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = mat[hucrekod[sayi]];
		}
		GameObject.Find("c" + hucrecicekisimleri[sayi]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		// Sets the particle start colour by the code; a joker (100) matches no case and keeps its
		// previous colour.
		switch (hucrekod[sayi])
		{
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
			break;
		}
		GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled = true;
		// The new flower reuses the object already assigned to the empty cell and is placed at
		// that cell's stored point.
		GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).transform.position = dizihucrenokta[sayi];
	}

	/// <summary>
	/// Moves the flower's code and object number from hc1 to hc2 and gives hc1 the hidden object
	/// from hc2, so hc1 stays empty but keeps an object for later spawns.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi()
	{
		int gecici = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = gecici;
	}

	private void cicegih1denh2hareketettir()
	{
		// Slides at 11 per second, about 0.09 seconds, then advances drm from 9 to 10.
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm++;
		}
	}

	private void cicegih2denh1hareketettir()
	{
		// Same slide in reverse for a bounce, advancing drm from 36 to 37.
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm++;
		}
	}

	/// <summary>
	/// Colours a cell's particles by colour digit, and plays them only for codes below 20 (fresh or
	/// once-merged flowers).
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

	private void hareketlicicekneredennereye()
	{
		// Finds hc1 as the cell whose object name equals hareketlicicek; since object numbers map
		// one-to-one to cells, at most one cell matches.
		for (int i = 1; i <= hs; i++)
		{
			if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
			{
				hc1 = i;
			}
		}
		// Fixed move table. It, not grid arithmetic, decides which steps exist: cell 6 allows only
		// direction 4 (to 5), cell 36 only direction 1 (to 29), and 0 refuses the move.
		switch (hc1)
		{
		case 1:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 8;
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
				hc2 = 9;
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
				hc2 = 10;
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
			switch (myonu)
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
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
				hc2 = 14;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 8:
			switch (myonu)
			{
			case 1:
				hc2 = 1;
				break;
			case 2:
				hc2 = 15;
				break;
			case 3:
				hc2 = 9;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 9:
			switch (myonu)
			{
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 = 16;
				break;
			case 3:
				hc2 = 10;
				break;
			case 4:
				hc2 = 8;
				break;
			}
			break;
		case 10:
			switch (myonu)
			{
			case 1:
				hc2 = 3;
				break;
			case 2:
				hc2 = 17;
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
				hc2 = 4;
				break;
			case 2:
				hc2 = 18;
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
			switch (myonu)
			{
			case 1:
				hc2 = 5;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 7;
				break;
			case 2:
				hc2 = 21;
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
				hc2 = 8;
				break;
			case 2:
				hc2 = 22;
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
			switch (myonu)
			{
			case 1:
				hc2 = 9;
				break;
			case 2:
				hc2 = 23;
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
			switch (myonu)
			{
			case 1:
				hc2 = 10;
				break;
			case 2:
				hc2 = 24;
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
				hc2 = 11;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 26;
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
			switch (myonu)
			{
			case 1:
				hc2 = 13;
				break;
			case 2:
				hc2 = 27;
				break;
			case 3:
				hc2 = 21;
				break;
			case 4:
				hc2 = 19;
				break;
			}
			break;
		case 21:
			switch (myonu)
			{
			case 1:
				hc2 = 14;
				break;
			case 2:
				hc2 = 28;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 20;
				break;
			}
			break;
		case 22:
			switch (myonu)
			{
			case 1:
				hc2 = 15;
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
				hc2 = 16;
				break;
			case 2:
				hc2 = 30;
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
				hc2 = 17;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 32;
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
			switch (myonu)
			{
			case 1:
				hc2 = 19;
				break;
			case 2:
				hc2 = 33;
				break;
			case 3:
				hc2 = 27;
				break;
			case 4:
				hc2 = 25;
				break;
			}
			break;
		case 27:
			switch (myonu)
			{
			case 1:
				hc2 = 20;
				break;
			case 2:
				hc2 = 34;
				break;
			case 3:
				hc2 = 28;
				break;
			case 4:
				hc2 = 26;
				break;
			}
			break;
		case 28:
			switch (myonu)
			{
			case 1:
				hc2 = 21;
				break;
			case 2:
				hc2 = 35;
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
			switch (myonu)
			{
			case 1:
				hc2 = 22;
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
			switch (myonu)
			{
			case 1:
				hc2 = 23;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 38;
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
			switch (myonu)
			{
			case 1:
				hc2 = 25;
				break;
			case 2:
				hc2 = 39;
				break;
			case 3:
				hc2 = 33;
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
				hc2 = 26;
				break;
			case 2:
				hc2 = 40;
				break;
			case 3:
				hc2 = 34;
				break;
			case 4:
				hc2 = 32;
				break;
			}
			break;
		case 34:
			switch (myonu)
			{
			case 1:
				hc2 = 27;
				break;
			case 2:
				hc2 = 41;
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
				hc2 = 28;
				break;
			case 2:
				hc2 = 42;
				break;
			case 3:
				hc2 = 0;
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
				hc2 = 29;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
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
				hc2 = 0;
				break;
			}
			break;
		case 38:
			switch (myonu)
			{
			case 1:
				hc2 = 31;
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
				hc2 = 32;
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
				hc2 = 33;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 41;
				break;
			case 4:
				hc2 = 39;
				break;
			}
			break;
		case 41:
			switch (myonu)
			{
			case 1:
				hc2 = 34;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 42;
				break;
			case 4:
				hc2 = 40;
				break;
			}
			break;
		case 42:
			switch (myonu)
			{
			case 1:
				hc2 = 35;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 41;
				break;
			}
			break;
		}
		// Clears the input so the next move needs a fresh direction.
		myonu = 0;
	}

	/// <summary>
	/// Spends one stored life and, on success, rebuilds the board and UI. It returns false when the
	/// stored count was already 0, leaving it unchanged.
	/// </summary>
	private bool cansayisinibirAzalt()
	{
		bool result = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		if (can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", can);
			// The refill timer starts when the count first drops below the maximum. With a maximum
			// of 5, going from 5 to 4 sets canzaman, but going from 4 to 3 leaves it alone.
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
	/// Resets the retry, extra-move and reklam fields, shows the moves and goal texts, and writes
	/// their starting values.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level53kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level53kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
	}

	/// <summary>
	/// Parks the three score particles off the board and leaves all three stopped.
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
	/// Resets a board to its fixed start: 35 moves, goals of 6 per colour, 12 target cells, random
	/// colours, then fixed joker and target-colour cells. Every object is reset and placed from
	/// dizihucrenokta.
	/// </summary>
	private void ciceklerinilkhali()
	{
		hamlesayisi = 35;
		hedef1yerinegotur = false;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 2;
		hedefcs[1] = 6;
		hedefcs[2] = 6;
		hedefcs[3] = 3;
		hedefcs[4] = 4;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		// Target cells with their required colour digits: 6, 12, 18, 24, 30 and 36 need 1, and 7,
		// 13, 19, 25, 31 and 37 need 2. The fixed colours set further down give each target its
		// own colour at the start.
		hedef2[1] = 6;
		hedef2[2] = 7;
		hedef2[3] = 12;
		hedef2[4] = 13;
		hedef2[5] = 18;
		hedef2[6] = 19;
		hedef2[7] = 24;
		hedef2[8] = 25;
		hedef2[9] = 30;
		hedef2[10] = 31;
		hedef2[11] = 36;
		hedef2[12] = 37;
		hedef2kontrol[1] = 0;
		hedef2kontrol[2] = 0;
		hedef2kontrol[3] = 0;
		hedef2kontrol[4] = 0;
		hedef2kontrol[5] = 0;
		hedef2kontrol[6] = 0;
		hedef2kontrol[7] = 0;
		hedef2kontrol[8] = 0;
		hedef2kontrol[9] = 0;
		hedef2kontrol[10] = 0;
		hedef2kontrol[11] = 0;
		hedef2kontrol[12] = 0;
		hedef2kontrol1[1] = 1;
		hedef2kontrol1[2] = 2;
		hedef2kontrol1[3] = 1;
		hedef2kontrol1[4] = 2;
		hedef2kontrol1[5] = 1;
		hedef2kontrol1[6] = 2;
		hedef2kontrol1[7] = 1;
		hedef2kontrol1[8] = 2;
		hedef2kontrol1[9] = 1;
		hedef2kontrol1[10] = 2;
		hedef2kontrol1[11] = 1;
		hedef2kontrol1[12] = 2;
		if (hangihedef == 2)
		{
			// Sets each target marker 1 unit down z and its floor marker 0.5 units up z from the
			// cell point.
			for (int i = 1; i <= hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f, 0f, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		// Restores the normal scale of every flower object before the board is laid out.
		for (int j = 1; j <= hs; j++)
		{
			GameObject.Find("c" + j.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int k = 1; k <= hs; k++)
		{
			GameObject.Find("c" + k.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			hucrekod[k] = 0;
			// Cell k shows object ck again, which restores the one-to-one mapping that later swaps
			// rely on.
			hucrecicekisimleri[k] = k;
			hucrebocek[k] = 0;
		}
		// Cell 0 is kept empty.
		hucrekod[0] = 0;
		for (int l = 1; l <= hs; l++)
		{
			hucrekod[l] = UnityEngine.Random.Range(1, renksayisi + 1);
		}
		// With bocekvar true, six fixed cells get a bug, their flower codes are cleared, and the
		// bug objects are numbered in cell order.
		if (bocekvar)
		{
			for (int m = 1; m <= hs; m++)
			{
				hucrebocekisimleri[m] = 0;
			}
			hucrebocek[6] = 1;
			hucrebocek[13] = 1;
			hucrebocek[18] = 1;
			hucrebocek[25] = 1;
			hucrebocek[30] = 1;
			hucrebocek[37] = 1;
			int bocekno = 0;
			for (int n = 1; n <= hs; n++)
			{
				if (hucrebocek[n] == 1)
				{
					hucrekod[n] = 0;
					bocekno++;
					hucrebocekisimleri[n] = bocekno;
				}
			}
		}
		// The fixed codes override the random ones: jokers first, then colour 1 and colour 2 on
		// the target cells, then more jokers.
		hucrekod[5] = 100;
		hucrekod[11] = 100;
		hucrekod[14] = 100;
		hucrekod[17] = 100;
		hucrekod[20] = 100;
		hucrekod[23] = 100;
		hucrekod[26] = 100;
		hucrekod[29] = 100;
		hucrekod[32] = 100;
		hucrekod[38] = 100;
		hucrekod[6] = 1;
		hucrekod[12] = 1;
		hucrekod[18] = 1;
		hucrekod[24] = 1;
		hucrekod[30] = 1;
		hucrekod[36] = 1;
		hucrekod[7] = 2;
		hucrekod[13] = 2;
		hucrekod[19] = 2;
		hucrekod[25] = 2;
		hucrekod[31] = 2;
		hucrekod[37] = 2;
		hucrekod[1] = 100;
		hucrekod[2] = 100;
		hucrekod[8] = 100;
		hucrekod[42] = 100;
		hucrekod[35] = 100;
		hucrekod[41] = 100;
		// Picks each cell's material from its code and shows every non-empty cell at its point.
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
			if (hucrekod[i] > 0 && hucrekod[i] != 9)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
			}
		}
		// Resets the scale of all 12 bug objects, and the loop after it places one bug object per
		// bug cell in cell order.
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		int hangibocek = 1;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + hangibocek.ToString()).transform.position = dizihucrenokta[i];
				hangibocek++;
			}
		}
		// Computes the flight start points for the drmh2 animation from the target cells.
		for (int i = 1; i <= hedef2sayi; i++)
		{
			gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z -= 10f;
		}
		efekleri1000gotur();
	}
}
