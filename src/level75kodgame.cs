/*
 * Runs a 42-cell board game as several frame-by-frame state machines driven from Update. drm
 * steers the main turn: use up a life, wait for a direction in myonu, slide the piece, merge or
 * bounce it back, spawn a new piece and count the move. drm1, drmbocek, drmbocek1, drmbocek2 and
 * drmh2 run side animations, and the main machine waits on them before going on. Board state sits
 * in parallel arrays indexed by cell 1–42 (hucrekod, hucrecicekisimleri, hucrebocek), and moving
 * pieces end their step when Vector3.Lerp reaches its end point. Lives and their refill timer live
 * in PlayerPrefs, and the public fields drm, myonu, hareketlicicek, hamlezamani and drmh2 are
 * where other components exchange state with this one.
 */
using UnityEngine;

/// <summary>
/// Keeps all board, animation and UI state in fields, because each state-machine step runs in its
/// own frame and must find the previous step's results there.
/// </summary>
public class level75kodgame : MonoBehaviour {

	/// <summary>
	/// Counter positions in slots 1–4 (slot 0 is not read): a collected piece flies to
	/// dizitcy[color], and efekpuantablosunda places its four particle effects on these points.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it moves the camera to the window
	/// area; state 60 puts the camera back here.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while any cell has hucrebocek set. It is recomputed after every removal, sends the turn
	/// through state 400, and keeps new pieces off marked cells.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Step of the side machine run inside tamamlanancicekyerinegit: 0 means idle and 100 means
	/// finished, and 100 is what lets drm1 step 8 hand control back to drm 19.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Step of the side machine in Update that shrinks and clears hucrebocek markers around a joker
	/// cell. States 315, 330 and 3230 wait until it is back at 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Step of the side machine in Update that flies bocektopgonder objects from completed pieces
	/// to marked neighbour cells and then clears those cells. 0 means idle.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// Scale and lerp progress for the drmh2 animation. They are kept apart from buyukluk and hiz
	/// because drmh2 runs in the same frames as the main machine's steps.
	/// </summary>
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Progress value shared by the drmbocek and drmbocek1 shrink and flight steps; hizbocek2
	/// serves drmbocek2 in the same way.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Board section 0–3. It picks the spawn range in boshucreyeyenicicekata and the check run by
	/// state 19; ciceklerinilkhali sets it to 0, and states 500 and 502 raise it.
	/// </summary>
	int bolum;
	/// <summary>
	/// Counts spawns that won the 50% roll in boshucreyeyenicicekata; each spawn that takes it to a
	/// multiple of 4 becomes a joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// How many slots of jokercevresitamamlanancicek the last successful
	/// jokerincevresindetamamlanancicekvarmi call filled. State 320 zeroes it.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Camera stops: [0] is the play view, [1]→[2]→[3] is the intro pan, and [3]→[4] and [4]→[5]
	/// are the section pans.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Goal count per counter slot 1–4. Only slot 1 is compared with hedeftcs by
	/// hedeftamamlandimikontrolet and shown in htext1.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Collected count per counter slot 1–4, raised by the flight, joker and drmh2 paths.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Number of filled slots at the front of jokercevresi, recounted after each refill. Loops over
	/// neighbours stop at this count.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Main state of Update. Values with no case, such as 0 or 52, leave the machine idle until
	/// something assigns drm again.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true every collected piece counts into slot 1 and flies to dizitcy[1], whatever its
	/// color digit.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// Step of tamamlanancicekyerinegit. State 16 starts it at 1, and step 8 ends it at 9.
	/// </summary>
	int drm1;
	/// <summary>
	/// Cells that hold the second goal, indexed 1–hedef2sayi.
	/// </summary>
	int[] hedef2 = new int[5];
	/// <summary>
	/// Per goal: 0 pending, 2 just hit and being animated by drmh2, 1 done.
	/// </summary>
	int[] hedef2kontrol = new int[5];
	/// <summary>
	/// Color digit each goal cell needs, which is also the counter slot its flight aims at.
	/// </summary>
	int[] hedef2kontrol1 = new int[5];
	Vector3[] hedef2cicekyerleri = new Vector3[5];
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Resting scale of pieces; grow and shrink animations start from it and reset to it.
	/// </summary>
	float cicekbuyuklugu = 1.3f;
	public int drmh2;
	/// <summary>
	/// Cell count. Arrays are sized 43 so that cells use indices 1–42, and index 0 reads as an
	/// empty cell whenever an unused neighbour slot (0) is looked up.
	/// </summary>
	int hs = 42;
	int hedef2sayi = 4;
	/// <summary>
	/// Moves left; state 43 takes one per finished turn, and state 60 reloads it from the
	/// extra-move button.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// Set only while state 6 waits for a move, so it tells readers outside this class when input
	/// is accepted.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction 1–4 set from outside. hareketlicicekneredennereye maps it to the cell offsets −7,
	/// +7, +1 and −1 where the table allows a move, then resets it to 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the c-object the player moved; it is matched against "c"+hucrecicekisimleri[i] to
	/// find the source cell.
	/// </summary>
	public string hareketlicicek;
	int can;
	/// <summary>
	/// Shared scale value for grow and shrink steps on completed pieces.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Counter slot a single completed piece flies to: its color digit, or 1 when hedefyeriaynimi
	/// is set.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal mode; only the value 2 turns on the hedef2 checks and the drmh2 animation.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Index 1–5 into matbocek. Each turn in state 400 that removes no marker raises it by one, and
	/// reaching 5 triggers a move and a reset to 1.
	/// </summary>
	int bocekseviye;
	/// <summary>
	/// World position of each cell, taken from the c1–c42 objects in Awake and fixed afterwards.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[43];
	/// <summary>
	/// Number of the c-object shown in each cell. Moves swap these numbers instead of renaming
	/// objects, so "c"+hucrecicekisimleri[cell] finds the object in a cell.
	/// </summary>
	int[] hucrecicekisimleri = new int[43];
	/// <summary>
	/// Piece code per cell: 0 is empty, 1–renksayisi is a base color, each merge adds 10, 31–49
	/// counts as completed, and 100 is a joker. The color is always code%10.
	/// </summary>
	int[] hucrekod = new int[43];
	/// <summary>
	/// 1 marks a cell held by a bocek object. Moving onto it bounces back, and while bocekvar holds
	/// no new piece spawns there.
	/// </summary>
	int[] hucrebocek = new int[43];
	/// <summary>
	/// Number of the bocek object standing in each cell, used to build "bocek"+n names.
	/// </summary>
	int[] hucrebocekisimleri = new int[43];
	/// <summary>
	/// Scratch list of cells that may receive a new piece, filled from slot 1.
	/// </summary>
	int[] boshucrelerisec = new int[43];
	/// <summary>
	/// Queue of joker cells still to detonate in a chain, slots 1–15; 0 means a free slot.
	/// </summary>
	int[] jokercevjoker = new int[43];
	/// <summary>
	/// Target counter position for each entry of jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour list of one cell in slots 1–8, filled from slot 1 with zeros after the last entry.
	/// Joker, bocek and bocek-move code all share it, so each use refills it.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed neighbours of the current joker cell, filled from slot 1.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	Material matx;
	/// <summary>
	/// mat[0] is the joker material; a piece of code c uses mat[c] at level 0, then mat[c%10+6],
	/// mat[c%10+12] and mat[c%10+18] after one, two and three merges.
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Filled from index 1, so bocekseviye 1–5 indexes it directly.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Number of base colors new pieces are drawn from (1–renksayisi).
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Source cell of the current move; hc2 is the target cell, and 0 in hc2 means the direction
	/// has no neighbour.
	/// </summary>
	int hc1;
	int hc2;
	/// <summary>
	/// Shared progress or scale value for the current main-machine animation. Each state that
	/// starts an animation sets it first.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counter for timed waits in the main machine; sayac1 times the waits in the joker
	/// chain.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// Allows one extra-move offer. ciceklerinilkhali sets it and hamlesifirlandipenceresi clears
	/// it after showing the offer.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Start point of each hedef2 flight: the goal cell's position moved 10 units lower in z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	double fark;
	double fark1;
	int sure;
	int[,] jokercevresi2 = new int[9,9];
	int[] jokercevresi2a = new int[9];
	int jhucresi;
	/// <summary>
	/// When true, completed pieces fly to their counter and are counted there. When false they only
	/// vanish, and goal hits are counted by drmh2 step 5.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Marker count seen at the last state 400, compared on the next pass to see whether any were
	/// removed.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Cell the moving marker leaves; bocekhucre2 is the cell it enters.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	/// <summary>
	/// Source and target cells of up to 16 projectile flights for drmbocek2, filled as pairs from
	/// slot 1.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];

