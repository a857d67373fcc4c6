/*
 * Runs one board level of a flower-merging game as a frame-by-frame state machine. Update switches
 * on drm to carry a move through its stages: input, the slide animation, merge or bounce,
 * completed-flower scoring, joker blasts, bug handling, refill and move counting. The counters
 * drmbocek1, drmbocek2 and drmh2 run their own bug-removal and second-goal animations in the same
 * frame, and several main states wait for them to return to 0. The board has 40 cells numbered
 * 1..40; hucrekod holds each cell's code, hucrecicekisimleri maps a cell to the number of the "c"
 * object drawn there, and dizihucrenokta keeps each cell's world position. hareketlicicek and
 * myonu are public and are read in state 6, after which hc1 and hc2 carry the source and target
 * cells through every later state. Lives and their refill timer are kept in the PlayerPrefs keys
 * cansayisi, maxcansayisi, cansure and canzaman.
 */
using UnityEngine;
public class level76kodgame : MonoBehaviour
{
	/// <summary>
	/// Score-panel positions for completed flowers, one per colour 1..4, read from the htc1..htc4
	/// objects; index 0 is not used.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera waypoints: index 0 is the play view and 1..6 are the start and end points of the
	/// camera pans.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Number of completed flowers the level asks for in each colour 1..4; hedeftcs below holds the
	/// number done, and the goal is met once every hedeftcs entry is at least its hedefcs entry.
	/// </summary>
	int[] hedefcs = new int[5];
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Second goal: hedef2 lists the cells that must be completed, hedef2kontrol marks each entry 0
	/// open, 2 matched and animating, or 1 finished, and hedef2kontrol1 gives the colour each cell
	/// must be completed in.
	/// </summary>
	int[] hedef2 = new int[9];
	int[] hedef2kontrol = new int[9];
	int[] hedef2kontrol1 = new int[9];
	/// <summary>
	/// Filled in Awake from the hedef2cicek1..6 objects only, so slots 7 and 8 keep a zero vector.
	/// </summary>
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Resting scale of a flower; the grow and shrink animations start from it and restore it.
	/// </summary>
	float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Sub-state of kamerayihareketettir: 1 pans up, 2 holds, 3 pans to the play view.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Cell count; loops run 1..hs and the cell arrays are sized hs + 1, so index 0 is spare.
	/// </summary>
	int hs = 40;
	int hedef2sayi = 8;
	/// <summary>
	/// Index is the cell number; filled in Awake before the c objects are moved away.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[41];  //ilk konumlar
	/// <summary>
	/// For each cell, the number of the "c" GameObject shown there; it is swapped when flowers
	/// move, so an object's name follows its flower rather than its cell.
	/// </summary>
	int[] hucrecicekisimleri = new int[41];
	/// <summary>
	/// Values set in this class: 0 empty, 1..4 a colour, plus 10 for each growth stage, and 100 for
	/// a joker; any value from 31 to 49 counts as a completed flower.
	/// </summary>
	int[] hucrekod = new int[41];//0 yok 11-12-13-14-15--16 aktif
	int[] hucrebocek = new int[41];//0 yok 1 var
	/// <summary>
	/// Number of the "bocek" object standing on a cell, or 0 when there is none.
	/// </summary>
	int[] hucrebocekisimleri = new int[41];
	/// <summary>
	/// Scratch list of candidate empty cells, filled from slot 1 by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec = new int[41];
	/// <summary>
	/// Queue of joker cells waiting to fire in a chain; 0 marks a free slot.
	/// </summary>
	int[] jokercevjoker = new int[41];
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// jokercevresinibul writes 3 to 7 neighbours here from slot 1 up; unused slots hold 0, so
	/// loops over all eight slots also read cell index 0 of the board arrays, which is why
	/// hucrekod[0] is kept at 0.
	/// </summary>
	int[] jokercevresi = new int[9];//jokera komşu hücreler
	int[] jokercevresitamamlanancicek = new int[9];//jokera komşu apram çiçekler
	/// <summary>
	/// Flower materials: 0 is the joker, then blocks of six per growth stage, so colour c in code
	/// 10*s + c uses mat[c + 6*s]; code 23, for example, uses mat[15].
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Indexed by bocekseviye 1..5; slot 0 stays empty.
	/// </summary>
	Material[] matbocek = new Material[6];//teş reng
	/// <summary>
	/// Camera position saved when the out-of-moves window opens, so state 60 can bring the view
	/// back.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while any cell holds a bug; recomputed after every bug removal and read to pick the
	/// bug-aware branches.
	/// </summary>
	private bool bocekvar = false;
	/// <summary>
	/// drmbocek steps the bug check inside tamamlanancicekyerinegit and reports 100 when done;
	/// drmbocek1 removes bugs next to a firing joker; drmbocek2 fires shots from completed flowers
	/// to nearby bugs.
	/// </summary>
	int drmbocek = 0;
	int drmbocek1 = 0;
	int drmbocek2 = 0;
	/// <summary>
	/// Start points of the second-goal flower animation, set to the goal cells' positions moved 10
	/// units toward the camera.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	float hizbocek=0;
	float hizbocek2=0;
	/// <summary>
	/// Board section 0..3; it sets the refill range and which check state 19 runs.
	/// </summary>
	private int bolum = 0;
	/// <summary>
	/// Counts the coin flips in boshucreyeyenicicekata that may create a joker; every fourth one
	/// does.
	/// </summary>
	private int jokersirasi = 0;
	/// <summary>
	/// Number of entries filled in jokercevresitamamlanancicek.
	/// </summary>
	int tamamlananciceksayisi = 0;
	/// <summary>
	/// Number of filled slots in jokercevresi.
	/// </summary>
	int jokerchs = 0;
	/// <summary>
	/// Main state of Update; Update has no case for 0, so state 1 is the entry point.
	/// </summary>
	public int drm = 0;
	/// <summary>
	/// When true, every completed flower goes to panel slot 1 and counts toward colour 1.
	/// </summary>
	private bool hedefyeriaynimi = false;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, started at 1 by main state 16.
	/// </summary>
	int drm1 = 0;
	/// <summary>
	/// Second-goal animation state; while it is non-zero, states 19, 309 and 330 hold the main
	/// machine.
	/// </summary>
	public int drmh2 = 0;
	private int hamlesayisi = 0;
	/// <summary>
	/// True only while the main machine sits in states 5 and 6 waiting for a move.
	/// </summary>
	public bool hamlezamani = false;
	/// <summary>
	/// Direction of the pending move, 1..4, which hareketlicicekneredennereye turns into a
	/// neighbour cell; 0 means no move is pending.
	/// </summary>
	public int myonu = 0;
	/// <summary>
	/// Name of the GameObject being moved, compared against "c" plus each cell's object number.
	/// </summary>
	public string hareketlicicek = null;
	/// <summary>
	/// hc1 is the cell the moved flower left and hc2 the cell it went to; hc2 is 0 when the
	/// direction leads off the board.
	/// </summary>
	int hc1, hc2;
	int can = 0;
	/// <summary>
	/// Shared interpolation parameter; each animation state sets it to 0 before it starts adding
	/// time to it.
	/// </summary>
	private float hiz = 0f;
	/// <summary>
	/// Shared scale value for the grow and shrink animations of completed flowers.
	/// </summary>
	private float buyukluk = 0;
	/// <summary>
	/// Panel slot (colour 1..4) the current completed flower flies to.
	/// </summary>
	private int tckodu = 0;
	/// <summary>
	/// 1 or 2; the second-goal checks run only when this is 2.
	/// </summary>
	private int hangihedef = 0;
	/// <summary>
	/// Bug level 1..5, raised by one after each refill cycle in which no bug was removed; at 5 a
	/// bug moves and eats a flower.
	/// </summary>
	int bocekseviye = 0;
	private Material matx;
	/// <summary>
	/// Number of colours drawn when cells are filled.
	/// </summary>
	int renksayisi = 0;
	int sayac = 0;
	int sayac1 = 0;
	/// <summary>
	/// Set true at level start; decides whether the first out-of-moves window offers the extra-move
	/// button, and is then cleared.
	/// </summary>
	bool reklam15saniye = false;
	double fark;
	double fark1;
	/// <summary>
	/// Seconds needed to regain one life, read from PlayerPrefs.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell currently firing in a chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to the score panel and are counted; when false they are
	/// just removed.
	/// </summary>
	bool hedef1yerinegotur = false;
	/// <summary>
	/// Bug count found by the last check; state 400 compares the new count with it.
	/// </summary>
	int boceksayisi = 0;
	/// <summary>
	/// bocekhucre1 is the cell a moving bug leaves and bocekhucre2 the cell it goes to.
	/// </summary>
	int bocekhucre1 = 0;
	int bocekhucre2 = 0;
	int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Pairs of cells for bug shots: each filled index i sends a shot from cell bocektopnereden[i]
	/// to the bug in bocektopnereye[i].
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Scratch neighbour list from jokercevresinibul1, kept apart so that jokercevresi can still
	/// hold the joker's neighbours.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Scale and interpolation parameter of the second-goal animation in the drmh2 switch.
	/// </summary>
	float h2buyukluk = 0f;
	float h2hiz = 0f;
	/// <summary>
	/// Takes positions and materials from scene objects and records where every cell is. It must
	/// read dizihucrenokta before the c objects are moved to (1000,1000,1000), because the cell
	/// positions are taken from those objects. The camera is parked off the board and the score
	/// interface is hidden until state 2 shows it.
	/// </summary>
	void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		// Goal flower positions, taken before any state moves these objects.
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10);//Başlangıç
		dizicamera[1] = new Vector3(0.3f, -11f, -10);//Kameşa
		dizicamera[2] = new Vector3(0.3f, 15f, -10);//bölüm1
		dizicamera[3] = new Vector3(0.3f, -5f, -10);//Kameşa2
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10);//bölüm2
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10);//kamesa3
		dizicamera[6] = new Vector3(0.3f, 15f, -10);//bölüm3
		// Off-board camera position, kept until state 2 or a camera pan moves the view.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);
		hamlezamani = false;
		renksayisi = 4;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		// mat is filled in the colour-by-stage order described at its declaration, taking each
		// material from a named scene object.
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
		// Bug materials 1..5 for the five bug levels, used by bocekseviyeRengi.
		matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// The htc objects are only hidden below, not moved, so the panel positions read here stay
		// valid.
		tamamlananciceklerinyerleri();
		for (int i = 1; i <= hs; i++)
		{
			dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
			// Moved far outside the view instead of being disabled, so later states can find the
			// object by name and place it on a cell.
			GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
		}
		// Score panel and goal texts stay hidden until state 2 or oyununoynanmasiniayarla turns
		// them on.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Reads the four panel slot positions from the htc objects. It is called again after each
	/// camera pan and in state 4, so flying flowers aim at where the slots are at that moment.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Awake runs before Start, so the materials are already stored in mat and matbocek when the
	/// materyaller object is destroyed.
	/// </summary>
	void Start()
	{
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Camera tour. With hiz rising by deltaTime/2, the first pan takes about 2 seconds; Lerp
	/// clamps its parameter at 1, so the exact equality test does come true at the end. Step 2 then
	/// waits 11 frames, and step 3 pans in about 0.5 seconds before raising drm by one.
	/// </summary>
	void kamerayihareketettir()
	{
		switch (ky)
		{
			case 1:
				hiz += Time.deltaTime / 2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
				if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
				{
					sayac = 0;
					ky = 2;
					hiz = 0;
				}
				break;
			case 2:
				sayac = sayac + 1;
				if (sayac > 10)
				{
					ky = 3;
					hiz = 0;
				}
				break;
			case 3:
				hiz += Time.deltaTime * 2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
				if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
				{
					// The tour is entered from state 3, so this moves the main machine on to state
					// 4.
					drm = drm + 1;
				}
				break;
		}
	}
	/// <summary>
	/// Runs the main state machine, then the three side machines drmbocek1, drmbocek2 and drmh2,
	/// all in the same frame. A main state that must wait for a side animation stays put until that
	/// machine's counter is back at 0.
	/// </summary>
	void Update()
	{
		switch (drm)
		{
			case 1:
				// Spends a life; on success the board has already been reset by
				// cansayisinibirAzalt, and with no life left the lives-out screen in state 200
				// opens.
				if (cansayisinibirAzalt())
				{
					drm = 2;
				}
				else
				{
					drm = 200;
				}
				break;
			// Shows the score panel; bolum 1 runs the camera tour through state 3, while any other
			// value jumps straight to the play view.
			case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
				if (bolum == 1)
				{
					hiz = 0;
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
			// Clears the state fields of the extra-move button, the retry button and the ad
			// script, so a new round starts with those components idle.
			case 4:
				GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 0;
				tamamlananciceklerinyerleri();
				drm = 5;
				break;
			// State 5 opens the board to input and state 6 waits until myonu turns positive.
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
			// Turns the moved object and its direction into source and target cells; a move off
			// the board (hc2 0) is dropped and input reopens without spending a move.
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
			// Sets the particle colour of both flowers, then pushes the target flower 1 unit
			// further from the camera so the moving flower draws over it while it slides; state 10
			// undoes the shift.
			case 8:
				cicekparticlerenkbelirle(hc1);
				if (hc2 > 0)
				{
					cicekparticlerenkbelirle(hc2);
				}
				hiz = 0;
				drm++;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
				break;
			// Stays here until cicegih1denh2hareketettir moves the main state on to 10.
			case 9:
				cicegih1denh2hareketettir();
				break;
			// Decides what the slide did: a bug at the target sends the flower back, an empty
			// target lets it move in, and anything else goes to the merge check.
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
			// 2 means two jokers met, 1 a valid merge, 0 colours that do not match. The check may
			// run twice; if the first call rewrote a joker target, the two codes are then equal
			// and the second call again returns 1.
			case 15:
				if (hamleyikontrolet() == 2)
				{
					drm = 300;
				}
				else if (hamleyikontrolet() == 1)
				{
					drm++; //16
				}
				else
				{
					drm = 35;
				}
				break;
			// After the merge, a code from 31 to 49 is a completed flower and starts the
			// fly-to-panel steps with drm1 = 1; otherwise play goes on to refill.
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
			// With the second goal active, a completed flower on a goal cell of the right colour
			// starts the drmh2 animation.
			case 17:
				if (hangihedef == 2)
				{
					if (tamamlanancicekhedef2icindemi())
					{
						drmh2 = 1;
					}
					drm++;
				}
				else
				{
					drm++;
				}
				break;
			// Stays here until step 8 of tamamlanancicekyerinegit sets drm to 19.
			case 18:
				tamamlanancicekyerinegit();
				break;
			// Picks the next state by section; with the second goal active it waits here until
			// drmh2 is 0. Section 0 goes straight to the goal check, and sections 1 and 2 first
			// test whether their cells are free of bugs.
			case 19:
				switch (bolum)
				{
					case 0:
						if (hangihedef == 2)
						{
							if (drmh2 == 0)
								drm = 24;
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
								drm = 500;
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
								drm = 502;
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
								drm = 504;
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
								drm = 506;
						}
						else
						{
							drm = 506;
						}
						break;
				}
				break;
			// Section 1 is done when cells 23, 25, 26 and 28 hold no bug; the camera then pans to
			// the next section, whose end also leads to state 24.
			case 500:
				if (bolum1kontrolet())
				{
					bolum = 2;
					hiz = 0;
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
					hiz = 0;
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
			// States 505 to 507 do nothing, so the main machine stays idle while drm holds one of
			// them.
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
			// Goal check; a move is spent either in hedeftamamlandimikontrolet when the goal is
			// met or in state 43 after the refill.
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
			// Waits 91 frames before the completion screen.
			case 25:
				sayac = sayac + 1;
				if (sayac > 90)
				{
					drm = drm + 1;
				}
				break;
			// Shows the completion screen; drm 0 has no case, so the main machine stops.
			case 26:
				hedeftamamlandi();
				drm = 0;
				break;
			// Bounce back: the flower slides from hc2 to hc1 and input reopens in state 37,
			// without spending a move.
			case 35:
				hiz = 0;
				drm++;
				break;
			case 36:
				cicegih2denh1hareketettir();
				break;
			case 37:
				drm = 5;
				break;
			// The flower took an empty cell: code and object numbers are swapped, then refill
			// follows.
			case 40:
				haraketlicicekbilgileriniboshucreyetasi();
				sayac = 0;
				drm++;
				break;
			// While bugs remain, the bug level is updated in state 400 before the refill.
			case 41:
				if (bocekvar)
				{
					drm = 400;
				}
				else
				{
					drm++;
				}
				break;
			// Adds one new flower, then state 43 spends the move.
			case 42:
				boshucreyeyenicicekata();
				drm++;
				break;
			// Spends a move; when hamlesayisi falls to 0, for example from 1, the out-of-moves
			// window opens after a short wait.
			case 43:
				hamlesayisi = hamlesayisi - 1;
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
			// Waits 46 frames, opens the window and parks in state 52, which has no case, so play
			// stays stopped until drm is set from outside.
			case 50:
				sayac = 0;
				drm++;
				break;
			case 51:
				sayac = sayac + 1;
				if (sayac > 45)
				{
					hamlesifirlandipenceresi();
					drm = 52;
				}
				break;
			// Return from the out-of-moves window: the camera goes back, the move count is taken
			// from artipuan of the extra-move button, and input reopens.
			case 60:
				GameObject.Find("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().artipuan;
				oyunundevamiicinayar();
				drm = 5;
				break;
			// No life was left: state 200 shows the lives-out screen, 201 moves the camera to it
			// and reads the refill time, and 202 counts down.
			case 200:
				ilkAcilisCanSayisiSifir();
				drm = 201;
				break;
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
				GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 1;
				sure = PlayerPrefs.GetInt("cansure");
				drm = 202;
				break;
			case 202:
				string s1 = "a";
				string s2 = "b";
				// Both times are parsed from strings made by DateTime.Now.ToString(), so they
				// share one format; fark1 is then the seconds still missing until the next life.
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1 = sure - fark1;
				// When the wait is over, lives are recomputed and state 1 tries again to start the
				// level.
				if (fark1 < 0)
				{
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 0;
					drm = 1;
				}
				else
				{
					// Builds an mm:ss text: with sure 1200 and 1075 seconds gone, fark1 is 125,
					// which gives s1 "02" and s2 "05", so the text shows "02:05"; from 600 seconds
					// up the minutes need no leading zero.
					if (fark1 >= 600)
					{
						s1 = ((fark1 - fark1 % 60) / 60).ToString();
					}
					else if (fark1 >= 60)
					{
						s1 = "0" + ((fark1 - fark1 % 60) / 60).ToString();
					}
					else
					{
						s1 = "00";
					}
					if (fark1 % 60 < 10)
					{
						s2 = "0" + (fark1 % 60).ToString();
					}
					else
					{
						s2 = (fark1 % 60).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = s1 + ":" + s2;
				}
				break;
			// Two jokers met: the chain queue is cleared, both flowers are hidden, both cells are
			// emptied, and the blast effect starts from hc2.
			case 300://joker
				for (int i = 1; i <= 15; i++)
				{
					jokercevjoker[i] = 0;
				}
				ikijokerbirlesti(hc2,true);
				hucrekod[hc1] = 0;
				hucrekod[hc2] = 0;
				hiz = 0;
				sayac = 0;
				drm = 301;
				break;
			// Stays here until jokerincevresineefekgonder raises drm to 302.
			case 301:
				jokerincevresineefekgonder(hc2);
				break;
			// Every neighbour holding a flower grows one stage; setting drmbocek1 to 1 starts
			// removing the bugs around the joker at the same time.
			case 302:
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if (bocekvar)
				{
					drmbocek1 = 1;
				}
				drm = 303;
				break;
			// Resets the grow animation and collects neighbours that are now completed; with none,
			// play goes to the chain check in state 315.
			case 303:
				hiz = 0;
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
			// Completed goal cells start the drmh2 animation; the flowers are pulled toward the
			// camera before they grow.
			case 304:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
				{
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm = 3040;
				break;
			// With bugs on the board it waits for drmbocek1 to finish, then checks whether the
			// completed flowers can fire at nearby bugs.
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
			// Grows the completed flowers until their scale passes 6, then starts the flight.
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut();
				if (buyukluk > 6)
				{
					hiz = 0;
					drm = 306;
				}
				break;
			// With counting on, flies the flowers to the panel;
			// jokercevresindekicicekleriyerinegoturhareket raises drm to 307 when they arrive.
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
			// Shrinks them until the scale is below 0; the shrink step parks the objects off the
			// board.
			case 307:
				jokercevresindekicicekleriyerinegoturkucut();
				if (buyukluk < 0)
				{
					drm = 308;
				}
				break;
			// Counts the completed flowers and empties their cells, or only empties them when
			// counting is off.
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
			// Waits 56 frames, then resets the panel particle effects.
			case 3090:
				sayac1 = sayac1 + 1;
				if (sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 309;
				}
				break;
			// Waits for the second-goal animation to end.
			case 309:
				if (drmh2 == 0)
				{
					drm = 315;
				}
				break;
			// Waits for both bug machines to finish, then goes on to fire any joker next to the
			// blast or, with none, to the section step.
			case 315://skorlar tamamlandı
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
			// Clears the blast lists before the next joker in the chain fires.
			case 320:
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0;
				for (int i = 1; i < 9; i++)
				{
					jokercevresitamamlanancicek[i] = 0;
					jokercevresi[i] = 0;
				}
				drm = 321;
				break;
			// Takes the first queued joker, removes it from the queue, empties its cell and starts
			// its blast; because its code is now 0, state 350 does not queue it again.
			case 321:
				for (int i = 1; i <= 15; i++)
				{
					if (jokercevjoker[i] > 0)
					{
						jhucresi = jokercevjoker[i];
						jokercevjoker[i] = 0;
						hucrekod[jhucresi] = 0;
						ikijokerbirlesti(jhucresi, false);
						hiz = 0;
						drm++;
						break;
					}
					else if (i == 15)
					{
						// All 15 slots were empty, so the chain is over; the particles are reset
						// after a 56-frame wait and play goes to the section step.
						sayac1 = 0;
						drm = 3210;
					}
				}
				break;
			case 3210:
				sayac1 = sayac1 + 1;
				if (sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 19;
				}
				break;
			// Chain version of states 301 to 309: blast effect, growth, bug removal, then flight
			// or clearing of completed flowers.
			case 322:
				jokerincevresineefekgonder(jhucresi);
				break;
			// With bugs on the board, state 3230 waits for the drmbocek1 removal to finish before
			// the completed flowers are checked.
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
			// Grow animation restarts from the resting scale; with no completed neighbour it goes
			// straight to the joker search in 350.
			case 324:
				hiz = 0;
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
			// Same wait as state 3040: shots are prepared only after drmbocek1 has finished.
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
					drm = 325;
				break;
			// Second-goal check and toward-camera offset for the completed neighbours of this
			// joker.
			case 325:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
				{
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm++;
				break;
			// States 326 to 329 repeat states 305 to 308, except that the shrink runs on to below
			// −2 before the cells are counted or emptied.
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut();
				if (buyukluk > 6)
				{
					hiz = 0;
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
				if (buyukluk < -2)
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
			// Waits for the second-goal and both bug animations, then searches for more jokers
			// next to this blast.
			case 330:
				if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
				{
					drm = 350;//jokerin çevresinde joker var mı?
				}
				break;
			// Appends every joker neighbour of the fired joker to the first free slot of the
			// queue.
			case 350:
				for (int i = 1; i <= jokerchs; i++)
				{
					if (hucrekod[jokercevresi[i]] == 100)//joker var mı?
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
				// Removes duplicates so that a joker next to two blasts fires only once: a queue
				// of 12, 0, 12 becomes 12, 0, 0.
				for (int i = 1; i < 15; i++)
				{
					for (int j = i + 1; j < 15; j++)
					{
						if (jokercevjoker[i] == jokercevjoker[j])//jokeri aktifleştirirken aynı jokeri tekrar alıyordu sildim.
						{
							jokercevjoker[j] = 0;
						}
					}
				}
				drm = 320;
				break;
			// Compares the new bug count with the one from the last check; if no bug was removed,
			// the level rises and the bugs are recoloured, so three bugs before and three after
			// raise level 2 to 3.
			case 400:
				int ckb = boceksayisi;
				boceksayisi = 0;
				for (int i = 1; i <= hs; i++)
				{
					if (hucrebocek[i] == 1)
					{
						boceksayisi++;
					}
				}
				if (ckb == boceksayisi)
				{
					bocekseviye = bocekseviye + 1;
					bocekseviyeRengi();
				}
				// At level 5 a bug moves onto a nearby cell and eats its flower; otherwise play
				// goes on to refill.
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
			// Waits 13 frames before the bug moves.
			case 401:
				sayac = sayac + 1;
				if (sayac > 12)
				{
					drm = 402;
				}
				break;
			// Stays here until bocekbaskabirhucreyegitayar finds a free neighbour; each frame
			// tries a new random bug and neighbour.
			case 402:
				bocekbaskabirhucreyegitayar();
				break;
			case 403:
				bocekbaskabirhucreyegit();
				break;
			// Pulls the eaten flower 1 unit toward the camera and starts its shrink from the
			// resting scale, using hiz as the scale.
			case 404:
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
				hiz = cicekbuyuklugu;
				drm++;
				break;
			// Stays here until bocekcicegiyesin has shrunk the flower to 0.
			case 405:
				bocekcicegiyesin();
				break;
			// Parks the eaten flower and restores its scale; the bug's object number moves to its
			// new cell.
			case 406:
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
				hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1] = 0;
				sayac = 0;
				drm++;//407
				break;
			// States 407 and 408 wait 13 frames, reset the bug level to 1 and go on to refill.
			case 407:
				sayac = sayac + 1;
				if (sayac > 12)
				{
					drm++;
				}
				break;
			case 408:
				bocekseviye = 1;
				bocekseviyeRengi();
				drm = 42;
				break;
		}
		switch (drmbocek1)//joker yok ancak böcek var.Joker neresinden patlarsa patlasun bulunacagı hücrelerdeki böceklere just anında eksik oluyor.
		{
			// Step 1 checks whether any neighbour listed in jokercevresi holds a bug; if none
			// does, the machine goes straight back to 0.
			case 1:
				bool boceknirbu = false;
				for (int i = 1; i < 9; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)//bu mesela joker
					{
						boceknirbu = true;//jokeri etkileyen cevrede böcek varsa
					}
				}
				if (boceknirbu)
				{
					drmbocek1 = 2;
				}
				else
				{
					drmbocek1 = 0;
				}
				break;
			// Steps 2 and 3 shrink those bugs from scale 1 to 0 at 1.5 per second, which takes
			// about 0.67 seconds.
			case 2:
				hizbocek = 1;
				drmbocek1 = 3;
				break;
			case 3:
				hizbocek -= Time.deltaTime * 1.50f;//bu sürekli burda
				for (int i = 1; i < 9; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0)
				{
					drmbocek1 = 4;
				}
				break;
			// Parks the shrunk bug objects off the board.
			case 4:
				for (int i = 1; i < 9; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000);
					}
				}
				drmbocek1 = 5;
				break;
			// Clears the bug data of those cells and recomputes bocekvar from the whole board;
			// resetting to 0 releases the main states that wait for it.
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
		switch (drmbocek2)//Joker varsa ve patladıgı çevresinde böcek varsa o anda eksilt.Ortadaki tamamlanan çiceklerin çevresindeki böceklere patlat joker varsa eksilt
		{
			// Places one shot object at the source cell of each pair, numbering the objects in the
			// order the pairs appear.
			case 1:
				int drc = 0;
				for (int i = 1; i < 17; i++)
				{
					if (bocektopnereden[i] > 0)
					{
						drc++;
						GameObject.Find("bocektopgonder" + drc).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
						GameObject.Find("bocektopgonder" + drc).transform.position = dizihucrenokta[bocektopnereden[i]];
					}
				}
				hizbocek2 = 0f;
				drmbocek2 = drmbocek2 + 1;
				break;
			// All shots share hizbocek2, so they reach their targets at the same moment after
			// about 1 second.
			case 2:
				drc = 0;
				hizbocek2 += Time.deltaTime;
				for (int i = 1; i < 17; i++)
				{
					if (bocektopnereden[i] > 0)
					{
						drc++;
						GameObject.Find("bocektopgonder" + drc).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
					}
				}
				// Arrival is judged by shot 1 alone, since every shot reaches the end of its path
				// at the same parameter value.
				if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2 = drmbocek2 + 1;
				}
				break;
			// Parks all 16 shot objects and starts the shrink of the hit bugs at scale 1.
			case 3:
				for (int i = 1; i < 17; i++)
				{
					GameObject.Find("bocektopgonder" + i).transform.position = new Vector3(1000, 1000, 1000);
				}
				hizbocek2 = 1;
				drmbocek2 = drmbocek2 + 1;
				break;
			case 4:
				hizbocek2 = hizbocek2 - Time.deltaTime * 1.50f;
				for (int i = 1; i < 17; i++)
				{
					if (bocektopnereye[i] > 0)
					{
						GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
					}
				}
				if (hizbocek2 <= 0)
				{
					drmbocek2 = drmbocek2 + 1;
				}
				break;
			// Clears each hit bug once; the object-number test skips a bug that two pairs aim at
			// after its first pair has cleared it.
			case 5:
				for (int i = 1; i < 17; i++)
				{
					if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
					{
						hucrebocek[bocektopnereye[i]] = 0;
						GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
						hucrebocekisimleri[bocektopnereye[i]] = 0;
					}
				}
				drmbocek2 = 6;
				break;
			// Recomputes bocekvar over the board and returns the machine to 0.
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
		switch (drmh2)
		{
			// Hides the flowers on the matched goal cells and their ground markers, and moves each
			// goal marker 10 units along z.
			case 1:
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2)
					{
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, 10f);
						GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000, 1000, 1000);
					}
				}
				h2buyukluk = 1;
				h2hiz = 0;
				drmh2 = drmh2 + 1;
				break;
			// Grows the matched goal markers at 9 per second until their scale passes 5.
			case 2:
				h2buyukluk = h2buyukluk + Time.deltaTime * 9;
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2)
					{
						GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk > 5)
				{
					h2hiz = 0;
					drmh2 = drmh2 + 1;
				}
				break;
			// Flies each marker from its start point to the panel slot of its colour while it
			// shrinks; all share h2hiz, so one arrival ends the step for all of them.
			case 3:
				h2hiz = h2hiz + Time.deltaTime * 5;
				h2buyukluk = h2buyukluk - Time.deltaTime * 4;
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
			// Shrinks the markers at 10 per second until their scale falls below 0.
			case 4:
				h2buyukluk = h2buyukluk - Time.deltaTime * 10;
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2)
					{
						GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk < 0)
				{
					h2hiz = 0;
					drmh2 = drmh2 + 1;
				}
				break;
			// Marks each matched entry as finished, parks its marker and plays the effect of each
			// panel slot involved.
			case 5:
				bool rr1 = false;
				bool rr2 = false;
				bool rr3 = false;
				bool rr4 = false;
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2)
					{
						hedef2kontrol[i] = 1;
						GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000, 1000, 1000);
						// Counted here only when completed flowers are not flown to the panel;
						// with counting on, tamamlanancicekyerinegit already counts the same
						// flower.
						if (!hedef1yerinegotur)
						{
							hedeftcs[hedef2kontrol1[i]]++;
						}
						if (hedef2kontrol1[i] == 1)
						{
							rr1 = true;
						}
						if (hedef2kontrol1[i] == 2)
						{
							rr2 = true;
						}
						if (hedef2kontrol1[i] == 3)
						{
							rr3 = true;
						}
						if (hedef2kontrol1[i] == 4)
						{
							rr4 = true;
						}
					}
				}
				efekpuantablosunda(rr1, rr2, rr3, rr4);
				sayac = 0;
				drmh2 = drmh2 + 1;
				break;
			// Waits 56 frames, resets the particles and returns the machine to 0.
			case 6:
				sayac = sayac + 1;
				if (sayac > 55)
				{
					efekleri1000gotur();
					drmh2 = 0;
				}
				break;
		}
	}
	/// <summary>
	/// Counts the cells that still hold a bug and writes the number into htext1.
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
	/// For each completed flower next to a blast, finds its own neighbours that hold a bug and
	/// records one shot pair per such bug; a completed flower in cell 12 with a bug in cell 13, for
	/// example, gives the pair 12 to 13. Returns whether any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool er = false;
		int drc = 0;
		for (int i = 1; i < 17; i++)
		{
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		for (int j = 1; j <= tamamlananciceksayisi; j++)//1+komşular
		{
			for (int i = 1; i < 9; i++)
			{
				jokercevresi2a[i] = 0;
			}
			// Uses the second neighbour list, because jokercevresi still holds the joker's
			// neighbours for later steps.
			jokercevresinibul1(jokercevresitamamlanancicek[j]);
			for (int i = 1; i < 9; i++)
			{
				if (hucrebocek[jokercevresi2a[i]] == 1)
				{
					drc++;
					bocektopnereden[drc] = jokercevresitamamlanancicek[j];
					bocektopnereye[drc] = jokercevresi2a[i];
					er = true;
				}
			}
		}
		return er;
	}
	/// <summary>
	/// Gives all 12 bug objects the material of the current bug level; bocekseviye must lie in
	/// 1..5, since matbocek[0] is empty.
	/// </summary>
	void bocekseviyeRengi()
	{
		//bocek1 sıfır hiç hasarlı değil
		//bocek2 teşin rengi birinci seviye
		//bocek3 teşin rengi ikinci seviye
		//bocek4 teşin rengi üçüncü seviye
		//bocek5 teşin rengi dördüncü seviye
		//bocek6 teşin rengi beşinci seviye kırmızı denen seviye
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}
	//*********************************böcek fonksiyonları***************
	void bocekcicegiyesin()
	{
		hiz -= Time.deltaTime * 5;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0)
		{
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Picks a bug at random by rank among all bug cells, then a random neighbour of it. With bugs
	/// in cells 1, 8 and 12, a draw of 2 picks cell 8. The move is claimed only when the neighbour
	/// has no bug; the flower data of the target is dropped at once, while its object is removed in
	/// states 404 to 406.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int hbs = 0;
		int rs;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				hbs++;
			}
		}
		rs = Random.Range(1, hbs + 1);
		hbs = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				hbs++;
				if (hbs == rs)
				{
					bocekhucre1 = i;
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
			hiz = 0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bug object to its new cell in about 0.2 seconds, then raises the main state to
	/// 404.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime * 5;
		GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}
	/// <summary>
	/// Fills jokercevresi with the neighbours of cell s1 and picks one of them at random as the
	/// bug's target.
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
				jokerchs = jokerchs + 1;
			}
		}
		bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
	}
	//*************böcek fonksiyonları sonu
	void kamerabolum1denbolum2ye()
	{
		hiz += Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	void kamerabolum2denbolum3ye()
	{
		hiz += Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}

	}
	/// <summary>
	/// True when the merge target hc2 is completed, is one of the open goal cells and has the
	/// goal's colour: hc2 11 with code 33 matches entry 3, since 33 % 10 is 3 and hedef2kontrol1[3]
	/// is 3, and that entry is marked 2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool r1 = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//tamamlandı
		{
			for (int i = 1; i <= hedef2sayi; i++)
			{
				if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
				{
					hedef2kontrol[i] = 2;
					r1 = true;
				}
			}
		}
		return r1;
	}
	/// <summary>
	/// Sets panel slots 1 to 3 to fixed positions for sections 1 and 2.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if (bolum == 1)
		{
			dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
			dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
			dizitcy[3] = new Vector3(-5.87f, -3.30f, -8f);
		}
		else if (bolum == 2)
		{
			dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
			dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
			dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
		}
	}
	/// <summary>
	/// Lives-out screen: hides the board interface and the extra-move controls and shows the retry
	/// panel with the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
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
	/// Undoes hamlesifirlandipenceresi after extra moves were granted: the board interface comes
	/// back and the out-of-moves panels and their colliders are turned off.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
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
	/// Out-of-moves window: saves the camera position for state 60, moves the view to the window
	/// and labels the retry button according to the dilsecimi PlayerPrefs value.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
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
			switch (dil)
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
					break;
				case "rusca":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
					break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		// The first time per life, the extra-move button is enabled and the retry button is set to
		// state 0; after that only retry is offered, because the flag is cleared below.
		if (reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		// Lives are recomputed first so the retry button state reflects any lives regained during
		// play: 1 when none is left, 50 otherwise.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm = 50;
		}
	}
	/// <summary>
	/// Adds the lives regained since canzaman, only while below the maximum. With cansure 600 and
	/// 1500 seconds gone, kalan is 300 and fark becomes 2; canzaman is moved to now minus 300
	/// seconds so the partial time carries over, and lives rise by 2 up to the maximum.
	/// </summary>
	void cansayisinihesapla()
	{
		int ms;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		ms = PlayerPrefs.GetInt("cansure");
		double fark;
		double kalan = 0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan = fark % ms;
			fark -= kalan;
			fark /= ms;
			if (fark >= 1)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-kalan)).ToString());
				fark += PlayerPrefs.GetInt("cansayisi");
				if (fark > maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
	/// <summary>
	/// End screen: moves the camera, destroys the board and score objects and shows the completion
	/// panels and the continue button.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// A section is clear when its listed cells hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool r1 = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			r1 = true;
		}
		return r1;
	}
	bool bolum2kontrolet()
	{
		bool r1 = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			r1 = true;
		}
		return r1;
	}
	/// <summary>
	/// Goal met when every colour count has reached its target. When it is met, a move is also
	/// spent here, because state 24 then skips state 43, which spends it otherwise.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool r1 = false;
		if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3] && hedefcs[4] <= hedeftcs[4])
		{
			r1 = true;
		}
		if (r1 == true)
		{
			hamlesayisi = hamlesayisi - 1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return r1;
	}
	/// <summary>
	/// Flies one completed flower at hc2 to the panel. The drm1 steps and the drmbocek bug check
	/// run side by side in each call, and step 8 waits for drmbocek to reach 100 before it returns
	/// the main machine to state 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
			case 1:
				// Colour slot from the code, for example 32 gives 2; the cell is emptied at once
				// so refill can use it while the object is still animating.
				tckodu = hucrekod[hc2] % 10;
				hucrekod[hc2] = 0;
				buyukluk = cicekbuyuklugu;
				// Brings the flower 8 units toward the camera so it draws over the board during
				// its flight.
				GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
				if (hedefyeriaynimi)
				{
					tckodu = 1;
				}
				drmbocek = 1;
				drm1 = drm1 + 1;
				break;
			case 2:
				// Grows from the resting scale at 11 per second until the scale passes 4, about a
				// quarter of a second.
				buyukluk = buyukluk + Time.deltaTime * 11;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				if (buyukluk > 4)
				{
					drm1 = drm1 + 1;
					hiz = 0;
				}
				break;
			case 3:
				drm1 = drm1 + 1;
				break;
			// Flies in about 0.2 seconds while shrinking; when counting is off the flight is
			// skipped.
			case 4:
				if (hedef1yerinegotur)
				{
					hiz = hiz + Time.deltaTime * 5;
					buyukluk = buyukluk - Time.deltaTime * 4;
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
			// Finishes the shrink, then parks the object with its resting scale restored; without
			// counting, the score steps are skipped and step 8 follows.
			case 5:
				buyukluk = buyukluk - Time.deltaTime * 8;
				if (buyukluk <= 0)
				{
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					if (hedef1yerinegotur)
					{
						drm1 = drm1 + 1;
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
			// Counts the flower for its colour and plays that panel slot's effect.
			case 6:
				hedeftcs[tckodu] = hedeftcs[tckodu] + 1;
				bool r1 = false;
				bool r2 = false;
				bool r3 = false;
				bool r4 = false;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
				if (tckodu == 1)
				{
					r1 = true;
				}
				else if (tckodu == 2)
				{
					r2 = true;
				}
				if (tckodu == 3)
				{
					r3 = true;
				}
				if (tckodu == 4)
				{
					r4 = true;
				}
				efekpuantablosunda(r1, r2, r3, r4);
				sayac = 0;
				drm1 = drm1 + 1;
				break;
			// Waits 56 frames before resetting the particles.
			case 7:
				sayac += 1;
				if (sayac > 55)
				{
					efekleri1000gotur();
					drm1 = drm1 + 1;
				}
				break;
			case 8:
				if (drmbocek == 100)
				{
					drm = 19;
					drm1++;
					drmbocek=0;
				}
				break;
		}
		switch (drmbocek)
		{
			// Steps 1 to 3 collect the neighbours of hc2 and check them for bugs; with none, step
			// 20 reports done.
			case 1:
				jokercevresinisifirla();
				drmbocek = 2;
				break;
			case 2:
				jokercevresinibul(hc2);//joker var mı buldur
				drmbocek = 3;
				break;
			case 3:
				jokerchs = 0;
				bool boceknirbu = false;
				for (int i = 1; i < 9; i++)//bu joker
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						boceknirbu = true;//jokeri etkileyen cevrede böcek varsa
					}
					if (jokercevresi[i] > 0)
					{
						jokerchs = jokerchs + 1;
					}
				}
				if (boceknirbu)
				{
					drmbocek = 4;
				}
				else
				{
					drmbocek = 20;
				}
				break;
			// Places one shot object at hc2 for each neighbouring bug, numbered in neighbour
			// order.
			case 4:
				int drc = 0;
				for (int i = 1; i <= jokerchs; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						drc++;
						GameObject.Find("bocektop" + drc).transform.position = dizihucrenokta[hc2];
					}
				}
				hizbocek = 0;
				drmbocek = 40;
				break;
			// Flies the shots to their bugs in about 1 second; arrival is judged by the first
			// shot, as all share hizbocek.
			case 40:
				hizbocek += Time.deltaTime;
				drc = 0;
				int hrmtop = 0;
				int drmtop = 1;
				for (int i = 1; i <= jokerchs; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						drc++;
						GameObject.Find("bocektop" + drc).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
						if (hrmtop == 0)
						{
							hrmtop = jokercevresi[i];
							drmtop = drc;
						}
					}
				}
				if (GameObject.Find("bocektop" + drmtop).transform.position == dizihucrenokta[hrmtop])
				{
					drmbocek = 41;
				}
				break;
			// Parks the shot objects and starts shrinking the bugs from scale 1.
			case 41:
				for (int i = 1; i <= jokerchs; i++)
				{
					GameObject.Find("bocektop" + i).transform.position = new Vector3(1000, 1000, 1000);
				}
				hizbocek = 1;
				drmbocek = 5;
				break;
			// Shrinks the bug objects at 1.5 per second, selecting them by object number rather
			// than by bug flag.
			case 5:
				hizbocek -= Time.deltaTime * 1.50f;
				for (int i = 1; i < 9; i++)
				{
					if (hucrebocekisimleri[jokercevresi[i]] > 0)
					{
						GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0)
				{
					drmbocek = 6;
				}
				break;
			// Parks the shrunk bugs with the resting scale restored and clears their bug flags.
			case 6:
				for (int i = 1; i < 9; i++)
				{
					if (hucrebocekisimleri[jokercevresi[i]] > 0)
					{
						GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000);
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
			// Recomputes bocekvar over the board; 20 then moves to 100, which lets drm1 step 8
			// finish.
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
	/// Clears slots 1..8, because jokercevresinibul writes only as many slots as the cell has
	/// neighbours and shorter lists would otherwise keep old entries.
	/// </summary>
	void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++)
		{
			jokercevresi[i] = 0;
		}
	}
	/// <summary>
	/// Fixed neighbour table of the 40-cell board: writes the neighbours of cell s1 from slot 1 up,
	/// three for cells 1, 8, 33 and 40 and up to seven for others. Any other value of s1, including
	/// 0, writes nothing, so callers clear the list first.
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
				jokercevresi[5] = 18;
				jokercevresi[6] = 17;
				jokercevresi[7] = 9;
				break;
			case 11:
				jokercevresi[1] = 2;
				jokercevresi[2] = 3;
				jokercevresi[3] = 4;
				jokercevresi[4] = 12;
				jokercevresi[5] = 18;
				jokercevresi[6] = 10;
				break;
			case 12:
				jokercevresi[1] = 3;
				jokercevresi[2] = 4;
				jokercevresi[3] = 5;
				jokercevresi[4] = 13;
				jokercevresi[5] = 11;
				break;
			case 13:
				jokercevresi[1] = 4;
				jokercevresi[2] = 5;
				jokercevresi[3] = 6;
				jokercevresi[4] = 14;
				jokercevresi[5] = 12;
				break;
			case 14:
				jokercevresi[1] = 5;
				jokercevresi[2] = 6;
				jokercevresi[3] = 7;
				jokercevresi[4] = 15;
				jokercevresi[5] = 19;
				jokercevresi[6] = 13;
				break;
			case 15:
				jokercevresi[1] = 6;
				jokercevresi[2] = 7;
				jokercevresi[3] = 8;
				jokercevresi[4] = 16;
				jokercevresi[5] = 20;
				jokercevresi[6] = 19;
				jokercevresi[7] = 14;
				break;
			case 16:
				jokercevresi[1] = 7;
				jokercevresi[2] = 8;
				jokercevresi[3] = 20;
				jokercevresi[4] = 19;
				jokercevresi[5] = 15;
				break;
			case 17:
				jokercevresi[1] = 9;
				jokercevresi[2] = 10;
				jokercevresi[3] = 18;
				jokercevresi[4] = 22;
				jokercevresi[5] = 21;
				break;
			case 18:
				jokercevresi[1] = 9;
				jokercevresi[2] = 10;
				jokercevresi[3] = 11;
				jokercevresi[4] = 22;
				jokercevresi[5] = 21;
				jokercevresi[6] = 17;
				break;
			case 19:
				jokercevresi[1] = 14;
				jokercevresi[2] = 15;
				jokercevresi[3] = 16;
				jokercevresi[4] = 20;
				jokercevresi[5] = 24;
				jokercevresi[6] = 23;
				break;
			case 20:
				jokercevresi[1] = 15;
				jokercevresi[2] = 16;
				jokercevresi[3] = 24;
				jokercevresi[4] = 23;
				jokercevresi[5] = 19;
				break;
			case 21:
				jokercevresi[1] = 17;
				jokercevresi[2] = 18;
				jokercevresi[3] = 22;
				jokercevresi[4] = 26;
				jokercevresi[5] = 25;
				break;
			case 22:
				jokercevresi[1] = 17;
				jokercevresi[2] = 18;
				jokercevresi[3] = 27;
				jokercevresi[4] = 26;
				jokercevresi[5] = 25;
				jokercevresi[6] = 21;
				break;
			case 23:
				jokercevresi[1] = 19;
				jokercevresi[2] = 20;
				jokercevresi[3] = 24;
				jokercevresi[4] = 32;
				jokercevresi[5] = 31;
				jokercevresi[6] = 30;
				break;
			case 24:
				jokercevresi[1] = 19;
				jokercevresi[2] = 20;
				jokercevresi[3] = 32;
				jokercevresi[4] = 31;
				jokercevresi[5] = 23;
				break;
			case 25:
				jokercevresi[1] = 21;
				jokercevresi[2] = 22;
				jokercevresi[3] = 26;
				jokercevresi[4] = 34;
				jokercevresi[5] = 33;
				break;
			case 26:
				jokercevresi[1] = 21;
				jokercevresi[2] = 22;
				jokercevresi[3] = 27;
				jokercevresi[4] = 35;
				jokercevresi[5] = 34;
				jokercevresi[6] = 33;
				jokercevresi[7] = 25;
				break;
			case 27:
				jokercevresi[1] = 22;
				jokercevresi[2] = 28;
				jokercevresi[3] = 36;
				jokercevresi[4] = 35;
				jokercevresi[5] = 34;
				jokercevresi[6] = 26;
				break;
			case 28:
				jokercevresi[1] = 29;
				jokercevresi[2] = 37;
				jokercevresi[3] = 36;
				jokercevresi[4] = 35;
				jokercevresi[5] = 27;
				break;
			case 29:
				jokercevresi[1] = 30;
				jokercevresi[2] = 38;
				jokercevresi[3] = 37;
				jokercevresi[4] = 36;
				jokercevresi[5] = 28;
				break;
			case 30:
				jokercevresi[1] = 23;
				jokercevresi[2] = 31;
				jokercevresi[3] = 39;
				jokercevresi[4] = 38;
				jokercevresi[5] = 37;
				jokercevresi[6] = 29;
				break;
			case 31:
				jokercevresi[1] = 23;
				jokercevresi[2] = 24;
				jokercevresi[3] = 32;
				jokercevresi[4] = 40;
				jokercevresi[5] = 39;
				jokercevresi[6] = 38;
				jokercevresi[7] = 30;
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
	/// Same table as jokercevresinibul, written into jokercevresi2a so it can be used while
	/// jokercevresi still holds a blast's neighbours; callers clear it first.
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
				jokercevresi2a[5] = 18;
				jokercevresi2a[6] = 17;
				jokercevresi2a[7] = 9;
				break;
			case 11:
				jokercevresi2a[1] = 2;
				jokercevresi2a[2] = 3;
				jokercevresi2a[3] = 4;
				jokercevresi2a[4] = 12;
				jokercevresi2a[5] = 18;
				jokercevresi2a[6] = 10;
				break;
			case 12:
				jokercevresi2a[1] = 3;
				jokercevresi2a[2] = 4;
				jokercevresi2a[3] = 5;
				jokercevresi2a[4] = 13;
				jokercevresi2a[5] = 11;
				break;
			case 13:
				jokercevresi2a[1] = 4;
				jokercevresi2a[2] = 5;
				jokercevresi2a[3] = 6;
				jokercevresi2a[4] = 14;
				jokercevresi2a[5] = 12;
				break;
			case 14:
				jokercevresi2a[1] = 5;
				jokercevresi2a[2] = 6;
				jokercevresi2a[3] = 7;
				jokercevresi2a[4] = 15;
				jokercevresi2a[5] = 19;
				jokercevresi2a[6] = 13;
				break;
			case 15:
				jokercevresi2a[1] = 6;
				jokercevresi2a[2] = 7;
				jokercevresi2a[3] = 8;
				jokercevresi2a[4] = 16;
				jokercevresi2a[5] = 20;
				jokercevresi2a[6] = 19;
				jokercevresi2a[7] = 14;
				break;
			case 16:
				jokercevresi2a[1] = 7;
				jokercevresi2a[2] = 8;
				jokercevresi2a[3] = 20;
				jokercevresi2a[4] = 19;
				jokercevresi2a[5] = 15;
				break;
			case 17:
				jokercevresi2a[1] = 9;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 18;
				jokercevresi2a[4] = 22;
				jokercevresi2a[5] = 21;
				break;
			case 18:
				jokercevresi2a[1] = 9;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 11;
				jokercevresi2a[4] = 22;
				jokercevresi2a[5] = 21;
				jokercevresi2a[6] = 17;
				break;
			case 19:
				jokercevresi2a[1] = 14;
				jokercevresi2a[2] = 15;
				jokercevresi2a[3] = 16;
				jokercevresi2a[4] = 20;
				jokercevresi2a[5] = 24;
				jokercevresi2a[6] = 23;
				break;
			case 20:
				jokercevresi2a[1] = 15;
				jokercevresi2a[2] = 16;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 23;
				jokercevresi2a[5] = 19;
				break;
			case 21:
				jokercevresi2a[1] = 17;
				jokercevresi2a[2] = 18;
				jokercevresi2a[3] = 22;
				jokercevresi2a[4] = 26;
				jokercevresi2a[5] = 25;
				break;
			case 22:
				jokercevresi2a[1] = 17;
				jokercevresi2a[2] = 18;
				jokercevresi2a[3] = 27;
				jokercevresi2a[4] = 26;
				jokercevresi2a[5] = 25;
				jokercevresi2a[6] = 21;
				break;
			case 23:
				jokercevresi2a[1] = 19;
				jokercevresi2a[2] = 20;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 32;
				jokercevresi2a[5] = 31;
				jokercevresi2a[6] = 30;
				break;
			case 24:
				jokercevresi2a[1] = 19;
				jokercevresi2a[2] = 20;
				jokercevresi2a[3] = 32;
				jokercevresi2a[4] = 31;
				jokercevresi2a[5] = 23;
				break;
			case 25:
				jokercevresi2a[1] = 21;
				jokercevresi2a[2] = 22;
				jokercevresi2a[3] = 26;
				jokercevresi2a[4] = 34;
				jokercevresi2a[5] = 33;
				break;
			case 26:
				jokercevresi2a[1] = 21;
				jokercevresi2a[2] = 22;
				jokercevresi2a[3] = 27;
				jokercevresi2a[4] = 35;
				jokercevresi2a[5] = 34;
				jokercevresi2a[6] = 33;
				jokercevresi2a[7] = 25;
				break;
			case 27:
				jokercevresi2a[1] = 22;
				jokercevresi2a[2] = 28;
				jokercevresi2a[3] = 36;
				jokercevresi2a[4] = 35;
				jokercevresi2a[5] = 34;
				jokercevresi2a[6] = 26;
				break;
			case 28:
				jokercevresi2a[1] = 29;
				jokercevresi2a[2] = 37;
				jokercevresi2a[3] = 36;
				jokercevresi2a[4] = 35;
				jokercevresi2a[5] = 27;
				break;
			case 29:
				jokercevresi2a[1] = 30;
				jokercevresi2a[2] = 38;
				jokercevresi2a[3] = 37;
				jokercevresi2a[4] = 36;
				jokercevresi2a[5] = 28;
				break;
			case 30:
				jokercevresi2a[1] = 23;
				jokercevresi2a[2] = 31;
				jokercevresi2a[3] = 39;
				jokercevresi2a[4] = 38;
				jokercevresi2a[5] = 37;
				jokercevresi2a[6] = 29;
				break;
			case 31:
				jokercevresi2a[1] = 23;
				jokercevresi2a[2] = 24;
				jokercevresi2a[3] = 32;
				jokercevresi2a[4] = 40;
				jokercevresi2a[5] = 39;
				jokercevresi2a[6] = 38;
				jokercevresi2a[7] = 30;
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
	/// Same completed-range test, 31 to 49, applied to the target cell hc2.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool r3 = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			r3 = true;
		}
		return r3;
	}
	/// <summary>
	/// Hides the moving flower, empties its cell and raises the target one stage. Two code-2
	/// flowers make 12 and use mat[8]; 22 uses mat[14] and 32 uses mat[20]; from 40 up the material
	/// is left as it is.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
		hucrekod[hc1] = 0;
		hucrekod[hc2] = hucrekod[hc2] + 10;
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
	/// Returns 2 when both cells hold jokers, 1 when a merge is allowed and 0 otherwise. Equal
	/// codes must match in colour and stage, so 12 merges with 12 but not with 2. A joker at the
	/// source is simply hidden by cicegibirlestir; a joker at the target takes the source's code
	/// and the object numbers are swapped, so the joker's object is hidden and the moved flower
	/// grows in place.
	/// </summary>
	int hamleyikontrolet()
	{
		int r1 = 0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			r1 = 2;
		}
		else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)//joker var mı?
		{
			if (hucrekod[hc2] == 100)//en sonda yerleşen her zaman doğru olan.
			{
				hucrekod[hc2] = hucrekod[hc1];
				int cc1 = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = cc1;
			}
			r1 = 1;
		}
		else if (hucrekod[hc1] == hucrekod[hc2])
		{
			r1 = 1;
		}
		return r1;
	}
	/// <summary>
	/// Joker version of tamamlanancicekhedef2icindemi: marks every open goal entry whose cell is
	/// among the completed neighbours and has the goal's colour.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool r1 = false;
		for (int i = 1; i < 9; i++)
		{
			for (int j = 1; j <= hedef2sayi; j++)
			{
				if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
				{
					hedef2kontrol[j] = 2;
					r1 = true;
				}
			}
		}
		return r1;
	}
	/// <summary>
	/// Collects the neighbours in the 31 to 49 range into a list from slot 1 up and looks up their
	/// panel slot positions. Neighbours 3, 12 and 4 with codes 31, 12 and 34 give the list 3, 4, a
	/// count of 2 and targets dizitcy[1] and dizitcy[4].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool r9 = false;
		int g3 = 1;
		for (int i = 1; i < 9; i++)
		{
			jokercevresitamamlanancicek[i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				r9 = true;
				jokercevresitamamlanancicek[g3] = jokercevresi[i];
				tamamlananciceksayisi = g3;
				g3 = g3 + 1;
			}
		}
		if (r9 == true)
		{
			for (int i = 1; i <= tamamlananciceksayisi; i++)
			{
				dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
			}
		}
		return r9;
	}
	/// <summary>
	/// Empties the completed neighbours without counting them.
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
	/// Counts each completed neighbour for its colour, or for colour 1 when hedefyeriaynimi is set,
	/// empties its cell and plays the effect of each panel slot involved.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool r1 = false;
		bool r2 = false;
		bool r3 = false;
		bool r4 = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				if (hedefyeriaynimi)
				{
					r1 = true;
					hedeftcs[1] = hedeftcs[1] + 1;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]] % 10] = hedeftcs[hucrekod[jokercevresi[i]] % 10] + 1;
					if (hucrekod[jokercevresi[i]] % 10 == 1)
					{
						r1 = true;
					}
					if (hucrekod[jokercevresi[i]] % 10 == 2)
					{
						r2 = true;
					}
					if (hucrekod[jokercevresi[i]] % 10 == 3)
					{
						r3 = true;
					}
					if (hucrekod[jokercevresi[i]] % 10 == 4)
					{
						r4 = true;
					}
				}
				hucrekod[jokercevresi[i]] = 0;
			}
		}
		efekpuantablosunda(r1, r2, r3, r4);
	}
	/// <summary>
	/// Moves the four panel effects to their slots, plays those that are flagged and refreshes the
	/// goal texts as needed/done.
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
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + "/" + hedeftcs[4].ToString();
	}
	/// <summary>
	/// Moves the non-zero queue entries to the front, counts the entries in slots 1..14, and
	/// appends after them every neighbour of the last blast that is a joker. It returns true only
	/// when such a neighbour was found, not when jokers were already queued.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool r1 = false;
		int jcj = 0;
		for (int i = 1; i <= 15; i++)//yapışan jokerler boş kaldı ortadan intlerini çekiyoz.
		{
			if (jokercevjoker[i] > 0)
			{
				jcj = jcj + 1;
				jokercevjoker[jcj] = jokercevjoker[i];
			}
		}
		jcj = 0;
		for (int i = 1; i < 15; i++)
		{
			if (jokercevjoker[i] > 0)
			{
				jcj = jcj + 1;
			}
		}
		for (int i = 1; i < 9; i++)
		{
			if (hucrekod[jokercevresi[i]] == 100)
			{
				jcj = jcj + 1;
				jokercevjoker[jcj] = jokercevresi[i];
				r1 = true;
			}
		}
		return r1;
	}
	/// <summary>
	/// Moves each completed flower toward its panel slot at 7 per second while shrinking it; Lerp
	/// starts from the current position, so the path eases in. Arrival of the first flower raises
	/// drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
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
		else
		{
			if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
			{
				drm++;
			}
		}
	}
	/// <summary>
	/// Pulls flower number i by i units toward the camera so the flowers are layered and do not
	/// overlap at the same depth.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
		}
	}
	/// <summary>
	/// Grows all completed neighbours at 11 per second; the calling state stops once the scale
	/// passes 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk = buyukluk + Time.deltaTime * 11;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}
	/// <summary>
	/// Shrinks them at 9 per second and parks each object once its scale is at or below 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk = buyukluk - Time.deltaTime * 9;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0)
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000, 1000, 1000);
			}
		}
	}
	/// <summary>
	/// Sends one effect object from the joker to each neighbour in about 1 second; when jokerefek1
	/// arrives, all effects are parked and drm is raised.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz = hiz + Time.deltaTime;
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for (int i = 1; i <= jokerchs; i++)
			{
				GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
			}
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Fills the neighbour list of joker cell s1, puts one effect object on it per neighbour, parks
	/// the rest of the eight, and plays the blast particle. With s2 true (two jokers met) both
	/// moved flowers are hidden; with false, only the chained joker at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++)
		{
			if (jokercevresi[i] > 0)
			{
				jokerchs = jokerchs + 1;
			}
		}
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = dizihucrenokta[s1];
		}
		for (int i = jokerchs + 1; i <= 8; i++)
		{
			GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
		}
		if (s2)
		{
			GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000, 1000, 1000);
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
		}
		else
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000, 1000, 1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Every neighbour with a code from 1 to 49 grows one stage; empty cells and jokers are
	/// skipped. A completed code such as 31 becomes 41, which still lies in the completed range,
	/// and keeps its material because cicegibirlestir's material steps end below 40.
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
	/// <summary>
	/// Adds one stage to cell s1 and picks its material with the same colour-by-stage rule as
	/// cicegibirlestir.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1] = hucrekod[s1] + 10;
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
	/// Fills one empty cell within the current section's range, skipping bug cells while bugs
	/// remain; at least two candidates are needed. Half the draws count toward jokersirasi, and
	/// every fourth counted draw becomes a joker: jokersirasi 3 becomes 4 and 4 % 4 is 0.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int hbs = 0;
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
		for (int i = 0; i <= hs; i++) { boshucrelerisec[i] = 0; }
		for (int i = baslangic; i <= bitis; i++)
		{
			if (bocekvar == false)
			{
				if (hucrekod[i] == 0)
				{
					hbs++;
					boshucrelerisec[hbs] = i;
				}
			}
			else
			{
				if (hucrekod[i] == 0 && hucrebocek[i] == 0)
				{
					hbs++;
					boshucrelerisec[hbs] = i;
				}
			}
		}
		if (hbs > 1)//en az iki tane olacak
		{
			hbs = Random.Range(1, hbs + 1);
			hbs = boshucrelerisec[hbs];
			hucrekod[hbs] = Random.Range(1, renksayisi + 1);
			switch (Random.Range(1, 3))
			{
				case 1:
					break;
				case 2:
					jokersirasi = jokersirasi + 1;
					if (jokersirasi % 4 == 0)
					{
						hucrekod[hbs] = 100;
					}
					break;
			}
			if (hucrekod[hbs] == 100)
			{
				GameObject.Find("c" + hucrecicekisimleri[hbs]).GetComponent<Renderer>().material = mat[0];
			}
			else
			{
				GameObject.Find("c" + hucrecicekisimleri[hbs]).GetComponent<Renderer>().material = mat[hucrekod[hbs]];
			}
			GameObject.Find("c" + hucrecicekisimleri[hbs]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
			// Particle colour follows the new code; a joker matches no case and keeps its current
			// particle colour.
			switch (hucrekod[hbs])
			{
				case 1:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
					break;
				case 2:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
					break;
				case 3:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
					break;
				case 4:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
					break;
				case 5:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
					break;
				case 6:
					GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
					break;
			}
			GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c" + hucrecicekisimleri[hbs].ToString()).transform.position = dizihucrenokta[hbs];
		}
	}
	/// <summary>
	/// The flower moved into an empty cell: the target takes the source's code and object number,
	/// and the source takes the empty target's object number and code 0, so each object number
	/// stays with one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int hcc = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = hcc;
	}
	/// <summary>
	/// Slides the moved flower at 11 per second, about 0.09 seconds, then raises drm;
	/// cicegih2denh1hareketettir does the same in reverse for a bounce.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz = hiz + Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm = drm + 1;
		}
	}
	void cicegih2denh1hareketettir()
	{
		hiz = hiz + Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Colours a flower's particles by its colour code; the particles play only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch (hucrekod[s1] % 10)
		{
			case 1:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
				break;
			case 2:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
				break;
			case 3:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
				break;
			case 4:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
				break;
			case 5:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
				break;
			case 6:
				GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
				break;
		}
		if (hucrekod[s1] < 20)
		{
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds the source cell whose object name matches hareketlicicek, then looks up the neighbour
	/// in direction myonu; cell 10 with direction 2, for example, gives 18. Directions that lead
	/// off the board give 0. If no name matches, hc1 keeps its last value.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for (int i = 1; i <= hs; i++)
		{
			if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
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
						hc2 = 12;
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
						hc2 = 13;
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
						hc2 = 15;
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
						hc2 = 17;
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
						hc2 = 2;
						break;
					case 2:
						hc2 = 18;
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
						hc2 = 3;
						break;
					case 2:
						hc2 = 0;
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
						hc2 = 4;
						break;
					case 2:
						hc2 = 0;
						break;
					case 3:
						hc2 = 13;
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
						hc2 = 5;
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
				switch (myonu)
				{
					case 1:
						hc2 = 6;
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
						hc2 = 7;
						break;
					case 2:
						hc2 = 19;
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
						hc2 = 8;
						break;
					case 2:
						hc2 = 20;
						break;
					case 3:
						hc2 = 0;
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
						hc2 = 9;
						break;
					case 2:
						hc2 = 21;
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
						hc2 = 22;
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
						hc2 = 15;
						break;
					case 2:
						hc2 = 23;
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
						hc2 = 16;
						break;
					case 2:
						hc2 = 24;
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
				switch (myonu)
				{
					case 1:
						hc2 = 17;
						break;
					case 2:
						hc2 = 25;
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
				switch (myonu)
				{
					case 1:
						hc2 = 18;
						break;
					case 2:
						hc2 = 26;
						break;
					case 3:
						hc2 = 0;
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
						hc2 = 19;
						break;
					case 2:
						hc2 = 31;
						break;
					case 3:
						hc2 = 24;
						break;
					case 4:
						hc2 = 0;
						break;
				}
				break;
			case 24:
				switch (myonu)
				{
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
						hc2 = 23;
						break;
				}
				break;
			case 25:
				switch (myonu)
				{
					case 1:
						hc2 = 21;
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
						hc2 = 22;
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
						hc2 = 0;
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
						hc2 = 0;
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
						hc2 = 0;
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
						hc2 = 0;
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
		// Clears the direction so state 6 waits for the next move.
		myonu = 0;
	}
	/// <summary>
	/// Takes one life from PlayerPrefs and resets the board. When lives drop from full, for example
	/// 5 to 4 with a maximum of 5, the refill timer starts now. With 0 lives the count would go
	/// negative, so nothing is saved and false is returned.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool r1 = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can = can - 1;
		if (can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi", can);
			if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			r1 = false;
		}
		return r1;
	}
	/// <summary>
	/// Sets the other components' state fields to 0, shows the score panel and writes the move
	/// count and the goal texts for a fresh round.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level76kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level76kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + "/" + hedeftcs[4].ToString();
	}
	/// <summary>
	/// Parks the four panel effects off the board and leaves them stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
		GameObject.Find("particlecicektamamlandi3").transform.position = new Vector3(1000, 1000, 1000);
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
	/// Resets a round: 60 moves, goal counts, second-goal data, bug level 1 and a random colour in
	/// every cell, then twelve fixed cells become jokers. hangihedef and bocekvar are set just
	/// above the blocks that read them, so the goal-marker layout and the bug placement below are
	/// skipped.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi = 60;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 4;
		hedefcs[2] = 3;
		hedefcs[3] = 4;
		hedefcs[4] = 3;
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
				GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
				GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
				GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek" + i).transform.Translate(0f, 0f, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
			hucrekod[i] = 0;
			// Cell i starts with object ci, and later moves swap these numbers.
			hucrecicekisimleri[i] = i;
			hucrebocek[i] = 0;
		}
		hucrekod[0] = 0;
		for (int i = 1; i <= hs; i++)//önce baslangıc key degerlerini ayarla
		{
			hucrekod[i] = Random.Range(1, renksayisi + 1);
		}
		if (bocekvar)
		{
			for (int i = 1; i <= hs; i++)
			{
				hucrebocekisimleri[i] = 0;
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
			int hbs = 0;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1)
				{
					hucrekod[i] = 0;
					hbs = hbs + 1;
					hucrebocekisimleri[i] = hbs;
				}
			}
		}
		hucrekod[3] = 100;
		hucrekod[6] = 100;
		hucrekod[35] = 100;
		hucrekod[38] = 100;
		hucrekod[10] = 100;
		hucrekod[15] = 100;
		hucrekod[17] = 100;
		hucrekod[20] = 100;
		hucrekod[21] = 100;
		hucrekod[24] = 100;
		hucrekod[26] = 100;
		hucrekod[31] = 100;
		for (int i = 1; i <= hs; i++)//jokerleri artık kimin üzerine koyacagız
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
			// Only cells with a code other than 0 or 9 get a visible flower placed on the board;
			// the rest stay parked.
			if (hucrekod[i] > 0 && hucrekod[i] != 9)
			{
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
			}
		}
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		// Bug objects are placed in cell order, matching the numbers given in hucrebocekisimleri.
		int bosayisi = 1;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				GameObject.Find("bocek" + bosayisi).transform.position = dizihucrenokta[i];
				bosayisi = bosayisi + 1;
			}
		}
		// Start points for the second-goal animation: each goal cell's position moved 10 units
		// toward the camera.
		for (int i = 1; i <= hedef2sayi; i++)
		{
			gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z = gecicibaslangicnokta[i].z - 10;
		}
		efekleri1000gotur();
	}
}
