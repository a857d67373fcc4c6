/*
 * Runs one level of a flower-merging board game on a 40-cell grid. It advances once per frame
 * through the main state drm in Update, plus side machines for bug removal (drmbocek, drmbocek1,
 * drmbocek2) and second-goal markers (drmh2). Cells live in parallel arrays indexed 1..40:
 * hucrekod holds 0 for empty, colour + 10 per merge, or 100 for a joker; hucrecicekisimleri names
 * the drawing object; hucrebocek marks bugs. A move read from myonu and hareketlicicek slides,
 * merges, bounces back or detonates jokers that grow their neighbours and chain. Completed flowers
 * are counted, a new flower spawns, the move count drops, and lives refill over time through
 * PlayerPrefs.
 */
using System;
using UnityEngine;


public class level70kodgame : MonoBehaviour
{
	/// <summary>
	/// Score-table destinations indexed 1..4 by colour code; slot 0 is unused. Filled from the
	/// htc1..htc4 objects and re-read after each camera move, so flying flowers and effects aim at
	/// the table's current position.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera stops used by the pans: 0 is the plain board view, 1→2→3 the opening tour in
	/// kamerayihareketettir, and 3→4 and 4→5 the section changes.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Board section. 0 uses all 40 cells; 1, 2 and 3 narrow the spawn range in
	/// boshucreyeyenicicekata and pick which section check runs from state 19.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Camera position saved when the out-of-moves window takes over the view; state 60 puts it
	/// back.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Required count per colour slot; hedeftamamlandimikontrolet compares only slots 1 and 2
	/// against hedeftcs.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Count reached so far per colour slot, shown beside hedefcs as required/reached.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Board cells carrying a second-goal marker, one per slot 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// Per-slot state of the second goal: 0 still open, 2 matched and being animated by the drmh2
	/// machine, 1 finished and never matched again.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Colour code a completed flower needs to satisfy each hedef2 slot; it also chooses the
	/// dizitcy destination the marker flies to and the hedeftcs slot it counts toward.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// Resting scale of a flower object; the grow and shrink animations start from it, and parked
	/// objects are reset to it so the spawner can reuse them.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	/// <summary>
	/// Step of the opening camera tour: 1 first pan, 2 a short pause, 3 second pan.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Content code per cell 1..40: 0 empty, 100 joker, otherwise colour + 10 per merge, so colour
	/// 2 merged twice is 22. Codes 31..49 mark a completed flower. Index 0 is set to 0 on reset and
	/// serves as the value read through unused neighbour slots.
	/// </summary>
	private int[] hucrekod = new int[41];

	/// <summary>
	/// 1 where a bug sits. Index 0 is never set, so lookups through an unused neighbour slot (value
	/// 0) read 0 and count as no bug.
	/// </summary>
	private int[] hucrebocek = new int[41];

	/// <summary>
	/// Number of the "bocek" object drawn on each cell, 0 when the cell has none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];

	/// <summary>
	/// Number of the "c" object drawing each cell. Reset makes it the identity 1..40, and after
	/// that values are only ever swapped between two cells, so it stays a permutation and each
	/// object belongs to exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];

	/// <summary>
	/// Moves left: 50 after a reset, one less in state 43 and one less when the goal is reached.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// Cell count; the 41-long arrays are used at indexes 1..hs.
	/// </summary>
	private int hs = 40;

	/// <summary>
	/// World position of each cell, taken from the scene placement of its c object in Awake before
	/// the object is parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];

	/// <summary>
	/// Scratch list of spawn candidates, packed from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[41];

	/// <summary>
	/// Queue of joker cells still to detonate in a chain, packed toward index 1; only slots 1..15
	/// are used.
	/// </summary>
	private int[] jokercevjoker = new int[41];

	/// <summary>
	/// Destination per completed flower found around a joker, parallel to
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbours of the current cell in slots 1..8, packed from 1 with 0 in unused slots. Joker
	/// blasts, bug moves and completed-flower bug checks all share it, so each refills it before
	/// reading.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed-flower cells among jokercevresi, packed from 1; tamamlananciceksayisi holds how
	/// many.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Counts spawn coin flips that came up 2; every fourth one turns the spawned flower into a
	/// joker.
	/// </summary>
	private int jokersirasi;

	private int tamamlananciceksayisi;

	/// <summary>
	/// Number of non-zero entries in jokercevresi, recounted each time it is filled.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state of the Update machine. Helper methods advance it with drm++, so neighbouring
	/// state numbers must stay in order, e.g. 9→10, 301→302, 403→404.
	/// </summary>
	public int drm;

	/// <summary>
	/// Step of tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	private int drm1;

	/// <summary>
	/// True while any cell has a bug; the bug-clearing machines recompute it over the whole board
	/// after removing bugs.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Step of the bug check around a single completed flower; the value 100 tells drm1 step 8 that
	/// it has finished.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Step of the machine that removes bugs sitting directly around a detonated joker; 0 when
	/// idle.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Step of the machine that fires balls from completed flowers around a joker at the bugs next
	/// to them; 0 when idle.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale and lerp progress of the second-goal markers while drmh2 runs.
	/// </summary>
	private float h2buyukluk;

	private float h2hiz;

	/// <summary>
	/// Ball lerp progress and then bug scale for drmbocek and drmbocek1; hizbocek2 does the same
	/// for drmbocek2.
	/// </summary>
	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// When true, every completed flower counts toward slot 1 and flies to dizitcy[1], whatever its
	/// colour.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Step of the second-goal marker animation; states 19, 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;

	private int hedef2sayi = 8;

	/// <summary>
	/// Public flag that is true only while state 6 waits for a move.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Public move direction 1..4 for hareketlicicek. In cell numbers, 1 is −8, 2 is +8, 3 is +1
	/// and 4 is −1. State 6 waits for it, and it is cleared once the move is resolved.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Public name of the c object being moved; hareketlicicekneredennereye turns it back into a
	/// cell number.
	/// </summary>
	public string hareketlicicek;

	/// <summary>
	/// Source cell of the current move; hc2 is the target, and 0 there means the direction is not
	/// allowed.
	/// </summary>
	private int hc1;

	private int hc2;

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Ball sources (completed-flower cells); bocektopnereye holds the bug cell each ball targets,
	/// with the same index forming a pair packed from 1.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Destination slot for the flower in tamamlanancicekyerinegit: its colour code, or 1 when
	/// hedefyeriaynimi is true.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Goal mode; the value 2 enables the hedef2 marker checks.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Second neighbour buffer, so the neighbours of each completed flower can be scanned without
	/// overwriting jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Bug level 1..5, used as the matbocek index. It rises when a move kills no bug, and at 5 a
	/// bug moves and eats a flower.
	/// </summary>
	private int bocekseviye;

	/// <summary>
	/// Flower materials: 0 joker, 1..6 first stage, 7..12 second, 13..18 third, 19..24 fourth, so
	/// colour c at stage s uses mat[c + 6 × (s − 1)].
	/// </summary>
	private Material[] mat = new Material[25];

	private Material matx;

	/// <summary>
	/// Bug materials indexed by bocekseviye 1..5; slot 0 stays empty.
	/// </summary>
	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Current scale of the flowers being grown or shrunk on their way to the score table.
	/// </summary>
	private float buyukluk;

	/// <summary>
	/// Start point of each second-goal marker's flight: its cell position moved 10 units toward
	/// negative z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int can;

	/// <summary>
	/// Number of colours that spawn; with 2, only codes 1 and 2 appear as new flowers.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Shared lerp progress or scale for the single animation the current state runs; each state
	/// resets it before starting.
	/// </summary>
	private float hiz;

	/// <summary>
	/// Frame counters for fixed pauses (sayac in the main flow, sayac1 for joker effects), so pause
	/// length depends on frame rate.
	/// </summary>
	private int sayac;

	private int sayac1;

	/// <summary>
	/// Set true by a reset. The out-of-moves window offers the extra-moves button only while it is
	/// true, then clears it.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	private double fark1;

	/// <summary>
	/// Seconds needed to refill one life, read from PlayerPrefs cansure.
	/// </summary>
	private int sure;

