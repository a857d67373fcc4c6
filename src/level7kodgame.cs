/*
 * Runs one puzzle level on a 16-cell board as a per-frame state machine in Update: the public drm
 * field is the main state, and three side machines (drmbocek1, drmbocek2, drmh2) step after it in
 * the same frame while the main machine waits on them at several states. Each cell's state lives
 * in parallel arrays indexed 1..hs. hucrekod holds the colour plus 10 per merge (31–49 counts as
 * completed, 100 is a special cell). hucrecicekisimleri maps a cell to the suffix of its "c"
 * GameObject, and hucrebocek flags bug cells. A move flows through
 * hamlezamani/myonu/hareketlicicek into source hc1 and target hc2, then into an animation, then
 * into a merge, slide, bounce or code-100 blast. Lives and their regeneration timestamp are kept
 * in PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level7kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens; state 60 puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// True while at least one cell has hucrebocek == 1; recomputed after bugs are removed, and
	/// state 41 reads it to decide whether a bug turn follows the move.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state of the bug check inside tamamlanancicekyerinegit; it reaches 100 when finished,
	/// which lets drm1 case 8 hand control back to drm 19.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Side machine that shrinks and removes bugs next to a blasted cell; 0 means idle, and states
	/// 3040, 3230 and 330 wait for it to return to 0.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Side machine that flies balls from completed flowers to neighbouring bugs and removes those
	/// bugs; 0 means idle.
	/// </summary>
	private int drmbocek2;

	/// <summary>
	/// Scale used by the drmh2 animation; grows past 5, then shrinks below 0.
	/// </summary>
	private float h2buyukluk;

	/// <summary>
	/// Lerp progress for the drmh2 flight; reaches 1 after 0.2 s at 5 per second.
	/// </summary>
	private float h2hiz;

	/// <summary>
	/// Scale or progress shared by the drmbocek1 and drmbocek ball/shrink steps; each user sets it
	/// before its loop.
	/// </summary>
	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// Board section, set to 0 for each new game; it picks the camera path in state 2 and the
	/// branch taken in state 19.
	/// </summary>
	private int bolum;

	private int jokersirasi;

	/// <summary>
	/// Number of valid entries (from index 1) in jokercevresitamamlanancicek and dizijokertcy.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Count of nonzero entries in jokercevresi, recounted after every neighbour lookup and shared
	/// by the blast, bug and effect loops.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state number; Update does nothing for values without a case (0, 52, 505–507), so the
	/// machine idles there.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true, every completed flower counts toward target 1 and flies to dizitcy[1], whatever
	/// its colour.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before drm 18 starts calling
	/// that method.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Second-target animation state; drm 19 and 309 hold until it drops back to 0.
	/// </summary>
	public int drmh2;

	/// <summary>
	/// Moves left; spent in state 43 and also by hedeftamamlandimikontrolet when the goal is met.
	/// </summary>
	private int hamlesayisi;

	/// <summary>
	/// Set true only while state 6 waits for a move, and cleared as soon as myonu becomes nonzero.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Move direction 1..4; in the lookup table 1 maps to cell −4, 2 to +4, 3 to +1 and 4 to −1 on
	/// a 4-wide grid.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the GameObject being moved; it is matched against "c" plus each cell's suffix to
	/// find hc1.
	/// </summary>
	public string hareketlicicek;

	private int can;

	private float buyukluk;

	/// <summary>
	/// Score slot (1..4) that the completed flower flies to, taken from its code modulo 10.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Goal mode: 2 turns on the position goals in hedef2; ciceklerinilkhali sets 1.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Counts bug turns in which no bug was removed; reaching 5 makes a bug move and eat a flower,
	/// after which it resets to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	/// <summary>
	/// Colours for spawned flowers; Random.Range(1, renksayisi + 1) gives codes 1..2 with the value
	/// 2.
	/// </summary>
	private int renksayisi;

	/// <summary>
	/// Source cell of the current move, found by name in hareketlicicekneredennereye.
	/// </summary>
	private int hc1;

	/// <summary>
	/// Target cell of the current move; 0 means the move would leave the board.
	/// </summary>
	private int hc2;

	/// <summary>
	/// Shared lerp/scale progress reused by the camera, flower and bug animations; each state that
	/// starts an animation resets it first.
	/// </summary>
	private float hiz;

	/// <summary>
	/// Frame counter for waits, so waits are measured in frames rather than seconds.
	/// </summary>
	private int sayac;

	private int sayac1;

	/// <summary>
	/// True for a fresh game; the first out-of-moves panel offers the extra-move button and then
	/// clears it.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	/// <summary>
	/// Seconds left before the next life, shown as mm:ss in state 202.
	/// </summary>
	private double fark1;

	/// <summary>
	/// Life regeneration interval in seconds, read from PlayerPrefs "cansure".
	/// </summary>
	private int sure;

	/// <summary>
	/// Code-100 cell currently being blasted in the chain that state 321 drives.
	/// </summary>
	private int jhucresi;

	/// <summary>
	/// When true, completed flowers fly to the score slots and are counted there; when false, they
	/// just vanish.
	/// </summary>
	private bool hedef1yerinegotur;

	/// <summary>
	/// Bug count from the previous bug turn; state 400 compares it with the new count to see
	/// whether any bug was removed.
	/// </summary>
	private int boceksayisi;

	/// <summary>
	/// Cell the moving bug leaves.
	/// </summary>
	private int bocekhucre1;

	/// <summary>
	/// Neighbour cell the moving bug enters, whose flower it eats.
	/// </summary>
	private int bocekhucre2;

	/// <summary>
	/// Built on first use, mapping a stored language key to the label switch index.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	/// <summary>
	/// Score slot positions indexed by target number; [1] and [2] come from the htc1/htc2 objects.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera waypoints: [1]→[2]→[3] is the intro pan, [3]→[4] and [4]→[5] are section changes, and
	/// [0] is the plain play view.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Required count per target, indexed 1..4.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Collected count per target; the goal check compares slots 1 and 2 against hedefcs.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Board cells that carry a position goal, indexed 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];

	/// <summary>
	/// Per position goal: 0 pending, 2 matched and animating, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];

	/// <summary>
	/// Colour a position goal needs (compared with code % 10), which is also the slot it flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];

	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	/// <summary>
	/// Normal flower scale; animations restore it when they finish.
	/// </summary>
	private float cicekbuyuklugu = 1.8f;

	/// <summary>
	/// Intro camera sub-state used by kamerayihareketettir.
	/// </summary>
	private int ky = 1;

	/// <summary>
	/// Number of board cells; per-cell arrays have hs + 1 slots so cells use indices 1..hs.
	/// </summary>
	private int hs = 16;

	private int hedef2sayi = 8;

	/// <summary>
	/// World position of each cell, recorded in Awake before the cell objects are parked away.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[17];

	/// <summary>
	/// Suffix of the "c" object that currently shows each cell's flower; it starts as the identity
	/// and is swapped on slides so an object follows its flower.
	/// </summary>
	private int[] hucrecicekisimleri = new int[17];

	/// <summary>
	/// Cell code: 0 empty, 1–6 base colour, +10 per merge, 31–49 completed, 100 special.
	/// </summary>
	private int[] hucrekod = new int[17];

	/// <summary>
	/// 1 when the cell holds a bug.
	/// </summary>
	private int[] hucrebocek = new int[17];

	/// <summary>
	/// Suffix of the "bocek" object in that cell; 0 means none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[17];

	/// <summary>
	/// Scratch list of empty candidate cells for spawning, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[17];

	/// <summary>
	/// Queue of code-100 cells waiting to be blasted in a chain; 0 marks a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[17];

	/// <summary>
	/// Target slot position for each entry of jokercevresitamamlanancicek, same index.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];

	/// <summary>
	/// Neighbour cells of the cell last looked up, slots 1..8, 0 for none.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed neighbour cells found around a blast, packed from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	/// <summary>
	/// Index 0 is the special-cell material; base colour c uses mat[c], one merge mat[c+6], two
	/// merges mat[c+12], three merges mat[c+18].
	/// </summary>
	private Material[] mat = new Material[25];

	private Material[] matbocek = new Material[6];

	/// <summary>
	/// Start points of the drmh2 flight, indexed like hedef2.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	private int[,] jokercevresi2 = new int[9, 9];

	/// <summary>
	/// Source cells of the drmbocek2 balls, packed from index 1; 0 ends the list.
	/// </summary>
	private int[] bocektopnereden = new int[17];

	/// <summary>
	/// Destination bug cells of the drmbocek2 balls, parallel to bocektopnereden.
	/// </summary>
	private int[] bocektopnereye = new int[17];

	/// <summary>
	/// Neighbours of one completed flower, filled by jokercevresinibul1.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Runs before Start, so the 25 materials are cached from the scene objects before Start
	/// destroys "materyaller".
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
		// Parks the camera at an off-board spot until state 2 or the intro pan moves it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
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
		tamamlananciceklerinyerleri();
		for (int i = 1; i <= hs; i++)
		{
			// Stores each cell's position before its object is moved to (1000,1000,1000), which
			// the whole class uses as the hidden spot.
			dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// Score UI stays hidden until state 2 shows it.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Reads the score slot positions from the htc1/htc2 objects; this is called again after camera
	/// changes so the slots follow those objects.
	/// </summary>
	private void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
	}

	private void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan. ky 1 lerps [1]→[2] at half speed, so hiz reaches 1 after 2 s. ky 2 holds for 11
	/// frames. ky 3 lerps to [3] in 0.5 s. Lerp clamps t at 1, which makes the equality test exact
	/// on arrival; drm++ then moves the main machine from 3 to 4, which stops these calls.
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

	private void Update()
	{
		// Main machine, one step per frame; the drmbocek1, drmbocek2 and drmh2 switches below run
		// after it in the same Update.
		switch (drm)
		{
		case 1:
			// Spends a life and resets the board; with no life left it goes to the countdown
			// screen at 200.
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
			// State 1 has just reset bolum to 0 through ciceklerinilkhali, so along this path the
			// camera snaps to dizicamera[0].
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
			// Clears the state fields of the button and ad components so that no old panel stays
			// active.
			GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// Waits here until a move sets myonu to a nonzero value, then closes input.
			if (myonu > 0)
			{
				hamlezamani = false;
				drm = 7;
			}
			break;
		case 7:
			// A move off the board (hc2 == 0) reopens input without spending a move.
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
			// Pushes the target's flower one unit further from the camera (which sits at z −10),
			// so the arriving flower is drawn in front of it; state 10 undoes the push.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			// Calls the move animation each frame until it reaches hc2, which increments drm to
			// 10.
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// A bug on the target sends the flower back (35), an empty target becomes a slide
			// (40), and anything else is tested for a merge (15).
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
			// hamleyikontrolet may be called twice, and a swap in the first call does not change
			// the result. Example: hc1 = 5 and hc2 = 100. The first call copies 5 into hc2 and
			// returns 1; the second call then sees 5 == 5 and again returns 1.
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
			// Only a merge that lands in 31..49 sends a completed flower to the score; other
			// merges spend the move through 41.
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
				// In position-goal mode this can start drmh2 when the completed cell matches a
				// pending goal.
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
			// Runs tamamlanancicekyerinegit each frame; its drm1 case 8 sets drm to 19 when the
			// flight and the bug check are done.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Each section waits for drmh2 to finish before its own check: section 0 goes straight
			// to the goal check, and sections 1 and 2 first test whether their cells are cleared.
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
			// When section 1's cells are free of bugs, the camera pans to section 2 and the goal
			// check runs when it arrives.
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
			// A met goal waits 90 frames in state 25 before the completion screen; otherwise the
			// move is spent through 41.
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
			if (sayac > 90)
			{
				drm++;
			}
			break;
		case 26:
			// Shows the completion screen; drm 0 then stops the main machine.
			hedeftamamlandi();
			drm = 0;
			break;
		case 35:
			// A bounced move animates the flower back to hc1 and returns to input through 37
			// without spending a move.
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
			// Slides the flower's code and object suffix into the empty cell.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm = 41;
			break;
		case 41:
			// With bugs on the board, the bug turn in 400 runs before the move is spent.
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
			drm = 43;
			break;
		case 43:
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			// At zero moves, the out-of-moves panel opens 46 frames later and the machine idles at
			// 52, which has no case; nothing in this class enters state 60.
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
		case 60:
			GameObject.Find("Main Camera").transform.position = kameranokta;
			// Resumes with the move count held by the extra-move button component.
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 1;
			sure = PlayerPrefs.GetInt("cansure");
			drm = 202;
			break;
		case 202:
		{
			string dakika = "a";
			string saniye = "b";
			// Both timestamps go through DateTime.ToString, which drops fractions of a second, so
			// fark1 is a whole number of seconds. Example: sure 1200 and 500 s elapsed leave 700,
			// shown as "11:40"; 75 left shows "01:15"; 5 left shows "00:05".
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			if (fark1 < 0.0)
			{
				// Once the interval has passed, lives are refilled and state 1 tries to spend one
				// again.
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 0;
				drm = 1;
			}
			else
			{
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
			// Two special cells met: the chain queue is cleared, hc2's neighbourhood is looked up
			// and the blast effects start there, and both cells are emptied.
			for (int m = 1; m <= 15; m++)
			{
				jokercevjoker[m] = 0;
			}
			ikijokerbirlesti(hc2, truesel: true);
			hucrekod[hc1] = 0;
			hucrekod[hc2] = 0;
			hiz = 0f;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Adds one merge level to each neighbour coded 1..49, and lets drmbocek1 remove
			// adjacent bugs.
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
			// Position goals are matched before the completed flowers take flight, while their
			// codes are still intact.
			if (hangihedef == 2)
			{
				if (tamamlananciceklerhedef2icindemi())
				{
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		case 3040:
			// When bugs exist, this waits for drmbocek1 to finish, then checks for bugs next to
			// the completed flowers so drmbocek2 can shoot at them.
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
			// Flowers grow at 11 per second from 1.8 until past 6 (about 0.4 s) before flying.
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
			// Flown flowers are counted toward their targets; otherwise their codes are simply
			// zeroed.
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
			sayac1++;
			if (sayac1 > 55)
			{
				efekleri1000gotur();
				drm = 309;
			}
			break;
		case 309:
			// Waits for any position-goal animation before looking for further special cells.
			if (drmh2 == 0)
			{
				drm = 315;
			}
			break;
		case 315:
			// Holds until both bug machines are idle; special neighbours then start a chain, and
			// otherwise the move ends at 19.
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
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int n = 1; n < 9; n++)
			{
				jokercevresitamamlanancicek[n] = 0;
				jokercevresi[n] = 0;
			}
			drm = 321;
			break;
		case 321:
			// Takes the first queued cell, removes it from the queue and zeroes its code so that
			// later scans do not queue it again, then blasts around it. An empty queue waits 56
			// frames and ends the move at 19.
			for (int i = 1; i <= 15; i++)
			{
				if (jokercevjoker[i] > 0)
				{
					jhucresi = jokercevjoker[i];
					jokercevjoker[i] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi, truesel: false);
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
			// Waits for drmbocek1 to remove the bugs next to this chain blast.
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
			if (hangihedef == 2)
			{
				if (tamamlananciceklerhedef2icindemi())
				{
					drmh2 = 1;
				}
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
			// The chain shrinks flowers until below −2, unlike −0 in the first blast, so it takes
			// slightly longer.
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
			// Waits for the position-goal and both bug animations before queuing more special
			// cells.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
			{
				drm = 350;
			}
			break;
		case 350:
			// Queues each special neighbour of the last blast, then zeroes later duplicates; for
			// example [7,9,7] becomes [7,9,0].
			for (int i = 1; i <= jokerchs; i++)
			{
				if (hucrekod[jokercevresi[i]] == 100)
				{
					for (int j = 1; j < 15; j++)
					{
						if (jokercevjoker[j] == 0)
						{
							jokercevjoker[j] = jokercevresi[i];
							break;
						}
					}
				}
			}
			for (int k = 1; k < 15; k++)
			{
				for (int l = k + 1; l < 15; l++)
				{
					if (jokercevjoker[k] == jokercevjoker[l])
					{
						jokercevjoker[l] = 0;
					}
				}
			}
			drm = 320;
			break;
		case 400:
		{
			// A bug turn counts bugs; an unchanged count since the last turn raises bocekseviye,
			// and at 5 a bug moves after a 13-frame pause. Example: 3 bugs before and after, four
			// turns in a row, takes the level from 1 to 5.
			int oncekiboceksayisi = boceksayisi;
			boceksayisi = 0;
			for (int k = 1; k <= hs; k++)
			{
				if (hucrebocek[k] == 1)
				{
					boceksayisi++;
				}
			}
			if (oncekiboceksayisi == boceksayisi)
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
		case 401:
			sayac++;
			if (sayac > 12)
			{
				drm = 402;
			}
			break;
		case 402:
			// Repeats each frame until it picks a neighbour without a bug, and then advances to
			// 403.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Brings the eaten flower one unit back toward the camera, and starts its shrink from
			// the normal scale.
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
			// The bug's object suffix follows it to the new cell, and the old cell is left without
			// one.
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
			// Resets the bug level after a move, then spends the player's move through 42.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		// Bug removal around a blast: it finds the neighbours of the last lookup that have bugs,
		// shrinks them from 1 at 1.5 per second (about 0.67 s), parks them, clears their flags and
		// recomputes bocekvar.
		switch (drmbocek1)
		{
		case 1:
		{
			bool bocekbulundu = false;
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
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
					hucrebocek[jokercevresi[i]] = 0;
					hucrebocekisimleri[jokercevresi[i]] = 0;
				}
			}
			bocekvar = false;
			for (int j = 1; j <= hs; j++)
			{
				if (hucrebocek[j] == 1)
				{
					bocekvar = true;
				}
			}
			drmbocek1 = 0;
			break;
		}
		// Ball shots from completed flowers to bugs, using the pairs filled by
		// jokercevresindetamamlanancicekcevresindebocekvarmi, with balls numbered in pair order.
		switch (drmbocek2)
		{
		case 1:
		{
			int topsayisi = 0;
			for (int i = 1; i < 17; i++)
			{
				if (bocektopnereden[i] > 0)
				{
					topsayisi++;
					GameObject.Find("bocektopgonder" + topsayisi).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find("bocektopgonder" + topsayisi).transform.position = dizihucrenokta[bocektopnereden[i]];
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
					GameObject.Find("bocektopgonder" + topsayisi).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
			}
			// Every ball shares the same lerp t, so they all arrive together and it is enough to
			// check ball 1.
			if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}
			break;
		}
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
				// Two balls can hit the same bug, so cells already cleared (suffix 0) are skipped.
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
		// Position-goal animation: matched cells' flowers are hidden, the goal markers grow to
		// above 5, fly to their colour's score slot while shrinking, vanish, and are marked done.
		switch (drmh2)
		{
		case 1:
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					// Pushes the goal marker 10 units along z, away from the camera.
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
		case 3:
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
			bool particleler = false;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
					// Counts here only when flowers do not fly; with hedef1yerinegotur true,
					// tamamlanancicekyerinegit and jokercevresindekitamamlanancicekleriyaz do the
					// counting instead.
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
						particleler = true;
					}
				}
			}
			efekpuantablosunda(efek1, efek2, efek3, particleler);
			sayac = 0;
			drmh2 = 6;
			break;
		}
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
	/// Recounts bug cells and writes the number into htext1.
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
	/// For each completed flower, collects a (flower, bug) pair for every neighbouring bug, packed
	/// from index 1. Example: a flower at 6 with bugs at 2 and 7 gives pairs (6,2) and (6,7).
	/// Returns true if any pair exists.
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

	private void bocekseviyeRengi()
	{
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from 1.8, which takes about 0.36 s, then advances
	/// drm.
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
	/// Picks the k-th bug cell with k uniform in 1..count, then a random neighbour. The flags
	/// change before the animation, so the board logic already treats the bug as moved while it is
	/// still in flight.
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
		int secilen = UnityEngine.Random.Range(1, bocekadedi + 1);
		bocekadedi = 0;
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
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0f;
			drm++;
		}
	}

	/// <summary>
	/// Moves the bug object in about 0.2 s; arrival advances drm to 404.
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
	/// Overwrites the shared jokercevresi and jokerchs to choose a random neighbour slot
	/// 1..jokerchs for the bug.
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
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
	}

	/// <summary>
	/// Section 1→2 pan in 0.5 s; on arrival it re-reads the score slots and runs the goal check.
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
	/// True when hc2 is completed, listed as a pending position goal and of the required colour.
	/// Example: hc2 = 8 with code 32 matches goal 2 (cell 8, colour 2) and marks it 2.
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
	/// Fixed score-slot positions for sections 1 and 2; any other section leaves dizitcy unchanged.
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
	/// Switches to the no-lives screen: play UI hidden, retry panel and life counter shown.
	/// </summary>
	private void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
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
	/// Hides the out-of-moves panel and restores the play UI with the current move count.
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

	private void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		// Saves the camera so that state 60 can return to the board view.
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
		// PlayerPrefs.GetString returns an empty string for a missing key, so an unknown language
		// keeps the default label.
		string dil = PlayerPrefs.GetString("dilsecimi");
		if (dil != null)
		{
			if (dilsirasi == null)
			{
				Dictionary<string, int> sozluk = new Dictionary<string, int>(5);
				sozluk.Add("ingilizce", 0);
				sozluk.Add("isponyalca", 1);
				sozluk.Add("almanca", 2);
				sozluk.Add("cince", 3);
				sozluk.Add("rusca", 4);
				dilsirasi = sozluk;
			}
			int value;
			if (dilsirasi.TryGetValue(dil, out value))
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
		// The first time moves run out in a game, the extra-move button is turned on; later times,
		// only the retry component is signalled.
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		// Lives are refilled before deciding whether retry leads to the no-lives state (1) or to a
		// normal restart (50).
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds one life per full interval elapsed, up to the maximum, and moves the stamp back by the
	/// leftover so that partial time carries over. Example: interval 600, 1500 s elapsed, 2 lives:
	/// leftover 300 and two intervals, so 4 lives and a stamp of now − 300 s.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansuresi = PlayerPrefs.GetInt("cansure");
		double gecensure;
		double artan = 0.0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			gecensure = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			artan = gecensure % cansuresi;
			gecensure -= artan;
			gecensure /= cansuresi;
			if (gecensure >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-artan)).ToString());
				gecensure += PlayerPrefs.GetInt("cansayisi");
				if (gecensure > maxcan)
				{
					gecensure = maxcan;
				}
				PlayerPrefs.SetInt("cansayisi", (int)gecensure);
			}
		}
	}

	/// <summary>
	/// Completion screen: removes the board and score objects, shows the panel and next button, and
	/// plays the star particles.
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
	/// True only when none of the four listed cells has a bug.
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
	/// Only targets 1 and 2 are compared; with the starting requirements of 1 each, one completed
	/// flower of each colour meets the goal. Success also spends a move.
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
	/// The flight (drm1) and the bug check (drmbocek) advance side by side on every call, and drm1
	/// case 8 waits for drmbocek to reach 100 before handing back drm 19.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			// The slot comes from the colour digit before the code is cleared; for example, 31
			// goes to slot 1.
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.z - 8f);
			if (hedefyeriaynimi)
			{
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			buyukluk += Time.deltaTime * 11f;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			// Grows at 11 per second from 1.8 to above 4, about 0.2 s.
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
				// Lerps from the cell's stored position rather than the current one, so the path
				// is a straight line that ends exactly at the slot when hiz reaches 1.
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
					// Without a flight, the counting and effect steps 6–7 are skipped.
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
			hedeftcs[tckodu]++;
			bool particle_state1 = false;
			bool particle_state = false;
			bool particle_state2 = false;
			bool particleler = false;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (tckodu == 1)
			{
				particle_state1 = true;
			}
			else if (tckodu == 2)
			{
				particle_state = true;
			}
			if (tckodu == 3)
			{
				particle_state2 = true;
			}
			if (tckodu == 4)
			{
				particleler = true;
			}
			// Only the first two flags start particles in efekpuantablosunda.
			efekpuantablosunda(particle_state1, particle_state, particle_state2, particleler);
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
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi[i]] == 1)
				{
					bocekbulundu = true;
				}
				if (jokercevresi[i] > 0)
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
					// Places one ball at the completed cell for each neighbouring bug.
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
					// Every ball shares hizbocek, so the first ball's arrival (ilktop at ilkhucre)
					// marks the end of all of them.
					GameObject.Find("bocektop" + topsayisi).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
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
				GameObject.Find("bocektop" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1f;
			drmbocek = 5;
			break;
		case 5:
			hizbocek -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 9; i++)
			{
				// Shrinks every neighbour that has a bug object suffix.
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
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocekisimleri[jokercevresi[i]] > 0)
				{
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int j = 1; j < 9; j++)
			{
				if (hucrebocek[jokercevresi[j]] == 1)
				{
					hucrebocek[jokercevresi[j]] = 0;
				}
			}
			drmbocek = 8;
			break;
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
	/// Clears neighbour slots 1..8 before a new lookup.
	/// </summary>
	private void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			jokercevresi[i] = 0;
		}
	}

	private void jokercevresinibul(int s1)
	{
	}

	private void jokercevresinibul1(int s1)
	{
	}

	/// <summary>
	/// Same 31..49 completed test as elsewhere, applied to hc2.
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
	/// Parks the source flower, empties its cell, and raises the target one merge level with the
	/// matching material. Example: code 2 becomes 12 and uses mat[8]; 21 becomes 31 and uses
	/// mat[19]. From 41 upward the material is left as is.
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
	/// Returns 2 when both cells are special, 1 when one is special or the codes are equal, and 0
	/// otherwise. When the target is special, it takes the source's code and the two cells swap
	/// object suffixes, so cicegibirlestir parks the special cell's object.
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
	/// Marks every pending position goal whose cell and colour match a completed neighbour; empty
	/// slots hold 0, which is not a goal cell.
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
	/// Packs completed neighbours and gives each its slot position. Example: neighbours 3, 7, 10
	/// with codes 5, 33, 41 give [7,10], a count of 2, and slots dizitcy[3] and dizitcy[1].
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
	/// Used when flowers do not fly: completed neighbours are simply emptied.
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
	/// Counts each completed neighbour toward its colour's target, or toward target 1 under
	/// hedefyeriaynimi, empties it, then flashes the matching effects once.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool particle_state = false;
		bool particle_state2 = false;
		bool particle_state3 = false;
		bool particleler = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] <= 30 || hucrekod[jokercevresi[i]] >= 50)
			{
				continue;
			}
			if (hedefyeriaynimi)
			{
				particle_state = true;
				hedeftcs[1]++;
			}
			else
			{
				hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
				if (hucrekod[jokercevresi[i]] % 10 == 1)
				{
					particle_state = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 2)
				{
					particle_state2 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 3)
				{
					particle_state3 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 4)
				{
					particleler = true;
				}
			}
			hucrekod[jokercevresi[i]] = 0;
		}
		efekpuantablosunda(particle_state, particle_state2, particle_state3, particleler);
	}

	/// <summary>
	/// Moves the two effects to slots 1 and 2, plays those whose flags are set, and refreshes both
	/// "required/collected" labels.
	/// </summary>
	private void efekpuantablosunda(bool particle_state, bool particle_state2, bool particle_state3, bool particleler)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		if (particle_state)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if (particle_state2)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Shifts queued entries toward the front, counts the nonzero entries in slots 1–14, and
	/// appends any special neighbours after that count. It returns true only when a special
	/// neighbour was found.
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
	/// Lerps each flower from its current position with a rising t, so t reaches 1 after 1/7 s and
	/// snaps it to the slot; the first flower's arrival advances drm.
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
	/// Moves each flower i units toward the camera so that later ones draw in front of earlier
	/// ones.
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
	/// All effects share hiz and arrive after 1 s; effect 1's arrival parks them all and advances
	/// drm.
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
	/// Looks up s1's neighbours and stacks one effect per neighbour on s1, parking the rest up to
	/// 8. A pair blast (truesel) hides both moved flowers; a chain blast hides only s1's flower.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool truesel)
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
		if (truesel)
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
	/// Raises each neighbour coded 1..49 by one level; empty and special cells are skipped.
	/// Example: 2 becomes 12 and 35 becomes 45.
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
	/// Collects empty cells in the section's range, skipping bug cells while bugs exist, and spawns
	/// a random colour in one of them only if more than one candidate is found.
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
		for (int j = baslangic; j <= bitis; j++)
		{
			if (!bocekvar)
			{
				if (hucrekod[j] == 0)
				{
					hucre++;
					boshucrelerisec[hucre] = j;
				}
			}
			else if (hucrekod[j] == 0 && hucrebocek[j] == 0)
			{
				hucre++;
				boshucrelerisec[hucre] = j;
			}
		}
		if (hucre > 1)
		{
			hucre = UnityEngine.Random.Range(1, hucre + 1);
			hucre = boshucrelerisec[hucre];
			hucrekod[hucre] = UnityEngine.Random.Range(1, renksayisi + 1);
			GameObject.Find("c" + hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = mat[hucrekod[hucre]];
			GameObject.Find("c" + hucrecicekisimleri[hucre]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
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
	}

	/// <summary>
	/// Swaps the suffixes so that the target takes the moving object and the source takes the
	/// target's spare one; each cell keeps exactly one suffix.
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
	/// Moves at 11 per second, arriving in about 0.09 s; arrival advances drm.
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
	/// Sets the particle colour from the colour digit and plays it only for unmerged codes below
	/// 20.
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
	/// Finds hc1 by object name; if no cell matches, hc1 keeps its previous value. The table maps
	/// direction to a neighbour on a 4-wide grid, and an edge gives 0. Example: cell 6 with
	/// direction 3 gives 7, and cell 4 with direction 3 gives 0.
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
				hc2 = 5;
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
				hc2 = 6;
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
				hc2 = 7;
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
				hc2 = 8;
				break;
			case 3:
				hc2 = 0;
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
				hc2 = 1;
				break;
			case 2:
				hc2 = 9;
				break;
			case 3:
				hc2 = 6;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 6:
			switch (myonu)
			{
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 = 10;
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
				hc2 = 3;
				break;
			case 2:
				hc2 = 11;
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
				hc2 = 4;
				break;
			case 2:
				hc2 = 12;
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
				hc2 = 5;
				break;
			case 2:
				hc2 = 13;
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
				hc2 = 6;
				break;
			case 2:
				hc2 = 14;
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
				hc2 = 7;
				break;
			case 2:
				hc2 = 15;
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
				hc2 = 8;
				break;
			case 2:
				hc2 = 16;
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
				hc2 = 9;
				break;
			case 2:
				hc2 = 0;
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
				hc2 = 10;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 15;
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
				hc2 = 11;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 16;
				break;
			case 4:
				hc2 = 14;
				break;
			}
			break;
		case 16:
			switch (myonu)
			{
			case 1:
				hc2 = 12;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 15;
				break;
			}
			break;
		}
		myonu = 0;
	}

	/// <summary>
	/// Spends a stored life if one exists. When the count falls to one below the maximum, it stamps
	/// the time so regeneration starts from now. Example: maximum 5, lives 5 become 4 and get a
	/// stamp. With 0 lives, nothing is written and it returns false.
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
	/// Clears helper component states and shows the play UI with the fresh move count and target
	/// labels.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level7kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
	}

	/// <summary>
	/// Parks both completion effects and leaves them stopped.
	/// </summary>
	private void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// New game state: 26 moves, one flower needed for each of targets 1 and 2, a fixed layout of
	/// colours 1 and 2, and identity suffixes. Position goals are placed only in mode 2, and bugs
	/// only when bocekvar is set.
	/// </summary>
	private void ciceklerinilkhali()
	{
		hamlesayisi = 26;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 1;
		hedefcs[2] = 1;
		hedefcs[3] = 6;
		hedefcs[4] = 4;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		hedef2[1] = 1;
		hedef2[2] = 8;
		hedef2[3] = 11;
		hedef2[4] = 14;
		hedef2[5] = 27;
		hedef2[6] = 30;
		hedef2[7] = 33;
		hedef2[8] = 40;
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
		hucrekod[1] = 1;
		hucrekod[2] = 2;
		hucrekod[3] = 2;
		hucrekod[4] = 1;
		hucrekod[5] = 2;
		hucrekod[6] = 1;
		hucrekod[7] = 1;
		hucrekod[8] = 2;
		hucrekod[9] = 2;
		hucrekod[10] = 1;
		hucrekod[11] = 1;
		hucrekod[12] = 2;
		hucrekod[13] = 1;
		hucrekod[14] = 2;
		hucrekod[15] = 2;
		hucrekod[16] = 1;
		if (bocekvar)
		{
			for (int l = 1; l <= hs; l++)
			{
				hucrebocekisimleri[l] = 0;
			}
			hucrebocek[1] = 1;
			hucrebocek[8] = 1;
			hucrebocek[12] = 1;
			hucrebocek[13] = 1;
			hucrebocek[18] = 1;
			hucrebocek[19] = 1;
			hucrebocek[22] = 1;
			hucrebocek[23] = 1;
			hucrebocek[28] = 1;
			hucrebocek[29] = 1;
			hucrebocek[33] = 1;
			hucrebocek[40] = 1;
			int bocekno = 0;
			for (int m = 1; m <= hs; m++)
			{
				if (hucrebocek[m] == 1)
				{
					hucrekod[m] = 0;
					bocekno++;
					hucrebocekisimleri[m] = bocekno;
				}
			}
		}
		// Picks each cell's material from its code, and shows only cells with a nonzero code that
		// is not 9.
		for (int n = 1; n <= hs; n++)
		{
			if (hucrekod[n] == 100)
			{
				GameObject.Find("c" + n).GetComponent<Renderer>().material = mat[0];
			}
			else if (hucrekod[n] > 20)
			{
				GameObject.Find("c" + n).GetComponent<Renderer>().material = mat[hucrekod[n] % 10 + 12];
			}
			else if (hucrekod[n] > 10)
			{
				GameObject.Find("c" + n).GetComponent<Renderer>().material = mat[hucrekod[n] % 10 + 6];
			}
			else
			{
				GameObject.Find("c" + n).GetComponent<Renderer>().material = mat[hucrekod[n]];
			}
			if (hucrekod[n] > 0 && hucrekod[n] != 9)
			{
				GameObject.Find("c" + n).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + n).transform.position = dizihucrenokta[n];
			}
		}
		int bocekadi = 1;
		// Bug objects are numbered in cell order: the first bug cell gets bocek1, and so on.
		for (int p = 1; p <= hs; p++)
		{
			if (hucrebocek[p] == 1)
			{
				GameObject.Find("bocek" + bocekadi).transform.position = dizihucrenokta[p];
				bocekadi++;
			}
		}
		efekleri1000gotur();
	}
}
