/*
 * Runs one puzzle level on a board of sixteen cells numbered 1 to 16 in four rows of four, as a
 * state machine driven by Update. Each frame Update runs one case of the main state drm, then one
 * step each of three side machines: drmbocek1, drmbocek2 and drmh2. A move starts once myonu
 * becomes nonzero while hamlezamani is true. The code then finds the source and destination cells
 * and slides, merges, moves or bounces the piece back, spawns a new piece and lowers hamlesayisi.
 * Cell state lives in parallel arrays indexed by cell: hucrekod holds the code, hucrecicekisimleri
 * the object number shown there, and hucrebocek the bocek marks. The stored counts cansayisi and
 * canzaman in PlayerPrefs decide whether play may start and when the count refills.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level11kodgame : MonoBehaviour {
	/// <summary>
	/// Collection point for each required-count index. Slots 1 and 2 are reloaded from htc1 and
	/// htc2 by tamamlananciceklerinyerleri. A completed piece with colour digit c flies to
	/// dizitcy[c], or to slot 1 when hedefyeriaynimi is set.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera waypoints. [0] is the play view used when no intro runs. [1] to [2] to [3] are the
	/// legs of kamerayihareketettir. [3] to [4] and [4] to [5] are the pans made when bolum
	/// advances.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Required count per index. hedeftamamlandimikontrolet compares only indices 1 and 2 against
	/// hedeftcs.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Collected count per index, raised by one for each completed piece counted there. It is shown
	/// next to hedefcs as 'required/collected' in htext1 and htext2.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// For goal mode 2, the board cell each hedef2 entry sits on. Entries 1 to hedef2sayi are the
	/// ones read.
	/// </summary>
	int[] hedef2 = new int[9];
	/// <summary>
	/// State of each hedef2 entry. 0 means waiting, 2 means just matched and being animated by
	/// drmh2, and 1 means finished, so the entry can't match again.
	/// </summary>
	int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour digit each hedef2 entry needs. A completed piece matches only when its code % 10
	/// equals this value, so code 32 matches 2.
	/// </summary>
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Resting scale of every piece. The grow and shrink animations start from it, and parked
	/// pieces are reset to it.
	/// </summary>
	float cicekbuyuklugu = 1.8f;
	/// <summary>
	/// Camera position saved when the Planehamlesifirlandi panel opens; state 60 restores it.
	/// </summary>
	Vector3 kameranokta;

	/// <summary>
	/// World position of cells 1 to 16, read once in Awake from objects c1 to c16 before they are
	/// parked. Index 0 stays the zero vector.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[17];
	/// <summary>
	/// Maps a cell to the number n of the object 'c'+n shown there. Moves and joker merges swap
	/// entries so the object follows its piece, which is why cell numbers and object numbers differ
	/// after play. The reset maps every cell back to its own number.
	/// </summary>
	int[] hucrecicekisimleri = new int[17];
	/// <summary>
	/// Cell code. 0 is empty and 100 is a joker. Otherwise the ones digit is the colour and the
	/// tens digit the tier, which grows by 10 on each merge. Codes 31 to 49 count as completed; 41
	/// to 49 arise when a joker raises a tier-3 piece once more. Index 0 is kept at 0 so empty
	/// neighbour slots read as empty cells.
	/// </summary>
	int[] hucrekod = new int[17];
	/// <summary>
	/// 1 where a bocek sits. A sliding piece that lands on such a cell is sent back in state 10,
	/// and spawning skips such cells while bocekvar is set.
	/// </summary>
	int[] hucrebocek = new int[17];
	/// <summary>
	/// Number n of the 'bocek'+n object on each cell. It moves with the bocek in state 406 and is
	/// cleared when drmbocek1 or drmbocek2 removes it.
	/// </summary>
	int[] hucrebocekisimleri = new int[17];
	/// <summary>
	/// Scratch list for boshucreyeyenicicekata, holding candidate cells packed from index 1.
	/// </summary>
	int[] boshucrelerisec = new int[17];
	/// <summary>
	/// Queue of joker cells still to fire in a chain. Slots 1 to 15 are scanned, and 0 means free.
	/// State 321 consumes the first nonzero entry, while state 350 and jokercevresindejokervarmi
	/// append entries.
	/// </summary>
	int[] jokercevjoker = new int[17];
	/// <summary>
	/// Destination of each entry of jokercevresitamamlanancicek, at the same index, chosen from
	/// that piece's colour digit.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the cell being handled, in slots 1 to 8, from the table in
	/// jokercevresinibul. Unused slots must be 0, so callers clear the list first, and jokerchs
	/// holds the filled count. The joker path, the bocek move and the bocek check all write it, so
	/// they must not overlap.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed pieces found among jokercevresi, packed from index 1. tamamlananciceksayisi holds
	/// their count.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Material table. [0] is the joker, then the materials come in blocks of six by tier, so
	/// colour c at tier t uses mat[c + 6*t]. Code 32 (colour 2, tier 3) therefore takes mat[20].
	/// </summary>
	Material[] mat = new Material[25];
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Start point of each hedef2 flight in drmh2, taken from that entry's cell position.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Pairs for drmbocek2. bocektopnereden[k] is the cell of a completed piece and
	/// bocektopnereye[k] a neighbouring cell with a bocek. A bocektopgonder object flies from the
	/// first cell to the second, and a 0 in slot k means the slot is unused.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour buffer for jokercevresinibul1. It lets the neighbours of a completed piece
	/// be read without overwriting jokercevresi, which the joker states still use.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// True while any cell holds a bocek. It is recomputed by scanning every cell after bocek
	/// removal, and it routes state 41 and gates both bocek machines.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Main state of Update. It is public and can be set from outside, for example to 1 to start or
	/// 60 to resume. The values 0 and 52 have no case and leave the machine idle.
	/// </summary>
	public int drm;
	/// <summary>
	/// Sub-state of the bocek check run inside tamamlanancicekyerinegit. It reaches 100 to signal
	/// that the check is done.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Side machine that removes bocek next to a fired joker: 0 is idle and 1 starts it. The main
	/// states 3040, 3230 and 315 poll it for 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Side machine that flies bocektopgonder objects from completed pieces to the bocek beside
	/// them: 0 is idle and 1 starts it.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// Leg of the intro camera pan: 1 is the first leg, 2 a short pause and 3 the second leg.
	/// </summary>
	int ky = 1;
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Lerp parameter, then scale, shared by the drmbocek and drmbocek1 animations. The two never
	/// run at once, because one belongs to the merge path and the other to the joker path.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Number of board cells. Cell loops run from 1 to hs, so the per-cell arrays are sized 17 with
	/// index 0 unused.
	/// </summary>
	int hs = 16;
	/// <summary>
	/// Board part in use. The reset sets 0, states 500 and 502 step it on, and
	/// boshucreyeyenicicekata picks its spawn range from it.
	/// </summary>
	int bolum;
	int jokersirasi;
	int tamamlananciceksayisi;
	/// <summary>
	/// Count of filled slots in jokercevresi, recounted after each jokercevresinibul call.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Number of active hedef2 entries; loops read entries 1 to hedef2sayi.
	/// </summary>
	int hedef2sayi = 4;
	/// <summary>
	/// When true, every completed piece flies to collection point 1 and counts toward index 1,
	/// whatever its colour.
	/// </summary>
	bool hedefyeriaynimi;
	int drm1;
	/// <summary>
	/// State of the hedef2 flight machine: 0 is idle and 1 starts it. States 19, 309 and 330 wait
	/// for it to return to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Move count. The reset sets 23, each finished move in state 43 takes one, and at 0 the
	/// Planehamlesifirlandi panel opens.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// True only while state 6 waits for myonu.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction 1 to 4 for the object named in hareketlicicek; 0 means no move.
	/// hareketlicicekneredennereye clears it after reading.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the object being moved, compared with 'c'+n to find the source cell.
	/// </summary>
	public string hareketlicicek;
	int can;

	/// <summary>
	/// Scale shared by the completed-piece animations. Each sequence starts it at cicekbuyuklugu.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Index a completed piece is counted toward: its colour digit, or 1 when hedefyeriaynimi is
	/// set.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal mode. 2 switches on the hedef2 matching and flight; the reset sets 1.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Count of bocek turns in a row in which no bocek was removed, starting at 1. When it reaches
	/// 5 a bocek moves and the count goes back to 1.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// Number of colours a new piece is drawn from, covering 1 to renksayisi.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Source and destination cells of the current move. hc2 = 0 means the direction leads off the
	/// board.
	/// </summary>
	int hc1, hc2;
	/// <summary>
	/// Lerp parameter or scale for whichever single animation is running. Each state sets it to its
	/// start value before the animation begins.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counter for fixed waits, such as 90 frames in state 25 and 45 in state 51.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// Set by the reset and cleared by hamlesifirlandipenceresi, so the Planehamlesifirlandi panel
	/// enables arti1hamle only the first time it opens after a reset.
	/// </summary>
	bool reklam15saniye;
	double fark;
	double fark1;
	/// <summary>
	/// Refill period in seconds, read from PlayerPrefs 'cansure' for the countdown in state 202.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell currently firing in the chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed pieces fly to their collection point and are counted there. When false
	/// they shrink where they are, and on the joker path their codes are cleared without counting.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Bocek count from the last check in state 400, compared with the new count to see whether one
	/// was removed this turn.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Source and destination cells of a moving bocek.
	/// </summary>
	int bocekhucre1, bocekhucre2;
	/// <summary>
	/// Lookup from the stored dilsecimi value to a case number. It is static, so it is built once
	/// and shared by all instances.
	/// </summary>
	static Dictionary<String, int> cc;
	/// <summary>
	/// Unity calls Awake before Start. All the scene reads here (camera, materials, cell positions)
	/// therefore happen before Start destroys materyaller.
	/// </summary>
	void Awake () {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;

		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10);
		// The camera starts at a view away from the board. State 2 or the intro pan moves it to a
		// play view later.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0;
		sayac = 0;

		drmh2 = 0;
		// Fills mat in the tier-block order described at the field. The index each object goes to
		// is what the code relies on, not the order of the object names.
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
		tamamlananciceklerinyerleri ();
		// Records each cell's world position from c1 to c16, then parks the object at
		// (1000,1000,1000). This is the off-board spot used for every hidden object in this class,
		// and the reset moves objects back to the recorded positions.
		for (int k = 1; k <= hs; k++) {
			dizihucrenokta [k] = GameObject.Find ("c" + k.ToString ()).transform.position;
			GameObject.Find ("c" + k.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		// The puantablosu board and the htext fields stay hidden until state 2 shows them.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
	}

	/// <summary>
	/// Reloads collection points 1 and 2 from the htc1 and htc2 objects. It is called again after
	/// each camera move, so the points always come from the markers' current positions.
	/// </summary>
	void tamamlananciceklerinyerleri () {
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
	}


	void Start () {
		UnityEngine.Object.Destroy (GameObject.Find ("materyaller"));
	}

	/// <summary>
	/// Intro pan driven by state 3. hiz grows by half of deltaTime, so leg 1 takes two seconds; leg
	/// 2 waits just over 10 frames; leg 3 takes half a second. Vector3.Lerp clamps t to 0..1, so
	/// once hiz reaches 1 the camera sits exactly on the waypoint and the equality test ends the
	/// leg. Leg 3 then raises the caller's drm from 3 to 4.
	/// </summary>
	void kamerayihareketettir () {
		switch (ky) {
			case 1:
				hiz += (Time.deltaTime / 2);
				GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
				if (GameObject.Find ("Main Camera").transform.position == dizicamera [2]) {
					sayac = 0;
					ky = 2;
					hiz = 0;
				}
				break;
			case 2:
				sayac++;
				if (sayac > 10) {
					ky = 3;
					hiz = 0;
				}
				break;
			case 3:
				hiz += (Time.deltaTime * 2);
				GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
				if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
					drm++;
				}
				break;
		}

	}

	/// <summary>
	/// Runs one case of the main machine, then one step of each side machine. States that depend on
	/// a side machine keep polling it, so play continues only after every machine it started has
	/// gone back to 0.
	/// </summary>
	void Update () {
		switch (drm) {
			case 1:
				// Taking one from cansayisi also resets the board and UI. When nothing is left to
				// take, the machine goes to the 200 panel instead.
				if (cansayisinibirAzalt ()) {
					drm = 2;
				} else {
					drm = 200;
				}
				break;
			case 2:
				GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
				// State 1 reset bolum to 0 through ciceklerinilkhali, so coming from there the
				// camera jumps straight to dizicamera[0]. Only bolum 1 runs the intro pan first.
				if (bolum == 1) {
					hiz = 0;
					ky = 1;
					drm = 3;
				} else {
					drm = 4;
					GameObject.Find ("Main Camera").transform.position = dizicamera [0];
				}
				break;
			case 3:
				kamerayihareketettir ();
				break;
			case 4:
				// At the start of play, the drm fields of the arti1hamle and Tekraroyna components
				// and the reklam value are reset. The collection points are then reloaded for the
				// current camera position.
				GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm1 = 0;
				GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam = 0;
				tamamlananciceklerinyerleri ();
				drm = 5;
				break;
			case 5:
				hamlezamani = true;
				drm = 6;
				break;
			case 6:
				// The shown code never sets myonu to a nonzero value, so it arrives from outside.
				// hamlezamani is cleared as soon as it does, before the move is worked out.
				if (myonu > 0) {
					hamlezamani = false;
					drm = 7;
				}
				break;
			case 7:
				hareketlicicekneredennereye ();
				// hc2 = 0 means the direction leads off the board. The move is dropped and no move
				// is spent.
				if (hc2 == 0) {
					myonu = 0;
					drm = 5;
				} else {
					drm = 8;
				}
				break;
			case 8:
				cicekparticlerenkbelirle (hc1);
				if (hc2 > 0)
					cicekparticlerenkbelirle (hc2);
				hiz = 0;
				drm = 9;
				// Pushes the destination object one unit along +z during the slide. State 10 moves
				// it back by the same unit, so the two translations must stay paired.
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
				break;
			case 9:
				cicegih1denh2hareketettir ();
				break;
			case 10:
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
				// Routing after the slide: a bocek on the destination sends the piece back, an
				// empty destination makes a plain move, and anything else goes to the merge rules.
				if (hucrebocek [hc2] == 1) {
					drm = 35;
				} else if (hucrekod [hc2] == 0) {
					drm = 40;
				} else {
					drm = 15;
				}

				break;
			case 15:
				// When the destination is a joker, the first hamleyikontrolet call copies hc1's
				// code into hc2 and swaps the object numbers. A second call then sees equal codes
				// and returns 1 again without swapping, so both calls give the same route. 2 is
				// two jokers, 1 a merge and 0 a refused move.
				if (hamleyikontrolet () == 2) {
					drm = 300;
				} else if (hamleyikontrolet () == 1) {
					drm = 16;
				} else {
					drm = 35;
				}
				break;
			case 16:
				cicegibirlestir ();
				// A code from 31 to 49 means the merge completed the piece; any other code ends
				// the turn through the bocek and spawn states. For example, two 21s merge into 31
				// and go to state 17.
				if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
					drm = 17;
					drm1 = 1;
				} else {
					drm = 41;
				}
				break;
			case 17:
				// In goal mode 2 the hedef2 match must run now, while hucrekod[hc2] still holds
				// the completed code. tamamlanancicekyerinegit clears that code in its first step.
				if (hangihedef == 2) {
					if (tamamlanancicekhedef2icindemi ()) {
						drmh2 = 1;
					}
					drm = 18;
				} else {
					drm = 18;
				}
				break;
			case 18:
				tamamlanancicekyerinegit ();
				break;
			case 19:
				// For bolum 0 the turn goes straight to the required-count check. bolum 1 to 4
				// first pass through their own states. In goal mode 2 every branch waits here
				// until drmh2 is idle.
				switch (bolum) {
					case 0:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 24;
							}
						} else {
							drm = 24;
						}
						break;
					case 1:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 500;
							}
						} else {
							drm = 500;
						}
						break;
					case 2:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 502;
							}
						} else {
							drm = 502;
						}

						break;
					case 3:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 504;
							}
						} else {
							drm = 504;
						}

						break;
					case 4:
						if (hangihedef == 2) {
							if (drmh2 == 0) {
								drm = 506;
							}
						} else {
							drm = 506;
						}
						break;
				}
				break;
			case 500:
				// On success bolum advances and the camera pans to the next waypoint. Either way
				// the count check in state 24 follows.
				if (bolum1kontrolet ()) {
					bolum = 2;
					hiz = 0;
					drm = 501;
				} else {
					drm = 24;
				}
				break;
			case 501:
				kamerabolum1denbolum2ye ();
				break;
			case 502:
				if (bolum2kontrolet ()) {
					bolum = 3;
					hiz = 0;
					drm = 503;
				} else {
					drm = 24;
				}
				break;
			case 503:
				kamerabolum2denbolum3ye ();
				break;
			case 504:
				// bolum 3 goes straight to the count check.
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
				// Once the required counts are met, the machine waits 90 frames before the
				// hedeftamamlandi panel. Otherwise the turn continues through the bocek and spawn
				// states.
				if (hedeftamamlandimikontrolet ()) {
					drm = 25;
					sayac = 0;
				} else {
					drm = 41;
				}
				break;

			case 25:
				sayac++;
				if (sayac > 90) {
					drm++;
				}
				break;
			case 26:

				hedeftamamlandi ();
				// drm 0 has no case, so the main machine stops here.
				drm = 0;
				break;
			case 35:
				// Path for refused moves and bocek cells: the piece slides from hc2 back to hc1
				// and play returns to state 5 without spending a move.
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
				// Plain move into an empty cell. The code and object number follow the piece, then
				// the turn goes on to the bocek and spawn steps like every finished move.
				haraketlicicekbilgileriniboshucreyetasi ();
				sayac = 0;
				drm = 41;

				break;
			case 41:
				// With bocek on the board the turn passes through state 400, which may make one
				// move, before a new piece spawns.
				if (bocekvar) {
					drm = 400;
				} else {
					drm = 42;
				}

				break;
			case 42:
				boshucreyeyenicicekata ();
				drm = 43;
				break;
			case 43:
				// A move is spent only here, after a merge, a plain move or a joker chain. Refused
				// moves never reach this state.
				hamlesayisi--;
				GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
				if (hamlesayisi <= 0) {
					sayac = 0;
					drm = 50;
				} else {
					drm = 5;
				}
				break;
			case 50:
				sayac = 0;
				drm = 51;
				break;
			case 51:
				sayac++;
				// About 45 frames pass before the Planehamlesifirlandi panel opens. drm 52 has no
				// case, so the machine idles until it is set from outside; 60 resumes play.
				if (sayac > 45) {
					hamlesifirlandipenceresi ();
					drm = 52;
				}
				break;
			case 60:
				// Resuming: the camera returns to where the panel was opened, and the move count
				// is taken from artipuan on the arti1hamle component.
				GameObject.Find ("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().artipuan;
				oyunundevamiicinayar ();
				drm = 5;
				break;
			case 200:
				ilkAcilisCanSayisiSifir ();
				drm = 201;
				break;
			case 201:
				// Moves the camera to the panel view, sets reklam to 1 on the level11kodReklam
				// component and reads the refill period once for the countdown.
				GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200, -10);
				GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam = 1;
				sure = PlayerPrefs.GetInt ("cansure");
				drm = 202;
				break;
			case 202:
				string dk = "a";
				string sn = "b";
				// Both times pass through DateTime.ToString and Parse, which keep only whole
				// seconds, so fark1 is a whole number of seconds left until the next refill. For
				// example, sure 1800 with 1675 s elapsed leaves 125, shown as '02:05', and 700
				// left shows '11:40'. Below zero the stored count is recomputed and play restarts
				// from state 1.
				fark1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				fark1 = sure - fark1;
				if (fark1 < 0) {
					cansayisinihesapla ();
					GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam = 0;
					drm = 1;
				} else {
					if (fark1 >= 600) {
						dk = ((fark1 - (fark1 % 60)) / 60).ToString ();
					} else if (fark1 >= 60) {
						dk = "0" + ((fark1 - (fark1 % 60)) / 60).ToString ();
					} else
						dk = "00";
					if (fark1 % 60 < 10) {
						sn = "0" + (fark1 % 60).ToString ();
					} else
						sn = (fark1 % 60).ToString ();
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dk + ":" + sn;
				}
				break;

			case 300:
				// Two jokers met. The chain queue is emptied, the burst is centred on hc2, and
				// both joker codes are cleared before the jokerefek objects fly out.
				for (int c = 1; c <= 15; c++) {
					jokercevjoker [c] = 0;
				}
				ikijokerbirlesti (hc2, true);
				hucrekod [hc1] = 0;
				hucrekod [hc2] = 0;
				hiz = 0;
				sayac = 0;
				drm = 301;
				break;
			case 301:
				// jokerincevresineefekgonder raises drm to 302 when the jokerefek objects land.
				jokerincevresineefekgonder (hc2);
				break;
			case 302:
				// Every neighbour with a code from 1 to 49 goes up one tier; jokers and empty
				// cells are left alone. With bocek on the board, drmbocek1 starts removing those
				// next to the burst.
				ikijokerbirlesticevredekiyapraksayisiniartir ();
				if (bocekvar)
					drmbocek1 = 1;
				drm = 303;
				break;
			case 303:
				hiz = 0;
				// buyukluk restarts at resting scale for the completed-piece animation.
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 304;
				} else {
					drm = 315;
				}
				break;
			case 304:
				// hedef2 entries must be marked before state 308 clears the completed codes.
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar ();
				drm = 3040;
				break;
			case 3040:
				// Waits for drmbocek1 to finish, then looks for bocek next to the completed
				// pieces. If any is found, drmbocek2 runs alongside the animation that follows.
				if (bocekvar) {
					if (drmbocek1 == 0) {
						if (jokercevresindetamamlanancicekcevresindebocekvarmi ())
							drmbocek2 = 1;
						drm = 305;
					}
				} else
					drm = 305;
				break;
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut ();
				// Growing at 11 per second takes about 0.38 s to get from 1.8 past 6.
				if (buyukluk > 6) {
					hiz = 0;
					drm = 306;
				}
				break;
			case 306:
				// Without hedef1yerinegotur the pieces don't fly, and state 307 shrinks them where
				// they stand. The flight itself raises drm to 307 once the first piece arrives.
				if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
					drm = 307;
				}
				break;
			case 307:
				jokercevresindekicicekleriyerinegoturkucut ();
				// The pieces shrink at 9 per second from whatever scale the flight left. Once the
				// scale falls below 0 they are all parked.
				if (buyukluk < 0) {
					drm = 308;
				}
				break;
			case 308:
				// Counts the completed pieces toward their indices and clears their codes. Without
				// hedef1yerinegotur the codes are cleared without counting.
				if (hedef1yerinegotur) {
					jokercevresindekitamamlanancicekleriyaz ();
				} else
					jokercevresinihucrekodsifirla ();
				sayac1 = 0;
				drm = 3090;
				break;
			case 3090:
				sayac1++;
				// The particle effects play for about 55 frames before they are parked.
				if (sayac1 > 55) {
					efekleri1000gotur ();
					drm = 309;
				}
				break;
			case 309:
				// Waits for the hedef2 flight to finish.
				if (drmh2 == 0) {
					drm = 315;
				}
				break;
			case 315:
				
				// Runs only when both bocek machines are idle. A joker next to the burst starts
				// the chain in state 320; otherwise the turn goes on to state 19.
				if (drmbocek1 == 0 && drmbocek2 == 0) {
					if (jokercevresindejokervarmi ()) {
						drm = 320;
					} else {
						drm = 19;
					}
				}
				break;
			case 320:
				// Starts a chain round by clearing the per-burst lists and the move cells before
				// the next queued joker fires.
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0;
				for (int c = 1; c < 9; c++) {
					jokercevresitamamlanancicek [c] = 0;
					jokercevresi [c] = 0;
				}
				drm = 321;
				break;
			case 321:
				// Takes the first queued joker, removes it from the queue and clears its code so
				// state 350 can't queue it again, then fires it. A scan that reaches slot 15
				// without finding one waits 55 frames and ends the chain at state 19.
				for (int c = 1; c <= 15; c++) {
					if (jokercevjoker [c] > 0) {
						jhucresi = jokercevjoker [c];
						jokercevjoker [c] = 0;
						hucrekod [jhucresi] = 0;
						ikijokerbirlesti (jhucresi, false);
						hiz = 0;
						drm = 322;
						break;
					} else {
						if (c == 15) {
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
				// jokerefek objects fly to this joker's neighbours, and drm moves to 323 when they
				// land.
				jokerincevresineefekgonder (jhucresi);
				break;
			case 323:
				// The same tier raise as in state 302. With bocek present, the main machine waits
				// in 3230 until drmbocek1 has finished.
				ikijokerbirlesticevredekiyapraksayisiniartir ();
				if (bocekvar) {
					drmbocek1 = 1;
					drm = 3230;
				} else {
					drm = 324;
				}
				break;
			case 3230:
				if (drmbocek1 == 0) {
					drm = 324;
				}
				break;
			case 324:
				hiz = 0;
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 3250;
				} else {
					drm = 350;
				}
				break;
			case 3250:
				if (bocekvar) {
					if (drmbocek1 == 0) {
						if (jokercevresindetamamlanancicekcevresindebocekvarmi ())
							drmbocek2 = 1;
						drm = 325;
					}
				} else
					drm = 325;
				break;
			case 325:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar ();
				drm = 326;
				break;
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
					hiz = 0;
					drm = 327;
				}
				break;
			case 327:
				if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
					drm = 328;
				}
				break;
			case 328:
				jokercevresindekicicekleriyerinegoturkucut ();
				// Waits until the scale passes -2. The pieces were already parked once it crossed
				// 0.
				if (buyukluk < -2) {
					drm = 329;
				}
				break;
			case 329:
				if (hedef1yerinegotur) {
					jokercevresindekitamamlanancicekleriyaz ();
				} else
					jokercevresinihucrekodsifirla ();
				drm = 330;
				break;
			case 330:
				// Waits for the hedef2 flight and both bocek machines before looking for more
				// jokers.
				if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
					drm = 350;
				}
				break;
			case 350:
				// Appends every joker among this burst's neighbours to the first free queue slot
				// from 1 to 14. It then zeroes later duplicates, so a joker beside two fired cells
				// fires once; for example, a queue of 6, 11, 6 keeps 6 and 11.
				for (int s1 = 1; s1 <= jokerchs; s1++) {
					if (hucrekod [jokercevresi [s1]] == 100) {
						for (int jok = 1; jok < 15; jok++) {
							if (jokercevjoker [jok] == 0) {
								jokercevjoker [jok] = jokercevresi [s1];
								break;
							}
						}
					}
				}
				for (int jok = 1; jok < 15; jok++) {
					for (int jok1 = jok + 1; jok1 < 15; jok1++) {
						if (jokercevjoker [jok] == jokercevjoker [jok1]) {
							jokercevjoker [jok1] = 0;
						}
					}
				}
				drm = 320;
				break;
			case 400:
				// Counts the bocek and compares the count with the last check. An unchanged count
				// means none was removed this turn, which raises bocekseviye. At 5 one bocek moves
				// (from state 401 on); otherwise the turn goes on to spawning.
				int bs = boceksayisi;
				boceksayisi = 0;
				for (int b = 1; b <= hs; b++) {
					if (hucrebocek [b] == 1) {
						boceksayisi++;
					}
				}
				if (bs == boceksayisi) {
					bocekseviye++;
					bocekseviyeRengi ();
				}
				if (bocekseviye == 5) {
					sayac = 0;
					drm = 401;
				} else {
					drm = 42;
				}

				break;
			case 401:
				sayac++;
				if (sayac > 12)
					drm = 402;
				break;
			case 402:
				bocekbaskabirhucreyegitayar ();
				break;
			case 403:
				bocekbaskabirhucreyegit ();
				break;
			case 404:
				// The piece on the bocek's new cell moves one unit along -z, and hiz takes the
				// resting scale as the start of the shrink in state 405.
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
				hiz = cicekbuyuklugu;
				drm++;
				break;
			case 405:
				bocekcicegiyesin ();
				break;
			case 406:
				// The shrunk piece is parked and its scale restored. Only now does the bocek's
				// object number move to the new cell, which is why state 403 still finds the bocek
				// through bocekhucre1.
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000);
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
				hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
				hucrebocekisimleri [bocekhucre1] = 0;
				sayac = 0;
				drm = 407;
				break;
			case 407:
				sayac++;
				if (sayac > 12)
					drm = 408;
				break;
			case 408:
				// Resets the counter after a bocek move; the turn then spawns a new piece.
				bocekseviye = 1;
				bocekseviyeRengi ();
				drm = 42;
				break;
		}
		// Removes bocek next to a fired joker. It checks the neighbours, shrinks their bocek over
		// about two thirds of a second, parks them, clears their cells and recomputes bocekvar.
		// Empty neighbour slots hold 0 and read cell 0, which never holds a bocek.
		switch (drmbocek1) {
			case 1:
				bool bo = false;
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						bo = true;
					}
				}
				if (bo) {
					drmbocek1 = 2;
				} else {
					drmbocek1 = 0;
				}
				break;
			case 2:
				hizbocek = 1;
				drmbocek1 = 3;
				break;
			case 3:
				hizbocek -= Time.deltaTime * 1.5f;
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [j]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0) {
					drmbocek1 = 4;
				}
				break;
			case 4:
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [j]]).transform.position = new Vector3 (1000, 1000, 1000);
					}
				}
				drmbocek1 = 5;
				break;
			case 5:
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						hucrebocek [jokercevresi [j]] = 0;
						hucrebocekisimleri [jokercevresi [j]] = 0;
					}
				}
				bocekvar = false;
				for (int j = 1; j <= hs; j++) {
					if (hucrebocek [j] == 1) {
						bocekvar = true;
					}
				}
				drmbocek1 = 0;
				break;
		}
		// Each recorded pair gets a bocektopgonder object, numbered from 1 in pair order, that
		// flies from the completed piece to the bocek in one second. Arrival of object 1 ends the
		// flight for all, since they share hizbocek2. The target bocek then shrink, are cleared,
		// and bocekvar is recomputed.
		switch (drmbocek2) {
			case 1:
				int nnn = 0;
				for (int j = 1; j < 17; j++) {
					if (bocektopnereden [j] > 0) {
						nnn++;
						GameObject.Find ("bocektopgonder" + nnn.ToString ()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
						GameObject.Find ("bocektopgonder" + nnn.ToString ()).transform.position = dizihucrenokta [bocektopnereden [j]];
					}
				}
				hizbocek2 = 0;
				drmbocek2++;
				break;
			case 2:
				nnn = 0;
				hizbocek2 += Time.deltaTime;
				for (int j = 1; j < 17; j++) {
					if (bocektopnereden [j] > 0) {
						nnn++;
						GameObject.Find ("bocektopgonder" + nnn.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [j]], dizihucrenokta [bocektopnereye [j]], hizbocek2);
					}
				}
				if (GameObject.Find ("bocektopgonder" + 1.ToString ()).transform.position == dizihucrenokta [bocektopnereye [1]]) {
					drmbocek2++;
				}
				break;
			case 3:
				for (int j = 1; j < 17; j++) {
					// Parks all sixteen bocektopgonder objects, whether they were used or not.
					GameObject.Find ("bocektopgonder" + j.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
				hizbocek2 = 1;
				drmbocek2++;
				break;
			case 4:
				hizbocek2 -= Time.deltaTime * 1.5f;
				for (int j = 1; j < 17; j++) {
					if (bocektopnereye [j] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [j]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
					}
				}
				if (hizbocek2 <= 0) {
					drmbocek2++;
				}
				break;
			case 5:
				for (int j = 1; j < 17; j++) {
					if (bocektopnereye [j] > 0) {
						// A bocek targeted by two pairs is cleared on the first match; its object
						// number is then 0, so the second match is skipped.
						if (hucrebocekisimleri [bocektopnereye [j]] != 0) {
							GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [j]]).transform.position = new Vector3 (1000, 1000, 1000);
							hucrebocek [bocektopnereye [j]] = 0;
							hucrebocekisimleri [bocektopnereye [j]] = 0;
						}
					}
				}
				drmbocek2 = 6;
				break;
			case 6:
				bocekvar = false;
				for (int j = 1; j <= hs; j++) {
					if (hucrebocek [j] == 1) {
						bocekvar = true;
					}
				}
				drmbocek2 = 0;
				break;
		}
		// hedef2 flight. Each entry marked 2 hides its board piece and hedef2zemincicek, and its
		// hedef2cicek grows past scale 5. The hedef2cicek then flies from its cell to the
		// collection point of its colour while shrinking, and finally shrinks away. Arrival of any
		// one entry ends the flight for all, and the marks become 1.
		switch (drmh2) {
			case 1:
				for (int s1 = 1; s1 <= hedef2sayi; s1++) {
					if (hedef2kontrol [s1] == 2) {
						GameObject.Find ("c" + hucrecicekisimleri [hedef2 [s1]].ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
						GameObject.Find ("c" + hucrecicekisimleri [hedef2 [s1]].ToString ()).GetComponent<MeshRenderer> ().enabled = false;
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.Translate (0f, 0f, 10);
						GameObject.Find ("hedef2zemincicek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					}
				}
				h2buyukluk = 1;
				h2hiz = 0;
				drmh2 = 2;
				break;
			case 2:
				h2buyukluk += Time.deltaTime * 9;
				for (int s1 = 1; s1 <= hedef2sayi; s1++) {
					if (hedef2kontrol [s1] == 2) {
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk > 5) {
					h2hiz = 0;
					drmh2 = 3;
				}
				break;
			case 3:
				h2hiz += Time.deltaTime * 5;
				h2buyukluk -= Time.deltaTime * 4;
				for (int s1 = 1; s1 <= hedef2sayi; s1++) {
					if (hedef2kontrol [s1] == 2) {
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
						// hiz grows 5 per second, so the flight takes 0.2 s while the scale falls
						// 4 per second.
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position = Vector3.Lerp (gecicibaslangicnokta [s1], dizitcy [hedef2kontrol1 [s1]], h2hiz);
						if (GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position == dizitcy [hedef2kontrol1 [s1]]) {
							drmh2 = 4;
						}
					}
				}
				break;
			case 4:
				h2buyukluk -= Time.deltaTime * 10;
				for (int s1 = 1; s1 <= hedef2sayi; s1++) {
					if (hedef2kontrol [s1] == 2) {
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk < 0) {
					h2hiz = 0;
					drmh2 = 5;
				}
				break;
			case 5:
				bool e = false, x = false, y = false, z = false;
				for (int s1 = 1; s1 <= hedef2sayi; s1++) {
					if (hedef2kontrol [s1] == 2) {
						hedef2kontrol [s1] = 1;
						GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
						// Counts here only when hedef1yerinegotur is off; otherwise the normal
						// completion path has already counted the piece.
						if (!hedef1yerinegotur) {
							hedeftcs [hedef2kontrol1 [s1]]++;
						}
						if (hedef2kontrol1 [s1] == 1) {
							e = true;
						}
						if (hedef2kontrol1 [s1] == 2) {
							x = true;
						}
						if (hedef2kontrol1 [s1] == 3) {
							y = true;
						}
						if (hedef2kontrol1 [s1] == 4) {
							z = true;
						}
					}
				}
				efekpuantablosunda (e, x, y, z);
				sayac = 0;
				drmh2 = 6;
				break;
			case 6:
				sayac++;
				// About 55 frames pass before the effects are parked and the machine goes idle.
				if (sayac > 55) {
					efekleri1000gotur ();
					drmh2 = 0;
				}
				break;
		}
	}

	void kalanboceksayisiniyazdir () {
		boceksayisi = 0;
		for (int c = 1; c <= hs; c++) {
			if (hucrebocek [c] == 1) {
				boceksayisi++;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}

	/// <summary>
	/// Fills the pairs for drmbocek2. For each completed piece beside the joker, its neighbours are
	/// read into jokercevresi2a so jokercevresi stays intact, and every neighbour holding a bocek
	/// adds a pair. For example, a completed piece on 6 with a bocek on 7 gives the pair 6 to 7.
	/// Returns whether any pair was added.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi () {
		bool bo = false;
		int topx = 0;
		for (int j = 1; j < 17; j++) {
			bocektopnereden [j] = 0;
			bocektopnereye [j] = 0;
		}
		for (int ix = 1; ix <= tamamlananciceksayisi; ix++) {
			for (int j = 1; j < 9; j++) {
				jokercevresi2a [j] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [ix]);

			for (int j = 1; j < 9; j++) {
				if (hucrebocek [jokercevresi2a [j]] == 1) {
					topx++;
					bocektopnereden [topx] = jokercevresitamamlanancicek [ix];
					bocektopnereye [topx] = jokercevresi2a [j];
					bo = true;
				}
			}
		}
		return bo;
	}

	void bocekseviyeRengi () {
	}

	/// <summary>
	/// Shrinks the piece on the bocek's new cell from resting scale at 5 per second, which takes
	/// about 0.36 s, then raises drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin () {
		hiz -= Time.deltaTime * 5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm++;
		}
	}

	/// <summary>
	/// Picks a bocek at random: count them, draw r1 from 1 to the count (the int upper bound of
	/// Range is exclusive), then walk to the r1-th one. For example, bocek on 3, 9 and 14 with r1 =
	/// 2 gives cell 9. A random neighbour becomes the destination. If that neighbour already holds
	/// a bocek nothing changes and drm stays at 402, so the next frame draws again.
	/// </summary>
	void bocekbaskabirhucreyegitayar () {
		int sayx = 0;
		for (int j = 1; j <= hs; j++) {
			if (hucrebocek [j] == 1) {
				sayx++;
			}
		}
		int r1 = UnityEngine.Random.Range (1, sayx + 1);
		sayx = 0;
		for (int j = 1; j <= hs; j++) {
			if (hucrebocek [j] == 1) {
				sayx++;
				if (sayx == r1) {
					bocekhucre1 = j;
					break;
				}
			}
		}
		// henuz yeni hucrenin cevresi bulunmadi. ondan dolayi drm bir artmadi. once yeni hucreyi belirlemesi lazim.
		// daha sonra drm artacak ve bu yeni hucrenin cevresini belirleyecek. cevresinden bir hucreye gidecek. 

		bocegincevresinibul (bocekhucre1);
		// Claiming the cell clears its code at once, so the spawn and merge code treat it as a
		// bocek cell while the animation runs.
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
	}

	/// <summary>
	/// Slides the bocek at 5 per second, which takes 0.2 s. Its object is still found through
	/// bocekhucre1 because the object number moves only in state 406.
	/// </summary>
	void bocekbaskabirhucreyegit () {
		hiz += Time.deltaTime * 5;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm++;
		}
	}

	/// <summary>
	/// Fills jokercevresi with the bocek cell's neighbours and draws one uniformly. For example,
	/// cell 1 has neighbours 2, 6 and 5, so jokerchs is 3 and Range(1, 4) picks slot 1, 2 or 3.
	/// This overwrites the neighbour list the joker states use.
	/// </summary>
	void bocegincevresinibul (int s1) {
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int j = 1; j < 9; j++) {
			if (jokercevresi [j] > 0) {
				jokerchs++;
			}
		}

		bocekhucre2 = jokercevresi [UnityEngine.Random.Range (1, jokerchs + 1)];
	}

	/// <summary>
	/// Pans from waypoint 3 to 4 in half a second, reloads the collection points for the new view
	/// and returns to state 24.
	/// </summary>
	void kamerabolum1denbolum2ye () {
		hiz += Time.deltaTime * 2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}

	/// <summary>
	/// The same pan from waypoint 4 to 5.
	/// </summary>
	void kamerabolum2denbolum3ye () {
		hiz += Time.deltaTime * 2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}

	/// <summary>
	/// Marks every waiting hedef2 entry on hc2 whose colour digit matches the completed code,
	/// setting it to 2 for drmh2. For example, code 31 on cell 1 matches entry 1 (cell 1, colour
	/// 1). Codes outside 31 to 49 never match.
	/// </summary>
	bool tamamlanancicekhedef2icindemi () {
		bool bo = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for (int c = 1; c <= hedef2sayi; c++) {
				if (hc2 == hedef2 [c] && hedef2kontrol [c] == 0 && hucrekod [hc2] % 10 == hedef2kontrol1 [c]) {
					hedef2kontrol [c] = 2;
					bo = true;
				}
			}
		}
		return bo;
	}

	void tamamlanancicekyerinibelirle () {
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8);
			dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8);
		} else if (bolum == 2) {

			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8);
		}
	}

	/// <summary>
	/// Hides the board UI, the rasgele labels and the arti1hamle controls, empties Tekraroynatext
	/// and shows the Planehamlesifirlandi panel with can1 and cantext1.
	/// </summary>
	void ilkAcilisCanSayisiSifir () {
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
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
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}

	/// <summary>
	/// Reverses the Planehamlesifirlandi panel after more moves were granted. It shows the move
	/// count and board UI again, and hides and disables the panel, Tekraroyna and the close
	/// control.
	/// </summary>
	void oyunundevamiicinayar () {
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
	}

	/// <summary>
	/// Saves the camera position for state 60, hides the board UI and shows the
	/// Planehamlesifirlandi panel with the stored count. While reklam15saniye is still set,
	/// arti1hamle is enabled and its drm1 set to 1; otherwise only Tekraroyna's drm1 is set. The
	/// stored count is refreshed before Tekraroyna's drm is chosen: 1 when nothing is left, 50
	/// otherwise.
	/// </summary>
	void hamlesifirlandipenceresi () {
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
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
		String dilmetin = PlayerPrefs.GetString ("dilsecimi");
		if (dilmetin != null) {
			// Built on first use and kept in the static field for later calls.
			if (cc == null)
				cc = new Dictionary<String, int> (5) { { "ingilizce", 0 }, { "isponyalca", 1 }, { "almanca", 2 }, { "cince", 3 }, { "rusca", 4 } };
			int cci;
			if (cc.TryGetValue (dilmetin, out cci)) {
				switch (cci) {
					case 0:
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
						break;
					case 1:
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
						break;
					case 2:
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
						break;
					case 3:
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "??";
						break;
					case 4:
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "????????? ???????";
						break;
				}
			}
		}
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm = 50;
		}
	}

	/// <summary>
	/// Refills the stored count from elapsed time. When it is below maxcansayisi, whole periods
	/// since canzaman are added up to the maximum, and canzaman moves to now minus the unused
	/// remainder so partial progress carries over. For example, cansure 600 and 1500 s elapsed give
	/// a remainder of 300 and two periods. Under one full period nothing is written.
	/// </summary>
	void cansayisinihesapla () {
		int cansure;
		int cansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		cansure = PlayerPrefs.GetInt ("cansure");
		double fark;
		double kalansure = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < cansayisi) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			kalansure = fark % cansure;
			fark -= kalansure;
			fark /= cansure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)-kalansure).ToString ());
				fark += PlayerPrefs.GetInt ("cansayisi");
				if (fark > cansayisi) {
					fark = cansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}
	}

	/// <summary>
	/// Moves the camera to the hedeftamamlandi panel, destroys the board objects, then shows the
	/// panel and ileributonu and plays starileri.
	/// </summary>
	void hedeftamamlandi () {
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10);
		UnityEngine.Object.Destroy (GameObject.Find ("cicekler"));
		UnityEngine.Object.Destroy (GameObject.Find ("hedefiyaz"));
		UnityEngine.Object.Destroy (GameObject.Find ("hedefyazilari"));
		UnityEngine.Object.Destroy (GameObject.Find ("puantablosu"));
		UnityEngine.Object.Destroy (GameObject.Find ("particlecicektamamlandi"));
		UnityEngine.Object.Destroy (GameObject.Find ("particlecicektamamlandi1"));
		UnityEngine.Object.Destroy (GameObject.Find ("particlecicektamamlandi2"));
		UnityEngine.Object.Destroy (GameObject.Find ("particlecicektamamlandi3"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();

	}

	bool bolum1kontrolet () {
		bool bo = false;
		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			bo = true;
		}
		return bo;
	}

	bool bolum2kontrolet () {
		bool bo = false;
		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			bo = true;
		}
		return bo;
	}

	/// <summary>
	/// The required counts are met when collected reaches required for indices 1 and 2. For
	/// example, required 2 and 2 with collected 2 and 3 is met.
	/// </summary>
	bool hedeftamamlandimikontrolet () {
		bool a = false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2]) {
			a = true;
		}
		if (a) {
			hamlesayisi -= 1; //reklam basmadigi icin bir eksik ekleniyor. puanlamada ekstra bir puan cikmasin diye
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return a;
	}

	/// <summary>
	/// Animates a completed piece in drm1 steps. The piece lifts 8 units along -z and grows to
	/// scale 4 in about 0.2 s. It then flies to its collection point in 0.2 s while shrinking,
	/// shrinks to 0 and is parked, is counted, and the effect waits 55 frames. Alongside, drmbocek
	/// checks the bocek next to hc2, and step 8 waits for drmbocek to reach 100 before handing over
	/// to state 19.
	/// </summary>
	void tamamlanancicekyerinegit () {
		switch (drm1) {
			case 1:
				// The collection index comes from the colour digit, so code 32 goes to 2. The cell
				// code is cleared here, so any check that needs it must run earlier.
				tckodu = hucrekod [hc2] % 10;
				hucrekod [hc2] = 0;
				buyukluk = cicekbuyuklugu;
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = new Vector3 (GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x, GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y, GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z - 8);
				if (hedefyeriaynimi) {
					tckodu = 1;
				}
				drmbocek = 1;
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
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					if (hedef1yerinegotur) {
						drm1++;
					} else {
						// Without the flight there is no count or effect, so the step goes
						// straight to waiting for the bocek check.
						drm1 = 8;
					}
				} else {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				}
				break;
			case 6:
				hedeftcs [tckodu]++;
				bool e = false, x = false, y = false, z = false;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
				if (tckodu == 1)
					e = true;
				else if (tckodu == 2)
					x = true;
				if (tckodu == 3)
					y = true;
				if (tckodu == 4)
					z = true;
				efekpuantablosunda (e, x, y, z);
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
					drmbocek = 0;
				}
				break;
		}
		// Checks for bocek next to hc2. If any neighbour holds one, a bocektop object flies from
		// hc2 to each, those bocek shrink and are parked, their cells are cleared, and bocekvar is
		// recomputed. Without bocek the check passes straight through state 20 to 100.
		switch (drmbocek) {
			case 1:
				jokercevresinisifirla ();
				drmbocek = 2;
				break;
			case 2:
				jokercevresinibul (hc2);
				drmbocek = 3;
				break;
			case 3:
				jokerchs = 0;
				bool bo = false;
				// Empty neighbour slots are 0 and read cell 0, which never holds a bocek, so all
				// eight slots can be scanned. jokerchs counts the filled ones for the bocektop
				// loops.
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						bo = true;
					}
					if (jokercevresi [j] > 0) {
						jokerchs++;
					}
				}
				if (bo) {
					drmbocek = 4;
				} else {
					drmbocek = 20;
				}
				break;
			case 4:
				int nbocek = 0;
				for (int j = 1; j <= jokerchs; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						nbocek++;
						GameObject.Find ("bocektop" + nbocek.ToString ()).transform.position = dizihucrenokta [hc2];
					}
				}
				hizbocek = 0;
				drmbocek = 40;
				break;
			case 40:
				hizbocek += Time.deltaTime;
				nbocek = 0;
				int xbocek = 0;
				int xhbocek = 1;
				for (int j = 1; j <= jokerchs; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						nbocek++;
						GameObject.Find ("bocektop" + nbocek.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [j]], hizbocek);
						if (xbocek == 0) {
							xbocek = jokercevresi [j];
							xhbocek = nbocek;
						}
					}
				}
				// All bocektop objects move with the same parameter, so the first one reaching its
				// cell means they have all arrived.
				if (GameObject.Find ("bocektop" + (xhbocek).ToString ()).transform.position == dizihucrenokta [xbocek]) {
					drmbocek = 41;
				}
				break;
			case 41:
				for (int j = 1; j <= jokerchs; j++) {
					GameObject.Find ("bocektop" + j.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
				hizbocek = 1;
				drmbocek = 5;
				break;
			case 5:
				hizbocek -= Time.deltaTime * 1.5f;
				for (int j = 1; j < 9; j++) {
					if (hucrebocekisimleri [jokercevresi [j]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [j]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0) {
					drmbocek = 6;
				}
				break;
			case 6:
				for (int j = 1; j < 9; j++) {
					if (hucrebocekisimleri [jokercevresi [j]] > 0) {//bocuk patladi
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [j]]).transform.position = new Vector3 (1000, 1000, 1000);
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [j]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					}
				}
				for (int j = 1; j < 9; j++) {
					if (hucrebocek [jokercevresi [j]] == 1) {
						hucrebocek [jokercevresi [j]] = 0;
					}
				}
				drmbocek = 8;
				break;
			case 8:
				bocekvar = false;
				// This loop runs up to hs, so cell 16 is checked too.
				for (int j = 1; j <= hs; j++) {
					if (hucrebocek [j] == 1) {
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
	/// Must run before jokercevresinibul, which writes only the slots the given cell has.
	/// </summary>
	void jokercevresinisifirla () {
		for (int j = 1; j < 9; j++) {
			jokercevresi [j] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table for the board numbered row by row, four cells per row. Corner cells
	/// get 3 neighbours, edge cells 5 and inner cells 8, listed going round the cell. Slots beyond
	/// a cell's count keep their old values, and a cell outside 1 to 16 writes nothing.
	/// </summary>
	void jokercevresinibul (int s1) {
		switch (s1) {
			case 1:
				jokercevresi [1] = 2;
				jokercevresi [2] = 6;
				jokercevresi [3] = 5;
				break;
			case 2:
				jokercevresi [1] = 3;
				jokercevresi [2] = 7;
				jokercevresi [3] = 6;
				jokercevresi [4] = 5;
				jokercevresi [5] = 1;
				break;
			case 3:
				jokercevresi [1] = 4;
				jokercevresi [2] = 8;
				jokercevresi [3] = 7;
				jokercevresi [4] = 6;
				jokercevresi [5] = 2;
				break;
			case 4:
				jokercevresi [1] = 8;
				jokercevresi [2] = 7;
				jokercevresi [3] = 3;
				break;
			case 5:
				jokercevresi [1] = 1;
				jokercevresi [2] = 2;
				jokercevresi [3] = 6;
				jokercevresi [4] = 10;
				jokercevresi [5] = 9;
				break;
			case 6:
				jokercevresi [1] = 1;
				jokercevresi [2] = 2;
				jokercevresi [3] = 3;
				jokercevresi [4] = 7;
				jokercevresi [5] = 11;
				jokercevresi [6] = 10;
				jokercevresi [7] = 9;
				jokercevresi [8] = 5;
				break;
			case 7:
				jokercevresi [1] = 2;
				jokercevresi [2] = 3;
				jokercevresi [3] = 4;
				jokercevresi [4] = 8;
				jokercevresi [5] = 12;
				jokercevresi [6] = 11;
				jokercevresi [7] = 10;
				jokercevresi [8] = 6;
				break;
			case 8:
				jokercevresi [1] = 3;
				jokercevresi [2] = 4;
				jokercevresi [3] = 12;
				jokercevresi [4] = 11;
				jokercevresi [5] = 7;
				break;
			case 9:
				jokercevresi [1] = 5;
				jokercevresi [2] = 6;
				jokercevresi [3] = 10;
				jokercevresi [4] = 14;
				jokercevresi [5] = 13;
				break;
			case 10:
				jokercevresi [1] = 5;
				jokercevresi [2] = 6;
				jokercevresi [3] = 7;
				jokercevresi [4] = 11;
				jokercevresi [5] = 15;
				jokercevresi [6] = 14;
				jokercevresi [7] = 13;
				jokercevresi [8] = 9;
				break;
			case 11:
				jokercevresi [1] = 6;
				jokercevresi [2] = 7;
				jokercevresi [3] = 8;
				jokercevresi [4] = 12;
				jokercevresi [5] = 16;
				jokercevresi [6] = 15;
				jokercevresi [7] = 14;
				jokercevresi [8] = 10;
				break;
			case 12:
				jokercevresi [1] = 7;
				jokercevresi [2] = 8;
				jokercevresi [3] = 16;
				jokercevresi [4] = 15;
				jokercevresi [5] = 11;
				break;
			case 13:
				jokercevresi [1] = 9;
				jokercevresi [2] = 10;
				jokercevresi [3] = 14;
				break;
			case 14:
				jokercevresi [1] = 9;
				jokercevresi [2] = 10;
				jokercevresi [3] = 11;
				jokercevresi [4] = 15;
				jokercevresi [5] = 13;
				break;
			case 15:
				jokercevresi [1] = 10;
				jokercevresi [2] = 11;
				jokercevresi [3] = 12;
				jokercevresi [4] = 16;
				jokercevresi [5] = 14;
				break;
			case 16:
				jokercevresi [1] = 11;
				jokercevresi [2] = 12;
				jokercevresi [3] = 15;
				break;
		}
	}
	/// <summary>
	/// The same table written into jokercevresi2a, so the neighbours of a second cell can be read
	/// while jokercevresi is still in use.
	/// </summary>
	void jokercevresinibul1 (int s1) {
		switch (s1) {
			case 1:
				jokercevresi2a [1] = 2;
				jokercevresi2a [2] = 6;
				jokercevresi2a [3] = 5;
				break;
			case 2:
				jokercevresi2a [1] = 3;
				jokercevresi2a [2] = 7;
				jokercevresi2a [3] = 6;
				jokercevresi2a [4] = 5;
				jokercevresi2a [5] = 1;
				break;
			case 3:
				jokercevresi2a [1] = 4;
				jokercevresi2a [2] = 8;
				jokercevresi2a [3] = 7;
				jokercevresi2a [4] = 6;
				jokercevresi2a [5] = 2;
				break;
			case 4:
				jokercevresi2a [1] = 8;
				jokercevresi2a [2] = 7;
				jokercevresi2a [3] = 3;
				break;
			case 5:
				jokercevresi2a [1] = 1;
				jokercevresi2a [2] = 2;
				jokercevresi2a [3] = 6;
				jokercevresi2a [4] = 10;
				jokercevresi2a [5] = 9;
				break;
			case 6:
				jokercevresi2a [1] = 1;
				jokercevresi2a [2] = 2;
				jokercevresi2a [3] = 3;
				jokercevresi2a [4] = 7;
				jokercevresi2a [5] = 11;
				jokercevresi2a [6] = 10;
				jokercevresi2a [7] = 9;
				jokercevresi2a [8] = 5;
				break;
			case 7:
				jokercevresi2a [1] = 2;
				jokercevresi2a [2] = 3;
				jokercevresi2a [3] = 4;
				jokercevresi2a [4] = 8;
				jokercevresi2a [5] = 12;
				jokercevresi2a [6] = 11;
				jokercevresi2a [7] = 10;
				jokercevresi2a [8] = 6;
				break;
			case 8:
				jokercevresi2a [1] = 3;
				jokercevresi2a [2] = 4;
				jokercevresi2a [3] = 12;
				jokercevresi2a [4] = 11;
				jokercevresi2a [5] = 7;
				break;
			case 9:
				jokercevresi2a [1] = 5;
				jokercevresi2a [2] = 6;
				jokercevresi2a [3] = 10;
				jokercevresi2a [4] = 14;
				jokercevresi2a [5] = 13;
				break;
			case 10:
				jokercevresi2a [1] = 5;
				jokercevresi2a [2] = 6;
				jokercevresi2a [3] = 7;
				jokercevresi2a [4] = 11;
				jokercevresi2a [5] = 15;
				jokercevresi2a [6] = 14;
				jokercevresi2a [7] = 13;
				jokercevresi2a [8] = 9;
				break;
			case 11:
				jokercevresi2a [1] = 6;
				jokercevresi2a [2] = 7;
				jokercevresi2a [3] = 8;
				jokercevresi2a [4] = 12;
				jokercevresi2a [5] = 16;
				jokercevresi2a [6] = 15;
				jokercevresi2a [7] = 14;
				jokercevresi2a [8] = 10;
				break;
			case 12:
				jokercevresi2a [1] = 7;
				jokercevresi2a [2] = 8;
				jokercevresi2a [3] = 16;
				jokercevresi2a [4] = 15;
				jokercevresi2a [5] = 11;
				break;
			case 13:
				jokercevresi2a [1] = 9;
				jokercevresi2a [2] = 10;
				jokercevresi2a [3] = 14;
				break;
			case 14:
				jokercevresi2a [1] = 9;
				jokercevresi2a [2] = 10;
				jokercevresi2a [3] = 11;
				jokercevresi2a [4] = 15;
				jokercevresi2a [5] = 13;
				break;
			case 15:
				jokercevresi2a [1] = 10;
				jokercevresi2a [2] = 11;
				jokercevresi2a [3] = 12;
				jokercevresi2a [4] = 16;
				jokercevresi2a [5] = 14;
				break;
			case 16:
				jokercevresi2a [1] = 11;
				jokercevresi2a [2] = 12;
				jokercevresi2a [3] = 15;
				break;
		}
	}

	bool tamamlanancicekvarmi () {
		bool bo = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			bo = true;
		}
		return bo;
	}

	/// <summary>
	/// Merge: the object at hc1 is parked and its cell emptied, while hc2 gains one tier (+10) and
	/// takes the material for the new tier. For example, 12 becomes 22 and takes mat[14]. Codes of
	/// 40 and above keep their material.
	/// </summary>
	void cicegibirlestir () {
		GameObject.Find ("c" + hucrecicekisimleri [hc1].ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 6];
		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 12];
		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Two jokers return 2. A single joker returns 1, and when that joker is at hc2 it takes hc1's
	/// code while the two cells swap object numbers; the joker's object then sits under hc1 and is
	/// the one cicegibirlestir parks, so the moved piece stays shown. Equal codes return 1 and
	/// anything else returns 0.
	/// </summary>
	int hamleyikontrolet () {
		int sonuc = 0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			sonuc = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int gecici;
				gecici = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = gecici;
			}
			sonuc = 1;
		} else if (hucrekod [hc1] == hucrekod [hc2]) {
			sonuc = 1;
		}
		return sonuc;
	}

	/// <summary>
	/// The hedef2 match for the completed pieces around a joker. Empty list slots are 0, which
	/// matches no hedef2 cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi () {
		bool bo = false;
		for (int z = 1; z < 9; z++) {
			for (int c = 1; c <= hedef2sayi; c++) {
				if (jokercevresitamamlanancicek [z] == hedef2 [c] && hucrekod [jokercevresitamamlanancicek [z]] % 10 == hedef2kontrol1 [c] && hedef2kontrol [c] == 0) {
					hedef2kontrol [c] = 2;
					bo = true;
				}
			}
		}
		return bo;
	}

	/// <summary>
	/// Collects neighbours with codes from 31 to 49 into jokercevresitamamlanancicek, sets
	/// tamamlananciceksayisi, then gives each a destination from its colour digit. For example,
	/// code 42 gets dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi () {
		bool bo = false;
		int hsayi = 1;
		for (int j = 1; j < 9; j++) {
			jokercevresitamamlanancicek [j] = 0;
		}
		for (int j = 1; j <= jokerchs; j++) {
			if (hucrekod [jokercevresi [j]] > 30 && hucrekod [jokercevresi [j]] < 50) {
				bo = true;
				jokercevresitamamlanancicek [hsayi] = jokercevresi [j];
				tamamlananciceksayisi = hsayi;
				hsayi++;

			}
		}
		if (bo) {
			for (int j = 1; j <= tamamlananciceksayisi; j++) {
				dizijokertcy [j] = dizitcy [hucrekod [jokercevresitamamlanancicek [j]] % 10];
			}
		}
		return bo;
	}

	/// <summary>
	/// Clears completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla () {
		for (int j = 1; j <= jokerchs; j++) {
			if (hucrekod [jokercevresi [j]] > 30 && hucrekod [jokercevresi [j]] < 50) {
				hucrekod [jokercevresi [j]] = 0;
			}
		}
	}

	/// <summary>
	/// Counts each completed neighbour toward its colour index, or toward 1 when hedefyeriaynimi is
	/// set, and flags which effects to play. It then clears the code and refreshes the texts. For
	/// example, neighbours with 31 and 42 raise indices 1 and 2 by one each.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz () {
		bool e = false, x = false, y = false, z = false;
		for (int j = 1; j <= jokerchs; j++) {
			if (hucrekod [jokercevresi [j]] > 30 && hucrekod [jokercevresi [j]] < 50) {
				if (hedefyeriaynimi) {
					e = true;
					hedeftcs [1]++;
				} else {
					hedeftcs [hucrekod [jokercevresi [j]] % 10]++;
					if (hucrekod [jokercevresi [j]] % 10 == 1)
						e = true;
					if (hucrekod [jokercevresi [j]] % 10 == 2)
						x = true;
					if (hucrekod [jokercevresi [j]] % 10 == 3)
						y = true;
					if (hucrekod [jokercevresi [j]] % 10 == 4)
						z = true;
				}
				hucrekod [jokercevresi [j]] = 0;
			}
		}
		efekpuantablosunda (e, x, y, z);
	}

	/// <summary>
	/// Moves the two particlecicektamamlandi objects to collection points 1 and 2, plays the
	/// flagged ones, and writes 'required/collected' into htext1 and htext2, for example '2/1'.
	/// </summary>
	void efekpuantablosunda (bool efek1, bool efek2, bool efek3, bool efek4) {
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		if (efek1)
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		if (efek2)
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
	}

	/// <summary>
	/// Packs queued joker cells toward the front of jokercevjoker, counts the filled slots from 1
	/// to 14, then appends every joker in jokercevresi after them. Returns true only when a
	/// neighbouring joker was found.
	/// </summary>
	bool jokercevresindejokervarmi () {
		bool bo = false;
		int jokc = 0;
		for (int j = 1; j <= 15; j++) {
			if (jokercevjoker [j] > 0) {
				jokc++;
				jokercevjoker [jokc] = jokercevjoker [j];
			}
		}
		jokc = 0;
		for (int j = 1; j < 15; j++) {
			if (jokercevjoker [j] > 0) {
				jokc++;
			}
		}
		for (int j = 1; j < 9; j++) {
			if (hucrekod [jokercevresi [j]] == 100) {
				jokc++;
				jokercevjoker [jokc] = jokercevresi [j];
				bo = true;
			}
		}
		return bo;
	}

	/// <summary>
	/// Each frame lerps every completed piece from its current position toward its destination, so
	/// it covers a growing share of the remaining distance. hiz grows 7 per second and reaches 1
	/// after about 0.14 s, when the clamp puts the pieces exactly on target. Only the first piece's
	/// arrival is checked before drm moves from 306 to 307 or from 327 to 328.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket () {
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
		for (int j = 1; j <= tamamlananciceksayisi; j++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (!hedefyeriaynimi) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.position, dizijokertcy [j], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.position, dizitcy [1], hiz);
			}
		}
		if (!hedefyeriaynimi) {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
				drm++;
			}
		} else {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy [1]) {
				drm++;
			}
		}
	}

	/// <summary>
	/// Resets the scale and hiz, and lifts piece j by j units along -z, so the pieces in one flight
	/// sit at different depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar () {
		buyukluk = cicekbuyuklugu;
		hiz = 0;

		for (int j = 1; j <= tamamlananciceksayisi; j++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.Translate (0, 0, -j);
		}
	}

	/// <summary>
	/// Grows every completed piece at 11 per second; the caller decides when to stop.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut () {
		buyukluk += Time.deltaTime * 11;
		for (int j = 1; j <= tamamlananciceksayisi; j++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks the pieces once the scale reaches 0 or less.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut () {
		buyukluk -= Time.deltaTime * 9;
		for (int j = 1; j <= tamamlananciceksayisi; j++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [j]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}
	}

	/// <summary>
	/// Flies one jokerefek object per neighbour from cell s1 at 1 per second, so the flight takes
	/// one second. When jokerefek1 lands they are all parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder (int s1) {
		hiz += Time.deltaTime;
		for (int j = 1; j <= jokerchs; j++) {
			GameObject.Find ("jokerefek" + j.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [j]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int j = 1; j <= jokerchs; j++) {
				GameObject.Find ("jokerefek" + j.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm++;
		}
	}

	/// <summary>
	/// Prepares a burst at s1. It fills jokercevresi and jokerchs, puts one jokerefek object per
	/// neighbour on s1, parks the rest up to 8, hides the firing object and plays
	/// particlejokerbirlesmesi. With s2 true both move cells are hidden, as happens when two jokers
	/// met; otherwise only s1.
	/// </summary>
	void ikijokerbirlesti (int s1, bool s2) {
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int j = 1; j < 9; j++) {
			if (jokercevresi [j] > 0) {
				jokerchs++;
			}
		}
        
		for (int j = 1; j <= jokerchs; j++) {
			GameObject.Find ("jokerefek" + j.ToString ()).transform.position = dizihucrenokta [s1];
		}

		for (int j = jokerchs + 1; j <= 8; j++) {
			GameObject.Find ("jokerefek" + j.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		}

		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000, 1000, 1000);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();

	}

	/// <summary>
	/// Raises every neighbour whose code is from 1 to 49 by one tier; empty cells (0) and jokers
	/// (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir () {
		for (int j = 1; j <= jokerchs; j++) {
			if (jokercevresi [j] > 0 && hucrekod [jokercevresi [j]] < 50 && hucrekod [jokercevresi [j]] > 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [j]);
			}
		}

	}

	/// <summary>
	/// The same tier step and material choice as cicegibirlestir, applied to cell s1.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1 (int s1) {

		hucrekod [s1] += 10;
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
		} else if (hucrekod [s1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
		} else if (hucrekod [s1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Spawns a piece in a random empty cell of the current bolum range. Empty means code 0, and
	/// with bocek present also no bocek. A piece is placed only when there are at least two
	/// candidates, and its colour is drawn from 1 to renksayisi. For example, candidates 7 and 10
	/// give Range(1, 3), which picks cell 7 or 10.
	/// </summary>
	void boshucreyeyenicicekata () {
		int topsayi;
		int nrs = 0;
		int em = 0, eb = 0;
		if (bolum == 0) {
			em = 1;
			eb = hs;
		} else if (bolum == 1) {
			em = 23;
			eb = hs;
		} else if (bolum == 2) {
			em = 17;
			eb = 22;
		} else if (bolum == 3) {
			em = 1;
			eb = 16;
		}
		for (int j = 0; j <= hs; j++) {
			boshucrelerisec [j] = 0;
		}
		for (int j = em; j <= eb; j++) {
			if (!bocekvar) {
				if (hucrekod [j] == 0) {
					nrs++;
					boshucrelerisec [nrs] = j;
				}
			} else {
				if (hucrekod [j] == 0 && hucrebocek [j] == 0) {
					nrs++;
					boshucrelerisec [nrs] = j;
				}
			}
		}
		if (nrs > 1) {
			topsayi = UnityEngine.Random.Range (1, nrs + 1);
			topsayi = boshucrelerisec [topsayi];
			hucrekod [topsayi] = UnityEngine.Random.Range (1, renksayisi + 1);
			// At tier 0 the material index equals the code. Scale and particle colour are set
			// again on the object assigned to that cell.
			GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<Renderer> ().material = mat [hucrekod [topsayi]];
			GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);

			switch (hucrekod [topsayi]) {
				case 1:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
					break;
				case 2:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
					break;
				case 3:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
					break;
				case 4:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
					break;
				case 5:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
					break;
				case 6:
					GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
					break;
			}
			// The object is shown and placed on the cell only after its look is set.
			GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [topsayi].ToString ()).transform.position = dizihucrenokta [topsayi];
		}
	}

	/// <summary>
	/// Plain move: hc2 takes hc1's code and object number, and hc1 becomes empty and takes hc2's
	/// old object number, so every cell still maps to a distinct object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi () {
		int gecici = hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = gecici;
	}

	/// <summary>
	/// Slides the moving object at 11 per second, about 0.09 s, then raises drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir () {
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm++;
		}
	}

	/// <summary>
	/// The reverse slide for a refused move, raising drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir () {
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm++;
		}
	}

	/// <summary>
	/// Sets the particle start colour from the colour digit. The burst plays only for tiers 0 and
	/// 1, meaning codes under 20.
	/// </summary>
	void cicekparticlerenkbelirle (int s1) {
		switch (hucrekod [s1] % 10) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
				break;
		}
		if (hucrekod [s1] < 20)
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Finds the source cell by matching hareketlicicek against the object numbers, then picks the
	/// neighbour in direction myonu. 1 is four lower in number, 2 four higher, 3 one higher and 4
	/// one lower, with 0 where that leaves the board. For example, cell 6 with myonu 3 gives 7, and
	/// cell 4 with myonu 3 gives 0.
	/// </summary>
	void hareketlicicekneredennereye () {
		for (int j = 1; j <= hs; j++) {
			if (hareketlicicek == "c" + hucrecicekisimleri [j].ToString ()) {
				hc1 = j;
			}
		}
		switch (hc1) {
			case 1:
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
				switch (myonu) {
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
		// Clearing the direction makes state 6 wait for a new one.
		myonu = 0;
	}

	/// <summary>
	/// When at least one remains, takes one from cansayisi, stores it, and resets board and UI. The
	/// refill clock starts only when the new count is one below the maximum. With nothing left it
	/// writes nothing and returns false. For example, with a maximum of 5, going from 5 to 4 starts
	/// the clock, but going from 4 to 3 keeps it.
	/// </summary>
	bool cansayisinibirAzalt () {
		bool sonuc = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can -= 1;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1)
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		} else
			sonuc = false;
		return sonuc;

	}

	/// <summary>
	/// Resets the arti1hamle and Tekraroyna drm fields and the reklam value, then shows the board
	/// UI with the current move count and required/collected texts.
	/// </summary>
	void oyununoynanmasiniayarla () {
		GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level11kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level11kodtektaroyna> ().drm1 = 0;
		GameObject.Find ("script").GetComponent<level11kodReklam> ().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = (hedefcs [1]).ToString () + "/" + (hedeftcs [1]).ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = (hedefcs [2]).ToString () + "/" + (hedeftcs [2]).ToString ();
	}

	/// <summary>
	/// Parks both particlecicektamamlandi objects and leaves their particle systems stopped.
	/// </summary>
	void efekleri1000gotur () {
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Board reset for a new attempt: 23 moves, required counts of 2 for indices 1 and 2, collected
	/// counts at 0, and every object number back to its own cell. The fixed starting layout puts
	/// jokers on cells 6 and 11 and leaves cells 7 and 10 empty. Materials and positions then
	/// follow the codes.
	/// </summary>
	void ciceklerinilkhali () {
		hamlesayisi = 23;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs [1] = 2;
		hedefcs [2] = 2;
		hedefcs [3] = 6;
		hedefcs [4] = 4;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye = true;

		hedef2 [1] = 1;
		hedef2 [2] = 8;
		hedef2 [3] = 11;
		hedef2 [4] = 14;
		hedef2 [5] = 27;
		hedef2 [6] = 30;
		hedef2 [7] = 33;
		hedef2 [8] = 40;
		hedef2kontrol [1] = 0;
		hedef2kontrol [2] = 0;
		hedef2kontrol [3] = 0;
		hedef2kontrol [4] = 0;
		hedef2kontrol [5] = 0;
		hedef2kontrol [6] = 0;
		hedef2kontrol [7] = 0;
		hedef2kontrol [8] = 0;
		hedef2kontrol1 [1] = 1;
		hedef2kontrol1 [2] = 2;
		hedef2kontrol1 [3] = 3;
		hedef2kontrol1 [4] = 3;
		hedef2kontrol1 [5] = 1;
		hedef2kontrol1 [6] = 1;
		hedef2kontrol1 [7] = 3;
		hedef2kontrol1 [8] = 2;
		if (hangihedef == 2) {
			for (int z = 1; z <= hedef2sayi; z++) {
				GameObject.Find ("hedef2cicek" + z.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek" + z.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek" + z.ToString ()).transform.position = dizihucrenokta [hedef2 [z]];
				GameObject.Find ("hedef2zemincicek" + z.ToString ()).transform.position = dizihucrenokta [hedef2 [z]];
				GameObject.Find ("hedef2cicek" + z.ToString ()).transform.Translate (0, 0, -Convert.ToSingle (1));
				GameObject.Find ("hedef2zemincicek" + z.ToString ()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi ();
		// The last attempt may have left pieces shrunk or parked, so every object is rescaled,
		// hidden and parked before the layout is shown.
		for (int j = 1; j <= hs; j++) {
			GameObject.Find ("c" + j.ToString ()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int j = 1; j <= hs; j++) {
			GameObject.Find ("c" + j.ToString ()).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + j.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			hucrekod [j] = 0;
			hucrecicekisimleri [j] = j;
			hucrebocek [j] = 0;
		}
		// Cell 0 is read through empty neighbour slots, so it must stay empty.
		hucrekod [0] = 0;
		hucrekod [1] = 1;
		hucrekod [2] = 2;
		hucrekod [3] = 2;
		hucrekod [4] = 2;
		hucrekod [5] = 1;
		hucrekod [6] = 100;
		hucrekod [7] = 0;
		hucrekod [8] = 2;
		hucrekod [9] = 1;
		hucrekod [10] = 0;
		hucrekod [11] = 100;
		hucrekod [12] = 2;
		hucrekod [13] = 1;
		hucrekod [14] = 1;
		hucrekod [15] = 1;
		hucrekod [16] = 2;
		if (bocekvar) {
			for (int j = 1; j <= hs; j++) {
				hucrebocekisimleri [j] = 0;
			}
			hucrebocek [1] = 1;
			hucrebocek [8] = 1;
			hucrebocek [12] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [19] = 1;
			hucrebocek [22] = 1;
			hucrebocek [23] = 1;
			hucrebocek [28] = 1;
			hucrebocek [29] = 1;
			hucrebocek [33] = 1;
			hucrebocek [40] = 1;
			int sayx = 0;
			for (int j = 1; j <= hs; j++) {
				if (hucrebocek [j] == 1) {
					hucrekod [j] = 0;
					sayx++;
					hucrebocekisimleri [j] = sayx;
				}
			}
		}
		// Material by code: 100 is the joker, codes above 20 use tier 2, codes above 10 use tier
		// 1, and otherwise the code itself is the index. Only cells holding a piece are placed on
		// the board.
		for (int j = 1; j <= hs; j++) {
			if (hucrekod [j] == 100) {
				GameObject.Find ("c" + j).GetComponent<Renderer> ().material = mat [0];
			} else if (hucrekod [j] > 20) {
				GameObject.Find ("c" + j).GetComponent<Renderer> ().material = mat [hucrekod [j] % 10 + 12];
			} else if (hucrekod [j] > 10) {
				GameObject.Find ("c" + j).GetComponent<Renderer> ().material = mat [hucrekod [j] % 10 + 6];
			} else {
				GameObject.Find ("c" + j).GetComponent<Renderer> ().material = mat [hucrekod [j]];
			}
			if (hucrekod [j] > 0 && hucrekod [j] != 9) {
				GameObject.Find ("c" + j.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + j.ToString ()).transform.position = dizihucrenokta [j];
			}
		}
		int bocekx = 1;
		for (int j = 1; j <= hs; j++) {
			if (hucrebocek [j] == 1) {
				GameObject.Find ("bocek" + bocekx.ToString ()).transform.position = dizihucrenokta [j];
				bocekx++;
			}
		}
		// Flight start points for drmh2 are the hedef2 cells.
		for (int j = 1; j <= hedef2sayi; j++) {
			gecicibaslangicnokta [j] = dizihucrenokta [hedef2 [j]];
			gecicibaslangicnokta [j].z -= 10; // goruntude bozulma yapmasin diye     
		}
		efekleri1000gotur ();
	}
}