	/// <summary>
	/// Joker currently detonating in a chain.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed flowers fly to the table and are counted directly. When false they are
	/// only removed, and counting happens when the second-goal markers finish. A reset sets it
	/// false.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bug count stored at the previous bug check; state 400 compares against it.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell of the bug chosen to move; bocekhucre2 is the neighbour it moves to.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	void Awake()
	{
		// Side machines start idle so they do nothing in the first Update frames.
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
		// Camera starts away from the board until state 2 or the opening tour places it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// Materials are copied from scene objects here, before Start destroys the materyaller
		// object. The mc object order is mapped so the index follows colour within stage.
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
		// Table destinations must exist before any flower or effect is sent toward them.
		tamamlananciceklerinyerleri();
		// Each c object's scene position defines its cell. The object is then parked at (1000,
		// 1000, 1000), the off-screen spot used throughout to hide objects, until a reset places
		// flowers.
		for (int i = 1; i <= hs; i++)
		{
			dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// Score table and goal texts stay hidden until state 2 or oyununoynanmasiniayarla shows
		// them.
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
	/// Caches the positions of htc1..htc4 as destinations 1..4; called again after camera moves.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}

	/// <summary>
	/// Runs after Awake has already copied the materials, so their source objects can be removed.
	/// </summary>
	void Start()
	{
		Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Plays the opening tour one frame at a time while drm is 3. Vector3.Lerp clamps t at 1, so
	/// the position reaches the end point exactly and the equality test ends each pan. The first
	/// pan takes about two seconds (t grows by Δt/2), the pause ten frames, and the second pan half
	/// a second. Reaching dizicamera[3] moves drm from 3 to 4.
	/// </summary>
	void kamerayihareketettir()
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
				// drm becomes 4 here, so Update stops calling this method.
				drm++;
			}
			break;
		}
	}