	/// <summary>
	/// Caches scene positions and materials, hides the c1–c42 objects after reading their layout
	/// positions, and parks the camera off the board. ciceklerinilkhali later relies on
	/// dizihucrenokta and mat being filled here.
	/// </summary>
	void Awake() {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		// Slots 1–4 match goal numbers 1–hedef2sayi.
		hedef2cicekyerleri[1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find ("hedef2cicek4").transform.position;
		// Camera stops used by the intro pan, the section pans and state 2.
		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Parks the camera away from the board until state 2 or 201 places it.
		GameObject.Find ("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f) ;
		hamlezamani = false;
		renksayisi = 3;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		// mat is indexed by piece code, so the order of these lookups decides which material each
		// code shows.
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
		// Starts at index 1 so bocekseviye can index it without an offset.
		matbocek[1] = GameObject.Find ("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = GameObject.Find ("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = GameObject.Find ("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find ("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find ("mbocek5").GetComponent<Renderer>().material;
		// Reads the counter positions while the htc objects still stand at their layout points.
		tamamlananciceklerinyerleri ();
		// Each c-object's layout position becomes the fixed position of cell i. The object is then
		// moved to (1000,1000,1000), the spot this class uses throughout to hide objects.
		for(int i=1; i<=hs; i++) { dizihucrenokta[i] = GameObject.Find ("c"+i).transform.position;
			GameObject.Find ("c"+i).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// Score UI stays hidden until state 2 shows it.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Refreshes dizitcy from the htc1–htc4 objects. It is called again in state 4 and after each
	/// section pan, so later flights aim at the counters' current positions.
	/// </summary>
	void tamamlananciceklerinyerleri () {
		dizitcy[1] = GameObject.Find ("htc1").transform.position;
		dizitcy[2] = GameObject.Find ("htc2").transform.position;
		dizitcy[3] = GameObject.Find ("htc3").transform.position;
		dizitcy[4] = GameObject.Find ("htc4").transform.position;
	}

	/// <summary>
	/// Start runs after Awake, so materyaller is destroyed only after mat and matbocek were read.
	/// </summary>
	void Start () {
		Destroy (GameObject.Find ("materyaller"));
	}

	/// <summary>
	/// Intro pan. In ky 1, hiz grows by deltaTime/2, so the move from [1] to [2] takes about 2 s.
	/// ky 2 holds for 11 frames. ky 3 reaches [3] in about 0.5 s and then raises drm from 3 to 4.
	/// </summary>
	void kamerayihareketettir () {
		switch (ky) {
		case 1:
			hiz += Time.deltaTime/2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
			// Vector3.Lerp clamps t to 1, so once hiz reaches 1 the position equals the end point
			// and Unity's approximate == ends the step; the same pattern ends the other movement
			// steps.
			if (GameObject.Find ("Main Camera").transform.position == dizicamera[2]) { sayac = 0; ky = 2; hiz = 0; }
			break;
		case 2:
			sayac++;
			if (sayac > 10) { ky = 3; hiz = 0; }
			break;
		case 3:
			hiz += Time.deltaTime*2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
			// drm++ turns state 3 into state 4, the board setup step.
			if (GameObject.Find ("Main Camera").transform.position == dizicamera[3]) { drm++; }
			break;
		}
	}

	/// <summary>
	/// Each frame runs one step of drm, then one step each of drmbocek1, drmbocek2 and drmh2 in
	/// that order. A flag set by the main step therefore starts its side machine in the same frame.
	/// </summary>
	void Update () {
		switch (drm) {
		case 1:
			// Uses up a life and builds a fresh board. With no life left it goes to the waiting
			// screen at 200.
			if (cansayisinibirAzalt ()) { drm = 2; } else { drm = 200; }
			break;
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
			// ciceklerinilkhali has just set bolum to 0 on this path, so the camera jumps straight
			// to dizicamera[0]. Only bolum 1 takes the intro pan through state 3.
			if (bolum == 1) { hiz = 0; ky = 1; drm = 3; } else { drm = 4; GameObject.Find ("Main Camera").transform.position = dizicamera[0]; }
			break;
		case 3:
			kamerayihareketettir ();
			break;
		case 4:
			// Resets the fields of the button and ad components this class drives, before the
			// first move is accepted.
			GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 0;
			GameObject.Find ("script").GetComponent<level75kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri ();
			drm = 5;
			break;
		case 5:
			// Opens input; state 6 then waits until myonu holds a direction.
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// Input closes as soon as a direction arrives, so a second swipe during the animation
			// is not read.
			if (myonu > 0) { hamlezamani = false; drm = 7; }
			break;
		case 7:
			hareketlicicekneredennereye ();
			// A blocked direction costs no move: myonu is cleared and input reopens.
			if (hc2 == 0) { myonu = 0; drm = 5; } else { drm = 8; }
			break;
		case 8:
			// Both pieces get their particle color before the slide; cicekparticlerenkbelirle
			// plays the effect only for codes under 20.
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) { cicekparticlerenkbelirle (hc2); }
			hiz = 0;
			drm = 9;
			// Pushes the target cell's object one unit back in z so the moving piece passes in
			// front; state 10 moves it forward again.
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate (0, 0, 1);
			break;
		case 9:
			// Slides the moved object from hc1 to hc2; cicegih1denh2hareketettir raises drm to 10
			// on arrival.
			cicegih1denh2hareketettir ();
			break;
		case 10:
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate (0, 0, -1);
			// A marked target bounces the piece back, an empty target takes it over at 40, and any
			// other target goes to the merge test at 15.
			if (hucrebocek[hc2] == 1) { drm = 35; } else if (hucrekod[hc2] == 0) { drm = 40; } else { drm = 15; }  
			break;
		case 15:
			// When hc2 holds a joker, the first call already copies hc1's code into hc2 and swaps
			// the object numbers. The second call then sees equal codes and still returns 1, so
			// both calls agree.
			if (hamleyikontrolet () == 2) { drm = 300; } else if (hamleyikontrolet () == 1) { drm = 16; } else { drm = 35; }
			break;
		case 16:
			cicegibirlestir ();
			// A merge that lands the code in 31–49 starts the collect flight through drm1. A
			// smaller code ends the turn through state 41.
			if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) { drm = 17; drm1 = 1; } else { drm = 41; }
			break;
		case 17:
			// In goal mode 2, a completed piece on a matching goal cell starts the drmh2 animation
			// alongside the flight.
			if (hangihedef == 2) { if (tamamlanancicekhedef2icindemi()) { drmh2 = 1; } drm = 18; } else { drm = 18; }
			break;
		case 18:
			// Runs every frame until its drm1 step 8 sets drm to 19.
			tamamlanancicekyerinegit ();
			break;
		case 19:
			// Chooses the follow-up check by section. With hangihedef 2 the state waits here while
			// drmh2 is still animating.
			switch (bolum) {
			case 0:
				if (hangihedef == 2) {
					if (drmh2 == 0) { drm = 24; }
				} else { drm = 24; }
				break;
			case 1:
				if (hangihedef == 2) {
					if (drmh2 == 0) { drm = 500; }
				} else { drm = 500; }
				break;
			case 2:
				if (hangihedef == 2) {
					if (drmh2 == 0) { drm = 502; }
				} else { drm = 502; }
				break;
			case 3:
				if (hangihedef == 2) {
					if (drmh2 == 0) { drm = 504; }
				} else { drm = 504; }
				break;
			case 4:
				if (hangihedef == 2) {
					if (drmh2 == 0) { drm = 506; }
				} else { drm = 506; }
				break;
			}
			break;
		case 500:
			// Section 1 is cleared when cells 23, 25, 26 and 28 hold no markers; the camera then
			// pans on to section 2.
			if (bolum1kontrolet()) { bolum = 2; hiz = 0; drm = 501; } else { drm = 24; }
			break;
		case 501:
			// The pan sets drm to 24 itself once it arrives.
			kamerabolum1denbolum2ye ();
			break;
		case 502:
			// Same test for section 2 using cells 17, 19, 20 and 22.
			if (bolum2kontrolet()) { bolum = 3; hiz = 0; drm = 503; } else { drm = 24; }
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
		case 24:
			// On a reached goal it waits 91 frames before the win screen; otherwise it goes on to
			// the spawn steps at 41.
			if (hedeftamamlandimikontrolet ()) { drm = 25; sayac = 0; } else { drm = 41; }
			break;
		case 25:
			sayac++;
			if (sayac > 90) { drm++; }
			break;
		case 26:
			// Shows the win screen; drm 0 then leaves the machine idle.
			hedeftamamlandi();
			drm = 0;
			break;
		case 35:
			// Bounce-back path. hiz restarts so the slide back starts from the target cell, and
			// through state 37 the turn ends without spending a move.
			hiz = 0;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir ();
			break;
		case 37:
			drm = 5;
			break;
		case 40:
			// Moving into an empty cell swaps code and object number with the source, then ends
			// the turn.
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			drm = 41;
			break;
		case 41:
			// With markers on the board, the turn goes through the marker step at 400 before
			// spawning.
			if (bocekvar) {
				drm = 400;
			} else {
				drm = 42; 
			}
			break;
		case 42:
			// One new piece per finished turn, then the move counter.
			boshucreyeyenicicekata ();
			drm = 43;
			break;
		case 43:
			// Takes one move and shows it. At 0 or below, the out-of-moves window opens after a
			// short wait.
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if (hamlesayisi <= 0) {	sayac = 0;	drm = 50; } else { drm = 5; }
			break;
		case 50:
			sayac = 0;
			drm = 51;
			break;
		case 51:
			sayac++;
			// Waits 46 frames, opens the window and parks in 52, which has no case, until drm is
			// set again (to 60 to continue).
			if (sayac > 45) {
				hamlesifirlandipenceresi ();
				drm = 52;
			}
			break;
		case 60:
			// Continue after the extra-move offer: the camera goes back and the move count comes
			// from artipuan on the arti1hamle component.
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
			break;
		case 200:
			// No life left: shows the waiting screen, then starts the refill countdown.
			ilkAcilisCanSayisiSifir ();
			drm = 201;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3(-202.5f, -200, -10f) ;
			GameObject.Find ("script").GetComponent<level75kodReklam>().reklam = 1;
			// cansure is the refill period in seconds, also used by cansayisinihesapla.
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 202;
			break;
		case 202:
			string dk = "a";
			string sn = "b";
			// Now is formatted and parsed back before the subtraction. Example: sure 1800 and
			// 1674.6 s elapsed give fark1 125.4, so minutes round((125.4−5.4)/60)=2 shows as "02",
			// seconds round(5.4)=5 shows as "05", and the label reads "02:05".
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString())- System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = (sure - fark1);
			// When the period has run out, lives are refilled from the clock and the machine
			// restarts at state 1, which uses one of them.
			if (fark1 < 0) { cansayisinihesapla (); GameObject.Find ("script").GetComponent<level75kodReklam>().reklam = 0; drm = 1; } else {
				if (fark1 >= 600) { dk = System.Math.Round(((fark1-fark1%60)/60), 0).ToString(); } else if (fark1 >= 60) { dk = "0" + System.Math.Round(((fark1-fark1%60)/60), 0).ToString(); } else { dk = "00"; }
				if ((fark1%60) < 10) { sn = "0" + System.Math.Round((fark1%60), 0).ToString(); } else { sn = System.Math.Round((fark1%60), 0).ToString(); }
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = dk + ":" + sn;
			}
			break;
		case 300:
			// Two jokers met: the chain queue is cleared, and a burst starts at hc2 and upgrades
			// the cells around it.
			for (int i=1; i<=15; i++) { jokercevjoker[i] = 0; }
			// With s2 true both moved objects are hidden, because the pair is used up.
			ikijokerbirlesti (hc2, true);
			hucrekod[hc1] = 0; hucrekod[hc2] = 0;	// iki hucredeki sahteleri bosalt 
			hiz = 0;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			// Sends one effect object to each neighbour; jokerincevresineefekgonder raises drm to
			// 302 when they arrive.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Adds one level (+10) to every neighbour with code 1–49. With markers present,
			// drmbocek1 starts clearing the markers around hc2 in this same frame.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) { drmbocek1 = 1; drm = 303; } else { drm = 303; }
			break;
		case 303:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			// buyukluk restarts at resting scale for the grow step. Neighbours that just reached
			// 31–49 are collected; without any, the chain check at 315 follows.
			if (jokerincevresindetamamlanancicekvarmi ()) { drm = 304; } else { drm = 315; }
			break;
		case 304:
			if (hangihedef == 2) { if (tamamlananciceklerhedef2icindemi()) { drmh2 = 1; } }
			// Pulls each completed neighbour forward in z by its list position so they overlap in
			// order during the flight.
			jokercevresindekicicekleriyerinegoturayar ();
			drm = 3040;
			break;
		case 3040:
			// With markers present, this state waits for drmbocek1 to finish before checking
			// whether the completed pieces have marked neighbours of their own (drmbocek2).
			if (bocekvar) { if (drmbocek1 == 0) { if (jokercevresindetamamlanancicekcevresindebocekvarmi()) { drmbocek2 = 1; }
					drm = 305; } } else { drm = 305; }
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut ();
			// Grows the completed pieces at 11 units/s; from 1.3, passing 6 takes about 0.43 s.
			if (buyukluk > 6) {	hiz = 0; drm = 306; }
			break;
		case 306:
			// The flight step raises drm itself. When pieces are not flown to counters, the state
			// moves straight on to the shrink step.
			if (hedef1yerinegotur) { jokercevresindekicicekleriyerinegoturhareket (); } else { drm = 307; }
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut ();
			// Shrinks until the scale goes below 0; kucut hides each piece once the scale reaches
			// 0.
			if (buyukluk < 0) { drm = 308; }
			break;
		case 308:
			// Either counts the completed neighbours into hedeftcs or just empties their cells,
			// matching the flight choice.
			if (hedef1yerinegotur) { jokercevresindekitamamlanancicekleriyaz (); } else { jokercevresinihucrekodsifirla (); }
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			sayac1++;
			// Waits 56 frames for the counter effects before resetting them.
			if (sayac1 > 55) { efekleri1000gotur (); drm = 309; }
			break;
		case 309:
			// Holds while a goal animation from state 304 is still running.
			if (drmh2 == 0) { drm = 315; }
			break;
		case 315:
			// Waits for both marker machines. jokercevresindejokervarmi also appends neighbouring
			// jokers to the queue, and those start the chain at 320.
			if (drmbocek1 == 0 && drmbocek2 == 0) { if (jokercevresindejokervarmi()) { drm = 320; } else { drm = 19; } }
			break;
		case 320:
			// Clears the per-burst lists before the next queued joker.
			tamamlananciceksayisi = 0; hc1 = 0; hc2 = 0;
			for (int i=1; i<9; i++) { jokercevresitamamlanancicek[i] = 0; jokercevresi[i] = 0; }
			drm = 321;
			break;
		case 321:
			// Takes the first queued joker. Its code is zeroed before it detonates, so state 350
			// cannot queue it again; an empty queue ends the chain after a wait.
			for (int i=1; i<=15; i++) {
				if (jokercevjoker[i] > 0) { jhucresi = jokercevjoker[i]; jokercevjoker[i] = 0; hucrekod[jhucresi] = 0; ikijokerbirlesti (jhucresi, false);
					hiz = 0;
					drm = 322; break; } else { if (i == 15) { sayac1 = 0; drm = 3210; } }
			}
			break;
		case 3210:
			sayac1++;
			// End of the chain: effects are reset, and state 19 runs the section and goal checks.
			if (sayac1 > 55) { efekleri1000gotur (); drm = 19; }
			break;
		case 322:
			// Same effect flight as state 301, from the queued joker's cell; it raises drm to 323.
			jokerincevresineefekgonder (jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			// With markers present, 3230 holds the chain until drmbocek1 has cleared the markers
			// around this joker.
			if (bocekvar) { drmbocek1 = 1; drm = 3230; } else { drm = 324; }
			break;
		case 3230:
			if (drmbocek1 == 0) { drm = 324; }
			break;
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			// Same collect test as 303, for the queued joker's neighbours.
			if (jokerincevresindetamamlanancicekvarmi ()) { drm = 3250; } else { drm = 350; }
			break;
		case 3250:
			// Same marker wait and neighbour-marker check as 3040, in the chain.
			if (bocekvar) { if (drmbocek1 == 0) { if (jokercevresindetamamlanancicekcevresindebocekvarmi()) { drmbocek2 = 1; }
					drm = 325; } } else { drm = 325; }
			break;
		case 325:
			// Goal-2 check and z staggering for this burst, as in state 304.
			if (hangihedef == 2) { if (tamamlananciceklerhedef2icindemi()) { drmh2 = 1; } }
			jokercevresindekicicekleriyerinegoturayar ();
			drm = 326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut ();
			// Same grow step as 305, ending when the scale passes 6.
			if (buyukluk > 6) {	hiz = 0; drm = 327; }
			break;
		case 327:
			// Same flight step as 306.
			if (hedef1yerinegotur) { jokercevresindekicicekleriyerinegoturhareket (); } else { drm = 328; }
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut ();
			// Shrinks until −2, about 0.22 s longer at 9 units/s than state 307's 0.
			if (buyukluk < -2) { drm = 329; }
			break;
		case 329:
			// Counts or empties the completed neighbours, as state 308 does.
			if (hedef1yerinegotur) { jokercevresindekitamamlanancicekleriyaz (); } else { jokercevresinihucrekodsifirla (); }
			drm = 330;
			break;
		case 330:
			// Holds until the goal animation and both marker machines are idle.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) { drm = 350; }
			break;
		case 350:
			// Puts every neighbouring joker into the first free queue slot. A second pass then
			// zeroes later copies of the same cell, so a joker next to two bursts detonates once.
			for (int i=1; i<=jokerchs; i++) { if (hucrekod[jokercevresi[i]] == 100) {
					for (int j=1; j<15; j++) {
						if (jokercevjoker[j] == 0) { jokercevjoker[j] = jokercevresi[i]; break; } } } }
			for (int i=1; i<15; i++) {
				for (int j=i+1; j<15; j++) {
					if (jokercevjoker[i] == jokercevjoker[j]) { jokercevjoker[j] = 0; }
				}
			}
			drm = 320;
			break;			
		case 400:
			// Counts marker cells. The first pass after a board setup compares against 0, so it
			// does not raise bocekseviye.
			int boceksayisieskihali = boceksayisi;
			boceksayisi = 0;
			for (int i=1; i<=hs; i++) {
				if (hucrebocek[i] == 1) { boceksayisi++; }
			}
			// Example: with 12 markers and none removed this turn, the count stays 12, so
			// bocekseviye rises and every bocek object takes the next matbocek material.
			if (boceksayisieskihali == boceksayisi) { bocekseviye++; bocekseviyeRengi(); }
			// After four turns without a removal, bocekseviye goes from 1 to 5 and one marker
			// moves, taking the piece it lands on.
			if (bocekseviye == 5) {
				sayac = 0;
					drm = 401;
			} else {
				drm = 42; 
			}
			break;
		case 401:
			sayac++;
			// Short pause of 13 frames before the marker moves.
			if (sayac > 12) { drm = 402; }
			break;
		case 402:
			// Picks a marker and a target cell; the helper raises drm only when the target is free
			// of markers.
			bocekbaskabirhucreyegitayar ();
			break;
		case 403:
			// Slides the bocek object at 5 units/s; the helper raises drm to 404 on arrival.
			bocekbaskabirhucreyegit ();
			break;
		case 404:
			// Brings the target piece forward and starts its shrink from resting scale.
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate (0, 0, -1);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			// bocekcicegiyesin raises drm to 406 when the scale reaches 0.
			bocekcicegiyesin ();
			break;
		case 406:
			// Hides the taken piece and restores its scale for later reuse. The bocek object
			// number follows the marker to its new cell.
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm = 407;
			break;
		case 407:
			sayac++;
			if (sayac > 12) { drm = 408; }
			break;
		case 408:
			// Resets the level counter and material after the move, then spawns as usual.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
			break;
		}
		// Marker-clearing machine for the cells in jokercevresi, started by states 302 and 323.
		switch (drmbocek1) {
		case 1:
			bool bocekbulundu = false;
			// Slot 0 of hucrebocek is never set, so unused neighbour slots do not count as found.
			for (int i=1; i<9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { bocekbulundu = true; } }
			if (bocekbulundu) { drmbocek1 = 2; } else { drmbocek1 = 0; }
			break;
		case 2:
			// Starts the shrink at scale 1.
			hizbocek = 1;
			drmbocek1 = 3;
			break;
		case 3:
			// At 1.5 units/s the shrink reaches 0 in about 0.67 s.
			hizbocek -= Time.deltaTime*1.5f;
			for (int i=1; i<9; i++) {
				if (hucrebocek[jokercevresi[i]] == 1) {
					GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) { drmbocek1 = 4; }
			break;
		case 4:
			for (int i=1; i<9; i++) { if (hucrebocek[jokercevresi[i]] == 1) {
					GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f); } }
			drmbocek1 = 5;
			break;
		case 5:
			// Clears the flags and object numbers of the removed markers, then recomputes bocekvar
			// over all cells.
			for (int i=1; i<9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { hucrebocek[jokercevresi[i]] = 0; hucrebocekisimleri[jokercevresi[i]] = 0; } }
			bocekvar = false;
			for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; } }
			drmbocek1 = 0;
			break;
		}
		// Projectile machine for the pairs recorded by
		// jokercevresindetamamlanancicekcevresindebocekvarmi.
		switch (drmbocek2) {
		case 1:
			int bocekuctop = 0;
			for (int i=1; i<17; i++) {
				if (bocektopnereden [i] > 0) {
					bocekuctop++;
					// Projectile objects are numbered by used pairs, so pair k uses bocektopgonder
					// k.
					GameObject.Find ("bocektopgonder" + bocekuctop.ToString ()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
					GameObject.Find ("bocektopgonder" + bocekuctop.ToString ()).transform.position = dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			bocekuctop = 0;
			hizbocek2 += Time.deltaTime;
			for (int i=1; i<17; i++) {
				if (bocektopnereden [i] > 0) {
					bocekuctop++;
					GameObject.Find ("bocektopgonder" + bocekuctop.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
			}
			// All projectiles share hizbocek2, so they arrive in the same frame; checking the
			// first is enough.
			if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]) {
				drmbocek2++;
			}
			break;
		case 3:
			for (int i=1; i<17; i++) {
				// Hides all 16 projectile objects, whether used or not.
				GameObject.Find ("bocektopgonder"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime*1.5f;
			// Shrinks each target cell's bocek object at 1.5 units/s from scale 1.
			for (int i=1; i<17; i++) { if (bocektopnereye [i] > 0) { GameObject.Find ("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2); } }
			if (hizbocek2 <= 0) { drmbocek2++; }
			break;
		case 5:
			// The name check skips a cell that an earlier pair already cleared, so a cell targeted
			// by two completed pieces is handled once.
			for (int i=1; i<17; i++) { if (bocektopnereye [i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0) { GameObject.Find ("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					hucrebocek[bocektopnereye[i]] = 0; hucrebocekisimleri[bocektopnereye[i]] = 0; } }
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			// Recomputes bocekvar after the removals and returns the machine to idle.
			for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; } }
			drmbocek2 = 0;
			break;
		}
		// Goal-2 animation for goals marked 2 by the hedef2 checks.
		switch (drmh2) {
		case 1:
			for (int i=1; i<=hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					// Hides the piece that stood on the goal cell.
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					// Moves the goal's own object 10 units in z.
					GameObject.Find ("hedef2cicek"+i).transform.Translate (0,0,10);
					GameObject.Find ("hedef2zemincicek"+i).transform.position = new Vector3(1000f, 1000f, 1000f);
			}	}
			// Grows from 1 at 9 units/s; passing 5 takes about 0.44 s.
			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			h2buyukluk += Time.deltaTime*9f;
			for (int i=1; i<=hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5) { h2hiz = 0; drmh2 = 3; }
			
			break;
		case 3:
			// Flies at 5 units/s while shrinking at 4 units/s, so it arrives after about 0.2 s at
			// a scale near 4.2.
			h2hiz += Time.deltaTime*5f;
			h2buyukluk -= Time.deltaTime*4f;
			for (int i=1; i<=hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find ("hedef2cicek"+i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					// Any arriving goal object ends the flight; all share h2hiz, so they arrive
					// together.
					if (GameObject.Find ("hedef2cicek"+i).transform.position == dizitcy[hedef2kontrol1[i]]) { drmh2 = 4; }
				}
			}
			break;
		case 4:
			// Shrinks at 10 units/s until below 0.
			h2buyukluk -= Time.deltaTime*10f;
			for (int i=1; i<=hedef2sayi; i++) {	
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk); } }
			if (h2buyukluk < 0) { h2hiz = 0; drmh2 = 5; }			
			break;
		case 5:
			bool efek1 = false; bool efek2 = false; bool efek3 = false; bool efek4 = false;
			for (int i=1; i<=hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					hedef2kontrol [i] = 1;
					GameObject.Find ("hedef2cicek"+i).transform.position = new Vector3(1000f, 1000f, 1000f);
					// Counted here only when hedef1yerinegotur is false; otherwise the collect
					// path already counted the same piece in hedeftcs.
					if (hedef1yerinegotur == false) { hedeftcs[hedef2kontrol1[i]]++; }
					if (hedef2kontrol1[i] == 1){ efek1 = true; }
					if (hedef2kontrol1[i] == 2){ efek2 = true; }
					if (hedef2kontrol1[i] == 3){ efek3 = true; }
					if (hedef2kontrol1[i] == 4){ efek4 = true; }
			}	}
			// Fires the counter effect for each color that reached its counter, then waits 56
			// frames before resetting.
			efekpuantablosunda (efek1, efek2, efek3, efek4);
			sayac = 0;
			drmh2 = 6;
			break;
		case 6:
			sayac++;
			if (sayac > 55) { efekleri1000gotur (); drmh2 = 0; }
			break;
		}
	}

	/// <summary>
	/// Counts marker cells and writes the count to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir () {
		boceksayisi = 0;
		for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { boceksayisi++; } }
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString ();
	}

	/// <summary>
	/// For each completed piece around the current joker, records one (source, target) pair per
	/// marked neighbour in bocektopnereden and bocektopnereye. A marker next to two completed
	/// pieces gets two pairs. Returns whether any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi() {
		bool durum = false;
		int boceksirasi = 0;
		// Clears all 16 pair slots so fewer pairs this time leave no old entries behind.
		for (int i=1; i<17; i++) { bocektopnereden[i] = 0; bocektopnereye[i] = 0; }
		for (int i=1; i<=tamamlananciceksayisi; i++) {
			// jokercevresinibul1 fills only the slots it lists, so the scratch list is zeroed for
			// each source.
			for (int j=1; j<9; j++) { jokercevresi2a[j] = 0; }
			jokercevresinibul1 (jokercevresitamamlanancicek [i]);
			for (int j=1; j<9; j++) { if (hucrebocek[jokercevresi2a[j]] == 1) { boceksirasi++; bocektopnereden[boceksirasi] = jokercevresitamamlanancicek[i]; bocektopnereye[boceksirasi] = jokercevresi2a[j];  durum = true; } }
		}
		return durum;
	}

	/// <summary>
	/// Applies matbocek[bocekseviye] to bocek1–bocek12; bocekseviye must stay in 1–5.
	/// </summary>
	void bocekseviyeRengi() {
		for (int i=1; i<=12; i++) {
			GameObject.Find ("bocek"+i).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the taken piece at 5 units/s; from 1.3 it reaches 0 in about 0.26 s and raises drm
	/// from 405 to 406.
	/// </summary>
	void bocekcicegiyesin() {
		hiz -= Time.deltaTime*5f;
		GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		if (hiz <= 0) { drm++; }
	}

	/// <summary>
	/// Chooses a random marked cell, then a random neighbour of it. Only a neighbour without a
	/// marker takes the move.
	/// </summary>
	void bocekbaskabirhucreyegitayar () {
		int boceklihucresayisi = 0;
		for (int i=1; i<=hs; i++) {	if (hucrebocek[i] == 1) { boceklihucresayisi++; } }
		// Random.Range with int bounds excludes the upper bound. With 3 marked cells this returns
		// 1–3, and the second loop stops on the chosen one.
		int secilenbocek = Random.Range(1, boceklihucresayisi+1);
		boceklihucresayisi = 0;
		for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { boceklihucresayisi++; if (boceklihucresayisi == secilenbocek) { bocekhucre1 = i; break; } } }
		bocegincevresinibul(bocekhucre1);
		// If the neighbour already holds a marker, nothing changes and the state runs again next
		// frame with new picks. Otherwise the flags move and the target's piece code is cleared.
		if (hucrebocek[bocekhucre2] == 0) {
			hucrebocek[bocekhucre2] = 1; hucrekod[bocekhucre2] = 0; hucrebocek[bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
	}

	/// <summary>
	/// Lerps the bocek object from bocekhucre1 to bocekhucre2 at 5 units/s. The object number is
	/// read from bocekhucre1, which state 406 moves only after the flight.
	/// </summary>
	void bocekbaskabirhucreyegit() {
		hiz += Time.deltaTime*5f;
		GameObject.Find ("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find ("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]) { drm++; }
	}

	/// <summary>
	/// Fills jokercevresi for s1 and picks one listed neighbour at random. Example: s1 = 36 lists
	/// 29, 30 and 37, so jokerchs is 3 and Range(1, 4) picks one of them.
	/// </summary>
	void bocegincevresinibul(int s1) {
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i=1; i<9; i++) {
			if (jokercevresi[i] > 0) { jokerchs++; }
		}
		bocekhucre2 = jokercevresi[Random.Range (1, jokerchs+1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 in about 0.5 s, refreshes counter positions, then checks the goal
	/// at 24.
	/// </summary>
	void kamerabolum1denbolum2ye () {
		hiz += Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera[4]) { tamamlananciceklerinyerleri ();  drm = 24; }
	}

	/// <summary>
	/// Same pan from stop 4 to stop 5 for section 3.
	/// </summary>
	void kamerabolum2denbolum3ye () {
		hiz += Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera[5]) { tamamlananciceklerinyerleri ();  drm = 24; }
	}

	/// <summary>
	/// Marks a goal 2 when the just-completed piece sits on that goal's cell with the color digit
	/// it needs and the goal is still pending. Example: code 41 on cell 9 matches hedef2kontrol1[1]
	/// = 1.
	/// </summary>
	bool tamamlanancicekhedef2icindemi() {
		bool durum = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) { for (int i=1; i<=hedef2sayi; i++) {	if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2]%10 == hedef2kontrol1[i]) {
					hedef2kontrol[i] = 2;
					durum = true;
					}
			}
		}
		return durum;
	}

	/// <summary>
	/// Sets counter positions by section for bolum 1 and 2; other values leave dizitcy unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle() {
		if (bolum == 1) {
			dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
			dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
			dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
		} else if (bolum == 2) {
			dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
			dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
			dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
		}
	}

	/// <summary>
	/// Builds the no-lives screen: hides play UI and the move offer, and shows the retry panel with
	/// the lives counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir () {
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}	

	/// <summary>
	/// Restores the play UI after the out-of-moves window and hides the window, its buttons and the
	/// lives display.
	/// </summary>
	void oyunundevamiicinayar() {
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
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
	/// Out-of-moves window. It saves the camera for state 60, hides play UI, shows the retry panel
	/// and sets the retry label by the dilsecimi language preference.
	/// </summary>
	void hamlesifirlandipenceresi () {
			GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
			kameranokta = GameObject.Find ("Main Camera").transform.position;
			GameObject.Find ("Main Camera").transform.position = new Vector3(-202.5f, -200, -10f) ;
			GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
			string eskidil = PlayerPrefs.GetString ("dilsecimi");
			switch (eskidil) {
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
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "重复游戏";
				break;
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Пожалуйста,повторите";
				break;
			}
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("cansayisi").ToString();
			GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = true;
			// The extra-move offer appears only if reklam15saniye is still set; the flag is then
			// cleared, so a board gets the offer at most once.
			if (reklam15saniye == true) {
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm1 = 1;
				GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 0;
			} else {
				GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 1;
			}
			reklam15saniye = false;	
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "";
			// Refreshes lives from the clock first. The retry component then gets drm 1 with no
			// lives left and 50 otherwise.
			cansayisinihesapla ();
			if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
				GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 1;
			} else {
				GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 50;
			}
	}

	/// <summary>
	/// Adds the lives earned since canzaman, keeping the unused part of the current period.
	/// Example: cansure 600 and 1500 s elapsed give remainder 300 and 2 whole periods. canzaman
	/// becomes now−300 s, and lives rise by 2, capped at maxcansayisi.
	/// </summary>
	void cansayisinihesapla () {
		int canmax = PlayerPrefs.GetInt ("maxcansayisi");
		int cansaniye;
		cansaniye = PlayerPrefs.GetInt ("cansure");
		double fark;
		double artanfark;
		if (PlayerPrefs.GetInt ("cansayisi") < canmax) {
			fark =(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			artanfark = ((fark % cansaniye));
			fark -= artanfark;
			fark = fark/cansaniye;
			if (fark >= 1) {
				// Moving canzaman back by the remainder keeps the partly earned next life.
				PlayerPrefs.SetString("canzaman", (System.DateTime.Now.AddSeconds((int) (-artanfark))).ToString());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > canmax) { fark = canmax; }
				PlayerPrefs.SetInt("cansayisi", (int) fark);
			}			
		}	
	}

	/// <summary>
	/// Win screen: moves the camera, destroys the board, goal and score objects, and shows the
	/// panel and the next button.
	/// </summary>
	void hedeftamamlandi() {
		GameObject.Find ("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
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
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// True when none of cells 23, 25, 26 and 28 holds a marker.
	/// </summary>
	bool bolum1kontrolet() {
		bool durum = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0) { durum = true; }
		return durum;
	}

	/// <summary>
	/// True when none of cells 17, 19, 20 and 22 holds a marker.
	/// </summary>
	bool bolum2kontrolet() {
		bool durum = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0) { durum = true; }
		return durum;
	}

	/// <summary>
	/// Goal reached when slot 1's collected count is at least its target. It also takes one move
	/// and updates the move text.
	/// </summary>
	bool hedeftamamlandimikontrolet() {
		bool durum = false;
		if (hedefcs[1] <= hedeftcs[1]) { durum = true; }
		if (durum) { hamlesayisi--; GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString(); }
		return durum;
	}

	/// <summary>
	/// Collect flight for one completed piece at hc2, run each frame from state 18. The drmbocek
	/// machine below advances in the same call.
	/// </summary>
	void tamamlanancicekyerinegit() {
		switch (drm1) {
		case 1:
			// The color digit picks the counter; example: code 43 gives slot 3, or slot 1 when
			// hedefyeriaynimi is set. The cell is emptied right away.
			tckodu = hucrekod[hc2]%10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Moves the object 8 units lower in z for the flight.
			GameObject.Find ("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find ("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
			                      GameObject.Find ("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,
			                      GameObject.Find ("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f);
			if (hedefyeriaynimi == true) { tckodu = 1; }
			// Starts the neighbour-marker check around hc2, which runs alongside this flight.
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			buyukluk += Time.deltaTime*11;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			// Grows at 11 units/s; from 1.3, passing 4 takes about 0.25 s.
			if (buyukluk > 4) { drm1++; hiz = 0; }
			break;
		case 3:
			drm1++;
			break;
		case 4:
			// Flies from the cell to its counter at 5 units/s while shrinking at 4 units/s.
			if (hedef1yerinegotur) { hiz += Time.deltaTime*5;
				buyukluk -= Time.deltaTime*4;
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if (GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]) { drm1 = 5; }
			} else { drm1 = 5; }
			break;
		case 5:
			buyukluk -= Time.deltaTime*8;
			// Shrinks at 8 units/s until 0, then hides the object at resting scale. The counting
			// steps 6–7 are skipped when pieces do not fly to counters.
			if (buyukluk <= 0) {
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if (hedef1yerinegotur) { drm1++; } else { drm1 = 8; }
			} else {
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			}
			break;
		case 6:
			// Counts the piece and fires the particle effect of its counter.
			hedeftcs[tckodu]++;
			bool efek1 = false; bool efek2 = false; bool efek3 = false; bool efek4 = false;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			if (tckodu == 1) { efek1 = true; }
			else if (tckodu == 2) { efek2 = true; }
			if (tckodu == 3) { efek3 = true; } if (tckodu == 4) { efek4 = true; }
			efekpuantablosunda(efek1, efek2, efek3, efek4);
			sayac = 0;
			drm1++;
			break;
		case 7:
			sayac++;
			// Resets the effects after 56 frames.
			if (sayac > 55) { efekleri1000gotur (); drm1++; }
			break;
		case 8:
			// Returns control to state 19 only after the marker check has reported 100.
			if (drmbocek == 100) { drm = 19; drm1++; drmbocek = 0; }
			break;
		}
		// Marker check around hc2: finds neighbours, flies a bocektop object to each marked one,
		// shrinks and hides their bocek objects, clears the flags, then reports 100.
		switch (drmbocek) {
		case 1:
			// Clears the neighbour list before jokercevresinibul refills it, which is needed
			// because it writes only the slots it lists.
			jokercevresinisifirla ();
			drmbocek = 2;
			break;
		case 2:
			jokercevresinibul (hc2);
			drmbocek = 3;
			break;
		case 3:
			// Counts the filled neighbour slots and checks whether any of them is marked.
			jokerchs = 0;
			bool bocekbulundu = false;
			for (int i=1; i<9; i++) {
				if (hucrebocek[jokercevresi[i]] == 1) { bocekbulundu = true; }
				if (jokercevresi[i] > 0) { jokerchs++; }
			}
			if (bocekbulundu) { drmbocek = 4; } else { drmbocek = 20; }
			break;
		case 4:
			int bocekuctop = 0;
			// Places one bocektop object per marked neighbour at hc2, numbered in list order.
			for (int i=1; i<=jokerchs; i++) {
				if (hucrebocek[jokercevresi[i]] == 1) { bocekuctop++;
					GameObject.Find ("bocektop" + bocekuctop.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0;
			drmbocek = 40;
			break;
		case 40:
			hizbocek += Time.deltaTime;
			int bocek2h1 = 0;
			int ilkhedefhucre = 0;
			int ilktop = 1;
			for (int i=1; i<=jokerchs; i++) {
				if (hucrebocek[jokercevresi[i]] == 1) {
					bocek2h1++;
					// All bocektop objects share hizbocek, so the first one's arrival ends the
					// flight for all of them.
					GameObject.Find ("bocektop"+bocek2h1.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
					if (ilkhedefhucre == 0) { ilkhedefhucre = jokercevresi[i]; ilktop = bocek2h1; }
				}
			}
			if (GameObject.Find ("bocektop"+ilktop).transform.position == dizihucrenokta[ilkhedefhucre]) { drmbocek = 41; }
			break;
		case 41:
			for (int i=1; i<=jokerchs; i++) {
				GameObject.Find ("bocektop" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek = 1;
			drmbocek = 5;
			break;
		case 5:
			hizbocek -= Time.deltaTime*1.5f;
			for (int i=1; i<9; i++) {
				// Selects bocek objects by their stored number, so cells with a number but no flag
				// are also shrunk.
				if (hucrebocekisimleri[jokercevresi[i]] > 0) { GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek); } }
			if (hizbocek <= 0) { drmbocek = 6; }
			break;
		case 6:
			for (int i=1; i<9; i++) { if (hucrebocekisimleri[jokercevresi[i]] > 0) {GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
			}  }
			// Clears the flags but keeps the object numbers in hucrebocekisimleri.
			for (int i=1; i<9; i++) { if (hucrebocek[jokercevresi[i]] == 1) { hucrebocek[jokercevresi[i]] = 0; } }
			drmbocek = 8;
			break;
		case 8:
			bocekvar = false;
			for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { bocekvar = true; } }
			drmbocek = 20;
			break;
		case 20:
			// 100 is the finished signal that drm1 step 8 waits for.
			drmbocek = 100;
			break;
		}
	}

	/// <summary>
	/// Zeroes neighbour slots 1–8.
	/// </summary>
	void jokercevresinisifirla () {
		for (int i=1; i<9; i++) {
			jokercevresi[i] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table for cells 1–42. Each entry writes its listed slots from slot 1, so
	/// callers clear jokercevresi first, and any s1 outside 1–42 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1) {	
		switch (s1) {
		case 1:
			jokercevresi[1] = 2; jokercevresi[2] = 9; jokercevresi[3] = 8;
			break;
		case 2:
			jokercevresi[1] = 3; jokercevresi[2] = 10; jokercevresi[3] = 9; jokercevresi[4] = 8; jokercevresi[5] = 1;
			break;
		case 3:
			jokercevresi[1] = 4; jokercevresi[2] = 11; jokercevresi[3] = 10; jokercevresi[4] = 9; jokercevresi[5] = 2;
			break;
		case 4:
			jokercevresi[1] = 5; jokercevresi[2] = 12; jokercevresi[3] = 11; jokercevresi[4] = 10; jokercevresi[5] = 3;
			break;
		case 5:
			jokercevresi[1] = 6; jokercevresi[2] = 13; jokercevresi[3] = 12; jokercevresi[4] = 11; jokercevresi[5] = 4;
			break;
		case 6:
			jokercevresi[1] = 7; jokercevresi[2] = 14; jokercevresi[3] = 13; jokercevresi[4] = 12; jokercevresi[5] = 5;
			break;
		case 7:
			jokercevresi[1] = 14; jokercevresi[2] = 13; jokercevresi[3] = 6;
			break;
		case 8:
			jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 9; jokercevresi[4] = 16; jokercevresi[5] = 15;
			break;
		case 9:
			jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 3; jokercevresi[4] = 10; jokercevresi[5] = 17; jokercevresi[6] = 16; jokercevresi[7] = 15; jokercevresi[8] = 8;
			break;
		case 10:
			jokercevresi[1] = 2; jokercevresi[2] = 3; jokercevresi[3] = 4; jokercevresi[4] = 11; jokercevresi[5] = 18; jokercevresi[6] = 17; jokercevresi[7] = 16; jokercevresi[8] = 9;
			break;
		case 11:
			jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 5; jokercevresi[4] = 12; jokercevresi[5] = 19; jokercevresi[6] = 18; jokercevresi[7] = 17; jokercevresi[8] = 10;
			break;
		case 12:
			jokercevresi[1] = 4; jokercevresi[2] = 5; jokercevresi[3] = 6; jokercevresi[4] = 13; jokercevresi[5] = 20; jokercevresi[6] = 19; jokercevresi[7] = 18; jokercevresi[8] = 11;
			break;
		case 13:
			jokercevresi[1] = 5; jokercevresi[2] = 6; jokercevresi[3] = 7; jokercevresi[4] = 14; jokercevresi[5] = 21; jokercevresi[6] = 20; jokercevresi[7] = 19; jokercevresi[8] = 12;
			break;
		case 14:
			jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 21; jokercevresi[4] = 20; jokercevresi[5] = 13; 
			break;
		case 15:
			jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 16; jokercevresi[4] = 23; jokercevresi[5] = 22;
			break;
		case 16:
			jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 10; jokercevresi[4] = 17; jokercevresi[5] = 24; jokercevresi[6] = 23; jokercevresi[7] = 22; jokercevresi[8] = 15;
			break;
		case 17:
			jokercevresi[1] = 9; jokercevresi[2] = 10; jokercevresi[3] = 11; jokercevresi[4] = 18; jokercevresi[5] = 25; jokercevresi[6] = 24; jokercevresi[7] = 23; jokercevresi[8] = 16;
			break;
		case 18:
			jokercevresi[1] = 10; jokercevresi[2] = 11; jokercevresi[3] = 12; jokercevresi[4] = 19; jokercevresi[5] = 26; jokercevresi[6] = 25; jokercevresi[7] = 24; jokercevresi[8] = 17;
			break;
		case 19:
			jokercevresi[1] = 11; jokercevresi[2] = 12; jokercevresi[3] = 13; jokercevresi[4] = 20; jokercevresi[5] = 27; jokercevresi[6] = 26; jokercevresi[7] = 25; jokercevresi[8] = 18;
			break;
		case 20:
			jokercevresi[1] = 12; jokercevresi[2] = 13; jokercevresi[3] = 14; jokercevresi[4] = 21; jokercevresi[5] = 28; jokercevresi[6] = 27; jokercevresi[7] = 26; jokercevresi[8] = 19;
			break;
		case 21:
			jokercevresi[1] = 13; jokercevresi[2] = 14; jokercevresi[3] = 28; jokercevresi[4] = 27; jokercevresi[5] = 20;
			break;
		case 22:
			jokercevresi[1] = 15; jokercevresi[2] = 16; jokercevresi[3] = 23; jokercevresi[4] = 30; jokercevresi[5] = 29;
			break;
		case 23:
			jokercevresi[1] = 15; jokercevresi[2] = 16; jokercevresi[3] = 17; jokercevresi[4] = 24; jokercevresi[5] = 31; jokercevresi[6] = 30; jokercevresi[7] = 29; jokercevresi[8] = 22;
			break;
		case 24:
			jokercevresi[1] = 16; jokercevresi[2] = 17; jokercevresi[3] = 18; jokercevresi[4] = 25; jokercevresi[5] = 32; jokercevresi[6] = 31; jokercevresi[7] = 30; jokercevresi[8] = 23;
			break;
		case 25:
			jokercevresi[1] = 17; jokercevresi[2] = 18; jokercevresi[3] = 19; jokercevresi[4] = 26; jokercevresi[5] = 33; jokercevresi[6] = 32; jokercevresi[7] = 31; jokercevresi[8] = 24;
			break;
		case 26:
			jokercevresi[1] = 18; jokercevresi[2] = 19; jokercevresi[3] = 20; jokercevresi[4] = 27; jokercevresi[5] = 34; jokercevresi[6] = 33; jokercevresi[7] = 32; jokercevresi[8] = 25;
			break;
		case 27:
			jokercevresi[1] = 19; jokercevresi[2] = 20; jokercevresi[3] = 21; jokercevresi[4] = 28; jokercevresi[5] = 35; jokercevresi[6] = 34; jokercevresi[7] = 33; jokercevresi[8] = 26;
			break;
		case 28:
			jokercevresi[1] = 20; jokercevresi[2] = 21; jokercevresi[3] = 35; jokercevresi[4] = 34; jokercevresi[5] = 27;
			break;
		case 29:
			jokercevresi[1] = 22; jokercevresi[2] = 23; jokercevresi[3] = 30; jokercevresi[4] = 37; jokercevresi[5] = 36;
			break;
		case 30:
			jokercevresi[1] = 22; jokercevresi[2] = 23; jokercevresi[3] = 24; jokercevresi[4] = 31; jokercevresi[5] = 38; jokercevresi[6] = 37; jokercevresi[7] = 36; jokercevresi[8] = 29;
			break;
		case 31:
			jokercevresi[1] = 23; jokercevresi[2] = 24; jokercevresi[3] = 25; jokercevresi[4] = 32; jokercevresi[5] = 39; jokercevresi[6] = 38; jokercevresi[7] = 37; jokercevresi[8] = 30;
			break;
		case 32:
			jokercevresi[1] = 24; jokercevresi[2] = 25; jokercevresi[3] = 26; jokercevresi[4] = 33; jokercevresi[5] = 40; jokercevresi[6] = 39; jokercevresi[7] = 38; jokercevresi[8] = 31;
			break;
		case 33:
			jokercevresi[1] = 25; jokercevresi[2] = 26; jokercevresi[3] = 27; jokercevresi[4] = 34; jokercevresi[5] = 41; jokercevresi[6] = 40; jokercevresi[7] = 39; jokercevresi[8] = 32;
			break;
		case 34:
			jokercevresi[1] = 26; jokercevresi[2] = 27; jokercevresi[3] = 28; jokercevresi[4] = 35; jokercevresi[5] = 42; jokercevresi[6] = 41; jokercevresi[7] = 40; jokercevresi[8] = 33;
			break;
		case 35:
			jokercevresi[1] = 27; jokercevresi[2] = 28; jokercevresi[3] = 42; jokercevresi[4] = 41; jokercevresi[5] = 34;
			break;
		case 36:
			jokercevresi[1] = 29; jokercevresi[2] = 30; jokercevresi[3] = 37; 
			break;
		case 37:
			jokercevresi[1] = 29; jokercevresi[2] = 30; jokercevresi[3] = 31; jokercevresi[4] = 38; jokercevresi[5] = 36; 
			break;
		case 38:
			jokercevresi[1] = 30; jokercevresi[2] = 31; jokercevresi[3] = 32; jokercevresi[4] = 39; jokercevresi[5] = 37; 
			break;
		case 39:
			jokercevresi[1] = 31; jokercevresi[2] = 32; jokercevresi[3] = 33; jokercevresi[4] = 40; jokercevresi[5] = 38; 
			break;
		case 40:
			jokercevresi[1] = 32; jokercevresi[2] = 33; jokercevresi[3] = 34; jokercevresi[4] = 41; jokercevresi[5] = 39; 
			break;
		case 41:
			jokercevresi[1] = 33; jokercevresi[2] = 34; jokercevresi[3] = 35; jokercevresi[4] = 42; jokercevresi[5] = 40; 
			break;
		case 42:
			jokercevresi[1] = 34; jokercevresi[2] = 35; jokercevresi[3] = 41; 
			break;

		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a so the current joker's list in
	/// jokercevresi stays intact.
	/// </summary>
	void jokercevresinibul1(int s1) {	
		switch (s1) {
		case 1:
			jokercevresi2a[1] = 2; jokercevresi2a[2] = 9; jokercevresi2a[3] = 8;
			break;
		case 2:
			jokercevresi2a[1] = 3; jokercevresi2a[2] = 10; jokercevresi2a[3] = 9; jokercevresi2a[4] = 8; jokercevresi2a[5] = 1;
			break;
		case 3:
			jokercevresi2a[1] = 4; jokercevresi2a[2] = 11; jokercevresi2a[3] = 10; jokercevresi2a[4] = 9; jokercevresi2a[5] = 2;
			break;
		case 4:
			jokercevresi2a[1] = 5; jokercevresi2a[2] = 12; jokercevresi2a[3] = 11; jokercevresi2a[4] = 10; jokercevresi2a[5] = 3;
			break;
		case 5:
			jokercevresi2a[1] = 6; jokercevresi2a[2] = 13; jokercevresi2a[3] = 12; jokercevresi2a[4] = 11; jokercevresi2a[5] = 4;
			break;
		case 6:
			jokercevresi2a[1] = 7; jokercevresi2a[2] = 14; jokercevresi2a[3] = 13; jokercevresi2a[4] = 12; jokercevresi2a[5] = 5;
			break;
		case 7:
			jokercevresi2a[1] = 14; jokercevresi2a[2] = 13; jokercevresi2a[3] = 6;
			break;
		case 8:
			jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 9; jokercevresi2a[4] = 16; jokercevresi2a[5] = 15;
			break;
		case 9:
			jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 3; jokercevresi2a[4] = 10; jokercevresi2a[5] = 17; jokercevresi2a[6] = 16; jokercevresi2a[7] = 15; jokercevresi2a[8] = 8;
			break;
		case 10:
			jokercevresi2a[1] = 2; jokercevresi2a[2] = 3; jokercevresi2a[3] = 4; jokercevresi2a[4] = 11; jokercevresi2a[5] = 18; jokercevresi2a[6] = 17; jokercevresi2a[7] = 16; jokercevresi2a[8] = 9;
			break;
		case 11:
			jokercevresi2a[1] = 3; jokercevresi2a[2] = 4; jokercevresi2a[3] = 5; jokercevresi2a[4] = 12; jokercevresi2a[5] = 19; jokercevresi2a[6] = 18; jokercevresi2a[7] = 17; jokercevresi2a[8] = 10;
			break;
		case 12:
			jokercevresi2a[1] = 4; jokercevresi2a[2] = 5; jokercevresi2a[3] = 6; jokercevresi2a[4] = 13; jokercevresi2a[5] = 20; jokercevresi2a[6] = 19; jokercevresi2a[7] = 18; jokercevresi2a[8] = 11;
			break;
		case 13:
			jokercevresi2a[1] = 5; jokercevresi2a[2] = 6; jokercevresi2a[3] = 7; jokercevresi2a[4] = 14; jokercevresi2a[5] = 21; jokercevresi2a[6] = 20; jokercevresi2a[7] = 19; jokercevresi2a[8] = 12;
			break;
		case 14:
			jokercevresi2a[1] = 6; jokercevresi2a[2] = 7; jokercevresi2a[3] = 21; jokercevresi2a[4] = 20; jokercevresi2a[5] = 13; 
			break;
		case 15:
			jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 16; jokercevresi2a[4] = 23; jokercevresi2a[5] = 22;
			break;
		case 16:
			jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 10; jokercevresi2a[4] = 17; jokercevresi2a[5] = 24; jokercevresi2a[6] = 23; jokercevresi2a[7] = 22; jokercevresi2a[8] = 15;
			break;
		case 17:
			jokercevresi2a[1] = 9; jokercevresi2a[2] = 10; jokercevresi2a[3] = 11; jokercevresi2a[4] = 18; jokercevresi2a[5] = 25; jokercevresi2a[6] = 24; jokercevresi2a[7] = 23; jokercevresi2a[8] = 16;
			break;
		case 18:
			jokercevresi2a[1] = 10; jokercevresi2a[2] = 11; jokercevresi2a[3] = 12; jokercevresi2a[4] = 19; jokercevresi2a[5] = 26; jokercevresi2a[6] = 25; jokercevresi2a[7] = 24; jokercevresi2a[8] = 17;
			break;
		case 19:
			jokercevresi2a[1] = 11; jokercevresi2a[2] = 12; jokercevresi2a[3] = 13; jokercevresi2a[4] = 20; jokercevresi2a[5] = 27; jokercevresi2a[6] = 26; jokercevresi2a[7] = 25; jokercevresi2a[8] = 18;
			break;
		case 20:
			jokercevresi2a[1] = 12; jokercevresi2a[2] = 13; jokercevresi2a[3] = 14; jokercevresi2a[4] = 21; jokercevresi2a[5] = 28; jokercevresi2a[6] = 27; jokercevresi2a[7] = 26; jokercevresi2a[8] = 19;
			break;
		case 21:
			jokercevresi2a[1] = 13; jokercevresi2a[2] = 14; jokercevresi2a[3] = 28; jokercevresi2a[4] = 27; jokercevresi2a[5] = 20;
			break;
		case 22:
			jokercevresi2a[1] = 15; jokercevresi2a[2] = 16; jokercevresi2a[3] = 23; jokercevresi2a[4] = 30; jokercevresi2a[5] = 29;
			break;
		case 23:
			jokercevresi2a[1] = 15; jokercevresi2a[2] = 16; jokercevresi2a[3] = 17; jokercevresi2a[4] = 24; jokercevresi2a[5] = 31; jokercevresi2a[6] = 30; jokercevresi2a[7] = 29; jokercevresi2a[8] = 22;
			break;
		case 24:
			jokercevresi2a[1] = 16; jokercevresi2a[2] = 17; jokercevresi2a[3] = 18; jokercevresi2a[4] = 25; jokercevresi2a[5] = 32; jokercevresi2a[6] = 31; jokercevresi2a[7] = 30; jokercevresi2a[8] = 23;
			break;
		case 25:
			jokercevresi2a[1] = 17; jokercevresi2a[2] = 18; jokercevresi2a[3] = 19; jokercevresi2a[4] = 26; jokercevresi2a[5] = 33; jokercevresi2a[6] = 32; jokercevresi2a[7] = 31; jokercevresi2a[8] = 24;
			break;
		case 26:
			jokercevresi2a[1] = 18; jokercevresi2a[2] = 19; jokercevresi2a[3] = 20; jokercevresi2a[4] = 27; jokercevresi2a[5] = 34; jokercevresi2a[6] = 33; jokercevresi2a[7] = 32; jokercevresi2a[8] = 25;
			break;
		case 27:
			jokercevresi2a[1] = 19; jokercevresi2a[2] = 20; jokercevresi2a[3] = 21; jokercevresi2a[4] = 28; jokercevresi2a[5] = 35; jokercevresi2a[6] = 34; jokercevresi2a[7] = 33; jokercevresi2a[8] = 26;
			break;
		case 28:
			jokercevresi2a[1] = 20; jokercevresi2a[2] = 21; jokercevresi2a[3] = 35; jokercevresi2a[4] = 34; jokercevresi2a[5] = 27;
			break;
		case 29:
			jokercevresi2a[1] = 22; jokercevresi2a[2] = 23; jokercevresi2a[3] = 30; jokercevresi2a[4] = 37; jokercevresi2a[5] = 36;
			break;
		case 30:
			jokercevresi2a[1] = 22; jokercevresi2a[2] = 23; jokercevresi2a[3] = 24; jokercevresi2a[4] = 31; jokercevresi2a[5] = 38; jokercevresi2a[6] = 37; jokercevresi2a[7] = 36; jokercevresi2a[8] = 29;
			break;
		case 31:
			jokercevresi2a[1] = 23; jokercevresi2a[2] = 24; jokercevresi2a[3] = 25; jokercevresi2a[4] = 32; jokercevresi2a[5] = 39; jokercevresi2a[6] = 38; jokercevresi2a[7] = 37; jokercevresi2a[8] = 30;
			break;
		case 32:
			jokercevresi2a[1] = 24; jokercevresi2a[2] = 25; jokercevresi2a[3] = 26; jokercevresi2a[4] = 33; jokercevresi2a[5] = 40; jokercevresi2a[6] = 39; jokercevresi2a[7] = 38; jokercevresi2a[8] = 31;
			break;
		case 33:
			jokercevresi2a[1] = 25; jokercevresi2a[2] = 26; jokercevresi2a[3] = 27; jokercevresi2a[4] = 34; jokercevresi2a[5] = 41; jokercevresi2a[6] = 40; jokercevresi2a[7] = 39; jokercevresi2a[8] = 32;
			break;
		case 34:
			jokercevresi2a[1] = 26; jokercevresi2a[2] = 27; jokercevresi2a[3] = 28; jokercevresi2a[4] = 35; jokercevresi2a[5] = 42; jokercevresi2a[6] = 41; jokercevresi2a[7] = 40; jokercevresi2a[8] = 33;
			break;
		case 35:
			jokercevresi2a[1] = 27; jokercevresi2a[2] = 28; jokercevresi2a[3] = 42; jokercevresi2a[4] = 41; jokercevresi2a[5] = 34;
			break;
		case 36:
			jokercevresi2a[1] = 29; jokercevresi2a[2] = 30; jokercevresi2a[3] = 37; 
			break;
		case 37:
			jokercevresi2a[1] = 29; jokercevresi2a[2] = 30; jokercevresi2a[3] = 31; jokercevresi2a[4] = 38; jokercevresi2a[5] = 36; 
			break;
		case 38:
			jokercevresi2a[1] = 30; jokercevresi2a[2] = 31; jokercevresi2a[3] = 32; jokercevresi2a[4] = 39; jokercevresi2a[5] = 37; 
			break;
		case 39:
			jokercevresi2a[1] = 31; jokercevresi2a[2] = 32; jokercevresi2a[3] = 33; jokercevresi2a[4] = 40; jokercevresi2a[5] = 38; 
			break;
		case 40:
			jokercevresi2a[1] = 32; jokercevresi2a[2] = 33; jokercevresi2a[3] = 34; jokercevresi2a[4] = 41; jokercevresi2a[5] = 39; 
			break;
		case 41:
			jokercevresi2a[1] = 33; jokercevresi2a[2] = 34; jokercevresi2a[3] = 35; jokercevresi2a[4] = 42; jokercevresi2a[5] = 40; 
			break;
		case 42:
			jokercevresi2a[1] = 34; jokercevresi2a[2] = 35; jokercevresi2a[3] = 41; 
			break;
			
		}
	}

	/// <summary>
	/// True when hc2's code is in the completed range 31–49.
	/// </summary>
	bool tamamlanancicekvarmi () {
		bool durum = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) { durum = true; }
		return durum;
	}

	/// <summary>
	/// Removes the piece at hc1 and raises hc2 by one level. Example: 12 becomes 22, which is below
	/// 30, so it gets mat[2+12] = mat[14]. Codes of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir () {
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		hucrekod[hc1] = 0;
		hucrekod[hc2] += 10;
		if (hucrekod[hc2] < 20) { GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6]; }
		else if (hucrekod[hc2] < 30) { GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12]; }
		else if (hucrekod[hc2] < 40) { GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18]; }
	}

	/// <summary>
	/// Returns 2 when both cells hold jokers and 1 when a merge is possible (one joker, or equal
	/// codes). Otherwise it returns 0.
	/// </summary>
	int hamleyikontrolet () {
		int durum = 0;
		if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) { durum = 2; } else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100) {
			// When the target is the joker, the target takes the moving piece's code and the two
			// object numbers swap. cicegibirlestir then hides the joker's object from hc1.
			if (hucrekod[hc2] == 100) { hucrekod[hc2] = hucrekod[hc1]; int degis = hucrecicekisimleri[hc1]; hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2]; hucrecicekisimleri[hc2] = degis; }
			durum = 1; } else if (hucrekod[hc1] == hucrekod[hc2]) { durum = 1; }
		return durum;
	}

	/// <summary>
	/// Marks pending goals whose cell holds one of the joker's completed neighbours with the needed
	/// color digit.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi () {
		bool durum = false;
		for (int i=1; i<9; i++) {
			for (int j=1; j<=hedef2sayi; j++) {
				if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0) {
					hedef2kontrol[j] = 2;
					durum = true; }
			}
		}
		return durum;
	}

	/// <summary>
	/// Collects neighbours with codes 31–49 from slot 1 and looks up each one's counter by color.
	/// Example: cell 10 with code 32 fills slot 1, and dizijokertcy[1] = dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi () {
		bool durum = false;
		int tcj = 1;
		for (int i=1; i<9; i++) { jokercevresitamamlanancicek[i] = 0; }
		for (int i=1; i<=jokerchs; i++) { if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50) { durum = true; jokercevresitamamlanancicek[tcj] = jokercevresi[i]; tamamlananciceksayisi = tcj; tcj++; } }
		if (durum == true) { for (int i=1; i<=tamamlananciceksayisi; i++) { dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10]; }	}
		return durum;	
	}

	/// <summary>
	/// Empties completed neighbours without counting them; used when pieces are not flown to
	/// counters.
	/// </summary>
	void jokercevresinihucrekodsifirla() {
		for (int i=1; i<=jokerchs; i++) {
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50) {	hucrekod[jokercevresi[i]] = 0; }
		}
	}

	/// <summary>
	/// Counts each completed neighbour into its color's slot, or into slot 1 when hedefyeriaynimi
	/// is set. It empties the cell and fires the matching counter effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz() {
		bool efek1 = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int i=1; i<=jokerchs; i++) {
			if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50) {
				if (hedefyeriaynimi) { efek1 = true; hedeftcs[1]++; } else { hedeftcs[hucrekod[jokercevresi[i]]%10]++;
				if (hucrekod[jokercevresi[i]]%10 == 1) { efek1 = true; }
				if (hucrekod[jokercevresi[i]]%10 == 2) { efek2 = true; }
				if (hucrekod[jokercevresi[i]]%10 == 3) { efek3 = true; }
				if (hucrekod[jokercevresi[i]]%10 == 4) { efek4 = true; } }
				hucrekod[jokercevresi[i]] = 0;
			}
		}
		efekpuantablosunda (efek1, efek2, efek3, efek4);
	}

	/// <summary>
	/// Places the four counter effects and plays those flagged, then shows target/collected.
	/// Example: hedefcs[1] 18 and hedeftcs[1] 5 give "18/5".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4) {
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy[3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy[4];
		if (efek1 == true) { GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play(); }
		if (efek2 == true) { GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play(); }
		if (efek3 == true) { GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play(); }
		if (efek4 == true) { GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play(); }
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString () + "/" + hedeftcs[1].ToString();
	}

	/// <summary>
	/// Moves queued jokers to the front of the queue, counts them, and appends every neighbour of
	/// the current list that holds a joker. Returns whether any neighbour joker was found.
	/// </summary>
	bool jokercevresindejokervarmi () {
		bool durum = false;
		int tcj = 0;
		for (int i=1; i<=15; i++) {	if (jokercevjoker[i] > 0) { tcj++; jokercevjoker[tcj] = jokercevjoker[i]; } }
		tcj = 0;
		for (int i=1; i<15; i++) { if (jokercevjoker[i] > 0) { tcj++; } }
		for (int i=1; i<9; i++) { if (hucrekod[jokercevresi[i]] == 100) { tcj++; jokercevjoker[tcj] = jokercevresi[i]; durum = true; } }
		return durum;
	}

	/// <summary>
	/// Each frame every completed piece lerps from its current position toward its target with a
	/// growing t. Near 7 units/s, t passes 1 after about 0.14 s and snaps the pieces onto their
	/// targets.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket () {
		hiz += Time.deltaTime*7;
		buyukluk -= Time.deltaTime*7;
		for (int i=1; i<=tamamlananciceksayisi; i++) {
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (hedefyeriaynimi == false) { GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz); }
			else { GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz); }
		}
		// All pieces use the same hiz, so the first piece arriving ends the step for all of them.
		if (hedefyeriaynimi == false) { if (GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]) { drm++; } }
		else { if (GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1]) { drm++; }
		}
	}

	/// <summary>
	/// Resets scale and progress and moves the i-th piece i units lower in z, so the pieces are
	/// stacked in list order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar () {
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int i=1; i<=tamamlananciceksayisi; i++) {
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate (0, 0, -i);
		}
	}

	/// <summary>
	/// Grows all completed neighbours together at 11 units/s.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut () {
		buyukluk += Time.deltaTime*11;
		for (int i=1; i<=tamamlananciceksayisi; i++) {
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Shrinks all completed neighbours at 9 units/s and hides each one once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut () {
		buyukluk -= Time.deltaTime*9;
		for (int i=1; i<=tamamlananciceksayisi; i++) {
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) { GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f, 1000f, 1000f); }
		}
	}

	/// <summary>
	/// Moves one jokerefek object from cell s1 to each neighbour at 1 unit/s. It hides them and
	/// raises drm when the first one arrives, which is the frame the others arrive too.
	/// </summary>
	void jokerincevresineefekgonder(int s1) {
		hiz += Time.deltaTime;
		for (int i=1; i<=jokerchs; i++) {
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz); }
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]) {
			for (int i=1; i<=jokerchs; i++) {
				GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f); }
			drm++;
		}
	}

	/// <summary>
	/// Sets up a joker burst at s1: refills the neighbour list, puts an effect object at s1 for
	/// each neighbour and hides the rest, hides the used pieces, and plays the burst particle at
	/// s1.
	/// </summary>
	void ikijokerbirlesti (int s1, bool s2) {
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i=1; i<9; i++) {
			if (jokercevresi[i] > 0) { jokerchs++; }
		}
		for (int i=1; i<=jokerchs; i++) {
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
		}
		for (int i=jokerchs+1; i<=8; i++) {
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		if (s2) {
			GameObject.Find ("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		} else {
			GameObject.Find ("c"+hucrecicekisimleri[s1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play ();
	}

	/// <summary>
	/// Upgrades each neighbour whose code is 1–49, which leaves empty cells and jokers unchanged.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir () {
		for (int i=1; i<=jokerchs; i++) { if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0) { ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi[i]); } }
	}

	/// <summary>
	/// Adds a level and picks the material by the new code. Example: 23 becomes 33 and gets
	/// mat[3+18] = mat[21].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1 (int s1) {
		hucrekod[s1] += 10;
		if (hucrekod[s1] < 20) { GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6]; }
		else if (hucrekod[s1] < 30) { GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12]; }
		else if ( hucrekod[s1] < 40) { GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18]; }
	}

	/// <summary>
	/// Spawns one piece in a random empty cell of the current section: a random color 1–renksayisi,
	/// or a joker on some rolls.
	/// </summary>
	void boshucreyeyenicicekata() {
		int hucre = 0;
		int boshucrebaslangici = 0;
		int boshucrebitisi = 0;
		// bolum 0 uses all 42 cells, 1 uses 23–42, 2 uses 17–22, and 3 uses 1–16.
		if (bolum == 0) { boshucrebaslangici = 1; boshucrebitisi = hs; }
		else if (bolum == 1) { boshucrebaslangici = 23; boshucrebitisi = hs; }
		else if (bolum == 2) { boshucrebaslangici = 17; boshucrebitisi = 22; }
		else if (bolum == 3) { boshucrebaslangici = 1; boshucrebitisi = 16; }
		for (int i=0; i<=hs; i++) { boshucrelerisec[i] = 0; }
		for (int i=boshucrebaslangici; i<=boshucrebitisi; i++) {
			// While markers exist, marked cells are also left out.
			if (bocekvar == false) { if (hucrekod[i] == 0) { hucre++; boshucrelerisec[hucre] = i; } } else { if (hucrekod[i] == 0 && hucrebocek[i] == 0) {  hucre++; boshucrelerisec[hucre] = i; } }
		}
		// A piece is added only when more than one cell qualifies; with one or none the board is
		// left unchanged.
		if (hucre > 1) {
			hucre = Random.Range (1, hucre+1);
			hucre = boshucrelerisec[hucre];
			hucrekod[hucre] = Random.Range(1, renksayisi+1);
			// Range(1, 3) gives 1 or 2, so half of the spawns count toward the joker cycle.
			int rasgele = Random.Range (1, 3);
			switch (rasgele) { 
			case 1: break; 
			// Example: four spawns that roll 2 take jokersirasi to 1, 2, 3 and 4, and the fourth
			// becomes a joker because 4 % 4 == 0.
			case 2 : jokersirasi++; if (jokersirasi % 4 == 0) { hucrekod[hucre] = 100; } break;
			}
			if (hucrekod[hucre] == 100) {
				GameObject.Find ("c"+hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = mat[0];
			} else {
				GameObject.Find ("c"+hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = mat[hucrekod[hucre]];
			}
			GameObject.Find ("c"+hucrecicekisimleri[hucre]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
			// Particle color per base code; a joker (100) keeps its current color.
			switch (hucrekod[hucre]) {
			case 1: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 0, 0.6f); break;
			case 2: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (255, 255, 0, 0.6f); break;
			case 3: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 0, 0.6f); break;
			case 4: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 255, 0.6f); break;
			case 5: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (0, 0, 255, 0.6f); break;
			case 6: GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 255, 0.6f); break; }
			GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).GetComponent<MeshRenderer>().enabled = true; GameObject.Find ("c"+hucrecicekisimleri[hucre].ToString()).transform.position = dizihucrenokta[hucre];
		}
	}

	/// <summary>
	/// Moves the code to hc2 and swaps object numbers, so the moved object now belongs to hc2. The
	/// hidden object of the empty cell passes to hc1.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi() {
		int birInt = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = birInt;
	}

	/// <summary>
	/// Slides the moved object at 11 units/s, about 0.09 s per cell, then raises drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir () {
		hiz += Time.deltaTime*11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc2]) { drm++; }
	}

	/// <summary>
	/// Reverse slide for a bounce; raises drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir () {
		hiz += Time.deltaTime*11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc1]) { drm++; }
	}

	/// <summary>
	/// Sets the particle color by the color digit and plays it only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle (int xyz) {
		switch (hucrekod[xyz]%10) {
		case 1: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 0, 0.6f); break;
		case 2: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (255, 255, 0, 0.6f); break;
		case 3: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 0, 0.6f); break;
		case 4: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (0, 255, 255, 0.6f); break;
		case 5: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (0, 0, 255, 0.6f); break;
		case 6: GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().startColor = new Color (255, 0, 255, 0.6f); break; }
		if (hucrekod[xyz] < 20) { GameObject.Find ("c" + hucrecicekisimleri[xyz]).GetComponent<ParticleSystem>().Play(); }
	}

	/// <summary>
	/// Finds the source cell by object name, then looks up the target for the direction; 0 means
	/// the move is not allowed. Example: cell 17 with myonu 2 gives 24, while cell 13 with myonu 3
	/// gives 0.
	/// </summary>
	void hareketlicicekneredennereye () {
		for (int i=1; i<=hs; i++) { if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString()) { hc1 = i; } }
		switch (hc1) {
		case 1: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 8; break; case 3: hc2 = 2; break; case 4: hc2 = 0; break; } break;
		case 2: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 3; break; case 4: hc2 = 1; break; } break;
		case 3: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 4; break; case 4: hc2 = 2; break; } break;
		case 4: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 5; break; case 4: hc2 = 3; break; } break;
		case 5: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 6; break; case 4: hc2 = 4; break; } break;
		case 6: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 7; break; case 4: hc2 = 5; break; } break;
		case 7: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 14; break; case 3: hc2 = 0; break; case 4: hc2 = 6; break; } break;
		case 8: switch (myonu) { case 1: hc2 = 1; break; case 2: hc2 = 15; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 14: switch (myonu) { case 1: hc2 = 7; break; case 2: hc2 = 21; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 15: switch (myonu) { case 1: hc2 = 8; break; case 2: hc2 = 22; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 21: switch (myonu) { case 1: hc2 = 14; break; case 2: hc2 = 28; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 22: switch (myonu) { case 1: hc2 = 15; break; case 2: hc2 = 29; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 28: switch (myonu) { case 1: hc2 = 21; break; case 2: hc2 = 35; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 29: switch (myonu) { case 1: hc2 = 22; break; case 2: hc2 = 36; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 35: switch (myonu) { case 1: hc2 = 28; break; case 2: hc2 = 42; break; case 3: hc2 = 0; break; case 4: hc2 = 0; break; } break;
		case 36: switch (myonu) { case 1: hc2 = 29; break; case 2: hc2 = 0; break; case 3: hc2 = 37; break; case 4: hc2 = 0; break; } break;
		case 37: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 38; break; case 4: hc2 = 36; break; } break;
		case 38: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 39; break; case 4: hc2 = 37; break; } break;
		case 39: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 40; break; case 4: hc2 = 38; break; } break;
		case 40: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 41; break; case 4: hc2 = 39; break; } break;
		case 41: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 0; break; case 3: hc2 = 42; break; case 4: hc2 = 40; break; } break;
		case 42: switch (myonu) { case 1: hc2 = 35; break; case 2: hc2 = 0; break; case 3: hc2 = 0; break; case 4: hc2 = 41; break; } break;
		case 9: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 16; break; case 3: hc2 = 10; break; case 4: hc2 = 0; break; } break;
		case 10: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 17; break; case 3: hc2 = 11; break; case 4: hc2 = 9; break; } break;
		case 11: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 18; break; case 3: hc2 = 12; break; case 4: hc2 = 10; break; } break;
		case 12: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 19; break; case 3: hc2 = 13; break; case 4: hc2 = 11; break; } break;
		case 13: switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 20; break; case 3: hc2 = 0; break; case 4: hc2 = 12; break; } break;
		case 16: switch (myonu) { case 1: hc2 = 9; break; case 2: hc2 = 23; break; case 3: hc2 = 17; break; case 4: hc2 = 0; break; } break;
		case 17: switch (myonu) { case 1: hc2 = 10; break; case 2: hc2 = 24; break; case 3: hc2 = 18; break; case 4: hc2 = 16; break; } break;
		case 18: switch (myonu) { case 1: hc2 = 11; break; case 2: hc2 = 25; break; case 3: hc2 = 19; break; case 4: hc2 = 17; break; } break;
		case 19: switch (myonu) { case 1: hc2 = 12; break; case 2: hc2 = 26; break; case 3: hc2 = 20; break; case 4: hc2 = 18; break; } break;
		case 20: switch (myonu) { case 1: hc2 = 13; break; case 2: hc2 = 27; break; case 3: hc2 = 0; break; case 4: hc2 = 19; break; } break;
		case 23: switch (myonu) { case 1: hc2 = 16; break; case 2: hc2 = 30; break; case 3: hc2 = 24; break; case 4: hc2 = 0; break; } break;
		case 24: switch (myonu) { case 1: hc2 = 17; break; case 2: hc2 = 31; break; case 3: hc2 = 25; break; case 4: hc2 = 23; break; } break;
		case 25: switch (myonu) { case 1: hc2 = 18; break; case 2: hc2 = 32; break; case 3: hc2 = 26; break; case 4: hc2 = 24; break; } break;
		case 26: switch (myonu) { case 1: hc2 = 19; break; case 2: hc2 = 33; break; case 3: hc2 = 27; break; case 4: hc2 = 25; break; } break;
		case 27: switch (myonu) { case 1: hc2 = 20; break; case 2: hc2 = 34; break; case 3: hc2 = 0; break; case 4: hc2 = 26; break; } break;
		case 30: switch (myonu) { case 1: hc2 = 23; break; case 2: hc2 = 0; break; case 3: hc2 = 31; break; case 4: hc2 = 0; break; } break;
		case 31: switch (myonu) { case 1: hc2 = 24; break; case 2: hc2 = 0; break; case 3: hc2 = 32; break; case 4: hc2 = 30; break; } break;
		case 32: switch (myonu) { case 1: hc2 = 25; break; case 2: hc2 = 0; break; case 3: hc2 = 33; break; case 4: hc2 = 31; break; } break;
		case 33: switch (myonu) { case 1: hc2 = 26; break; case 2: hc2 = 0; break; case 3: hc2 = 34; break; case 4: hc2 = 32; break; } break;
		case 34: switch (myonu) { case 1: hc2 = 27; break; case 2: hc2 = 0; break; case 3: hc2 = 0; break; case 4: hc2 = 33; break; } break;
		} myonu = 0;
	}

	/// <summary>
	/// Takes one life from PlayerPrefs. On success it builds the board and resets the UI and helper
	/// components. If this would take the count below 0, nothing is stored and it returns false.
	/// </summary>
	bool cansayisinibirAzalt () {
		bool durum = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			// The refill timer starts when lives drop from the maximum; below the maximum it is
			// already running.
			if (can == PlayerPrefs.GetInt ("maxcansayisi") -1) { PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString()); }
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		} else { durum = false; }
		return durum;
	}

	/// <summary>
	/// Resets the button and ad components and shows the move count and the slot-1 goal text.
	/// </summary>
	void oyununoynanmasiniayarla () {
		GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level75kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level75kodtektaroyna>().drm1 = 0;
		GameObject.Find ("script").GetComponent<level75kodReklam>().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	}
	
	/// <summary>
	/// Moves the four counter effects off screen and ends on Stop, leaving them stopped for the
	/// next efekpuantablosunda.
	/// </summary>
	void efekleri1000gotur () {
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi3").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
	}

	void ciceklerinilkhali() {		// YESIL hucedeki Jokerleri olustur.
		// Board setup: 60 moves and the goal-1 rules (fly to counters, all in slot 1), with a
		// target of 18 in slot 1.
		hamlesayisi = 60;
		hedef1yerinegotur = true;
		hedefyeriaynimi = true;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs[1] = 18;
		hedefcs[2] = 3;
		hedefcs[3] = 1;
		hedefcs[4] = 1;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		// Re-arms the extra-move offer for this board.
		reklam15saniye = true;
		// Goal-2 cells 9, 13, 30 and 34 need color digits 1–4 in that order; all start pending.
		hedef2[1] = 9; hedef2[2] = 13; hedef2[3] = 30; hedef2[4] = 34;
		hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0;
		hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 4;
		// The goal-2 markers are placed on their cells only in goal mode 2.
		if (hangihedef == 2) {
			for (int i=1; i<=hedef2sayi; i++) {	GameObject.Find ("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
				GameObject.Find ("hedef2cicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2cicek"+i.ToString()).transform.Translate (0, 0, -1f);
				GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		// Resets every piece object to resting scale, so earlier animations leave no leftover
		// scale.
		for (int i=1; i<=hs; i++) { GameObject.Find ("c"+i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f); }
		drmbocek = 0;	// bocek efekti durum degeri
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int i=1; i<=hs; i++) {
			GameObject.Find ("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("c"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			hucrekod[i] = 0;
			// Starts with cell i showing object ci; later moves only swap these numbers.
			hucrecicekisimleri[i] = i;
			hucrebocek[i] = 0;
		}
		// Keeps slot 0 empty, since neighbour lists read hucrekod[0] through unused slots.
		hucrekod[0] = 0;
		// Every cell starts with a random base color 1–renksayisi.
		for (int i=1; i<=hs; i++) {	hucrekod[i] = Random.Range(1, renksayisi+1); }
		if (bocekvar) {
			for (int i=1; i<=hs; i++) {	hucrebocekisimleri[i] = 0; }
			hucrebocek[1] = 1;
			hucrebocek[3] = 1;
			hucrebocek[5] = 1;
			hucrebocek[7] = 1;
			hucrebocek[17] = 1;
			hucrebocek[19] = 1;
			hucrebocek[24] = 1;
			hucrebocek[26] = 1;
			hucrebocek[36] = 1;
			hucrebocek[38] = 1;
			hucrebocek[40] = 1;
			hucrebocek[42] = 1;
			int c = 0;
			for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { hucrekod[i] = 0; c++; hucrebocekisimleri[i] = c; } }
		}
		// Fixed joker cells overwrite the random colors.
		hucrekod[2] = 100;
		hucrekod[4] = 100;
		hucrekod[6] = 100;
		hucrekod[37] = 100;
		hucrekod[39] = 100;
		hucrekod[41] = 100;
		hucrekod[16] = 100;
		hucrekod[18] = 100;
		hucrekod[20] = 100;
		hucrekod[22] = 100;
		hucrekod[24] = 100;
		hucrekod[26] = 100;
		hucrekod[28] = 100;
		for (int i=1; i<=hs; i++) {
			// Materials follow the same code-to-index rule used for merges.
			if (hucrekod[i] == 100) { GameObject.Find ("c"+i).GetComponent<Renderer>().material = mat[0]; }
			else if(hucrekod[i] > 20) { GameObject.Find ("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+12]; }
			else if(hucrekod[i] > 10) { GameObject.Find ("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+6]; } else { GameObject.Find ("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]]; }
			// Only cells with codes other than 0 and 9 are shown and placed at their layout
			// positions.
			if (hucrekod[i] > 0 && hucrekod[i] != 9) { GameObject.Find ("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("c"+i.ToString()).transform.position = dizihucrenokta[i];
			}
		}
		for (int i=1; i<=12; i++) {	GameObject.Find ("bocek"+i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f); }
		int bocek = 1;
		// Bocek objects are placed on marked cells in cell order, numbered from 1.
		for (int i=1; i<=hs; i++) { if (hucrebocek[i] == 1) { GameObject.Find ("bocek"+bocek.ToString()).transform.position = dizihucrenokta[i]; bocek++; } }
		// Flight start points for the goal-2 animation, taken once the cell positions are final.
		for (int i=1; i<=hedef2sayi; i++) {	gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]]; gecicibaslangicnokta[i].z -= 10f; }
		efekleri1000gotur ();
	}
}
