/*
 * Runs one level of a flower-merging board game on 29 cells. Each frame, Update advances the main
 * state machine in drm and then three side machines (drmbocek1, drmbocek2, drmh2) that animate bug
 * removal and goal flowers in parallel. Awake caches cell positions and materials, and a life
 * check resets the board before play. Each move is then read from the public myonu and
 * hareketlicicek fields, animated, and resolved as a slide, merge, joker blast or completion,
 * followed by the bug turn, a new flower and a move decrement. All board state lives in parallel
 * arrays indexed by cell 1..29, shared by every method, and the single hiz, buyukluk and sayac
 * counters carry one animation at a time. Lives and their refill clock live in PlayerPrefs.
 */
using UnityEngine;
using System;

public class level28kodgame : MonoBehaviour {
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens; state 60 puts the camera back here.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while at least one cell has hucrebocek 1. It is recomputed by scanning all cells after
	/// bugs are removed, and it routes states 5, 41, 302 and the joker states through the bug
	/// logic.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Sub-state counters, each idle at 0: drmbocek removes bugs around a single completed flower
	/// inside tamamlanancicekyerinegit, drmbocek1 removes bugs around a joker, and drmbocek2 fires
	/// shots from completed flowers to the bugs beside them.
	/// </summary>
	int drmbocek, drmbocek1, drmbocek2;
	/// <summary>
	/// Slot positions indexed 1..4 by a colour (code % 10), filled from the htc1..htc4 objects;
	/// index 0 is not filled.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera waypoints: 0 is the direct view, 1 to 2 to 3 is the intro sweep, and 3 to 4 and 4 to
	/// 5 are the moves between board sections.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Goal counts per colour slot 1..4; only hedefcs[1] is shown, as the first number in htext1.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Completed flowers counted per colour slot, raised when a completed flower is scored in its
	/// slot.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Cells of the second goal; only entries 1..hedef2sayi are ever checked.
	/// </summary>
	int[] hedef2 = new int[9];
	/// <summary>
	/// State of each hedef2 entry: 0 pending, 2 matched and being animated by drmh2, 1 done.
	/// </summary>
	int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour (code % 10) that a completed flower needs on the matching hedef2 cell; it is also the
	/// slot its goal flower flies to.
	/// </summary>
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Scale and lerp factor of the drmh2 goal-flower animation.
	/// </summary>
	float h2buyukluk, h2hiz;
	float hizbocek, hizbocek2;
	/// <summary>
	/// bolum is the board section 0..3; it picks the spawn range in boshucreyeyenicicekata and the
	/// follow-up in state 19. jokersirasi counts spawn coin flips that landed on 2, and every third
	/// one makes a joker.
	/// </summary>
	int bolum, jokersirasi;
	/// <summary>
	/// tamamlananciceksayisi is the length of jokercevresitamamlanancicek; jokerchs is the number
	/// of filled entries in jokercevresi.
	/// </summary>
	int tamamlananciceksayisi, jokerchs;
	/// <summary>
	/// ky is the intro camera step, hs the number of board cells, and hedef2sayi the number of
	/// active hedef2 entries.
	/// </summary>
	int ky = 1, hs = 29, hedef2sayi = 4;
	/// <summary>
	/// Normal flower scale, restored after grow and shrink animations.
	/// </summary>
	float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Main state of Update; it is public, so other components can read or set it.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower goes to slot 1 and is counted there, whatever its colour.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// Step of tamamlanancicekyerinegit; state 16 sets it to 1 before that method starts.
	/// </summary>
	int drm1;
	/// <summary>
	/// Goal-flower animation state; the main machine holds in states 19, 309 and 330 until it is
	/// back to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// World position of each cell 1..29, taken from the c1..c29 objects in Awake before they are
	/// parked.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[30];
	/// <summary>
	/// Maps a cell to the number n of the object "c"+n drawn there. It starts as the identity and
	/// is only ever swapped. It therefore stays a permutation of 1..29, and every cell keeps a
	/// distinct object even when empty.
	/// </summary>
	int[] hucrecicekisimleri = new int[30];
	/// <summary>
	/// Cell code: 0 empty, 1..renksayisi a base colour, plus 10 per merge (for example 2, 12, 22,
	/// 32), and 100 a joker. Codes from 31 to 49 count as completed. Index 0 stays 0 because
	/// zero-padded neighbour entries read it.
	/// </summary>
	int[] hucrekod = new int[30];
	/// <summary>
	/// 1 where a bug sits; such cells keep code 0 and cannot receive a flower.
	/// </summary>
	int[] hucrebocek = new int[30];
	/// <summary>
	/// Number k of the "bocek"+k object standing in a cell, 0 when none.
	/// </summary>
	int[] hucrebocekisimleri = new int[30];
	/// <summary>
	/// Scratch list of candidate empty cells for a new flower, filled from index 1.
	/// </summary>
	int[] boshucrelerisec = new int[30];
	/// <summary>
	/// Queue (entries 1..15) of joker cells still to explode in a chain; 0 marks a free entry.
	/// </summary>
	int[] jokercevjoker = new int[30];
	/// <summary>
	/// Destination slot position for each entry of jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the cell last passed to jokercevresinibul, in entries 1..8 and zero
	/// padded.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed neighbour cells found by jokerincevresindetamamlanancicekvarmi, in entries
	/// 1..tamamlananciceksayisi.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Flower materials: 0 is the joker, 1..6 the base colours, 7..12 after one merge, 13..18 after
	/// two and 19..24 after three. Colour c after m merges therefore uses index c + 6m.
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Bug materials for bocekseviye 1..5; index 0 is not filled.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Start points of the goal-flower flights: each hedef2 cell position moved 10 units toward
	/// negative z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Moves left; it starts at 35 and is shown in hamletext.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// True only while state 6 waits for input.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction 1..4 written from outside. State 6 waits for a positive value, and
	/// hareketlicicekneredennereye clears it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Object name ("c"+n) of the flower being moved, compared with each cell's object name to find
	/// the source cell.
	/// </summary>
	public string hareketlicicek;
	int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Shot pairs for drmbocek2: entry i fires from cell bocektopnereden[i] to bug cell
	/// bocektopnereye[i]. Entries run 1..16, and 0 means unused.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour list, filled by jokercevresinibul1 so that reading a completed flower's
	/// neighbours leaves the joker's list in jokercevresi intact.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	int can;
	/// <summary>
	/// Current scale during grow and shrink animations.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Slot index for the single completed flower: code % 10, or 1 when hedefyeriaynimi.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal kind; 2 turns on the hedef2 checks and the waits on drmh2.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Bug level 1..5. It rises on each move that removes no bug; at 5 one bug moves and the level
	/// resets to 1.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// renksayisi is the number of base colours spawned (1..renksayisi). hc1 and hc2 are the source
	/// and target cells of the current move, with hc2 0 when there is no target.
	/// </summary>
	int renksayisi, hc1, hc2;
	float hiz;
	/// <summary>
	/// Frame counters for the fixed waits between steps.
	/// </summary>
	int sayac, sayac1;
	/// <summary>
	/// Whether the out-of-moves panel offers the extra-move button; ciceklerinilkhali sets it and
	/// the panel clears it.
	/// </summary>
	bool reklam15saniye;
	double fark;
	double fark1;
	/// <summary>
	/// Refill period in seconds from PlayerPrefs cansure, used by the countdown in state 202.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell whose blast is currently running in a chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their slot and are counted there; when false, they
	/// shrink in place and their codes are cleared.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Bug count from the last scan; state 400 compares against it to see whether the move removed
	/// a bug.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Source and target cells of a moving bug.
	/// </summary>
	int bocekhucre1, bocekhucre2;
	/// <summary>
	/// Caches everything the later states read by index: camera waypoints, slot positions, the 25
	/// flower and 5 bug materials, and each cell's position from c1..c29. It then parks those
	/// flower objects and hides the score texts; ciceklerinilkhali shows the flowers again at the
	/// stored positions.
	/// </summary>
	void Awake()
	{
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
		// Starts the camera at a fixed point away from every waypoint; state 2 or the intro sweep
		// moves it onto the board.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		// materyaller
		mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		// The array index, not the object name, decides use: index 0 is the joker and the rest
		// follow the c + 6m layout read by cicegibirlestir.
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
		// Fills dizitcy from the htc objects; state 4 and the camera moves read them again later.
		tamamlananciceklerinyerleri();
		// Records each cell's scene position and then parks the flower at (1000,1000,1000), the
		// point used throughout to take objects off the board.
		for (int i = 1; i <= hs; i++)
		{
			dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
		}
		// hamle uyarisi yazisi kapatilir.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
		// hamle uyarisi yazisi kapatilir.
	}
	/// <summary>
	/// Copies slots 1..4 from the htc objects as they stand at call time. It is rerun after each
	/// section camera move so the slots follow those objects.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}
	// Use this for initialization
	void Start () {
		// denemelik olduğu için silinir.
		Destroy(GameObject.Find("materyaller"));
		// denemelik olduğu için silinir.
	}
	/// <summary>
	/// Intro camera sweep, one step per frame from state 3. ky 1 lerps waypoint 1 to 2 as hiz rises
	/// 0.5 per second (2 s), ky 2 waits 11 frames, and ky 3 lerps 2 to 3 at 2 per second. Each lerp
	/// ends because Vector3.Lerp clamps t at 1, so the position becomes exactly the waypoint.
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
					sayac = 0; ky = 2; hiz = 0;
				}
				break;
			case 2:
				sayac++;
				if (sayac > 10) { ky = 3; hiz = 0; }
				break;
			case 3:
				hiz += Time.deltaTime * 2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
				if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
				{
					// Takes state 3 to 4; ky stays at 3, so state 2 sets it back to 1 before any
					// later sweep.
					drm++;
				}
				break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Runs the main switch once and then the three side machines in the same frame, so a state
		// can start drmbocek1, drmbocek2 or drmh2 and poll them on later frames. drm 0 has no
		// case, so the main switch idles until drm holds a handled value such as 1.
		switch (drm)
		{
			// Spends a life: with one left, the board is reset and play starts at 2; otherwise the
			// no-lives countdown starts at 200.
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
				// The intro sweep runs only for bolum 1; any other value jumps straight to
				// waypoint 0 and state 4.
				if (bolum == 1)
				{
					hiz = 0; ky = 1; drm = 3;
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
			// Resets the state fields of the retry and extra-move buttons and the ad flag, then
			// reloads the slot positions.
			case 4:
				//arti1 buton kısmı
				GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 0;
				tamamlananciceklerinyerleri();
				drm = 5;
				break;
			// Start of every turn. The bug count written here also sets boceksayisi, the baseline
			// state 400 compares against at the end of the move.
			case 5:
				if (bocekvar)
				{
					kalanboceksayisiniyazdir();
				}
				hamlezamani = true;
				drm = 6;
				break;
			// Waits for a direction; the outside writer of myonu is expected to set hareketlicicek
			// as well.
			case 6:
				if (myonu > 0) {
					hamlezamani = false;
					drm = 7;
				}
				break;
			// A hc2 of 0 means there is no cell that way, so the move is dropped and input reopens
			// without costing a move.
			case 7:
				hareketlicicekneredennereye();
				if (hc2 == 0) {
					myonu = 0; drm = 5;
				}
				else {
					drm = 8;
				}
				break;
			// Plays the particle of the source cell and, when present, of the target cell. It then
			// pushes the target flower one unit along its local z, and state 10 pulls it back.
			case 8:
				cicekparticlerenkbelirle(hc1);
				if (hc2 > 0) {
					cicekparticlerenkbelirle(hc2);
				}
				hiz = 0;
				drm = 9;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
				break;
			// cicegih1denh2hareketettir raises drm to 10 when the slide lands.
			case 9:
				cicegih1denh2hareketettir();
				break;
			case 10:
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
				// The order matters: a bug cell also has code 0, so the bug test must come first
				// or the flower would slide into it. A bug bounces the flower back (35), an empty
				// cell takes it (40), and an occupied cell goes to the pair check (15).
				if (hucrebocek[hc2] == 1) {
					drm = 35;
				}
				else if (hucrekod[hc2] == 0) {
					drm = 40;
				}
				else {
					drm = 15;
				}
				break;
			case 15:
				// hamleyikontrolet may run twice here. When only hc2 is a joker, the first call
				// swaps it to hc1; the second call then sees hc1 as the joker, returns 1 again and
				// does not swap back. A result of 2 means two jokers, 1 mergeable and 0 different,
				// which bounces back.
				if (hamleyikontrolet() == 2) {
					drm = 300;
				}
				else if (hamleyikontrolet() == 1) {
					drm = 16;
				}
				else
				{
					drm = 35;
				}
				break;
			// After the merge, a code from 31 to 49 means the flower is completed and goes to 17
			// with drm1 at 1; otherwise the turn goes to the bug step at 41.
			case 16:
				cicegibirlestir();
				if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
				{
					drm = 17; drm1 = 1;
				}
				else {
					drm = 41;
				}
				break;
			// For goal type 2, a completed flower standing on a pending hedef2 cell of its colour
			// starts the drmh2 animation.
			case 17:
				if (hangihedef == 2)
				{
					if (tamamlanancicekhedef2icindemi())
					{
						drmh2 = 1;
					}
					drm = 18;
				}
				else {
					drm = 18;
				}
				break;
			// Runs every frame until its step 8 sees drmbocek at 100 and sets drm to 19.
			case 18:
				tamamlanancicekyerinegit();
				break;
			// Chooses what follows a completed flower or blast by section: 0 goes to the level-end
			// check, 1 and 2 check whether their section is clear of bugs, and 3 goes to the end
			// check. With goal type 2, the move waits here until drmh2 is back to 0.
			case 19:
				switch (bolum)
				{
					case 0:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 24;
							}
						}
						else {
							drm = 24;
						}
						break;
					case 1:
						if (hangihedef == 2)
						{
							if (drmh2 == 0) {
								drm = 500;
							}
						}
						else {
							drm = 500;
						}
						break;
					case 2:
						if (hangihedef == 2)
						{
							if (drmh2 == 0) {
								drm = 502;
							}
						}
						else {
							drm = 502;
						}
						break;
					case 3:
						if (hangihedef == 2)
						{
							if (drmh2 == 0) {
								drm = 504;
							}
						}
						else {
							drm = 504;
						}
						break;
					case 4:
						if (hangihedef == 2)
						{
							if (drmh2 == 0) {
								drm = 506;
							}
						}
						else {
							drm = 506;
						}
						break;
				}
				break;
			// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug. In that case
			// bolum becomes 2 and the camera moves to waypoint 4 before the end check.
			case 500:
				if (bolum1kontrolet()) {
					bolum = 2;
					hiz = 0;
					drm = 501;
				}
				else {
					drm = 24;
				}
				break;
			case 501:
				kamerabolum1denbolum2ye();
				break;
			case 502:
				// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug, which
				// moves bolum to 3 and the camera to waypoint 5.
				if (bolum2kontrolet())
				{
					bolum = 3;
					hiz = 0;
					drm = 503;
				}
				else {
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
			// The level ends only when no cell holds a bug, and hedeftamamlandimikontrolet then
			// spends one more move; otherwise the turn goes on to 41.
			case 24:
				if (hedeftamamlandimikontrolet())
				{
					drm = 25; sayac = 0;
				}
				else {
					drm = 41;
				}
				break;
			// Waits 91 frames before the level-complete screen.
			case 25:
				sayac++;
				if(sayac > 90) { drm++; }
				break;
			// After the level-complete screen, drm 0 leaves the main switch idle.
			case 26:
				hedeftamamlandi();
				drm = 0;
				break;
			// Bounce back: the flower slides from hc2 back to hc1, and state 37 reopens input
			// without spending a move.
			case 35:
				hiz = 0;
				drm = 36;
				break;
			case 36:
				cicegih2denh1hareketettir();
				break;
			case 37:
				drm = 5;
				break;
			// Slide into an empty cell: the cell data follow the flower, and the turn continues to
			// the bug step and spawning.
			case 40:
				haraketlicicekbilgileriniboshucreyetasi();
				sayac = 0;
				drm = 41;
				break;
			// With bugs on the board the bug turn runs first; otherwise a flower is spawned at
			// once.
			case 41:
				if(bocekvar)
				{
					drm = 400;
				}
				else {
					drm = 42;
				}
				break;
			// One new flower per resolved turn, then the move is paid.
			case 42:
				boshucreyeyenicicekata();
				drm = 43;
				break;
			// Each resolved turn costs one move. At 0, a 46-frame wait comes before the
			// out-of-moves panel, and the machine then rests in 52, which has no case.
			case 43:
				hamlesayisi--;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
				if (hamlesayisi <= 0) {
					sayac = 0;
					drm = 50;
				}
				else {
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
			case 60: //hamlede sıfırlarsa
				// Continue after running out: the camera saved by hamlesifirlandipenceresi is
				// restored, and the new move count is taken from the extra-move button's artipuan.
				GameObject.Find("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().artipuan;
				oyunundevamiicinayar();
				drm = 5;
				break;
			case 200: //Ilk acılıs olduguna karar verilir.
				ilkAcilisCanSayisiSifir();
				drm = 201;
				break;
			// Shows the no-lives view and reads the refill period once; state 202 then counts down
			// every frame.
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10f);
				GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 1;
				sure = PlayerPrefs.GetInt("cansure");
				drm = 202;
				break;
			case 202:
				string dk = "a", sn = "b";
				// Both sides are parsed from DateTime strings, so fractional seconds drop out and
				// fark1 is a whole number: remaining seconds = sure minus the seconds elapsed
				// since canzaman.
				fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1 = sure - fark1;
				// Once the period has passed, the lives are recomputed and state 1 tries to spend
				// one again.
				if (fark1 < 0) {
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 0;
					drm = 1;
				}
				else
				{
					// Formats the remaining time as mm:ss. For example, 754 s gives 12:34, 125 s
					// gives 02:05 and 42 s gives 00:42; minutes get a leading zero only below 10.
					if (fark1 >= 600)
					{
						dk = ((fark1 - fark1 % 60) / 60).ToString();
					}
					else if (fark1 >= 60)
					{
						dk = "0" + ((fark1 - fark1 % 60) / 60).ToString();
					}
					else
					{
						dk = "00";
					}
					if (fark1 % 60 < 10)
					{
						sn = "0" + (fark1 % 60).ToString();
					}
					else
					{
						sn = (fark1 % 60).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk + ":" + sn;
				}
				break;
			case 300: //Ikisi de joker ise yapılacak olan islemler.
				// The chain queue is emptied and the blast centres on hc2; both move cells are
				// hidden and emptied before the outward effect plays.
				for (int i = 1; i <= 15; i++) { jokercevjoker[i] = 0; }
				ikijokerbirlesti(hc2, true);
				hucrekod[hc1] = 0;
				hucrekod[hc2] = 0;
				hiz = 0;
				sayac = 0;
				drm = 301;
				break;
			// jokerincerevresineefekgonder raises drm to 302 when the effects land.
			case 301:
				jokerincevresineefekgonder(hc2);
				break;
			// Every neighbour holding a flower gains one merge step. With bugs present, drmbocek1
			// also starts removing the bugs among the neighbours.
			case 302:
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if (bocekvar) {
					drmbocek1 = 1;
				}
				drm = 303;
				break;
			// Looks for neighbours completed by that step; none means the blast goes straight to
			// the chain check at 315.
			case 303:
				hiz = 0;
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi()) {
					drm = 304;
				}
				else {
					drm = 315;
				}
				break;
			// Marks completed neighbours standing on matching hedef2 cells, then gives each
			// completed flower a different depth by its list index.
			case 304:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
				{
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm = 3040;
				break;
			// Waits for drmbocek1 to finish before looking for bugs next to the completed flowers,
			// because that removal changes hucrebocek.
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
				else {
					drm = 305;
				}
				break;
			// Grows the completed flowers from 1.3 until past 6, about 0.43 s at 11 per second.
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut();
				if (buyukluk > 6)
				{
					hiz = 0;
					drm = 306;
				}
				break;
			// Flies the flowers to their slots only when hedef1yerinegotur is set; the mover
			// raises drm to 307 on arrival.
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
			// Shrinks at 9 per second until the scale is below 0, parking each flower on the way.
			case 307:
				jokercevresindekicicekleriyerinegoturkucut();
				if (buyukluk < 0)
				{
					drm = 308;
				}
				break;
			// When flowers fly to slots, their cells are counted and cleared; otherwise they are
			// only cleared. Either way the completed cells end with code 0.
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
			// Holds the slot particles for 56 frames before parking them.
			case 3090:
				sayac1++;
				if(sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 309;
				}
				break;
			// Waits for a goal-flower animation started in 304 to finish.
			case 309:
				if (drmh2 == 0)
				{
					drm = 315;
				}
				break;
			// Waits for both bug animations, then looks for jokers among the neighbours to
			// continue the chain (320) or ends the blast at 19.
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
			// Clears the per-blast lists and the move cells so that the chain's blasts do not
			// touch the first move's data.
			case 320:
				tamamlananciceksayisi = 0;
				hc1 = 0; hc2 = 0;
				for (int i = 1; i < 9; i++) {
					jokercevresitamamlanancicek[i] = 0; jokercevresi[i] = 0;
				}
				drm = 321;
				break;
			// Takes the first waiting joker from the queue, clears its entry and its cell, and
			// starts its blast. When no entry is positive, a 56-frame wait ends the chain at 19.
			case 321:
				for (int i = 1; i <= 15; i++)
				{
					if (jokercevjoker[i] > 0) {
						jhucresi = jokercevjoker[i];
						jokercevjoker[i] = 0;
						hucrekod[jhucresi] = 0;
						ikijokerbirlesti(jhucresi, false);
						hiz = 0;
						drm = 322;
						break;
					}
					if (i == 15) {
						sayac1 = 0; drm = 3210;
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
			// As in 302, but with bugs the chain waits in 3230 until drmbocek1 finishes before
			// looking for completed neighbours.
			case 323:
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if (bocekvar) {
					drmbocek1 = 1; drm = 3230;
				}
				else {
					drm = 324;
				}
				break;
			case 3230:
				if (drmbocek1 == 0)
				{
					drm = 324;
				}
				break;
			// States 324 to 330 repeat 303 to 309 for a chained joker and finish at 350 instead of
			// 315.
			case 324:
				hiz = 0;
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi()) {
					drm = 3250;
				}
				else {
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
				else {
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
			// The shrink here runs on to below -2 rather than below 0 as in 307, about 0.22 s
			// longer at 9 per second.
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
			// Waits for the goal-flower and both bug animations before queueing further jokers.
			case 330:
				if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
					drm = 350;
				}
				break;
			// Adds each joker among this blast's neighbours to the first free queue entry. It then
			// zeroes later duplicates so a joker reached from two blasts explodes once, and 320
			// and 321 take the next entry.
			case 350:
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrekod[jokercevresi[i]] == 100) {
						for (int k = 1; k < 15; k++) {
							if (jokercevjoker[k] == 0) {
								jokercevjoker[k] = jokercevresi[i];
								break;
							}
						}
					}
				}
				for (int i = 1; i < 15; i++) {
					for (int k = i + 1; k < 15; k++) {
						if (jokercevjoker[i] == jokercevjoker[k]) {
							jokercevjoker[k] = 0;
						}
					}
				}
				drm = 320;
				break;
			case 400: //Bocek ya yandaki hucreye gidicek yada yandaki hucreyi ele gecirmis olarak kalacak
				int boceksayisiilk = boceksayisi;//boceklerin silinmesi durumunda hangi bolumde oldugumuzu daha önceki bolumle karsılastırmak için
				boceksayisi = 0;
				// Counts the bugs now; a count equal to the one taken in state 5 means this move
				// removed none, so the bug level rises. For example, four moves in a row that kill
				// no bug take the level from 1 to 5 and make a bug move.
				for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { boceksayisi++; } }
				if (boceksayisiilk == boceksayisi)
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
			// Short 13-frame pause before the bug moves.
			case 401:
				sayac++;
				if(sayac > 12) { drm = 402; }
				break;
			// Retries every frame until a randomly chosen bug finds a neighbour free of bugs;
			// bocekbaskabirhucreyegitayar then moves on to 403 itself.
			case 402:
				bocekbaskabirhucreyegitayar();
				break;
			case 403:
				bocekbaskabirhucreyegit();
				break;
			// Moves the flower in the bug's new cell one unit along negative local z and starts
			// its shrink from the normal scale.
			case 404:
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1f);
				hiz = cicekbuyuklugu;
				drm++;
				break;
			case 405:
				bocekcicegiyesin();
				break;
			// The eaten flower is parked and reset to normal scale, and the bug object number
			// moves with the bug; hucrebocek was already updated in 402.
			case 406:
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
				hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1] = 0;
				sayac = 0;
				drm = 407;
				break;
			case 407:
				sayac++;
				if(sayac > 12) { drm = 408; }
				break;
			// Bug level back to 1 with its colour, then a flower is spawned.
			case 408:
				bocekseviye = 1;
				bocekseviyeRengi();
				drm = 42;
				break;			
		}
		// Joker bug removal, started by 302 and 323. It checks the eight neighbour entries (zero
		// entries read cell 0, which never holds a bug), shrinks the bugs there at 1.5 per second,
		// parks them, clears their cells and rechecks bocekvar.
		switch (drmbocek1)
		{
			case 1:
				bool bo = false;
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { bo = true; } }
				if (bo)
				{
					drmbocek1 = 2;
				}
				else
				{
					drmbocek1 = 0;
				}
				break;
			case 2:
				hizbocek = 1;
				drmbocek1 = 3;
				break;
			case 3:
				hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek); } }
				if (hizbocek <= 0)
				{
					drmbocek1 = 4;
				}
				break;
			case 4:
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000); } }
				drmbocek1 = 5;
				break;
			case 5:
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { hucrebocek[jokercevresi[i]] = 0; hucrebocekisimleri[jokercevresi[i]] = 0; } }
				bocekvar = false;
				for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; break; } }
				drmbocek1 = 0;
				break;
		}
		// Shots from completed joker neighbours to the bugs beside them, set up by
		// jokercevresindetamamlanancicekcevresindebocekvarmi. Shot objects are numbered in order
		// of the filled pairs, all travel on the shared hizbocek2, and the flight ends when shot 1
		// lands.
		switch (drmbocek2)
		{
			case 1:
				int h = 0;
				for (int i = 1; i < 17; i++) { if (bocektopnereden[i] > 0) { h++; GameObject.Find("bocektopgonder" + h.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f); GameObject.Find("bocektopgonder" + h.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]]; } }
				hizbocek2 = 0;
				drmbocek2++;
				break;
			case 2:
				h = 0;
				hizbocek2 += Time.deltaTime * 1;
				for (int i = 1; i < 17; i++) { if (bocektopnereden[i] > 0) { h++; GameObject.Find("bocektopgonder" + h.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2); } }
				// Pair 1 is always filled when this machine starts, because pairs are written from
				// index 1 and the machine is started only when one exists.
				if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2++;
				}
				break;
			case 3:
				for (int i = 1; i < 17; i++) { GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000); }
				hizbocek2 = 1;
				drmbocek2++;
				break;
			case 4:
				hizbocek2 -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 17; i++) { if (bocektopnereye[i] > 0) { GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2); } }
				if (hizbocek2 <= 0)
				{
					drmbocek2++;
				}
				break;
			case 5:
				// A bug hit by two shots appears twice; clearing hucrebocekisimleri on the first
				// pass makes the != 0 test skip the second.
				for (int i = 1; i < 17; i++) { if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0) { GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000); hucrebocek[bocektopnereye[i]] = 0; hucrebocekisimleri[bocektopnereye[i]] = 0; } }
				drmbocek2 = 6;
				break;
			case 6:
				bocekvar = false;
				for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; break; } }
				drmbocek2 = 0;
				break;
		}
		// Goal-flower animation for hedef2 entries in state 2. It hides the board flower and
		// ground marker, grows the goal flower past 5, flies it from its start point to slot
		// hedef2kontrol1[i] while shrinking, shrinks it away and marks the entry done.
		switch (drmh2)
		{
			case 1:
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2) {
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, 10f);
						GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
					}
				}
				h2buyukluk = 1; h2hiz = 0;
				drmh2 = 2;
				break;
			case 2:
				h2buyukluk += Time.deltaTime * 9;
				for (int i = 1; i <= hedef2sayi; i++) { if (hedef2kontrol[i] == 2) { GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk); } }
				// Grows at 9 per second from 1 to past 5, about 0.45 s.
				if (h2buyukluk > 5) { h2hiz = 0; drmh2 = 3; }
				break;
			case 3:
				h2hiz += Time.deltaTime * 5;
				h2buyukluk -= Time.deltaTime * 4;
				// All entries share h2hiz, so every flight ends together, and the first arrival
				// moves on to step 4.
				for (int i = 1; i <= hedef2sayi; i++) { if (hedef2kontrol[i] == 2) { GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk); GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz); if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]]) { drmh2 = 4; } } }
				break;
			case 4:
				h2buyukluk -= Time.deltaTime * 10;
				for (int i = 1; i <= hedef2sayi; i++) { if (hedef2kontrol[i] == 2) { GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk); } }
				if (h2buyukluk < 0) { h2hiz = 0; drmh2 = 5; }
				break;
			case 5:
				bool efek1 = false; bool efek2 = false; bool efek3 = false; bool efek4 = false;
				for (int i = 1; i <= hedef2sayi; i++)
				{
					if (hedef2kontrol[i] == 2)
					{
						hedef2kontrol[i] = 1;
						GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
						// A goal flower is counted here only when completed flowers are not
						// already counted by flying to their slot.
						if (!hedef1yerinegotur) { hedeftcs[hedef2kontrol1[i]]++; }
						if (hedef2kontrol1[i] == 1) { efek1 = true; }
						if (hedef2kontrol1[i] == 2) { efek2 = true; }
						if (hedef2kontrol1[i] == 3) { efek3 = true; }
						if (hedef2kontrol1[i] == 4) { efek4 = true; }
					}
				}
				efekpuantablosunda(efek1, efek2, efek3, efek4);
				sayac = 0;
				drmh2 = 6;
				break;
			case 6:
				sayac++;
				// Holds the slot particles for 56 frames.
				if(sayac > 55) {
					efekleri1000gotur();
					drmh2 = 0;
				}
				break;
		}
	}
	/// <summary>
	/// Counts the bug cells into boceksayisi and writes the count to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { boceksayisi++; } }
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	/// <summary>
	/// For each completed flower in jokercevresitamamlanancicek, records every neighbouring bug
	/// cell as a shot pair from index 1 upward and returns whether any exists. For example, a
	/// completed flower at cell 8 with bugs at 7 and 14 gives pairs 8→14 and then 8→7, in cell 8's
	/// neighbour order.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool icerde = false; int sira = 0;
		for (int i = 1; i < 17; i++) { bocektopnereden[i] = 0; bocektopnereye[i] = 0; }
		for (int k = 1; k <= tamamlananciceksayisi; k++)
		{
			for (int i = 1; i < 9; i++) { jokercevresi2a[i] = 0; }
			jokercevresinibul1(jokercevresitamamlanancicek[k]);
			for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi2a[i]] == 1) { sira++; bocektopnereden[sira] = jokercevresitamamlanancicek[k]; bocektopnereye[sira] = jokercevresi2a[i]; icerde = true; } }
		}
		return icerde;
	}
	/// <summary>
	/// Gives all twelve bug objects the material of the current level; bocekseviye stays in 1..5
	/// because state 400 acts as soon as it reaches 5.
	/// </summary>
	void bocekseviyeRengi()
	{
		for (int i = 1; i <= 12; i++) { GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye]; }
	}
	/// <summary>
	/// Shrinks the eaten flower at 5 per second from 1.3, about 0.26 s, then moves on to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz -= Time.deltaTime * 5;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0)
		{
			drm++;
		}
	}
	/// <summary>
	/// Picks a random bug (Random.Range with ints excludes the top, so 1..count) and a random
	/// neighbour of its cell. Only a neighbour without a bug is taken: the flags move, the target's
	/// code becomes 0 and drm goes to 403. Otherwise nothing changes and 402 tries again next
	/// frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int boceksayisi = 0;
		for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { boceksayisi++; } }
		int r = UnityEngine.Random.Range(1, boceksayisi + 1);
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++)
		{
			if (hucrebocek[i] == 1)
			{
				boceksayisi++;
				if (boceksayisi == r) { bocekhucre1 = i; break; }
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
	/// Slides the bug object at 5 per second, 0.2 s. Its number is read from the old cell because
	/// hucrebocekisimleri moves only in 406.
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
	/// Fills jokercevresi with the cell's neighbours, counts them and picks one at random as
	/// bocekhucre2. The lists have no gaps, so the count is the index of the last neighbour.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) { if (jokercevresi[i] > 0) { jokerchs++; } }
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
	}
	/// <summary>
	/// Lerps the camera from waypoint 3 to 4 at 2 per second (0.5 s), reloads the slots and goes to
	/// the end check.
	/// </summary>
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
	/// <summary>
	/// Same as the section 1 move, from waypoint 4 to 5.
	/// </summary>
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
	/// Marks as matched (2) each pending hedef2 entry whose cell is hc2 and whose colour equals
	/// hc2's code % 10; for example, code 32 on a cell needing 2. It returns false when hc2 is not
	/// completed.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool icerde = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			for (int i = 1; i <= hedef2sayi; i++) { if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i]) { hedef2kontrol[i] = 2; icerde = true; } }
		}
		return icerde;
	}
	/// <summary>
	/// Sets slots 1..3 to fixed coordinates for bolum 1 or 2; any other bolum leaves dizitcy as it
	/// is.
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
	/// Switches to the no-lives view: hides the board texts and the extra-move button, shows the
	/// retry panel and life counter, and clears the countdown text that state 202 fills.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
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
	/// Undoes hamlesifirlandipenceresi for the extra-move path: shows the move count and score
	/// board again, and hides and disables the panel and its buttons.
	/// </summary>
	void oyunundevamiicinayar()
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
	/// Opens the out-of-moves panel and saves the camera for state 60. The extra-move button is
	/// offered only while reklam15saniye is true, so once per board; otherwise the retry button's
	/// drm1 is set. Lives are topped up first, so the retry button gets drm 1 with none left and 50
	/// otherwise.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10f);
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
		// The retry label follows the stored language choice; values not listed keep the default
		// text.
		string dt = PlayerPrefs.GetString("dilsecimi");
		if (dt != null)
		{
			switch (dt)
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "与";
					break;
				case "rusca":
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Снова";
					break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		if (reklam15saniye) {
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 0;
		}
		else {
			GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
		cansayisinihesapla();
		if (PlayerPrefs.GetInt("cansayisi") <= 0) {
			GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 1;
		}
		else {
			GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 50;
		}
	}
	/// <summary>
	/// Adds one life per full refill period since canzaman, capped at maxcansayisi, and only when
	/// below that maximum. With cansure at 0, the double remainder is NaN, the fark &gt;= 1 test
	/// fails and nothing changes.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcan = PlayerPrefs.GetInt("maxcansayisi"), fark2;
		fark2 = PlayerPrefs.GetInt("cansure");
		double fark;
		double kalan = 0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			// Example: with a 600 s period, 1500 s elapsed and 2 lives of 5, the remainder is 300,
			// two periods have passed, lives become 4, and canzaman is set 300 s back.
			fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalan = fark % fark2;
			fark = fark - kalan;
			fark = fark / fark2;
			if (fark >= 1)
			{
				// Backdating canzaman by the remainder keeps the partial period, so the next life
				// still comes one full period after the last completed one.
				PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalan).ToString());
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				if (fark > maxcan) { fark = maxcan; }
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
	/// <summary>
	/// Level-complete screen: moves the camera, destroys the board, goal and particle objects,
	/// shows the finish panel with its next button and plays the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position = new Vector3(-231, 3.8f, -10f);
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
	/// True when none of cells 23, 25, 26 and 28 holds a bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool icerde = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			icerde = true;
		}
		return icerde;
	}
	/// <summary>
	/// True when none of cells 17, 19, 20 and 22 holds a bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool icerde = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			icerde = true;
		}
		return icerde;
	}
	/// <summary>
	/// True when no cell holds a bug, and in that case it also spends one move and updates the move
	/// text.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool icerde = true;
		for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1)
			{
				icerde = false;
			}
		}
		if (icerde)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return icerde;
	}
	/// <summary>
	/// Animates the single completed flower at hc2 through drm1 while drmbocek removes bugs around
	/// it in the same call. Step 8 hands back to state 19 only once drmbocek reaches 100, so both
	/// must finish.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
			case 1:
				// The slot is read before the code is cleared; for example, code 32 gives slot 2.
				// The cell is empty from here on.
				tckodu = hucrekod[hc2] % 10; hucrekod[hc2] = 0;
				buyukluk = cicekbuyuklugu;
				// Moves the flower 8 units along negative z before it grows.
				GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
				if (hedefyeriaynimi){ tckodu = 1; }
				drmbocek = 1;
				drm1++;
				break;
			case 2:
				// Grows at 11 per second from 1.3 to past 4, about 0.25 s.
				buyukluk += Time.deltaTime * 11;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				if (buyukluk > 4)
				{
					drm1++;
					hiz = 0;
				}
				break;
			case 3:
				drm1++;
				break;
			case 4:
				if (hedef1yerinegotur)
				{
					hiz += Time.deltaTime * 5;
					buyukluk -= Time.deltaTime * 4;
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
					// Flies from the cell to slot tckodu as hiz rises 5 per second (0.2 s), while
					// shrinking at 4 per second.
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
				// Finishes the shrink at 8 per second, then parks the flower at normal scale; only
				// the slot path goes on to scoring.
				buyukluk -= Time.deltaTime * 8;
				if (buyukluk <= 0)
				{
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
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
				// Counts the flower in its slot and flashes that slot's particle.
				hedeftcs[tckodu]++;
				bool efek1 = false; bool efek2 = false; bool efek3 = false; bool efek4 = false;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
				if (tckodu == 1) { efek1 = true; }
				else if (tckodu == 2) { efek2 = true; }
				if (tckodu == 3) { efek3 = true; }
				if (tckodu == 4) { efek4 = true; }
				efekpuantablosunda(efek1, efek2, efek3, efek4);
				sayac = 0;
				drm1++;
				break;
			case 7:
				sayac++;
				// Holds the particle for 56 frames.
				if(sayac > 55) {
					efekleri1000gotur();
					drm1++;
				}
				break;
			case 8:
				// Waits for the drmbocek branch below to report 100.
				if (drmbocek == 100)
				{
					drm = 19; drm1++; drmbocek = 0;
				}
				break;
		}
		// Bug removal around the completed flower: lists hc2's neighbours and, if any hold a bug,
		// sends one shot per bug from hc2. It then shrinks, parks and clears those bugs, and 100
		// tells step 8 it is done.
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
				jokerchs = 0;
				bool ab = false;
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { ab = true; } if (jokercevresi[i] > 0) { jokerchs++; } }
				if (ab)
				{
					drmbocek = 4;
				}
				else
				{
					drmbocek = 20;
				}
				break;
			case 4:
				int ab1 = 0;
				// Shot objects are numbered in neighbour order and only for bug cells, so
				// bocektop1 goes to the first bug neighbour.
				for (int i = 1; i <= jokerchs; i++) { if (hucrebocek[jokercevresi[i]] == 1) { ab1++; GameObject.Find("bocektop" + ab1.ToString()).transform.position = dizihucrenokta[hc2]; } }
				hizbocek = 0;
				drmbocek = 40;
				break;
			case 40:
				hizbocek += Time.deltaTime * 1;
				int ab2 = 0, ab3 = 0, y1 = 1;
				for (int i = 1; i <= jokerchs; i++)
				{
					if (hucrebocek[jokercevresi[i]] == 1)
					{
						ab2++;
						GameObject.Find("bocektop" + ab2.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
						if (ab3 == 0) { ab3 = jokercevresi[i]; y1 = ab2; }
					}
				}
				// The step ends when the first shot, aimed at ab3, arrives; all shots share
				// hizbocek, so they land together.
				if (GameObject.Find("bocektop" + y1).transform.position == dizihucrenokta[ab3]) { drmbocek = 41; }
				break;
			case 41:
				for (int i = 1; i <= jokerchs; i++)
				{
					GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
				}
				hizbocek = 1;
				drmbocek = 5;
				break;
			case 5:
				hizbocek -= Time.deltaTime * 1.5f;
				// Shrinks every bug object in the neighbour cells at 1.5 per second from 1, about
				// 0.67 s.
				for (int i = 1; i < 9; i++) { if (hucrebocekisimleri[jokercevresi[i]] > 0) { GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek); } }
				if (hizbocek <= 0)
				{
					drmbocek = 6;
				}
				break;
			case 6:
				for (int i = 1; i < 9; i++) { if (hucrebocekisimleri[jokercevresi[i]] > 0) { GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000); GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu); } }
				for (int i = 1; i < 9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { hucrebocek[jokercevresi[i]] = 0; } }
				drmbocek = 8;
				break;
			case 8:
				bocekvar = false;
				for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; break; } }
				drmbocek = 20;
				break;
			case 20:
				drmbocek = 100;
				break;
		}
	}
	/// <summary>
	/// Clears entries 1..8. This is needed before jokercevresinibul, because a cell with fewer
	/// neighbours writes only its own entries.
	/// </summary>
	void jokercevresinisifirla()
	{
		for (int i = 1; i < 9; i++) { jokercevresi[i] = 0; }
	}
	/// <summary>
	/// Neighbour table of the board. The lists group the cells into rows 1–5, 6–12, 13–17, 18–24
	/// and 25–29, and each case lists the touching cells, diagonals included, from entry 1 with no
	/// gaps. For example, 8 gives 1, 2, 3, 9, 15, 14, 13, 7.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch (s1)
		{
			case 1:
				jokercevresi[1] = 2; jokercevresi[2] = 8; jokercevresi[3] = 7; jokercevresi[4] = 6;
				break;
			case 2:
				jokercevresi[1] = 3; jokercevresi[2] = 9; jokercevresi[3] = 8; jokercevresi[4] = 7; jokercevresi[5] = 1;
				break;
			case 3:
				jokercevresi[1] = 4; jokercevresi[2] = 10; jokercevresi[3] = 9; jokercevresi[4] = 8; jokercevresi[5] = 2;
				break;
			case 4:
				jokercevresi[1] = 5; jokercevresi[2] = 11; jokercevresi[3] = 10; jokercevresi[4] = 9; jokercevresi[5] = 3;
				break;
			case 5:
				jokercevresi[1] = 12; jokercevresi[2] = 11; jokercevresi[3] = 10; jokercevresi[4] = 4;
				break;
			case 6:
				jokercevresi[1] = 1; jokercevresi[2] = 7; jokercevresi[3] = 13;
				break;
			case 7:
				jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 8; jokercevresi[4] = 14; jokercevresi[5] = 13; jokercevresi[6] = 6;
				break;
			case 8:
				jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 3; jokercevresi[4] = 9; jokercevresi[5] = 15; jokercevresi[6] = 14; jokercevresi[7] = 13; jokercevresi[8] = 7;
				break;
			case 9:
				jokercevresi[1] = 2; jokercevresi[2] = 3; jokercevresi[3] = 4; jokercevresi[4] = 10; jokercevresi[5] = 16; jokercevresi[6] = 15; jokercevresi[7] = 14; jokercevresi[8] = 8;
				break;
			case 10:
				jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 5; jokercevresi[4] = 11; jokercevresi[5] = 17; jokercevresi[6] = 16; jokercevresi[7] = 15; jokercevresi[8] = 9;
				break;
			case 11:
				jokercevresi[1] = 4; jokercevresi[2] = 5; jokercevresi[3] = 12; jokercevresi[4] = 17; jokercevresi[5] = 16; jokercevresi[6] = 10;
				break;
			case 12:
				jokercevresi[1] = 5; jokercevresi[2] = 17; jokercevresi[3] = 11;
				break;
			case 13:
				jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 8; jokercevresi[4] = 14; jokercevresi[5] = 20; jokercevresi[6] = 19; jokercevresi[7] = 18;
				break;
			case 14:
				jokercevresi[1] = 7; jokercevresi[2] = 8; jokercevresi[3] = 9; jokercevresi[4] = 15; jokercevresi[5] = 21; jokercevresi[6] = 20; jokercevresi[7] = 19; jokercevresi[8] = 13;
				break;
			case 15:
				jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 10; jokercevresi[4] = 16; jokercevresi[5] = 22; jokercevresi[6] = 21; jokercevresi[7] = 20; jokercevresi[8] = 14;
				break;
			case 16:
				jokercevresi[1] = 9; jokercevresi[2] = 10; jokercevresi[3] = 11; jokercevresi[4] = 17; jokercevresi[5] = 23; jokercevresi[6] = 22; jokercevresi[7] = 21; jokercevresi[8] = 15;
				break;
			case 17:
				jokercevresi[1] = 10; jokercevresi[2] = 11; jokercevresi[3] = 12; jokercevresi[4] = 24; jokercevresi[5] = 23; jokercevresi[6] = 22; jokercevresi[7] = 16;
				break;
			case 18:
				jokercevresi[1] = 13; jokercevresi[2] = 19; jokercevresi[3] = 25;
				break;
			case 19:
				jokercevresi[1] = 13; jokercevresi[2] = 14; jokercevresi[3] = 20; jokercevresi[4] = 26; jokercevresi[5] = 25; jokercevresi[6] = 18;
				break;
			case 20:
				jokercevresi[1] = 13; jokercevresi[2] = 14; jokercevresi[3] = 15; jokercevresi[4] = 21; jokercevresi[5] = 27; jokercevresi[6] = 26; jokercevresi[7] = 25; jokercevresi[8] = 19;
				break;
			case 21:
				jokercevresi[1] = 14; jokercevresi[2] = 15; jokercevresi[3] = 16; jokercevresi[4] = 22; jokercevresi[5] = 28; jokercevresi[6] = 27; jokercevresi[7] = 26; jokercevresi[8] = 20;
				break;
			case 22:
				jokercevresi[1] = 15; jokercevresi[2] = 16; jokercevresi[3] = 17; jokercevresi[4] = 23; jokercevresi[5] = 29; jokercevresi[6] = 28; jokercevresi[7] = 27; jokercevresi[8] = 21;
				break;
			case 23:
				jokercevresi[1] = 16; jokercevresi[2] = 17; jokercevresi[3] = 24; jokercevresi[4] = 29; jokercevresi[5] = 28; jokercevresi[6] = 22;
				break;
			case 24:
				jokercevresi[1] = 17; jokercevresi[2] = 29; jokercevresi[3] = 23;
				break;
			case 25:
				jokercevresi[1] = 18; jokercevresi[2] = 19; jokercevresi[3] = 20; jokercevresi[4] = 26;
				break;
			case 26:
				jokercevresi[1] = 19; jokercevresi[2] = 20; jokercevresi[3] = 21; jokercevresi[4] = 27; jokercevresi[5] = 25;
				break;
			case 27:
				jokercevresi[1] = 20; jokercevresi[2] = 21; jokercevresi[3] = 22; jokercevresi[4] = 28; jokercevresi[5] = 26;
				break;
			case 28:
				jokercevresi[1] = 21; jokercevresi[2] = 22; jokercevresi[3] = 23; jokercevresi[4] = 29; jokercevresi[5] = 27;
				break;
			case 29:
				jokercevresi[1] = 22; jokercevresi[2] = 23; jokercevresi[3] = 24; jokercevresi[4] = 28;
				break;
		}
	}
	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a; the caller clears entries 1..8
	/// before each use.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
			case 1:
				jokercevresi2a[1] = 2; jokercevresi2a[2] = 8; jokercevresi2a[3] = 7; jokercevresi2a[4] = 6;
				break;
			case 2:
				jokercevresi2a[1] = 3; jokercevresi2a[2] = 9; jokercevresi2a[3] = 8; jokercevresi2a[4] = 7; jokercevresi2a[5] = 1;
				break;
			case 3:
				jokercevresi2a[1] = 4; jokercevresi2a[2] = 10; jokercevresi2a[3] = 9; jokercevresi2a[4] = 8; jokercevresi2a[5] = 2;
				break;
			case 4:
				jokercevresi2a[1] = 5; jokercevresi2a[2] = 11; jokercevresi2a[3] = 10; jokercevresi2a[4] = 9; jokercevresi2a[5] = 3;
				break;
			case 5:
				jokercevresi2a[1] = 12; jokercevresi2a[2] = 11; jokercevresi2a[3] = 10; jokercevresi2a[4] = 4;
				break;
			case 6:
				jokercevresi2a[1] = 1; jokercevresi2a[2] = 7; jokercevresi2a[3] = 13;
				break;
			case 7:
				jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 8; jokercevresi2a[4] = 14; jokercevresi2a[5] = 13; jokercevresi2a[6] = 6;
				break;
			case 8:
				jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 3; jokercevresi2a[4] = 9; jokercevresi2a[5] = 15; jokercevresi2a[6] = 14; jokercevresi2a[7] = 13; jokercevresi2a[8] = 7;
				break;
			case 9:
				jokercevresi2a[1] = 2; jokercevresi2a[2] = 3; jokercevresi2a[3] = 4; jokercevresi2a[4] = 10; jokercevresi2a[5] = 16; jokercevresi2a[6] = 15; jokercevresi2a[7] = 14; jokercevresi2a[8] = 8;
				break;
			case 10:
				jokercevresi2a[1] = 3; jokercevresi2a[2] = 4; jokercevresi2a[3] = 5; jokercevresi2a[4] = 11; jokercevresi2a[5] = 17; jokercevresi2a[6] = 16; jokercevresi2a[7] = 15; jokercevresi2a[8] = 9;
				break;
			case 11:
				jokercevresi2a[1] = 4; jokercevresi2a[2] = 5; jokercevresi2a[3] = 12; jokercevresi2a[4] = 17; jokercevresi2a[5] = 16; jokercevresi2a[6] = 10;
				break;
			case 12:
				jokercevresi2a[1] = 5; jokercevresi2a[2] = 17; jokercevresi2a[3] = 11;
				break;
			case 13:
				jokercevresi2a[1] = 6; jokercevresi2a[2] = 7; jokercevresi2a[3] = 8; jokercevresi2a[4] = 14; jokercevresi2a[5] = 20; jokercevresi2a[6] = 19; jokercevresi2a[7] = 18;
				break;
			case 14:
				jokercevresi2a[1] = 7; jokercevresi2a[2] = 8; jokercevresi2a[3] = 9; jokercevresi2a[4] = 15; jokercevresi2a[5] = 21; jokercevresi2a[6] = 20; jokercevresi2a[7] = 19; jokercevresi2a[8] = 13;
				break;
			case 15:
				jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 10; jokercevresi2a[4] = 16; jokercevresi2a[5] = 22; jokercevresi2a[6] = 21; jokercevresi2a[7] = 20; jokercevresi2a[8] = 14;
				break;
			case 16:
				jokercevresi2a[1] = 9; jokercevresi2a[2] = 10; jokercevresi2a[3] = 11; jokercevresi2a[4] = 17; jokercevresi2a[5] = 23; jokercevresi2a[6] = 22; jokercevresi2a[7] = 21; jokercevresi2a[8] = 15;
				break;
			case 17:
				jokercevresi2a[1] = 10; jokercevresi2a[2] = 11; jokercevresi2a[3] = 12; jokercevresi2a[4] = 24; jokercevresi2a[5] = 23; jokercevresi2a[6] = 22; jokercevresi2a[7] = 16;
				break;
			case 18:
				jokercevresi2a[1] = 13; jokercevresi2a[2] = 19; jokercevresi2a[3] = 25;
				break;
			case 19:
				jokercevresi2a[1] = 13; jokercevresi2a[2] = 14; jokercevresi2a[3] = 20; jokercevresi2a[4] = 26; jokercevresi2a[5] = 25; jokercevresi2a[6] = 18;
				break;
			case 20:
				jokercevresi2a[1] = 13; jokercevresi2a[2] = 14; jokercevresi2a[3] = 15; jokercevresi2a[4] = 21; jokercevresi2a[5] = 27; jokercevresi2a[6] = 26; jokercevresi2a[7] = 25; jokercevresi2a[8] = 19;
				break;
			case 21:
				jokercevresi2a[1] = 14; jokercevresi2a[2] = 15; jokercevresi2a[3] = 16; jokercevresi2a[4] = 22; jokercevresi2a[5] = 28; jokercevresi2a[6] = 27; jokercevresi2a[7] = 26; jokercevresi2a[8] = 20;
				break;
			case 22:
				jokercevresi2a[1] = 15; jokercevresi2a[2] = 16; jokercevresi2a[3] = 17; jokercevresi2a[4] = 23; jokercevresi2a[5] = 29; jokercevresi2a[6] = 28; jokercevresi2a[7] = 27; jokercevresi2a[8] = 21;
				break;
			case 23:
				jokercevresi2a[1] = 16; jokercevresi2a[2] = 17; jokercevresi2a[3] = 24; jokercevresi2a[4] = 29; jokercevresi2a[5] = 28; jokercevresi2a[6] = 22;
				break;
			case 24:
				jokercevresi2a[1] = 17; jokercevresi2a[2] = 29; jokercevresi2a[3] = 23;
				break;
			case 25:
				jokercevresi2a[1] = 18; jokercevresi2a[2] = 19; jokercevresi2a[3] = 20; jokercevresi2a[4] = 26;
				break;
			case 26:
				jokercevresi2a[1] = 19; jokercevresi2a[2] = 20; jokercevresi2a[3] = 21; jokercevresi2a[4] = 27; jokercevresi2a[5] = 25;
				break;
			case 27:
				jokercevresi2a[1] = 20; jokercevresi2a[2] = 21; jokercevresi2a[3] = 22; jokercevresi2a[4] = 28; jokercevresi2a[5] = 26;
				break;
			case 28:
				jokercevresi2a[1] = 21; jokercevresi2a[2] = 22; jokercevresi2a[3] = 23; jokercevresi2a[4] = 29; jokercevresi2a[5] = 27;
				break;
			case 29:
				jokercevresi2a[1] = 22; jokercevresi2a[2] = 23; jokercevresi2a[3] = 24; jokercevresi2a[4] = 28;
				break;
		}
	}
	/// <summary>
	/// True when hc2's code is in the completed range 31..49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool icerde = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
		{
			icerde = true;
		}
		return icerde;
	}
	/// <summary>
	/// Merges hc1 into hc2: parks hc1's flower, empties hc1 and adds one merge step (10) to hc2,
	/// then picks the material for the new step. For example, 12 and 12 give 22 and mat[2 + 12]; at
	/// 40 or more the material is left as it was.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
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
	/// Returns 2 for two jokers, 1 for a joker with a flower or two equal codes, and 0 otherwise.
	/// When only hc2 is the joker, hc2 takes hc1's code and the two cells swap objects, leaving the
	/// joker at hc1. For example, hc1 code 2 with a joker at hc2 makes hc2 2, and the merge then
	/// gives 12 there.
	/// </summary>
	int hamleyikontrolet()
	{
		int x = 0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) { x = 2; }
		else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100) {
			if (hucrekod[hc2] == 100) { hucrekod[hc2] = hucrekod[hc1]; int y = hucrecicekisimleri[hc1]; hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2]; hucrecicekisimleri[hc2] = y; }
			x = 1;
		}
		else if (hucrekod[hc1] == hucrekod[hc2]) { x = 1; }
		return x;
	}
	/// <summary>
	/// Same match as tamamlanancicekhedef2icindemi, over every completed joker neighbour; unused
	/// list entries are 0 and match no hedef2 cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool icerde = false;
		for (int i = 1; i < 9; i++) { for (int k = 1; k <= hedef2sayi; k++) { if (jokercevresitamamlanancicek[i] == hedef2[k] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[k] && hedef2kontrol[k] == 0) { hedef2kontrol[k] = 2; icerde = true; } } }
		return icerde;
	}
	/// <summary>
	/// Collects neighbours with codes from 31 to 49 into jokercevresitamamlanancicek from entry 1
	/// and sets tamamlananciceksayisi to their count. Each gets the slot of its colour; for
	/// example, code 32 goes to dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool icerde = false;
		int x = 1;
		for (int i = 1; i < 9; i++) { jokercevresitamamlanancicek[i] = 0; }
		for (int i = 1; i <= jokerchs; i++) { if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50) { icerde = true; jokercevresitamamlanancicek[x] = jokercevresi[i]; tamamlananciceksayisi = x; x++; } }
		if (icerde)
		{
			for (int i = 1; i <= tamamlananciceksayisi; i++) { dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10]; }
		}
		return icerde;
	}
	/// <summary>
	/// Empties completed neighbour cells without counting them; used when completed flowers do not
	/// fly to slots.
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
	/// Counts each completed neighbour in its colour slot (slot 1 when hedefyeriaynimi) and empties
	/// its cell, then flashes the slots that received one.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek1 = false; bool efek2 = false; bool efek3 = false; bool efek4 = false;
		for (int i = 1; i <= jokerchs; i++)
		{
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50) {
				if (hedefyeriaynimi) {
					efek1 = true; hedeftcs[1]++;
				}
				else {
					hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
					if (hucrekod[jokercevresi[i]] % 10 == 1) { efek1 = true; }
					if (hucrekod[jokercevresi[i]] % 10 == 2) { efek2 = true; }
					if (hucrekod[jokercevresi[i]] % 10 == 3) { efek3 = true; }
					if (hucrekod[jokercevresi[i]] % 10 == 4) { efek4 = true; }
				}
				hucrekod[jokercevresi[i]] = 0;
			}
		}
		efekpuantablosunda(efek1, efek2, efek3, efek4);
	}
	/// <summary>
	/// Places the three completion particles on slots 1..3, plays those whose flag is set, and
	/// rewrites htext1 as hedefcs[1]/hedeftcs[1].
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		if (efek1) { GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play(); }
		if (efek2) { GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play(); }
		if (efek3) { GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play(); }
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	}
	/// <summary>
	/// Packs the positive queue entries to the front, counts the positive entries in 1..14, and
	/// appends every joker among the current neighbours after them. It returns true only when a
	/// neighbour is a joker.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool icerde = false;
		int x = 0;
		for (int i = 1; i <= 15; i++)
		{
			if (jokercevjoker[i] > 0)
			{
				x++;
				jokercevjoker[x] = jokercevjoker[i];
			}
		}
		x = 0;
		for (int i = 1; i < 15; i++)
		{
			if (jokercevjoker[i] > 0)
			{
				x++;
			}
		}
		for (int i = 1; i < 9; i++)
		{
			if (hucrekod[jokercevresi[i]] == 100)
			{
				x++;
				jokercevjoker[x] = jokercevresi[i];
				icerde = true;
			}
		}
		return icerde;
	}
	/// <summary>
	/// Each frame moves every completed flower a fraction hiz of its remaining way to its slot
	/// (slot 1 when hedefyeriaynimi), with hiz rising 7 per second. Once hiz reaches 1 the flowers
	/// land, and the first one's arrival advances drm.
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
	/// Resets the scale and lerp factor and sets each completed flower's depth by its list index,
	/// so two flowers never share one.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0, 0, -i);
		}
	}
	/// <summary>
	/// Grows all completed neighbours together at 11 per second; the callers stop past 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11;
		for (int i = 1; i <= tamamlananciceksayisi; i++)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}
	/// <summary>
	/// Shrinks at 9 per second and parks each flower once the scale is 0 or below; the caller
	/// decides how far below 0 to go.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk -= Time.deltaTime * 9;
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
	/// Moves one effect object per neighbour from the joker cell outward at 1 per second (1 s). All
	/// share hiz, so when jokerefek1 reaches neighbour 1, every effect is parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz += Time.deltaTime * 1;
		for (int i = 1; i <= jokerchs; i++)
		{
			GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
		}
		if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for (int i = 1; i <= jokerchs; i++)
			{
				GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Prepares a blast at s1. It rebuilds jokercevresi and jokerchs for that cell, stacks effects
	/// 1..jokerchs on it and parks the rest of the eight. It hides the exploding flowers (both move
	/// cells when s2 is true, else only s1) and plays the burst particle there.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) { if (jokercevresi[i] > 0) { jokerchs++; } }
		for (int i = 1; i <= jokerchs; i++) { GameObject.Find("jokerefek" + i.ToString()).transform.position = dizihucrenokta[s1]; }
		for (int i = jokerchs + 1; i <= 8; i++) { GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000); }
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
	/// Steps up every neighbour holding a flower; jokers (100) and empty cells fail the 0 &lt; code
	/// &lt; 50 test.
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
	/// Same step-up and material choice as cicegibirlestir, for one cell.
	/// </summary>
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
	/// Spawns one flower in a random empty cell of the section's range: bolum 0 uses 1..29, 1 uses
	/// 23..29, 2 uses 17..22 and 3 uses 1..16. The colour is 1..renksayisi; on a coin flip of 2,
	/// jokersirasi counts up, and each third such flip makes a joker instead.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int s1;
		s1 = 0;
		int ab1 = 0, ab2 = 0;
		if (bolum == 0) { ab1 = 1; ab2 = hs; } else if (bolum == 1) { ab1 = 23; ab2 = hs; } else if (bolum == 2) { ab1 = 17; ab2 = 22; } else if (bolum == 3) { ab1 = 1; ab2 = 16; }
		// Clears the whole candidate list, index 0 included, so no entry survives from the last
		// spawn.
		for (int i = 0; i <= hs; i++) { boshucrelerisec[i] = 0; }
		for (int i = ab1; i <= ab2; i++)
		{
			if (bocekvar == false)
			{
				if (hucrekod[i] == 0) { s1++; boshucrelerisec[s1] = i; }
			}
			else
			{
				//boceklerden dolayı dolu olan hücredede bir kere cıkan değerler olabiliyor
				if (hucrekod[i] == 0 && hucrebocek[i] == 0) { s1++; boshucrelerisec[s1] = i; }
			}
		}
		if (s1 > 1) //sadece 1 boş hücre varsa ve hareket eden cicek bocekle ayni hucredeyse, hareket edilemedigi icin, yukarıdaki if sarti
		{
			// Random.Range with ints excludes the top value, so this picks a candidate from 1 to
			// s1.
			s1 = UnityEngine.Random.Range(1, s1 + 1);
			s1 = boshucrelerisec[s1];
			hucrekod[s1] = UnityEngine.Random.Range(1, renksayisi + 1);
			switch (UnityEngine.Random.Range(1, 3))
			{
				case 1:
					break;
				case 2:
					jokersirasi++;
					if (jokersirasi % 3 == 0) { hucrekod[s1] = 100; }
					break;
			}
			// Base codes index mat directly; the joker uses mat[0].
			if (hucrekod[s1] == 100) { GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[0]; }
			else { GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]]; }
			GameObject.Find("c" + hucrecicekisimleri[s1]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
			// Only codes 1..6 get a particle colour; a joker keeps whatever colour its object had.
			switch (hucrekod[s1])
			{
				case 1:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
					break;
				case 2:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
					break;
				case 3:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
					break;
				case 4:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
					break;
				case 5:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
					break;
				case 6:
					GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
					break;
			}
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).transform.position = dizihucrenokta[s1];
		}
	}
	/// <summary>
	/// Moves the flower into the empty hc2: hc2 takes hc1's code and object, and hc1 becomes empty
	/// holding hc2's parked object, which keeps hucrecicekisimleri a permutation.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int h1;
		h1 = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = h1;
	}
	/// <summary>
	/// Slides the moving flower from hc1 to hc2 as hiz rises 11 per second (about 0.09 s); arrival
	/// advances drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz += Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm++;
		}
	}
	/// <summary>
	/// The reverse slide for a refused move; arrival advances drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz += Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm++;
		}
	}
	/// <summary>
	/// Sets the cell's particle colour from its base colour (code % 10) and plays the particle only
	/// for codes below 20, meaning base flowers and flowers merged once.
	/// </summary>
	void cicekparticlerenkbelirle(int s1) {
		switch (hucrekod[s1] % 10) {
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
			default:
				break;
		}
		if (hucrekod[s1] < 20) {
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 by matching hareketlicicek against each cell's object name; if none matches, hc1
	/// keeps its last value. Direction then maps to hc2 from the layout: 1 gives the index 6 lower,
	/// 2 the index 6 higher, 3 the next index and 4 the previous one, or 0 off the board. For
	/// example, cell 8 gives 2, 14, 9 and 7.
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
						hc2 = 7;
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
						hc2 = 8;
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
						hc2 = 9;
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
						hc2 = 10;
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
						hc2 = 11;
						break;
					case 3:
						hc2 = 0;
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
						hc2 = 7;
						break;
					case 4:
						hc2 = 0;
						break;
				}
				break;
			case 7:
				switch (myonu)
				{
					case 1:
						hc2 = 1;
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
				switch (myonu)
				{
					case 1:
						hc2 = 2;
						break;
					case 2:
						hc2 = 14;
						break;
					case 3:
						hc2 = 9;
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
						hc2 = 3;
						break;
					case 2:
						hc2 = 15;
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
						hc2 = 4;
						break;
					case 2:
						hc2 = 16;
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
						hc2 = 5;
						break;
					case 2:
						hc2 = 17;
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
						hc2 = 0;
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
						hc2 = 7;
						break;
					case 2:
						hc2 = 19;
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
						hc2 = 8;
						break;
					case 2:
						hc2 = 20;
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
						hc2 = 9;
						break;
					case 2:
						hc2 = 21;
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
						hc2 = 10;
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
				switch (myonu)
				{
					case 1:
						hc2 = 11;
						break;
					case 2:
						hc2 = 23;
						break;
					case 3:
						hc2 = 0;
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
						hc2 = 0;
						break;
					case 2:
						hc2 = 0;
						break;
					case 3:
						hc2 = 19;
						break;
					case 4:
						hc2 = 0;
						break;
				}
				break;
			case 19:
				switch (myonu)
				{
					case 1:
						hc2 = 13;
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
				switch (myonu)
				{
					case 1:
						hc2 = 14;
						break;
					case 2:
						hc2 = 26;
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
						hc2 = 15;
						break;
					case 2:
						hc2 = 27;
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
						hc2 = 16;
						break;
					case 2:
						hc2 = 28;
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
						hc2 = 23;
						break;
				}
				break;
			case 25:
				switch (myonu)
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
						hc2 = 0;
						break;
				}
				break;
			case 26:
				switch (myonu)
				{
					case 1:
						hc2 = 20;
						break;
					case 2:
						hc2 = 0;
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
						hc2 = 21;
						break;
					case 2:
						hc2 = 0;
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
						hc2 = 22;
						break;
					case 2:
						hc2 = 0;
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
						hc2 = 23;
						break;
					case 2:
						hc2 = 0;
						break;
					case 3:
						hc2 = 0;
						break;
					case 4:
						hc2 = 28;
						break;
				}
				break;
		}
		// Cleared so that state 6 waits for a fresh direction.
		myonu = 0;
	}
	/// <summary>
	/// Takes one life from PlayerPrefs; with none left, it writes nothing and returns false. When
	/// the spend leaves one below the maximum, the refill clock canzaman starts now. On success,
	/// the board is reset and the play screen restored.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool icerde = true;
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
			icerde = false;
		}
		return icerde;
	}
	/// <summary>
	/// Resets the button and ad state fields and shows the score board, move count and goal text
	/// for a fresh board.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level28kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level28kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level28kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	}
	/// <summary>
	/// Parks the three completion particle objects and leaves all three stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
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
	/// Resets the level: 35 moves, section 0, goal type 1, bugs on, the goal counts, the hedef2
	/// table and bug level 1. Every cell then gets a random colour 1..renksayisi, except the eleven
	/// fixed bug cells, which get code 0.
	/// </summary>
	void ciceklerinilkhali() {
		hamlesayisi = 35;
		hedef1yerinegotur = false;
		hedefyeriaynimi = false;
		bocekvar = true;
		bolum = 0; hangihedef = 1;
		hedefcs[1] = 6;
		hedefcs[2] = 7;
		hedefcs[3] = 3;
		hedefcs[4] = 4;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		//bu ekranda kullanılıyor olabilir
		hedef2[1] = 1; hedef2[2] = 8; hedef2[3] = 11; hedef2[4] = 14; hedef2[5] = 27; hedef2[6] = 30; hedef2[7] = 33; hedef2[8] = 40;
		hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0; hedef2kontrol[5] = 0; hedef2kontrol[6] = 0; hedef2kontrol[7] = 0; hedef2kontrol[8] = 0;
		hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 3; hedef2kontrol1[5] = 1; hedef2kontrol1[6] = 1; hedef2kontrol1[7] = 3; hedef2kontrol1[8] = 2;
		if (hangihedef == 2) {
			for (int i = 1; i <= hedef2sayi; i++) {
				GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
				GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, -1);
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0, 0, 0.5f);
			}
		}
		jokersirasi = 0;	//2 sayıya göre joker oluşturulur. örn. buralar 3 e bölünebiliyorsa joker yarat diyor
		bocekseviye = 1;
		bocekseviyeRengi();
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
		}
		drmbocek = 0; drmbocek1 = 0; drmbocek2 = 0;
		for (int i = 1; i <= hs; i++)
		{
			GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
			hucrekod[i] = 0;
			hucrecicekisimleri[i] = i;
			hucrebocek[i] = 0;
		}
		hucrekod[0] = 0;
		for (int i = 1; i <= hs; i++)
		{
			hucrekod[i] = UnityEngine.Random.Range(1, renksayisi + 1);
		}
		if (bocekvar)
		{
			for (int i = 1; i <= hs; i++) { hucrebocekisimleri[i] = 0; }
			// Numbering the bug cells in index order gives 1..11, the same order used further down
			// to place bocek1..bocek11.
			hucrebocek[6] = 1; hucrebocek[7] = 1; hucrebocek[11] = 1; hucrebocek[12] = 1; hucrebocek[14] = 1; hucrebocek[15] = 1; hucrebocek[16] = 1; hucrebocek[18] = 1; hucrebocek[19] = 1; hucrebocek[23] = 1; hucrebocek[24] = 1;
			int a = 0;
			for (int i = 1; i <= hs; i++)
			{
				if (hucrebocek[i] == 1) { hucrekod[i] = 0; a++; hucrebocekisimleri[i] = a; }
			}
		}
		// At this point codes are 0..renksayisi, so the base-material branch applies. Flowers are
		// shown only for codes above 0 and not 9, which leaves the bug cells hidden.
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
		for (int i = 1; i <= 12; i++)
		{
			GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
		int k = 1;
		// Places bug object k on the k-th bug cell, matching hucrebocekisimleri.
		for (int i = 1; i <= hs; i++) { if (hucrebocek[i] == 1) { GameObject.Find("bocek" + k.ToString()).transform.position = dizihucrenokta[i]; k++; } }
		for (int i = 1; i <= hedef2sayi; i++) {
			// Start point of each hedef2 flight: its cell position moved 10 units along negative
			// z.
			gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z -= 10;
		}
		if (bocekvar) {
			kalanboceksayisiniyazdir();
		}
		efekleri1000gotur();
	}
}