	/// <summary>
	/// Runs the main machine first, then the three side machines, all in the same frame. A side
	/// machine started by the main switch (drmbocek1, drmh2) therefore takes its first step in that
	/// frame. Several main states only wait for the side machines to return to 0.
	/// </summary>
	void Update()
	{
		switch (drm)
		{
		// Entering play costs a life; with none left, the no-lives screen runs instead.
		case 1:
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
			// Section 1 plays the camera tour first; other sections jump straight to the board
			// view.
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
		// Resets the button and ad helper components on other objects, then refreshes table
		// destinations before play begins.
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		// Waits for myonu to be set by another component; input is closed while the move is
		// processed.
		case 6:
			if (myonu > 0)
			{
				hamlezamani = false;
				drm = 7;
			}
			break;
		// A disallowed direction gives hc2 = 0; the move is dropped without spending anything.
		case 7:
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
		// Tints the particles of both cells, then pushes the target flower one unit along z so the
		// moving flower draws over it; state 10 undoes the shift.
		case 8:
			cicekparticlerenkbelirle(hc1);
			if (hc2 > 0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0f;
			drm = 9;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		// The bug test must come before the empty test, because a bug cell also has code 0. Moving
		// into a bug bounces the flower back.
		case 10:
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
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
		// hamleyikontrolet may swap joker data, but a second call gives the same answer. After the
		// swap both cells hold the moving flower's code, so the second call sees equal codes and
		// returns 1 again.
		case 15:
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
		// After the merge, codes 31..49 mean the flower is complete and leaves the board; lower
		// codes end the move.
		case 16:
			cicegibirlestir();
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
		// In second-goal mode, a completed flower on a matching hedef2 cell also starts the marker
		// animation.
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
		// Goes on only once drmh2 is 0, so the marker animation finishes before the section or
		// goal check. Sections 1 and 2 first test whether their bugs are gone; other sections go
		// on to the goal check.
		case 19:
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
		// Section 1 is cleared when cells 23, 25, 26 and 28 have no bug; the camera then pans to
		// section 2. Otherwise play continues in section 1.
		case 500:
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
		// Section 2 is cleared when cells 17, 19, 20 and 22 have no bug, which leads to section 3.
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
		// When the goal is reached, state 43 is skipped, so hedeftamamlandimikontrolet takes off
		// the last move instead.
		case 24:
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
		// About 90 frames of pause before the win screen.
		case 25:
			sayac++;
			if (sayac > 90)
			{
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			drm = 0;
			break;
		// Bounced moves return to state 5 without spending a move or spawning a flower.
		case 35:
			hiz = 0f;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm = 5;
			break;
		// Slide into an empty cell: code and object number move to hc2, and the move then ends
		// normally.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm = 41;
			break;
		// With bugs on the board, the bug level is updated (and a bug may move) before the new
		// flower spawns.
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
			boshucreyeyenicicekata();
			drm = 43;
			break;
		// The new flower is placed before the counter drops. At 0, the window opens after a
		// 45-frame pause; no case handles 52, so the machine waits there until drm is changed
		// elsewhere.
		case 43:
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
				hamlesifirlandipenceresi();
				drm = 52;
			}
			break;
		// Resumes after the out-of-moves window. The camera returns to kameranokta, and the new
		// move count comes from the artipuan field of the extra-moves button component.
		case 60:
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		// No lives left: shows the waiting screen, then counts down to the next refill.
		case 200:
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 1;
			sure = PlayerPrefs.GetInt("cansure");
			drm = 202;
			break;
		// Remaining time is sure minus the seconds since canzaman. Round-tripping DateTime.Now
		// through ToString drops fractions of a second, so the values are whole seconds. Example:
		// 125 left gives minutes (125 − 5) / 60 = 2, shown as "02", and seconds 5, shown as "05",
		// so "02:05". At 600 or more no zero is prefixed, so 754 gives "12:34". Once it goes below
		// 0, lives are refilled and state 1 tries to spend one again.
		case 202:
			{
				string dakika1 = "a";
				string saniye1 = "b";
				fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1 = (double)sure - fark1;
				if (fark1 < 0.0)
				{
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 0;
					drm = 1;
				}
				else
				{
					if (fark1 >= 600.0)
					{
						dakika1 = ((fark1 - fark1 % 60.0) / 60.0).ToString();
					}
					else if (fark1 >= 60.0)
					{
						dakika1 = "0" + ((fark1 - fark1 % 60.0) / 60.0);
					}
					else
					{
						dakika1 = "00";
					}

					if (fark1 % 60.0 < 10.0)
					{
						saniye1 = "0" + (fark1 % 60.0).ToString();
					}
					else
					{
						saniye1 = (fark1 % 60.0).ToString();
					}

					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
				}
				break;
			}
		// Two jokers met. The chain queue is cleared, hc2 becomes the blast centre, and both cells
		// are emptied so no later neighbour scan finds them as jokers.
		case 300:
		{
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
		// jokerincevresineefekgonder advances drm to 302 once the effect reaches the first
		// neighbour.
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		// Every neighbouring flower grows one stage. With bugs present, drmbocek1 removes the bugs
		// around the blast in parallel.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar)
			{
				drmbocek1 = 1;
			}
			drm = 303;
			break;
		// buyukluk restarts from resting scale for the grow, fly and shrink of completed
		// neighbours.
		case 303:
			hiz = 0f;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi())
			{
				drm = 304;
			}
			else
			{
				drm = 315;
			}
			break;
		// tamamlananciceklerhedef2icindemi reads the list that
		// jokerincevresindetamamlanancicekvarmi built in state 303.
		case 304:
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
			{
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		// Waits for drmbocek1 to finish, then looks for bugs next to each completed flower. If any
		// are found, drmbocek2 fires balls at them while the flowers animate.
		case 3040:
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
		// Grows at 11 per second from 1.3 until the scale passes 6, about 0.43 s.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			if (buyukluk > 6f)
			{
				hiz = 0f;
				drm = 306;
			}
			break;
		// jokercevresindekicicekleriyerinegoturhareket advances drm to 307 when the first flower
		// arrives; without flight mode the flight is skipped.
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
		// In flight mode the flowers are counted by colour; otherwise their codes are only
		// cleared, and counting is left to the second-goal markers.
		case 308:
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
		// 55-frame pause so the effects can play before they are parked.
		case 3090:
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
		// Both bug machines must be idle before a chain or the end-of-move checks run. New jokers
		// next to the blast are appended to the queue by jokercevresindejokervarmi.
		case 315:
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
		// Starts a chain step. Per-blast lists are cleared, and hc1 and hc2 are zeroed because the
		// chain no longer belongs to the player's move.
		case 320:
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int k = 1; k < 9; k++)
			{
				jokercevresitamamlanancicek[k] = 0;
				jokercevresi[k] = 0;
			}
			drm = 321;
			break;
		// Takes the first queued joker, removes it from the queue and zeroes its code so later
		// neighbour scans do not queue it again. If slot 15 is passed with nothing found, the
		// chain ends after a 55-frame pause.
		case 321:
			for (int l = 1; l <= 15; l++)
			{
				if (jokercevjoker[l] > 0)
				{
					jhucresi = jokercevjoker[l];
					jokercevjoker[l] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi, s2: false);
					hiz = 0f;
					drm = 322;
					break;
				}
				if (l == 15)
				{
					sayac1 = 0;
					drm = 3210;
				}
			}
			break;
		case 3210:
			sayac1++;
			if (sayac1 > 55)
			{
				efekleri1000gotur();
				drm = 19;
			}
			break;
		// Same effect flight as state 301, advancing to 323.
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		// Chain version of state 302. Here the machine waits in 3230 until drmbocek1 has removed
		// the bugs before looking at completed flowers.
		case 323:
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
		// Shrinks further than state 307 does (below −2 rather than 0), so this step lasts about
		// 0.9 s instead of about 0.67 s.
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
		// Waits for the marker animation and both bug machines before collecting more jokers.
		case 330:
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
			{
				drm = 350;
			}
			break;
		// Adds every joker around this blast to the queue, then zeroes later repeats so each joker
		// detonates once. Loops back to 320 to take the next one.
		case 350:
		{
			for (int j = 1; j <= jokerchs; j++)
			{
				if (hucrekod[jokercevresi[j]] != 100)
				{
					continue;
				}
				for (int k = 1; k < 15; k++)
				{
					if (jokercevjoker[k] == 0)
					{
						jokercevjoker[k] = jokercevresi[j];
						break;
					}
				}
			}
			for (int l = 1; l < 15; l++)
			{
				for (int m = l + 1; m < 15; m++)
				{
					if (jokercevjoker[l] == jokercevjoker[m])
					{
						jokercevjoker[m] = 0;
					}
				}
			}
			drm = 320;
			break;
		}
		// If the bug count is unchanged since the last check, no bug died this move, so the level
		// rises and bugs are recoloured. Example: 3 bugs before and 3 now raise level 2 to 3; 3
		// before and 2 now leave it unchanged. Before the first check the stored count is 0. At
		// level 5 a bug moves instead of a plain spawn.
		case 400:
		{
			int boceksayisi1 = boceksayisi;
			boceksayisi = 0;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
					boceksayisi++;
				}
			}
			if (boceksayisi1 == boceksayisi)
			{
				bocekseviye++;
				bocekseviyeRengi();
			}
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
		// Short pause of 12 frames before the bug moves.
		case 401:
			sayac++;
			if (sayac > 12)
			{
				drm = 402;
			}
			break;
		// bocekbaskabirhucreyegitayar stays in 402 and draws again next frame when the chosen
		// neighbour already has a bug; otherwise it moves on to 403.
		case 402:
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		// The eaten flower is pulled forward, and hiz now holds its scale for the shrink in 405.
		case 404:
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		// The bug's object number follows it only now, because states 403–405 still find the bug
		// object through bocekhucre1.
		case 406:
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
		// After a bug has eaten, the level drops back to 1 and the spawn runs.
		case 408:
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		// Removes bugs on the cells in jokercevresi, which still holds the blast neighbours; empty
		// slots are 0 and read as no bug. Bugs shrink from 1 to 0 at 1.5 per second (about 0.67
		// s), are parked, their cell flags are cleared, and bocekvar is recomputed for the whole
		// board.
		switch (drmbocek1)
		{
		case 1:
		{
			bool bocekvarmi = false;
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
			hizbocek -= Time.deltaTime * 1.5f;
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi[l]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[l]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0f)
			{
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int m = 1; m < 9; m++)
			{
				if (hucrebocek[jokercevresi[m]] == 1)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[m]]).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			drmbocek1 = 5;
			break;
		case 5:
			for (int n = 1; n < 9; n++)
			{
				if (hucrebocek[jokercevresi[n]] == 1)
				{
					hucrebocek[jokercevresi[n]] = 0;
					hucrebocekisimleri[jokercevresi[n]] = 0;
				}
			}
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
		// Fires one ball per pair built by jokercevresindetamamlanancicekcevresindebocekvarmi,
		// using the bocektopgonder objects numbered in pair order. All balls share one t, so they
		// land together, and the first ball's arrival ends the flight after about a second.
		switch (drmbocek2)
		{
		case 1:
		{
			int bktopilkyer = 0;
			for (int m = 1; m < 17; m++)
			{
				if (bocektopnereden[m] > 0)
				{
					bktopilkyer++;
					GameObject.Find("bocektopgonder" + bktopilkyer).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
					GameObject.Find("bocektopgonder" + bktopilkyer).transform.position = dizihucrenokta[bocektopnereden[m]];
				}
			}
			hizbocek2 = 0f;
			drmbocek2++;
			break;
		}
		case 2:
		{
			int bktopilkyer = 0;
			hizbocek2 += Time.deltaTime * 1f;
			for (int n = 1; n < 17; n++)
			{
				if (bocektopnereden[n] > 0)
				{
					bktopilkyer++;
					GameObject.Find("bocektopgonder" + bktopilkyer).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[n]], dizihucrenokta[bocektopnereye[n]], hizbocek2);
				}
			}
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}
			break;
		}
		// All sixteen ball objects are parked, used or not.
		case 3:
			for (int i = 1; i < 17; i++)
			{
				GameObject.Find("bocektopgonder" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek2 = 1f;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime * 1.5f;
			for (int n = 1; n < 17; n++)
			{
				if (bocektopnereye[n] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[n]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
				}
			}
			if (hizbocek2 <= 0f)
			{
				drmbocek2++;
			}
			break;
		// A bug hit by two balls appears in two pairs; the object-number check makes the second
		// pair skip it.
		case 5:
			for (int i = 1; i < 17; i++)
			{
				if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					hucrebocek[bocektopnereye[i]] = 0;
					hucrebocekisimleri[bocektopnereye[i]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		// Returning drmbocek2 to 0 releases the main states waiting in 315 and 330.
		case 6:
			bocekvar = false;
			for (int n = 1; n <= hs; n++)
			{
				if (hucrebocek[n] == 1)
				{
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
			break;
		}
		// Animates every slot marked 2. It hides the completed flower on that cell and the slot's
		// ground marker, grows the goal marker past 5 at 9 per second, flies it from
		// gecicibaslangicnokta to the table slot of its colour while shrinking, and then shrinks
		// it out.
		switch (drmh2)
		{
		case 1:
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
		// All matched markers share h2hiz, so one arriving means all have; Lerp clamps t at 1, so
		// the end point is reached exactly.
		case 3:
			h2hiz += Time.deltaTime * 5f;
			h2buyukluk -= Time.deltaTime * 4f;
			for (int n = 1; n <= hedef2sayi; n++)
			{
				if (hedef2kontrol[n] == 2)
				{
					GameObject.Find("hedef2cicek" + n).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find("hedef2cicek" + n).transform.position = Vector3.Lerp(gecicibaslangicnokta[n], dizitcy[hedef2kontrol1[n]], h2hiz);
					if (GameObject.Find("hedef2cicek" + n).transform.position == dizitcy[hedef2kontrol1[n]])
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
		// Finished slots become 1 so they can never match again. Without flight mode this is where
		// the flower counts: a slot requiring colour 2 adds one to hedeftcs[2] and plays the
		// second effect.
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
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
					if (!hedef1yerinegotur)
					{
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
		// 55-frame pause for the effects, then the machine goes idle and the waiting main states
		// continue.
		case 6:
			sayac++;
			if (sayac > 55)
			{
				efekleri1000gotur();
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts the cells with a bug and writes the number to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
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
	/// For each completed flower around the current joker, lists its own neighbours in
	/// jokercevresi2a and records each bug among them as a ball pair. Returns true when at least
	/// one pair was recorded. The pair arrays hold pairs 1..16, and a bug next to two completed
	/// flowers is listed twice.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bul = false;
		int bktopsayisi = 0;
		for (int i = 1; i < 17; i++)
		{
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= tamamlananciceksayisi; j++)
		{
			for (int k = 1; k < 9; k++)
			{
				jokercevresi2a[k] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[j]);
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi2a[l]] == 1)
				{
					bktopsayisi++;
					bocektopnereden[bktopsayisi] = jokercevresitamamlanancicek[j];
					bocektopnereye[bktopsayisi] = jokercevresi2a[l];
					bul = true;
				}
			}
		}
		return bul;
	}

	/// <summary>
	/// Applies matbocek[bocekseviye] to all twelve bug objects, so bocekseviye has to stay within
	/// 1..5.
	/// </summary>
	void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten flower from resting scale at 5 per second (about a quarter second) and
	/// moves drm from 405 to 406 when it reaches 0.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz -= Time.deltaTime * 5f;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0f)
		{
			drm++;
		}
	}

	/// <summary>
	/// Picks a bug uniformly: the k-th bug cell, with k from Random.Range(1, n + 1), whose int
	/// upper bound is exclusive. Then it picks a random neighbour. The move is committed only if
	/// that neighbour has no bug: the target takes the bug flag and loses its flower code, the
	/// source loses the bug, and drm goes to 403. Otherwise nothing changes and the next frame
	/// draws again.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int boceklihucresayisi = 0;
		int bocekrastgelesecim = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				boceklihucresayisi++;
			}
		}
		bocekrastgelesecim = UnityEngine.Random.Range(1, boceklihucresayisi + 1);
		boceklihucresayisi = 0;
		for (int j = 1; j <= hs; j++)
		{
			if (hucrebocek[j] == 1)
			{
				boceklihucresayisi++;
				if (boceklihucresayisi == bocekrastgelesecim)
				{
					bocekhucre1 = j;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if (hucrebocek[bocekhucre2] == 0)
		{
			hucrebocek[bocekhucre2] = 1;
			// The target's code becomes 0 now, so spawning and moves treat it as a bug cell from
			// this frame.
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0f;
			drm++;
		}
	}

	/// <summary>
	/// Slides the bug object at 5 per second (0.2 s) and advances drm from 403 to 404 on arrival.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime * 5f;
		GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}

	/// <summary>
	/// Uses the shared neighbour list, so it overwrites jokercevresi and jokerchs, then picks one
	/// filled slot at random. Every cell has at least three neighbours, so the range is never
	/// empty.
	/// </summary>
	void bocegincevresinibul(int s1)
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
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 at 2 per second (half a second), then refreshes destinations and
	/// goes to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz += Time.deltaTime * 2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}

	/// <summary>
	/// Same pan from stop 4 to stop 5 for section 3.
	/// </summary>
	void kamerabolum2denbolum3ye()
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
	/// Marks hedef2 slots satisfied by the just-completed flower at hc2. The slot's cell must be
	/// hc2, the slot still open, and the flower's colour (code % 10) equal to the slot's required
	/// colour. Example: code 32 on cell 10 matches slot 2 (cell 10, colour 2); code 31 there does
	/// not.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool sonuc = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
				{
					hedef2kontrol[i] = 2;
					sonuc = true;
				}
			}
		}
		return sonuc;
	}

	/// <summary>
	/// Overwrites destinations 1..3 with fixed points for sections 1 and 2; other sections leave
	/// them unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle()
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
	/// Switches the HUD to the no-lives screen: play texts and the extra-moves button are hidden,
	/// and the retry panel and life counter are shown.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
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
	/// Restores the play HUD with the new move count and hides the out-of-moves window and its
	/// buttons.
	/// </summary>
	void oyunundevamiicinayar()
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
	/// Opens the out-of-moves window. It saves the camera position for state 60, moves the camera
	/// to the window, hides the play HUD and shows retry and lives. The extra-moves button is
	/// offered only once per life, through reklam15saniye, and helper components learn which choice
	/// is active through their drm1 fields.
	/// </summary>
	void hamlesifirlandipenceresi()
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
		// The retry label follows the language string stored in PlayerPrefs dilsecimi.
		string dilsecimi = PlayerPrefs.GetString("dilsecimi");
		if (dilsecimi != null)
		{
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
				break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are refilled before they are read, so a refill that came due during play is
		// counted. Tekraroyna.drm becomes 1 with no lives left and 50 otherwise.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds one life per full cansure seconds since canzaman, up to maxcansayisi. Nothing happens
	/// at or above the cap or before a full period has passed. Example: cansure 600 and 1500 s
	/// elapsed give remainder 300 and two lives, and canzaman becomes now − 300 s, so the third
	/// life comes 300 s later.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansure = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") >= maxcan)
		{
			return;
		}
		double farkzaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		double donus = farkzaman % (double)cansure;
		farkzaman -= donus;
		farkzaman /= (double)cansure;
		if (farkzaman >= 1.0)
		{
			// canzaman moves back by the leftover seconds so a partly elapsed period is not lost.
			PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-donus)).ToString());
			farkzaman += (double)PlayerPrefs.GetInt("cansayisi");
			if (farkzaman > (double)maxcan)
			{
				farkzaman = maxcan;
			}
			PlayerPrefs.SetInt("cansayisi", (int)farkzaman);
		}
	}

	/// <summary>
	/// Win screen: moves the camera, destroys the board and table objects, shows the finish panels
	/// and the next button, and starts the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Section 1 counts as cleared when none of cells 23, 25, 26 and 28 has a bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool sonuc = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// Section 2 counts as cleared when none of cells 17, 19, 20 and 22 has a bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool sonuc = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			sonuc = true;
		}
		return sonuc;
	}

	/// <summary>
	/// The goal is met when slots 1 and 2 have reached their targets. On success one move is taken
	/// off here, because state 43 is skipped on that path.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool hedeftamam = false;
		if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
		{
			hedeftamam = true;
		}
		if (hedeftamam)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return hedeftamam;
	}

	/// <summary>
	/// Runs the completed flower at hc2 through drm1: record its slot and empty the cell, grow it
	/// past 4, fly it to the table (flight mode only), shrink it out, count it (flight mode only),
	/// and wait until drmbocek reports 100. drmbocek runs alongside from the first step and clears
	/// bugs next to the flower. The last step sets drm to 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			// The colour is the last digit, so code 32 gives slot 2. The cell is emptied now so
			// later neighbour scans ignore it.
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Pulled 8 units along −z so it draws over its neighbours while it grows.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.z - 8f);
			if (hedefyeriaynimi)
			{
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			// Grows at 11 per second from 1.3 until past 4, about a quarter second.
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
		// The flight starts from the cell position, moving at 5 per second while shrinking at 4.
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
		// Shrinks at 8 per second. At 0 the object is parked and its scale reset so the spawner
		// can reuse it.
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
		// Adds the flower to its slot's count and plays the effect for that colour slot.
		case 6:
		{
			hedeftcs[tckodu]++;
			bool golclerefek = false;
			bool efek = false;
			bool efek2 = false;
			bool efek3 = false;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (tckodu == 1)
			{
				golclerefek = true;
			}
			else if (tckodu == 2)
			{
				efek = true;
			}
			if (tckodu == 3)
			{
				efek2 = true;
			}
			if (tckodu == 4)
			{
				efek3 = true;
			}
			efekpuantablosunda(golclerefek, efek, efek2, efek3);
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
		// The bug check must have reached 100 before the move continues.
		case 8:
			if (drmbocek == 100)
			{
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
		}
		// Checks the flower's neighbours for bugs. If any are found, a ball per bug flies from the
		// flower (bocektop objects numbered in neighbour order), the bugs shrink out over about
		// 0.67 s and are removed, and bocekvar is recomputed. Step 20 → 100 is the done signal
		// read by drm1 step 8.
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
			int bktopsayisi = 0;
			for (int k = 1; k <= jokerchs; k++)
			{
				if (hucrebocek[jokercevresi[k]] == 1)
				{
					bktopsayisi++;
					GameObject.Find("bocektop" + bktopsayisi).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0f;
			drmbocek = 40;
			break;
		}
		// All balls share hizbocek, so the first ball's arrival at its bug ends the flight for
		// all.
		case 40:
		{
			hizbocek += Time.deltaTime * 1f;
			int bktopsayisi = 0;
			int bktopalti = 0;
			int bktopsayisifarkiyoktur = 1;
			for (int l = 1; l <= jokerchs; l++)
			{
				if (hucrebocek[jokercevresi[l]] == 1)
				{
					bktopsayisi++;
					GameObject.Find("bocektop" + bktopsayisi).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[l]], hizbocek);
					if (bktopalti == 0)
					{
						bktopalti = jokercevresi[l];
						bktopsayisifarkiyoktur = bktopsayisi;
					}
				}
			}
			if (GameObject.Find("bocektop" + bktopsayisifarkiyoktur).transform.position == dizihucrenokta[bktopalti])
			{
				drmbocek = 41;
			}
			break;
		}
		case 41:
			for (int i = 1; i <= jokerchs; i++)
			{
				GameObject.Find("bocektop" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1f;
			drmbocek = 5;
			break;
		case 5:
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
			for (int k = 1; k < 9; k++)
			{
				if (hucrebocekisimleri[jokercevresi[k]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int l = 1; l < 9; l++)
			{
				if (hucrebocek[jokercevresi[l]] == 1)
				{
					hucrebocek[jokercevresi[l]] = 0;
				}
			}
			drmbocek = 8;
			break;
		case 8:
			bocekvar = false;
			// This loop runs up to hs, so cell 40 is checked too.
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
	/// Clears slots 1..8. jokercevresinibul writes only the slots a cell has, so this has to run
	/// first.
	/// </summary>
	void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Neighbour table for a grid 8 cells wide and 5 rows deep, numbered row by row from 1. Inner
	/// cells get 8 neighbours (10 → 1, 2, 3, 11, 19, 18, 17, 9), edge cells 5 and corners 3, packed
	/// from slot 1. A value outside 1..40 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1)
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
			jokercevresi[2] = 12;
			jokercevresi[3] = 11;
			jokercevresi[4] = 10;
			jokercevresi[5] = 2;
			break;
		case 4:
			jokercevresi[1] = 5;
			jokercevresi[2] = 13;
			jokercevresi[3] = 12;
			jokercevresi[4] = 11;
			jokercevresi[5] = 3;
			break;
		case 5:
			jokercevresi[1] = 6;
			jokercevresi[2] = 14;
			jokercevresi[3] = 13;
			jokercevresi[4] = 12;
			jokercevresi[5] = 4;
			break;
		case 6:
			jokercevresi[1] = 7;
			jokercevresi[2] = 15;
			jokercevresi[3] = 14;
			jokercevresi[4] = 13;
			jokercevresi[5] = 5;
			break;
		case 7:
			jokercevresi[1] = 8;
			jokercevresi[2] = 16;
			jokercevresi[3] = 15;
			jokercevresi[4] = 14;
			jokercevresi[5] = 6;
			break;
		case 8:
			jokercevresi[1] = 16;
			jokercevresi[2] = 15;
			jokercevresi[3] = 7;
			break;
		case 9:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 10;
			jokercevresi[4] = 18;
			jokercevresi[5] = 17;
			break;
		case 10:
			jokercevresi[1] = 1;
			jokercevresi[2] = 2;
			jokercevresi[3] = 3;
			jokercevresi[4] = 11;
			jokercevresi[5] = 19;
			jokercevresi[6] = 18;
			jokercevresi[7] = 17;
			jokercevresi[8] = 9;
			break;
		case 11:
			jokercevresi[1] = 2;
			jokercevresi[2] = 3;
			jokercevresi[3] = 4;
			jokercevresi[4] = 12;
			jokercevresi[5] = 20;
			jokercevresi[6] = 19;
			jokercevresi[7] = 18;
			jokercevresi[8] = 10;
			break;
		case 12:
			jokercevresi[1] = 3;
			jokercevresi[2] = 4;
			jokercevresi[3] = 5;
			jokercevresi[4] = 13;
			jokercevresi[5] = 21;
			jokercevresi[6] = 20;
			jokercevresi[7] = 19;
			jokercevresi[8] = 11;
			break;
		case 13:
			jokercevresi[1] = 4;
			jokercevresi[2] = 5;
			jokercevresi[3] = 6;
			jokercevresi[4] = 14;
			jokercevresi[5] = 22;
			jokercevresi[6] = 21;
			jokercevresi[7] = 20;
			jokercevresi[8] = 12;
			break;
		case 14:
			jokercevresi[1] = 5;
			jokercevresi[2] = 6;
			jokercevresi[3] = 7;
			jokercevresi[4] = 15;
			jokercevresi[5] = 23;
			jokercevresi[6] = 22;
			jokercevresi[7] = 21;
			jokercevresi[8] = 13;
			break;
		case 15:
			jokercevresi[1] = 6;
			jokercevresi[2] = 7;
			jokercevresi[3] = 8;
			jokercevresi[4] = 16;
			jokercevresi[5] = 24;
			jokercevresi[6] = 23;
			jokercevresi[7] = 22;
			jokercevresi[8] = 14;
			break;
		case 16:
			jokercevresi[1] = 7;
			jokercevresi[2] = 8;
			jokercevresi[3] = 24;
			jokercevresi[4] = 23;
			jokercevresi[5] = 15;
			break;
		case 17:
			jokercevresi[1] = 9;
			jokercevresi[2] = 10;
			jokercevresi[3] = 18;
			jokercevresi[4] = 26;
			jokercevresi[5] = 25;
			break;
		case 18:
			jokercevresi[1] = 9;
			jokercevresi[2] = 10;
			jokercevresi[3] = 11;
			jokercevresi[4] = 19;
			jokercevresi[5] = 27;
			jokercevresi[6] = 26;
			jokercevresi[7] = 25;
			jokercevresi[8] = 17;
			break;
		case 19:
			jokercevresi[1] = 10;
			jokercevresi[2] = 11;
			jokercevresi[3] = 12;
			jokercevresi[4] = 20;
			jokercevresi[5] = 28;
			jokercevresi[6] = 27;
			jokercevresi[7] = 26;
			jokercevresi[8] = 18;
			break;
		case 20:
			jokercevresi[1] = 11;
			jokercevresi[2] = 12;
			jokercevresi[3] = 13;
			jokercevresi[4] = 21;
			jokercevresi[5] = 29;
			jokercevresi[6] = 28;
			jokercevresi[7] = 27;
			jokercevresi[8] = 19;
			break;
		case 21:
			jokercevresi[1] = 12;
			jokercevresi[2] = 13;
			jokercevresi[3] = 14;
			jokercevresi[4] = 22;
			jokercevresi[5] = 30;
			jokercevresi[6] = 29;
			jokercevresi[7] = 28;
			jokercevresi[8] = 20;
			break;
		case 22:
			jokercevresi[1] = 13;
			jokercevresi[2] = 14;
			jokercevresi[3] = 15;
			jokercevresi[4] = 23;
			jokercevresi[5] = 31;
			jokercevresi[6] = 30;
			jokercevresi[7] = 29;
			jokercevresi[8] = 21;
			break;
		case 23:
			jokercevresi[1] = 14;
			jokercevresi[2] = 15;
			jokercevresi[3] = 16;
			jokercevresi[4] = 24;
			jokercevresi[5] = 32;
			jokercevresi[6] = 31;
			jokercevresi[7] = 30;
			jokercevresi[8] = 22;
			break;
		case 24:
			jokercevresi[1] = 15;
			jokercevresi[2] = 16;
			jokercevresi[3] = 32;
			jokercevresi[4] = 31;
			jokercevresi[5] = 23;
			break;
		case 25:
			jokercevresi[1] = 17;
			jokercevresi[2] = 18;
			jokercevresi[3] = 26;
			jokercevresi[4] = 34;
			jokercevresi[5] = 33;
			break;
		case 26:
			jokercevresi[1] = 17;
			jokercevresi[2] = 18;
			jokercevresi[3] = 19;
			jokercevresi[4] = 27;
			jokercevresi[5] = 35;
			jokercevresi[6] = 34;
			jokercevresi[7] = 33;
			jokercevresi[8] = 25;
			break;
		case 27:
			jokercevresi[1] = 18;
			jokercevresi[2] = 19;
			jokercevresi[3] = 20;
			jokercevresi[4] = 28;
			jokercevresi[5] = 36;
			jokercevresi[6] = 35;
			jokercevresi[7] = 34;
			jokercevresi[8] = 26;
			break;
		case 28:
			jokercevresi[1] = 19;
			jokercevresi[2] = 20;
			jokercevresi[3] = 21;
			jokercevresi[4] = 29;
			jokercevresi[5] = 37;
			jokercevresi[6] = 36;
			jokercevresi[7] = 35;
			jokercevresi[8] = 27;
			break;
		case 29:
			jokercevresi[1] = 20;
			jokercevresi[2] = 21;
			jokercevresi[3] = 22;
			jokercevresi[4] = 30;
			jokercevresi[5] = 38;
			jokercevresi[6] = 37;
			jokercevresi[7] = 36;
			jokercevresi[8] = 28;
			break;
		case 30:
			jokercevresi[1] = 21;
			jokercevresi[2] = 22;
			jokercevresi[3] = 23;
			jokercevresi[4] = 31;
			jokercevresi[5] = 39;
			jokercevresi[6] = 38;
			jokercevresi[7] = 37;
			jokercevresi[8] = 29;
			break;
		case 31:
			jokercevresi[1] = 22;
			jokercevresi[2] = 23;
			jokercevresi[3] = 24;
			jokercevresi[4] = 32;
			jokercevresi[5] = 40;
			jokercevresi[6] = 39;
			jokercevresi[7] = 38;
			jokercevresi[8] = 30;
			break;
		case 32:
			jokercevresi[1] = 23;
			jokercevresi[2] = 24;
			jokercevresi[3] = 40;
			jokercevresi[4] = 39;
			jokercevresi[5] = 31;
			break;
		case 33:
			jokercevresi[1] = 25;
			jokercevresi[2] = 26;
			jokercevresi[3] = 34;
			break;
		case 34:
			jokercevresi[1] = 25;
			jokercevresi[2] = 26;
			jokercevresi[3] = 27;
			jokercevresi[4] = 35;
			jokercevresi[5] = 33;
			break;
		case 35:
			jokercevresi[1] = 26;
			jokercevresi[2] = 27;
			jokercevresi[3] = 28;
			jokercevresi[4] = 36;
			jokercevresi[5] = 34;
			break;
		case 36:
			jokercevresi[1] = 27;
			jokercevresi[2] = 28;
			jokercevresi[3] = 29;
			jokercevresi[4] = 37;
			jokercevresi[5] = 35;
			break;
		case 37:
			jokercevresi[1] = 28;
			jokercevresi[2] = 29;
			jokercevresi[3] = 30;
			jokercevresi[4] = 38;
			jokercevresi[5] = 36;
			break;
		case 38:
			jokercevresi[1] = 29;
			jokercevresi[2] = 30;
			jokercevresi[3] = 31;
			jokercevresi[4] = 39;
			jokercevresi[5] = 37;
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
	/// Same table as jokercevresinibul, written to jokercevresi2a so the joker's own neighbour list
	/// stays intact; the caller clears the buffer first.
	/// </summary>
	void jokercevresinibul1(int s1)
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
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 11;
			jokercevresi2a[4] = 10;
			jokercevresi2a[5] = 2;
			break;
		case 4:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 3;
			break;
		case 5:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 4;
			break;
		case 6:
			jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 15;
			jokercevresi2a[3] = 14;
			jokercevresi2a[4] = 13;
			jokercevresi2a[5] = 5;
			break;
		case 7:
			jokercevresi2a[1] = 8;
			jokercevresi2a[2] = 16;
			jokercevresi2a[3] = 15;
			jokercevresi2a[4] = 14;
			jokercevresi2a[5] = 6;
			break;
		case 8:
			jokercevresi2a[1] = 16;
			jokercevresi2a[2] = 15;
			jokercevresi2a[3] = 7;
			break;
		case 9:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 18;
			jokercevresi2a[5] = 17;
			break;
		case 10:
			jokercevresi2a[1] = 1;
			jokercevresi2a[2] = 2;
			jokercevresi2a[3] = 3;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 19;
			jokercevresi2a[6] = 18;
			jokercevresi2a[7] = 17;
			jokercevresi2a[8] = 9;
			break;
		case 11:
			jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 3;
			jokercevresi2a[3] = 4;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 20;
			jokercevresi2a[6] = 19;
			jokercevresi2a[7] = 18;
			jokercevresi2a[8] = 10;
			break;
		case 12:
			jokercevresi2a[1] = 3;
			jokercevresi2a[2] = 4;
			jokercevresi2a[3] = 5;
			jokercevresi2a[4] = 13;
			jokercevresi2a[5] = 21;
			jokercevresi2a[6] = 20;
			jokercevresi2a[7] = 19;
			jokercevresi2a[8] = 11;
			break;
		case 13:
			jokercevresi2a[1] = 4;
			jokercevresi2a[2] = 5;
			jokercevresi2a[3] = 6;
			jokercevresi2a[4] = 14;
			jokercevresi2a[5] = 22;
			jokercevresi2a[6] = 21;
			jokercevresi2a[7] = 20;
			jokercevresi2a[8] = 12;
			break;
		case 14:
			jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 6;
			jokercevresi2a[3] = 7;
			jokercevresi2a[4] = 15;
			jokercevresi2a[5] = 23;
			jokercevresi2a[6] = 22;
			jokercevresi2a[7] = 21;
			jokercevresi2a[8] = 13;
			break;
		case 15:
			jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 7;
			jokercevresi2a[3] = 8;
			jokercevresi2a[4] = 16;
			jokercevresi2a[5] = 24;
			jokercevresi2a[6] = 23;
			jokercevresi2a[7] = 22;
			jokercevresi2a[8] = 14;
			break;
		case 16:
			jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 8;
			jokercevresi2a[3] = 24;
			jokercevresi2a[4] = 23;
			jokercevresi2a[5] = 15;
			break;
		case 17:
			jokercevresi2a[1] = 9;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 18;
			jokercevresi2a[4] = 26;
			jokercevresi2a[5] = 25;
			break;
		case 18:
			jokercevresi2a[1] = 9;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 11;
			jokercevresi2a[4] = 19;
			jokercevresi2a[5] = 27;
			jokercevresi2a[6] = 26;
			jokercevresi2a[7] = 25;
			jokercevresi2a[8] = 17;
			break;
		case 19:
			jokercevresi2a[1] = 10;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 20;
			jokercevresi2a[5] = 28;
			jokercevresi2a[6] = 27;
			jokercevresi2a[7] = 26;
			jokercevresi2a[8] = 18;
			break;
		case 20:
			jokercevresi2a[1] = 11;
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 21;
			jokercevresi2a[5] = 29;
			jokercevresi2a[6] = 28;
			jokercevresi2a[7] = 27;
			jokercevresi2a[8] = 19;
			break;
		case 21:
			jokercevresi2a[1] = 12;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 14;
			jokercevresi2a[4] = 22;
			jokercevresi2a[5] = 30;
			jokercevresi2a[6] = 29;
			jokercevresi2a[7] = 28;
			jokercevresi2a[8] = 20;
			break;
		case 22:
			jokercevresi2a[1] = 13;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 15;
			jokercevresi2a[4] = 23;
			jokercevresi2a[5] = 31;
			jokercevresi2a[6] = 30;
			jokercevresi2a[7] = 29;
			jokercevresi2a[8] = 21;
			break;
		case 23:
			jokercevresi2a[1] = 14;
			jokercevresi2a[2] = 15;
			jokercevresi2a[3] = 16;
			jokercevresi2a[4] = 24;
			jokercevresi2a[5] = 32;
			jokercevresi2a[6] = 31;
			jokercevresi2a[7] = 30;
			jokercevresi2a[8] = 22;
			break;
		case 24:
			jokercevresi2a[1] = 15;
			jokercevresi2a[2] = 16;
			jokercevresi2a[3] = 32;
			jokercevresi2a[4] = 31;
			jokercevresi2a[5] = 23;
			break;
		case 25:
			jokercevresi2a[1] = 17;
			jokercevresi2a[2] = 18;
			jokercevresi2a[3] = 26;
			jokercevresi2a[4] = 34;
			jokercevresi2a[5] = 33;
			break;
		case 26:
			jokercevresi2a[1] = 17;
			jokercevresi2a[2] = 18;
			jokercevresi2a[3] = 19;
			jokercevresi2a[4] = 27;
			jokercevresi2a[5] = 35;
			jokercevresi2a[6] = 34;
			jokercevresi2a[7] = 33;
			jokercevresi2a[8] = 25;
			break;
		case 27:
			jokercevresi2a[1] = 18;
			jokercevresi2a[2] = 19;
			jokercevresi2a[3] = 20;
			jokercevresi2a[4] = 28;
			jokercevresi2a[5] = 36;
			jokercevresi2a[6] = 35;
			jokercevresi2a[7] = 34;
			jokercevresi2a[8] = 26;
			break;
		case 28:
			jokercevresi2a[1] = 19;
			jokercevresi2a[2] = 20;
			jokercevresi2a[3] = 21;
			jokercevresi2a[4] = 29;
			jokercevresi2a[5] = 37;
			jokercevresi2a[6] = 36;
			jokercevresi2a[7] = 35;
			jokercevresi2a[8] = 27;
			break;
		case 29:
			jokercevresi2a[1] = 20;
			jokercevresi2a[2] = 21;
			jokercevresi2a[3] = 22;
			jokercevresi2a[4] = 30;
			jokercevresi2a[5] = 38;
			jokercevresi2a[6] = 37;
			jokercevresi2a[7] = 36;
			jokercevresi2a[8] = 28;
			break;
		case 30:
			jokercevresi2a[1] = 21;
			jokercevresi2a[2] = 22;
			jokercevresi2a[3] = 23;
			jokercevresi2a[4] = 31;
			jokercevresi2a[5] = 39;
			jokercevresi2a[6] = 38;
			jokercevresi2a[7] = 37;
			jokercevresi2a[8] = 29;
			break;
		case 31:
			jokercevresi2a[1] = 22;
			jokercevresi2a[2] = 23;
			jokercevresi2a[3] = 24;
			jokercevresi2a[4] = 32;
			jokercevresi2a[5] = 40;
			jokercevresi2a[6] = 39;
			jokercevresi2a[7] = 38;
			jokercevresi2a[8] = 30;
			break;
		case 32:
			jokercevresi2a[1] = 23;
			jokercevresi2a[2] = 24;
			jokercevresi2a[3] = 40;
			jokercevresi2a[4] = 39;
			jokercevresi2a[5] = 31;
			break;
		case 33:
			jokercevresi2a[1] = 25;
			jokercevresi2a[2] = 26;
			jokercevresi2a[3] = 34;
			break;
		case 34:
			jokercevresi2a[1] = 25;
			jokercevresi2a[2] = 26;
			jokercevresi2a[3] = 27;
			jokercevresi2a[4] = 35;
			jokercevresi2a[5] = 33;
			break;
		case 35:
			jokercevresi2a[1] = 26;
			jokercevresi2a[2] = 27;
			jokercevresi2a[3] = 28;
			jokercevresi2a[4] = 36;
			jokercevresi2a[5] = 34;
			break;
		case 36:
			jokercevresi2a[1] = 27;
			jokercevresi2a[2] = 28;
			jokercevresi2a[3] = 29;
			jokercevresi2a[4] = 37;
			jokercevresi2a[5] = 35;
			break;
		case 37:
			jokercevresi2a[1] = 28;
			jokercevresi2a[2] = 29;
			jokercevresi2a[3] = 30;
			jokercevresi2a[4] = 38;
			jokercevresi2a[5] = 36;
			break;
		case 38:
			jokercevresi2a[1] = 29;
			jokercevresi2a[2] = 30;
			jokercevresi2a[3] = 31;
			jokercevresi2a[4] = 39;
			jokercevresi2a[5] = 37;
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
	/// True when hc2 holds a completed flower (code 31..49).
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool tamamlanancicek = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			tamamlanancicek = true;
		}
		return tamamlanancicek;
	}

	/// <summary>
	/// Merges the flower from hc1 into hc2. hc1's object is parked and its code cleared; hc2 gains
	/// a stage and takes the material for it. Example: 12 becomes 22 and takes mat[2 + 12] =
	/// mat[14]. Codes of 40 or more keep their material.
	/// </summary>
	void cicegibirlestir()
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
	/// Returns 2 when both cells hold jokers, 1 when they can merge, 0 otherwise; a joker matches
	/// any flower. With the joker at the target, the target takes the moving flower's code and the
	/// cells swap object numbers, so the moving object now at hc2 survives and cicegibirlestir
	/// parks the joker's object. A joker at the source needs no change.
	/// </summary>
	int hamleyikontrolet()
	{
		int hamlevarmi = 0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			hamlevarmi = 2;
		}
		else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
		{
			if (hucrekod[hc2] == 100)
			{
				hucrekod[hc2] = hucrekod[hc1];
				int geciciisim = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = geciciisim;
			}
			hamlevarmi = 1;
		}
		else if (hucrekod[hc1] == hucrekod[hc2])
		{
			hamlevarmi = 1;
		}
		return hamlevarmi;
	}

	/// <summary>
	/// Same matching as tamamlanancicekhedef2icindemi, applied to every completed flower in
	/// jokercevresitamamlanancicek; empty slots hold 0, which matches no hedef2 cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool buiclerhedef2 = false;
		for (int i = 1; i < 9; i++)
		{
			for (int j = 1; j <= hedef2sayi; j++)
			{
				if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
				{
					hedef2kontrol[j] = 2;
					buiclerhedef2 = true;
				}
			}
		}
		return buiclerhedef2;
	}

	/// <summary>
	/// Collects the completed flowers among the joker's neighbours, packed from slot 1, with each
	/// one's table destination by colour. Returns false with the list cleared when there are none;
	/// tamamlananciceksayisi is written only when at least one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool buradabirvarmi = false;
		int sayi = 1;
		for (int i = 1; i < 9; i++)
		{
			jokercevresitamamlanancicek[i] = 0;
		}
		for (int j = 1; j <= jokerchs; j++)
		{
			if (hucrekod[jokercevresi[j]] > 30 && hucrekod[jokercevresi[j]] < 50)
			{
				buradabirvarmi = true;
				jokercevresitamamlanancicek[sayi] = jokercevresi[j];
				tamamlananciceksayisi = sayi;
				sayi++;
			}
		}
		if (buradabirvarmi)
		{
			for (int k = 1; k <= tamamlananciceksayisi; k++)
			{
				dizijokertcy[k] = dizitcy[hucrekod[jokercevresitamamlanancicek[k]] % 10];
			}
		}
		return buradabirvarmi;
	}

	/// <summary>
	/// Removes the completed flowers around the joker from the board data without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla()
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
	/// Counts each completed flower around the joker into hedeftcs by colour (or slot 1 with
	/// hedefyeriaynimi), plays one effect per colour seen, and clears their codes.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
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
	/// Moves the four completion effects onto destinations 1..4, plays those whose flag is set, and
	/// refreshes both goal texts as required/reached, such as "4/1".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		GameObject.Find("particlecicektamamlandi3").transform.position = dizitcy[4];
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
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Moves the queued jokers toward the front, counts the entries in slots 1..14, and appends
	/// every joker among the current neighbours after them. Returns true only if a neighbouring
	/// joker was found; repeats may remain until state 350 removes them.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool buradabirvarmi = false;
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
				buradabirvarmi = true;
			}
		}
		return buradabirvarmi;
	}

	/// <summary>
	/// Each frame moves every completed flower the fraction hiz of its remaining distance, with hiz
	/// growing 7 per second, so the flight eases and lands exactly once hiz reaches 1 (about 0.14
	/// s). The scale shrinks at the same rate. The first flower's arrival advances drm by one.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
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
	/// Resets scale and progress and gives the i-th flower a depth offset of −i, so the flowers
	/// stack in a fixed order while they overlap.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
		}
	}

	/// <summary>
	/// Grows every completed flower around the joker at 11 per second; callers stop once the scale
	/// passes 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11f;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each flower once the scale is at or below 0; callers
	/// decide how far below 0 to continue.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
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
	/// Moves one jokerefek object from the joker to each neighbour at 1 per second (one second).
	/// When the first arrives, all are parked and drm advances one step.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz += Time.deltaTime * 1f;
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
	/// Prepares a blast at s1: fills the neighbour list and count, stacks one effect object per
	/// neighbour on s1 and parks the rest up to 8, hides the flower objects (both move cells when
	/// s2 is true, only s1 in a chain), and plays the blast particle.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2)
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
			GameObject.Find("jokerefek" + j).transform.position = dizihucrenokta[s1];
		}
		for (int k = jokerchs + 1; k <= 8; k++)
		{
			GameObject.Find("jokerefek" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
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
	/// Grows every neighbour holding a flower (codes 1..49) by one stage; empty cells and jokers
	/// are skipped. Example: 21 becomes 31, which the next state then treats as completed.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for (int i = 1; i <= jokerchs; i++)
		{
			if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}

	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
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
	/// Spawns one flower on a random empty cell of the current section (0: 1–40, 1: 23–40, 2:
	/// 17–22, 3: 1–16), skipping bug cells while bugs exist. Nothing spawns when one or no cell is
	/// free. Colour is 1..renksayisi; a coin flip of 2 bumps jokersirasi, and every fourth bump
	/// makes the flower a joker, so the fourth flip of 2 (jokersirasi 4) gives 100.
	/// </summary>
	void boshucreyeyenicicekata()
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
		if (sayi <= 1)
		{
			return;
		}
		sayi = UnityEngine.Random.Range(1, sayi + 1);
		sayi = boshucrelerisec[sayi];
		hucrekod[sayi] = UnityEngine.Random.Range(1, renksayisi + 1);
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
		// Tints the new flower's particles by colour for its later merges.
		switch (hucrekod[sayi])
		{
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
			break;
		}
		GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("c" + hucrecicekisimleri[sayi]).transform.position = dizihucrenokta[sayi];
	}

	/// <summary>
	/// Slide into an empty cell: hc2 takes the moving flower's code and object number, and hc1
	/// becomes empty and takes hc2's idle object number, so each object stays tied to one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int geciciisim = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = geciciisim;
	}

	/// <summary>
	/// Slides the moved flower at 11 per second (about 0.09 s) and moves drm from 9 to 10 on
	/// arrival.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm++;
		}
	}

	/// <summary>
	/// Same slide back from hc2 to hc1, moving drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz += Time.deltaTime * 11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm++;
		}
	}

	/// <summary>
	/// Tints the cell's particle system by colour and plays it only for first-stage flowers (code
	/// below 20).
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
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
	/// Finds the source cell whose object name matches hareketlicicek, then maps myonu to the
	/// target. In cell numbers, 1 is −8, 2 is +8, 3 is +1 and 4 is −1, and 0 marks a move the table
	/// does not allow. Example: from cell 18, direction 2 gives 26, while cell 9 allows only
	/// direction 1, to cell 1. myonu is cleared at the end.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		// If no cell matches, hc1 keeps its previous value.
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
				hc2 = 0;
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
				hc2 = 14;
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
				hc2 = 0;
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
				hc2 = 16;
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
		case 11:
			switch (myonu)
			{
			case 1:
				hc2 = 3;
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
		case 14:
			switch (myonu)
			{
			case 1:
				hc2 = 6;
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
		case 16:
			switch (myonu)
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
				hc2 = 0;
				break;
			}
			break;
		case 10:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 18;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 12:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 20;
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
				hc2 = 0;
				break;
			case 2:
				hc2 = 21;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 12;
				break;
			}
			break;
		case 15:
			switch (myonu)
			{
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 23;
				break;
			case 3:
				hc2 = 0;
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
				hc2 = 25;
				break;
			case 3:
				hc2 = 18;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 18:
			switch (myonu)
			{
			case 1:
				hc2 = 10;
				break;
			case 2:
				hc2 = 26;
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
				hc2 = 0;
				break;
			case 2:
				hc2 = 27;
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
			switch (myonu)
			{
			case 1:
				hc2 = 12;
				break;
			case 2:
				hc2 = 28;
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
				hc2 = 13;
				break;
			case 2:
				hc2 = 29;
				break;
			case 3:
				hc2 = 22;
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
				hc2 = 0;
				break;
			case 2:
				hc2 = 30;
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
			switch (myonu)
			{
			case 1:
				hc2 = 15;
				break;
			case 2:
				hc2 = 31;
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
				hc2 = 0;
				break;
			case 2:
				hc2 = 32;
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
				hc2 = 17;
				break;
			case 2:
				hc2 = 33;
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
				hc2 = 18;
				break;
			case 2:
				hc2 = 34;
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
				hc2 = 19;
				break;
			case 2:
				hc2 = 35;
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
				hc2 = 20;
				break;
			case 2:
				hc2 = 36;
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
				hc2 = 21;
				break;
			case 2:
				hc2 = 37;
				break;
			case 3:
				hc2 = 30;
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
				hc2 = 22;
				break;
			case 2:
				hc2 = 38;
				break;
			case 3:
				hc2 = 31;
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
				hc2 = 23;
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
				hc2 = 24;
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
				hc2 = 25;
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
				hc2 = 26;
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
				hc2 = 27;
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
				hc2 = 28;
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
				hc2 = 29;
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
		myonu = 0;
	}

	/// <summary>
	/// Spends one life from PlayerPrefs. When the spend leaves lives one below the cap, the refill
	/// clock canzaman starts now; lower counts keep the running clock. The board and HUD are then
	/// reset. With 0 lives nothing is written and false is returned.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool basarili = true;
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
			basarili = false;
		}
		return basarili;
	}

	/// <summary>
	/// Resets the helper components and shows the play HUD with the current moves and goal counts.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level70kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level70kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Parks the first three completion effects and leaves them stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets the level: 50 moves, section 0, second-goal mode with eight slots on cells 9–16
	/// alternating colours 1 and 2, goals of 4 for slots 1 and 2, and all counters at 0. Every cell
	/// gets a random colour, twelve fixed cells become jokers, and flowers appear at their cells.
	/// With flight mode off, counts come only from the markers, so all eight slots must be filled
	/// to reach 4 and 4.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi = 50;
		hedef1yerinegotur = false;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 2;
		hedefcs[1] = 4;
		hedefcs[2] = 4;
		hedefcs[3] = 2;
		hedefcs[4] = 2;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		hedef2[1] = 9;
		hedef2[2] = 10;
		hedef2[3] = 11;
		hedef2[4] = 12;
		hedef2[5] = 13;
		hedef2[6] = 14;
		hedef2[7] = 15;
		hedef2[8] = 16;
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
		hedef2kontrol1[3] = 1;
		hedef2kontrol1[4] = 2;
		hedef2kontrol1[5] = 1;
		hedef2kontrol1[6] = 2;
		hedef2kontrol1[7] = 1;
		hedef2kontrol1[8] = 2;
		if (hangihedef == 2)
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i).transform.Translate(0f, 0f, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		// Every flower object returns to resting scale before the board is rebuilt.
		for (int j = 1; j <= hs; j++)
		{
			GameObject.Find("c" + j).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int k = 1; k <= hs; k++)
		{
			GameObject.Find("c" + k).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + k).transform.position = new Vector3(1000f, 1000f, 1000f);
			hucrekod[k] = 0;
			hucrecicekisimleri[k] = k;
			hucrebocek[k] = 0;
		}
		hucrekod[0] = 0;
		for (int l = 1; l <= hs; l++)
		{
			hucrekod[l] = UnityEngine.Random.Range(1, renksayisi + 1);
		}
		// Twelve fixed cells start as jokers, replacing their random colour.
		hucrekod[1] = 100;
		hucrekod[3] = 100;
		hucrekod[6] = 100;
		hucrekod[8] = 100;
		hucrekod[9] = 100;
		hucrekod[11] = 100;
		hucrekod[14] = 100;
		hucrekod[16] = 100;
		hucrekod[26] = 100;
		hucrekod[31] = 100;
		hucrekod[34] = 100;
		hucrekod[39] = 100;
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
			int numaralandirma = 0;
			for (int n = 1; n <= hs; n++)
			{
				if (hucrebocek[n] == 1)
				{
					hucrekod[n] = 0;
					numaralandirma++;
					hucrebocekisimleri[n] = numaralandirma;
				}
			}
		}
		// The material follows the code: 100 uses the joker, others are chosen by stage from the
		// tens digit.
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
				GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i).transform.position = dizihucrenokta[i];
			}
		}
		// Bug objects get their starting scale, and each bug cell then takes the next bug object
		// in cell order.
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		int hangibocek = 1;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + hangibocek).transform.position = dizihucrenokta[i];
				hangibocek++;
			}
		}
		// Marker flights start 10 units toward −z from their cell.
		for (int i = 1; i <= hedef2sayi; i++)
		{
			gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z -= 10f;
		}
		efekleri1000gotur();
	}
}
