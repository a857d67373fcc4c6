/*
 * Runs one level of a 4x4 tile-merging puzzle as a Unity MonoBehaviour whose Update advances the
 * integer state drm one step per frame, while sub-states (drm1, drmbocek, drmbocek1, drmbocek2,
 * drmh2) drive animations in the same frames. A move arrives through the public fields
 * hareketlicicek and myonu and is resolved against the grid arrays hucrekod, hucrecicekisimleri
 * and hucrebocek: the tile slides back, moves into an empty cell, merges, or sets off a chain of
 * code-100 tiles that spreads to neighbouring cells. Tiles that reach codes 31..49 fly to a
 * dizitcy spot and count toward hedefcs/hedeftcs. The cansayisi count and its refill timer live in
 * PlayerPrefs, and the class writes state fields on the arti1hamle, Tekraroyna and script
 * components it finds by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class level1kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the retry window; state
	/// 60 moves the camera back here.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Target spots indexed by the colour digit (code % 10) of a completed tile; only slot 1 is
	/// filled, from the htc1 object's position.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];

	/// <summary>
	/// Camera stops for the pans: [1] to [2] to [3] is the opening pan, [3] to [4] and [4] to [5]
	/// move between board sections, and [0] is where play starts when no pan runs.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// True while any cell has hucrebocek set; recomputed after every removal so state 41 knows
	/// whether to run the bocek turn.
	/// </summary>
	private bool bocekvar;

	/// <summary>
	/// Sub-state stepped inside tamamlanancicekyerinegit; it reaches 100 to tell drm1 step 8 that
	/// the bocek handling around a completed tile has finished.
	/// </summary>
	private int drmbocek;

	/// <summary>
	/// Sub-state that removes bocek pieces next to an exploding code-100 tile; the chain states
	/// wait for it to return to 0.
	/// </summary>
	private int drmbocek1;

	/// <summary>
	/// Sub-state that sends ball objects from completed tiles to adjacent bocek pieces and removes
	/// those pieces; 0 means idle.
	/// </summary>
	private int drmbocek2;

	private float h2buyukluk;

	private float h2hiz;

	private float hizbocek;

	private float hizbocek2;

	/// <summary>
	/// ciceklerinilkhali sets this to 0; states 2, 19 and 500..504 use it to pick the next step.
	/// </summary>
	private int bolum;

	private int jokersirasi;

	/// <summary>
	/// Number of filled entries in jokercevresitamamlanancicek, counted from index 1.
	/// </summary>
	private int tamamlananciceksayisi;

	/// <summary>
	/// Target counts per colour digit, index 0 unused; only index 1 is compared with hedeftcs to
	/// end the level.
	/// </summary>
	private int[] hedefcs = new int[5];

	/// <summary>
	/// Tally per colour digit, raised when a completed tile is counted.
	/// </summary>
	private int[] hedeftcs = new int[5];

	/// <summary>
	/// Cell indices for the hedef2 checks, each paired with the colour digit in hedef2kontrol1 at
	/// the same index.
	/// </summary>
	private int[] hedef2 = new int[9];
    
	/// <summary>
	/// Value 2 marks a match whose drmh2 animation is still running; drmh2 step 5 turns it into 1.
	/// </summary>
	private int[] hedef2kontrol = new int[9];  // 0 den farklı olursa hedefleri tamamlanmıştır. 
    
	/// <summary>
	/// Colour digit the tile at hedef2[i] must have, and the dizitcy slot its drmh2 animation flies
	/// to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
    
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
    
	/// <summary>
	/// Normal scale of a tile object; shrink animations restore it after parking an object.
	/// </summary>
	private float cicekbuyuklugu = 1.8f;
    
	/// <summary>
	/// Step of the opening pan in kamerayihareketettir: 1 first leg, 2 pause, 3 second leg.
	/// </summary>
	private int ky = 1;
    
	/// <summary>
	/// Cell count; the cell arrays have hs + 1 slots, so cells are 1..16, index 0 stays unused and
	/// hc2 == 0 can mean no target.
	/// </summary>
	private int hs = 16;
    
	private int hedef2sayi = 8;
    
	/// <summary>
	/// World position of each cell, read from objects c1..c16 in Awake before those objects are
	/// parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[17];
    
	/// <summary>
	/// For each cell, the number n of the object named "c" + n that shows it; moves swap these
	/// numbers so an object follows its tile.
	/// </summary>
	private int[] hucrecicekisimleri = new int[17];
    
	/// <summary>
	/// Cell content: 0 empty, 1..6 a colour, plus 10 per merge (11 after one, 21 after two, 31
	/// after three); 31..49 counts as completed and 100 merges with any tile.
	/// </summary>
	private int[] hucrekod = new int[17];
    
	/// <summary>
	/// 1 where a bocek piece sits on the cell, else 0; such a cell makes an incoming tile slide
	/// back.
	/// </summary>
	private int[] hucrebocek = new int[17];
    
	/// <summary>
	/// Number n of the object named "bocek" + n on each bocek cell, 0 when none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[17];
    
	private int[] boshucrelerisec = new int[17];
    
	/// <summary>
	/// Queue of code-100 cells still to explode in the chain, filled from index 1; 0 marks a free
	/// slot.
	/// </summary>
	private int[] jokercevjoker = new int[17];
    
	/// <summary>
	/// Target spot for each entry of jokercevresitamamlanancicek, same index.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
    
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, in slots 1..8; 0 marks no
	/// neighbour.
	/// </summary>
	private int[] jokercevresi = new int[9];
    
	/// <summary>
	/// Neighbour cells holding completed tiles, filled from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
    
	/// <summary>
	/// Tile materials: 0 for code 100, 1..6 the base colours, then a block of six per merge level,
	/// so a code maps to mat[code % 10 + 6 * level].
	/// </summary>
	private Material[] mat = new Material[25];
    
	private Material[] matbocek = new Material[6];
    
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
    
	private int[,] jokercevresi2 = new int[9,9];
    
	/// <summary>
	/// Source cell of each ball, paired with bocektopnereye at the same index and filled from 1, so
	/// entry k drives object bocektopgonder + k.
	/// </summary>
	private int[] bocektopnereden = new int[17];
    
	private int[] bocektopnereye = new int[17];
    
	private int[] jokercevresi2a = new int[9];
    
	/// <summary>
	/// Count of non-zero entries in jokercevresi, used as the loop bound over neighbours.
	/// </summary>
	private int jokerchs;

	/// <summary>
	/// Main state of Update; 0 and 52 have no case, so the machine idles there until the public
	/// field is set, with 1 starting a game and 60 resuming after the out-of-moves window.
	/// </summary>
	public int drm;

	/// <summary>
	/// When true every completed tile goes to and counts in slot 1, whatever its colour digit.
	/// </summary>
	private bool hedefyeriaynimi;

	/// <summary>
	/// Step of tamamlanancicekyerinegit, set to 1 by state 16 before it starts.
	/// </summary>
	private int drm1;

	/// <summary>
	/// Step of the hedef2 animation; while non-zero it holds states 19 and 309.
	/// </summary>
	public int drmh2;

	private int hamlesayisi;

	/// <summary>
	/// True only while state 6 waits, the window in which a move can be entered.
	/// </summary>
	public bool hamlezamani;

	/// <summary>
	/// Direction of the requested move, 1..4; state 6 waits for a positive value, and this class
	/// only ever resets it to 0.
	/// </summary>
	public int myonu;

	/// <summary>
	/// Name of the object being moved, matched against "c" + hucrecicekisimleri[i] to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;

	private int can;

	private float buyukluk;

	/// <summary>
	/// dizitcy slot for the tile now flying out of the board.
	/// </summary>
	private int tckodu;

	/// <summary>
	/// Which target kind the level uses; 2 turns on the hedef2 checks.
	/// </summary>
	private int hangihedef;

	/// <summary>
	/// Turns in a row with no bocek piece removed; at 5 one piece moves and this resets to 1.
	/// </summary>
	private int bocekseviye;

	private Material matx;

	private int renksayisi;

	/// <summary>
	/// Source and target cell of the current move; hc2 of 0 means the move leaves the grid.
	/// </summary>
	private int hc1;

	private int hc2;

	/// <summary>
	/// Shared animation parameter: Lerp progress in most states, a scale in the states where a tile
	/// is eaten.
	/// </summary>
	private float hiz;

	private int sayac;

	private int sayac1;

	/// <summary>
	/// True once per game; the first out-of-moves window uses it to enable the arti1hamle button.
	/// </summary>
	private bool reklam15saniye;

	private double fark;

	private double fark1;

	private int sure;

	private int jhucresi;

	/// <summary>
	/// When true completed tiles fly to dizitcy and are counted there; when false they only vanish
	/// and drmh2 step 5 counts matched hedef2 tiles instead.
	/// </summary>
	private bool hedef1yerinegotur;

	private int boceksayisi;

	/// <summary>
	/// Cell a moving bocek piece leaves; bocekhucre2 is the cell it enters.
	/// </summary>
	private int bocekhucre1;

	private int bocekhucre2;

	/// <summary>
	/// Text key to index map for the retry label, built on first use.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;

	/// <summary>
	/// Runs before Start: fills the camera stops, takes materials from named template objects,
	/// records cell positions and parks every cell object at (1000,1000,1000), the off-screen spot
	/// used for hiding objects throughout.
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
		// Keeps the camera away from the board until state 2 or 4 places it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 1;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// The name order sets the mat layout: each colour's four levels come from consecutive mc
		// numbers, e.g. mc1, mc2, mc3, mc4 fill mat[1], mat[7], mat[13], mat[19].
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
			// The position must be read before the next line parks the object.
			dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
	}

	private void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
	}

	private void Start()
	{
		// Start runs after Awake, so the mc materials have already been read; later code only uses
		// the stored references.
		Object.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Opening pan used when bolum is 1: hiz grows by deltaTime / 2, so the first leg takes two
	/// seconds; Lerp clamps t at 1, so the endpoint is hit exactly and the equality test catches
	/// it. The second leg runs four times faster, then drm++ moves state 3 to 4.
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
			// Counts frames, not seconds, so the pause lasts 11 frames.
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

	/// <summary>
	/// Each frame advances drm first and then the bocek and hedef2 sub-machines, so those
	/// animations keep running while drm waits in states such as 3040, 315, 3230, 330 or 309.
	/// </summary>
	private void Update()
	{
		switch (drm)
		{
		case 1:
			// Spending from cansayisi also resets the board; when nothing is left the countdown
			// screen starts at 200.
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
			// ciceklerinilkhali leaves bolum at 0, so play starts at dizicamera[0] via state 4;
			// bolum 1 runs the opening pan first.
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
			// Clears the arti1hamle, Tekraroyna and script component states before play.
			GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			if (myonu > 0)
			{
				hamlezamani = false;
				drm = 7;
			}
			break;
		case 7:
			// An hc2 of 0 means the move points off the board, so the input is dropped and state 5
			// waits for a new one.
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
			// Both cells' particles take the colour of their codes before the slide.
			cicekparticlerenkbelirle(hc1);
			if (hc2 > 0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz = 0f;
			drm = 9;
			// Pushes the target cell's object one unit away from the camera so the sliding tile
			// draws in front; state 10 moves it back.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// A bocek cell sends the tile back (35), an empty cell takes it (40), otherwise the
			// codes decide (15).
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
			// hamleyikontrolet is called twice; when the first call rewrote a code-100 target, the
			// second sees equal codes and still returns 1, so both calls agree.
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
			// Only a result in 31..49 goes to tamamlanancicekyerinegit; any other merge ends the
			// move at 41.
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
				// Marks a matching hedef2 cell, which starts the drmh2 animation in the same
				// frame.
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
			// With hangihedef 2, each branch waits here while drmh2 runs; bolum 1 and 2 lead to
			// the 500 and 502 checks, bolum 0 goes straight to 24.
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
			// hedeftamamlandimikontrolet also takes one from hamlesayisi when the target is met.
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
			// Frame count: 91 frames pass before the completion screen.
			sayac++;
			if (sayac > 90)
			{
				drm++;
			}
			break;
		case 26:
			// drm 0 has no case, so the level stops stepping after the completion screen.
			hedeftamamlandi();
			drm = 0;
			break;
		case 35:
			// Resets progress so the tile slides back from hc2 to hc1; state 37 then reopens input
			// without taking from hamlesayisi.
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
			// Moves code and object number from hc1 to hc2 before the move is charged at 43.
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
			drm = 43;
			break;
		case 43:
			// Each finished move costs one; at 0 the out-of-moves window opens after 46 more
			// frames.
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
		case 60:
			GameObject.Find("Main Camera").transform.position = kameranokta;
			// Resumes with the move count held in the arti1hamle component's artipuan.
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
			break;
		case 200:
			// Countdown screen: 200 sets up the display, 201 moves the camera and reads the refill
			// period, 202 redraws the countdown each frame until a refill is due.
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 1;
			sure = PlayerPrefs.GetInt("cansure");
			drm = 202;
			break;
		case 202:
		{
			string dakika = "a";
			string saniye = "b";
			// Round-tripping DateTime.Now through ToString drops the sub-second part, so both
			// times have whole-second precision and fark1 is a whole number of seconds.
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark1 becomes the seconds left until the next refill; a negative value means it is
			// due, so cansayisinihesapla runs and a game starts at state 1.
			fark1 = (double)sure - fark1;
			if (fark1 < 0.0)
			{
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 0;
				drm = 1;
				break;
			}
			// Example: 750 seconds left is at least 600, so dakika = (750 - 30) / 60 = 12 and
			// saniye = "30", showing 12:30; 125 seconds left shows "02:05", with leading zeros
			// added on both parts.
			if (fark1 >= 600.0)
			{
				dakika = ((fark1 - fark1 % 60.0) / 60.0).ToString();
			}
			else if (fark1 >= 60.0)
			{
				dakika = "0" + ((fark1 - fark1 % 60.0) / 60.0);
			}
			else
			{
				dakika = "00";
			}
			if (fark1 % 60.0 < 10.0)
			{
				saniye = "0" + fark1 % 60.0;
			}
			else
			{
				saniye = string.Empty + fark1 % 60.0;
			}
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;
			break;
		}
		case 300:
			// Empties the code-100 queue before the chain starts at hc2.
			for (int k = 1; k <= 15; k++)
			{
				jokercevjoker[k] = 0;
			}
			// true parks both moving objects; hc2 is the centre whose neighbours are hit.
			ikijokerbirlesti(hc2, true);
			hucrekod[hc1] = 0;
			hucrekod[hc2] = 0;
			hiz = 0f;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			// Moves drm to 302 when effect object 1 reaches its neighbour.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Adds one merge level to each neighbour holding a code in 1..49; code-100 and empty
			// cells are skipped.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar)
			{
				drmbocek1 = 1;
			}
			drm = 303;
			break;
		case 303:
			hiz = 0f;
			// Start scale for the grow animation of completed neighbours.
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
			if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
			{
				drmh2 = 1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
			break;
		case 3040:
			// Waits until drmbocek1 has removed the adjacent bocek pieces, then checks whether
			// completed neighbours touch other bocek cells, which starts the ball effect in
			// drmbocek2.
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
			// Grows from 1.8 at 11 per second, passing 6 in about 0.4 s.
			if (buyukluk > 6f)
			{
				hiz = 0f;
				drm = 306;
			}
			break;
		case 306:
			// jokercevresindekicicekleriyerinegoturhareket moves drm on to 307 once the first tile
			// arrives.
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
			// By the time the scale drops below 0 the shrink step has parked the objects.
			if (buyukluk < 0f)
			{
				drm = 308;
			}
			break;
		case 308:
			if (hedef1yerinegotur)
			{
				// Either counts the completed neighbours and clears their codes, or only clears
				// them.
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
			// Holds the particle effect for 56 frames before hiding it.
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
			// Waits for both bocek sub-machines before looking for more code-100 tiles among the
			// neighbours.
			if (drmbocek1 == 0 && drmbocek2 == 0)
			{
				// jokercevresindejokervarmi also adds those cells to the queue.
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
			// Resets per-explosion data before the next queued cell is taken.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int l = 1; l < 9; l++)
			{
				jokercevresitamamlanancicek[l] = 0;
				jokercevresi[l] = 0;
			}
			drm = 321;
			break;
		case 321:
			// Takes the first queued cell, clears its slot and code and explodes it with only its
			// own object parked; when no entry is found by slot 15, the chain ends via 3210.
			for (int m = 1; m <= 15; m++)
			{
				if (jokercevjoker[m] > 0)
				{
					jhucresi = jokercevjoker[m];
					jokercevjoker[m] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi, false);
					hiz = 0f;
					drm = 322;
					break;
				}
				if (m == 15)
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
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// This pass shrinks to -2 before moving on, while state 307 stops at 0.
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
			// Waits for the hedef2 and both bocek animations before queueing new code-100 cells.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
			{
				drm = 350;
			}
			break;
		case 350:
			// Puts each code-100 neighbour into the first free slot of 1..14, then clears later
			// duplicates so a cell reached from two sides explodes once; e.g. 7, 7 becomes 7, 0.
			for (int j = 1; j <= jokerchs; j++)
			{
				if (hucrekod[jokercevresi[j]] == 100)
				{
					for (int i = 1; i < 15; i++)
					{
						if (jokercevjoker[i] == 0)
						{
							jokercevjoker[i] = jokercevresi[j];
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
			// A turn in which the count of bocek cells did not drop raises bocekseviye; example: 3
			// before and 3 now gives +1, and at 5 a piece moves.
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
				break;
			}
			// Otherwise the move is charged at 42 and 43 as usual.
			drm = 42;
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
			// Stays in 402 until bocekbaskabirhucreyegitayar finds a free neighbour.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Brings the eaten tile's object one unit toward the camera; hiz then serves as its
			// scale.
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
			// The bocek object number moves with the piece to its new cell.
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
			// The counter restarts after a piece has moved.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		// Removes the bocek pieces on the eight neighbours of the exploded cell: check, set scale
		// 1, shrink at 1.5 per second (about 0.67 s), park, then clear the flags and recompute
		// bocekvar; returning to 0 releases the waiting chain states.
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
		// Sends one ball object along each pair in bocektopnereden/bocektopnereye over one second,
		// then shrinks and removes the target bocek pieces and recomputes bocekvar; 0 again
		// releases 315 and 330.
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
			// All balls share hizbocek2, so the first ball's arrival marks them all as arrived.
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
				// The object-number check skips a target an earlier pair has already cleared,
				// since two completed tiles can aim at the same cell.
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
		// Animates matched hedef2 cells: hide the board tile and its ground marker, grow the
		// hedef2cicek object to 5, fly it toward the dizitcy slot of its colour while shrinking,
		// shrink to 0, mark it done with the effect, and after 56 frames return to 0.
		switch (drmh2)
		{
		case 1:
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					// Pushes the hedef2cicek object 10 units away from the camera.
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
			bool efek4 = false;
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hedef2kontrol[i] == 2)
				{
					// 2 becomes 1 so the entry is not matched again.
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
					// Counted here only when tiles do not fly to dizitcy; otherwise the flight
					// path counts them.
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
						efek4 = true;
					}
				}
			}
			efekpuantablosunda(efek1, efek2, efek3, efek4);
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
	/// For each completed neighbour, finds its own neighbours via jokercevresinibul1 and records a
	/// source and target pair for every bocek cell among them, filled from index 1; a tile next to
	/// two bocek cells gives two pairs. Returns true when any pair exists.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool result = false;
		int topsayisi = 0;
		for (int i = 1; i < 17; i++)
		{
			// Clears all 16 pairs so old entries do not send balls again.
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
		for (int i = 1; i <= 12; i++)
		{
		}
	}

	/// <summary>
	/// Called each frame of state 405 with hiz starting at cicekbuyuklugu: shrinks the eaten tile
	/// at 5 per second, so 1.8 reaches 0 in about 0.36 s, then drm moves to 406.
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
	/// Picks a random bug with equal chance. Random.Range with ints excludes the upper bound, so
	/// bocekadedi + 1 covers 1..bocekadedi. If the chosen neighbour already has a bug, drm is left unchanged and
	/// the pick is retried next frame.
	/// </summary>
	private void bocekbaskabirhucreyegitayar()
	{
		int bocekadedi = 0;
		int secilen;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				bocekadedi++;
			}
		}
		secilen = Random.Range(1, bocekadedi + 1);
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
		// hucrebocek is updated before the animation so later checks already see the piece in its
		// new cell, and clearing hucrekod removes the tile it lands on, which 404..406 then
		// animate away.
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
	/// Slides the bocek object with t rising 5 per second (0.2 s) and moves on to 404 at the exact
	/// endpoint.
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
	/// Draws a random neighbour of s1 from jokercevresi. The draw uses indices 1..jokerchs, so it
	/// relies on the neighbours filling the array from slot 1 without gaps.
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
		bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
	}

	/// <summary>
	/// Pans from dizicamera[3] to [4] in half a second, then re-reads dizitcy[1] from htc1's
	/// position and checks the target at 24.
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
	/// Checks the cell just merged: a completed code at hc2 matches a pending entry when the cell
	/// equals hedef2[i] and the colour digit equals hedef2kontrol1[i]. Example: hc2 = 8 with code
	/// 32 matches entry 2 (cell 8, digit 2) and sets hedef2kontrol[2] to 2.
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
	/// Switches the display to the countdown screen: hides play elements and the arti1hamle button
	/// and shows the retry plane and the cansayisi icon; state 201 moves the camera there.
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
	/// Undoes the out-of-moves window so play can resume in state 60.
	/// </summary>
	private void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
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
	/// Shows the out-of-moves window after saving the camera position for state 60. On the first
	/// window of a game (reklam15saniye) the arti1hamle button is enabled; otherwise the Tekraroyna
	/// component gets drm1 1. Finally cansayisi is refilled from the timer and Tekraroyna gets drm
	/// 1 when it is empty, else 50.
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
		int value;
		if (dil != null)
		{
			// The field is static, so the map is built once and shared by all instances.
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "再来一次";
					break;
				case 4:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Играть снова";
					break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		TextMesh cantext = GameObject.Find("cantext1").GetComponent<TextMesh>();
		value = PlayerPrefs.GetInt("cansayisi");
		cantext.text = value.ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 1;
		}
		// Cleared so later windows in this game skip the arti1hamle offer.
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Refills cansayisi from elapsed time: whole periods since canzaman are added, capped at
	/// maxcansayisi, and canzaman moves to the start of the current period so leftover seconds
	/// carry over. Example: period 300, count 2, max 5, 740 s elapsed: artan = 140, two periods,
	/// count 4, canzaman becomes now minus 140 s. Under one full period nothing changes.
	/// </summary>
	private void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int cansuresi = PlayerPrefs.GetInt("cansure");
		double gecensure = 0.0;
		double yenicansayisi;
		// At the maximum the timer is left alone.
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			gecensure = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			double artan = gecensure % (double)cansuresi;
			gecensure -= artan;
			gecensure /= (double)cansuresi;
			if (gecensure >= 1.0)
			{
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-artan)).ToString());
				gecensure += (double)PlayerPrefs.GetInt("cansayisi");
				if (gecensure > (double)maxcan)
				{
					gecensure = maxcan;
				}
				yenicansayisi = gecensure;
				PlayerPrefs.SetInt("cansayisi", (int)yenicansayisi);
			}
		}
	}

	/// <summary>
	/// Completion screen: moves the camera, destroys the board and HUD objects, and shows the
	/// completion panel and its button.
	/// </summary>
	private void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		Object.Destroy(GameObject.Find("cicekler"));
		Object.Destroy(GameObject.Find("hedefiyaz"));
		Object.Destroy(GameObject.Find("hedefyazilari"));
		Object.Destroy(GameObject.Find("puantablosu"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi1"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi2"));
		Object.Destroy(GameObject.Find("particlecicektamamlandi3"));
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
	/// The target is met when the slot-1 tally reaches hedefcs[1]; with the starting target of 1,
	/// the first counted colour-1 tile ends the level.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
		bool result = false;
		if (hedefcs[1] <= hedeftcs[1])
		{
			result = true;
		}
		if (result)
		{
			// Meeting the target also costs a move, since state 24 skips the usual charge at 43.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return result;
	}

	/// <summary>
	/// Flies a completed tile at hc2 out of the board in drm1 steps 1..8 while drmbocek, started in
	/// step 1, handles bocek pieces next to hc2 in the same frames; step 8 waits for drmbocek to
	/// reach 100 before handing control back to drm 19.
	/// </summary>
	private void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			// The colour digit picks the slot; example: code 31 gives tckodu 1, so the tile flies
			// to dizitcy[1].
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Pulls the object 8 units toward the camera so it draws over the board while it
			// flies.
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.z - 8f);
			if (hedefyeriaynimi)
			{
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			// Grows from 1.8 at 11 per second, passing 4 in about 0.2 s.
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
				// Flight with t rising 5 per second (0.2 s) from the cell toward dizitcy[tckodu],
				// shrinking 4 per second meanwhile.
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
			// Shrinks at 8 per second to 0, then parks the object at normal scale for reuse.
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
		case 6:
		{
			// This tally is what state 24 compares against hedefcs[1].
			hedeftcs[tckodu]++;
			bool efek = false;
			bool ef2 = false;
			bool ef3 = false;
			bool ef4 = false;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			if (tckodu == 1)
			{
				efek = true;
			}
			else if (tckodu == 2)
			{
				ef2 = true;
			}
			if (tckodu == 3)
			{
				ef3 = true;
			}
			if (tckodu == 4)
			{
				ef4 = true;
			}
			efekpuantablosunda(efek, ef2, ef3, ef4);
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
			// drmbocek reaches 100 through its step 20 only when bocek handling is done, so drm
			// cannot move on while pieces are still being removed.
			if (drmbocek == 100)
			{
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
		}
		// Bocek handling for the neighbours of hc2: find neighbours, send one ball per bocek cell
		// from hc2, shrink and park those pieces, clear their flags, recompute bocekvar, then
		// signal 100.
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
				// jokerchs counts the listed neighbours so steps 4, 40 and 41 can loop over them.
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
					GameObject.Find("bocektop" + topsayisi).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
					if (ilkhucre == 0)
					{
						ilkhucre = jokercevresi[i];
						ilktop = topsayisi;
					}
				}
			}
			// Balls share hizbocek, so the first ball reaching its cell ends the flight for all.
			if (GameObject.Find("bocektop" + ilktop).transform.position == dizihucrenokta[ilkhucre])
			{
				drmbocek = 41;
			}
			break;
		}
		case 41:
		{
			for (int i = 1; i <= jokerchs; i++)
			{
				GameObject.Find("bocektop" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1f;
			drmbocek = 5;
			break;
		}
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
	/// Merges the tile from hc1 into hc2: hc1's object is parked and its cell emptied, hc2 gains a
	/// level, and its material follows mat[code % 10 + 6 * level]. Example: two code-1 tiles give
	/// 11 and mat[7]; a third merge gives 31 and mat[19]. Codes of 40 and above keep their
	/// material.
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
	/// Returns 2 when both cells hold code 100, 1 when the tiles can merge, 0 when the tile must
	/// slide back. With one code-100 cell as target, it takes the mover's code and the object
	/// numbers swap, so cicegibirlestir parks the code-100 object and raises the mover at hc2;
	/// example: code 2 onto code 100 gives 12.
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
	/// Same match as tamamlanancicekhedef2icindemi, applied to every completed neighbour of an
	/// exploded cell; empty slots hold 0, which equals no entry of hedef2.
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
	/// Collects neighbours with codes 31..49 into jokercevresitamamlanancicek from index 1 and
	/// gives each the dizitcy spot of its colour digit. Example: neighbours with codes 12, 33 and
	/// 41 give two entries aimed at dizitcy[3] and dizitcy[1]. With none found,
	/// tamamlananciceksayisi keeps its previous value.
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
	/// Clears completed neighbours without counting them; used when tiles do not fly to dizitcy.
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
	/// Counts each completed neighbour toward hedeftcs, by colour digit or all in slot 1 when
	/// hedefyeriaynimi, clears its code, and fires the effect once for the whole batch.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek = false;
		bool ef2 = false;
		bool ef3 = false;
		bool ef4 = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] <= 30 || hucrekod[jokercevresi[i]] >= 50)
			{
				continue;
			}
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
					ef2 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 3)
				{
					ef3 = true;
				}
				if (hucrekod[jokercevresi[i]] % 10 == 4)
				{
					ef4 = true;
				}
			}
			hucrekod[jokercevresi[i]] = 0;
		}
		efekpuantablosunda(efek, ef2, ef3, ef4);
	}

	/// <summary>
	/// Moves the completion particle to dizitcy[1] and plays it only for slot 1; the text always
	/// shows target over tally, e.g. 1/0 before the first count.
	/// </summary>
	private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		if (efek1)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
	}

	/// <summary>
	/// Moves queued cells toward the front of jokercevjoker, counts the non-zero slots 1..14, and
	/// writes every code-100 neighbour after that count; returns true if any neighbour holds code
	/// 100. State 350 later removes duplicates.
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
	/// Each frame lerps every completed neighbour from its current spot toward its target with a
	/// growing t (7 per second), an ease-out that lands exactly once t reaches 1, after about 0.14
	/// s, while shrinking by 7 per second. Only the first tile's arrival advances drm, which works
	/// because all share hiz.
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
	/// Resets scale and progress and moves tile i by -i in z, so each completed tile sits at its
	/// own depth in front of the board while they overlap in flight.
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

	/// <summary>
	/// Shrinks them at 9 per second and parks each object once the scale reaches 0 or below.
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
	/// Moves one effect object per neighbour from cell s1 toward that neighbour with a shared t
	/// rising 1 per second; when effect 1 lands all are parked and drm steps on (301 to 302, or 322
	/// to 323).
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
	/// Prepares an explosion at s1: finds its neighbours, puts one effect object on s1 per
	/// neighbour and parks the rest up to 8, hides the exploding objects (both move cells when s2
	/// is true, only s1 otherwise), and plays the burst particle at s1.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool s2)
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
	/// Raises each neighbour with a code in 1..49 by one merge level; code-100 and empty cells are
	/// left alone.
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

	/// <summary>
	/// Adds 10 and picks the material for the new level; example: code 23 becomes 33 and gets mat[3
	/// + 18] = mat[21].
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

	private void boshucreyeyenicicekata()
	{
		int hucre = 0;
		int kullanilmayan = 0;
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
		if (hucre <= 1)
		{
			return;
		}
		hucre = Random.Range(1, hucre + 1);
		hucre = boshucrelerisec[hucre];
		hucrekod[hucre] = Random.Range(1, renksayisi + 1);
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

	/// <summary>
	/// Move into an empty cell: code and object number go to hc2, hc1 becomes empty and receives
	/// hc2's idle object number, so each object number stays assigned to exactly one cell.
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
	/// Slides the moving object from hc1 to hc2 with t rising 11 per second (about 0.09 s); Lerp
	/// clamps t at 1, so it ends exactly on the cell and drm moves from 9 to 10.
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

	/// <summary>
	/// Same slide in reverse for a refused move; drm moves from 36 to 37.
	/// </summary>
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
	/// Sets the particle start colour from the colour digit and plays it only for codes below 20,
	/// the base and first merge level.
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
	/// Finds the source cell by object name, then looks up the target in a 4x4 grid numbered row by
	/// row: direction 1 gives the cell 4 lower, 2 the cell 4 higher, 3 the next, 4 the previous,
	/// and 0 where that leaves the grid. Example: cell 6 with direction 2 gives 10; cell 8 with
	/// direction 3 gives 0. An unmatched name keeps the old hc1, and a direction outside 1..4 keeps
	/// the old hc2.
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
	/// Takes one from cansayisi in PlayerPrefs and resets the board; returns false without saving
	/// when nothing is left. When the count drops from the maximum to one below it, the refill
	/// timer starts now. Example: max 5, stored 5 becomes 4 and canzaman is set; stored 0 gives -1
	/// and false.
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
	/// Clears the states of the arti1hamle, Tekraroyna and script components and shows the HUD with
	/// the fresh move count and target text.
	/// </summary>
	private void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level1kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level1kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
	}

	/// <summary>
	/// Parks the completion particle off-screen and leaves it stopped.
	/// </summary>
	private void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Resets a game: 30 moves, a target of one colour-1 tile, flags and tallies cleared, object
	/// numbers back to cell k showing c + k, and cells 1..4 and 13..16 starting with colour 1.
	/// Objects then get materials from their codes, and only non-empty cells are placed on the
	/// board.
	/// </summary>
	private void ciceklerinilkhali()
	{
		hamlesayisi = 30;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 1;
		hedefcs[2] = 2;
		hedefcs[3] = 6;
		hedefcs[4] = 4;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		// Arms the one-time arti1hamle offer for this game.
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
			// Starting map; moves and merges swap entries from here on.
			hucrecicekisimleri[k] = k;
			hucrebocek[k] = 0;
		}
		hucrekod[0] = 0;
		hucrekod[1] = 1;
		hucrekod[2] = 1;
		hucrekod[3] = 1;
		hucrekod[4] = 1;
		hucrekod[13] = 1;
		hucrekod[14] = 1;
		hucrekod[15] = 1;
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
		for (int n = 1; n <= 12; n++)
		{
		}
		int bocekadi = 1;
		for (int n = 1; n <= hs; n++)
		{
			if (hucrebocek[n] == 1)
			{
				GameObject.Find("bocek" + bocekadi).transform.position = dizihucrenokta[n];
				bocekadi++;
			}
		}
		efekleri1000gotur();
	}
}
