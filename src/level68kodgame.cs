/*
 * Runs one level of a 32-cell swap-and-merge board as a frame-driven state machine. Update
 * advances the public drm field one step per frame, and the side machines drm1, drmbocek,
 * drmbocek1, drmbocek2 and drmh2 run the animations that the main states wait on. A turn starts
 * when myonu becomes nonzero (nothing in this class sets it above zero) and hareketlicicek names
 * the touched object; the piece then slides, bounces back, moves into an empty cell, merges or
 * sets off jokers, and completed pieces fly to score slots. Board state lives in parallel arrays
 * indexed by cell 1..32, with index 0 left at zero as a "no cell" value that neighbour lists rely
 * on. Lives and their refill clock are kept in PlayerPrefs, and other scene scripts are reset or
 * triggered through their public drm, drm1 and reklam fields.
 */
using UnityEngine;
using System;

public class level68kodgame : MonoBehaviour {
	/// <summary>
	/// Score-slot positions, indexes 1 to 4, read from htc1..htc4. A completed piece whose code
	/// ends in digit d flies to dizitcy[d], and efekpuantablosunda parks its four particle systems
	/// on these points.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops: index 0 is the normal play view, 1 to 3 are the intro pan used when bolum is
	/// 1, and 4 and 5 are the views reached after sections 1 and 2 are cleared.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the panel view; state
	/// 60 puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Required count for each of the four goal slots (1..4, index 0 unused); hedeftcs holds the
	/// counts reached so far, and hedeftamamlandimikontrolet reports success once each reached
	/// count is at least its target.
	/// </summary>
	int[] hedefcs = new int[5];
	int[] hedeftcs = new int[5];

	/// <summary>
	/// True while at least one cell has hucrebocek set. It is recomputed by a full scan after each
	/// bug removal, and it sends state 41 through the bug turn (400) and makes spawning skip bug
	/// cells.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Sub-state run inside tamamlanancicekyerinegit for the bugs around a single completed piece;
	/// the value 100 is its finished signal, which drm1 case 8 waits for before handing control
	/// back to drm.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Sub-state that removes bugs standing next to a joker centre (jokercevresi); main states
	/// 3040, 3230, 315 and 330 hold until it falls back to 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Sub-state that fires projectiles from completed pieces to adjacent bugs and then removes
	/// those bugs; states 315 and 330 wait for it to be 0.
	/// </summary>
	int drmbocek2;

	/// <summary>
	/// Cells of the second goal type, slots 1..8; slot 0 and any slot left at 0 point at the empty
	/// sentinel cell.
	/// </summary>
	int[] hedef2 = new int[10];
	/// <summary>
	/// Per slot: 0 pending, 2 just matched and being animated by drmh2, 1 finished. Only slots at 0
	/// can be matched, so each slot scores once.
	/// </summary>
	int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Per slot: the colour digit (code % 10) a completed piece must have on that cell, which is
	/// also the dizitcy slot the marker flies to.
	/// </summary>
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Scale and lerp progress shared by all markers in the drmh2 animation, so every matched
	/// marker moves in step.
	/// </summary>
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Board section: 0 means the whole board. Values 1 to 3 limit where boshucreyeyenicicekata may
	/// spawn and pick which section check state 19 runs.
	/// </summary>
	int bolum;

	/// <summary>
	/// Resting scale of a piece; grow and shrink animations start from it and objects are reset to
	/// it when parked.
	/// </summary>
	float cicekbuyuklugu=1.3f;

	float hizbocek;
	float hizbocek2;

	/// <summary>
	/// Sub-state of the intro camera pan in kamerayihareketettir.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Number of board cells. Cell arrays hold 33 entries so cells use 1..32 and entry 0 stays zero
	/// for the "no neighbour" value.
	/// </summary>
	int hs = 32;
	int hedef2sayi = 8;
	/// <summary>
	/// Counts the spawns whose coin flip came up 2; every fourth such spawn becomes a joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// Length of jokercevresitamamlanancicek; it is only rewritten when
	/// jokerincevresindetamamlanancicekvarmi finds at least one completed piece.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Number of filled entries in jokercevresi. Neighbour lists are packed from index 1, so
	/// counting the nonzero entries gives their length.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// World position of each cell, read once in Awake from the scene objects c1..c32.
	/// </summary>
	Vector3[] dizihucrenokta= new Vector3[33];
	/// <summary>
	/// Number N of the scene object "cN" that currently shows the piece on each cell. Moves swap
	/// these numbers so objects are reused rather than created.
	/// </summary>
	int[] hucrecicekisimleri= new int[33];
	/// <summary>
	/// Cell code: 0 empty, 1..renksayisi a colour, +10 for each merge (3 becomes 13, 23, 33),
	/// 31..49 counted as completed, 100 a joker.
	/// </summary>
	int[] hucrekod= new int[33];
	/// <summary>
	/// 1 where a bug stands on the cell; such a cell is not counted as empty for spawning and sends
	/// a moved piece back.
	/// </summary>
	int[] hucrebocek= new int[33];
	/// <summary>
	/// Number N of the "bocekN" object standing on each cell, 0 where none.
	/// </summary>
	int[] hucrebocekisimleri= new int[33];
	/// <summary>
	/// Scratch list of candidate cells for a new piece, packed from index 1.
	/// </summary>
	int[] boshucrelerisec= new int[33];
	/// <summary>
	/// Queue of joker cells waiting to go off in a chain, slots 1..15, 0 meaning free.
	/// </summary>
	int[] jokercevjoker= new int[33];
	/// <summary>
	/// Target slot position for each entry of jokercevresitamamlanancicek, same indexes.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the current centre, packed from index 1 with zeros after the last one.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed cells found among jokercevresi, packed from index 1.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// When true, every completed piece counts toward goal slot 1 and flies to dizitcy[1], whatever
	/// its colour.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before entering state 18.
	/// </summary>
	int drm1;
	/// <summary>
	/// Main state. Values with no case (0 after a win, 52 after the out-of-moves panel opens) leave
	/// Update idle until drm is written from outside.
	/// </summary>
	public int drm;
	public int drmh2;
	/// <summary>
	/// True only while state 6 waits for input.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the requested move, 1 to 4; 0 means no pending input.
	/// hareketlicicekneredennereye clears it after reading it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the object the player moved; it is matched against "c" + hucrecicekisimleri[e] to
	/// find the source cell.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Moves left; 60 at the start of a level.
	/// </summary>
	int hamlesayisi;
	int can;
	float buyukluk;
	/// <summary>
	/// Goal slot (code % 10, or 1 when hedefyeriaynimi is set) of the single piece being scored in
	/// tamamlanancicekyerinegit.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal type: 1 counts completed pieces by colour; 2 also checks the hedef2 cells.
	/// </summary>
	int hangihedef;

	/// <summary>
	/// Bug tier 1..5, also the index into matbocek. It rises each turn in which the bug count did
	/// not change; at 5 a bug moves, then it drops back to 1.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// Piece materials indexed by code; see Awake for the layout.
	/// </summary>
	Material[] mat = new Material[25];
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Colours a new piece may get: Random.Range(1, renksayisi + 1) yields 1 to 4.
	/// </summary>
	int renksayisi = 4;
	/// <summary>
	/// Source and destination cells of the current move; hc2 is 0 when the move leads off the
	/// board.
	/// </summary>
	int hc1, hc2;
	/// <summary>
	/// Shared lerp parameter, timer or scale used by many states. Each state resets it before use,
	/// so it is safe only because one main animation runs at a time.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counters for the fixed pauses; sayac1 is kept apart so joker pauses do not clash with
	/// sayac users.
	/// </summary>
	int sayac,sayac1;

	/// <summary>
	/// Allows the extra-move offer once per life: hamlesifirlandipenceresi shows the offer when
	/// this is true and clears it after.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Start points of the goal-2 markers, one per hedef2 slot, set 10 units toward the camera in
	/// z.
	/// </summary>
	Vector3[] gecicibaslangicnokta= new Vector3[10];

	double fark;
	/// <summary>
	/// Seconds left until the next life, shown as mm:ss in state 202.
	/// </summary>
	double fark1;
	/// <summary>
	/// Joker cell currently going off in the chain states 321 to 350.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed pieces fly to their slot and are counted there; when false they just
	/// shrink away and the cells are cleared.
	/// </summary>
	bool hedef1yerinegotur;
	int boceksayisi;
	/// <summary>
	/// Cell the moving bug leaves and the cell it enters.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Pairs for drmbocek2, slots 1..16: the completed cell a projectile starts from and the bug
	/// cell it hits.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour list, filled by jokercevresinibul1, so the neighbours of a completed piece
	/// can be looked up while jokercevresi still holds the joker's neighbours.
	/// </summary>
	int[] jokercevresi2a = new int[9];

	private void Awake()
	{
		// Bug side machines start idle; ciceklerinilkhali clears them again for every new life.
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;

		hedef2cicekyerleri [1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find("hedef2cicek6").transform.position;

		// Camera stops; the camera itself is first parked at a far view until state 2 or the intro
		// pan picks one of these.
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10);
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10);
	
		hamlezamani = false;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;

		///////////////CİCEKLERİN MATERYALLERİ//////////////
		mat[0]=GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		// Material layout the merge code depends on: slot 0 is the joker, 1 to 4 the base colours,
		// code % 10 + 6 the first merge (7 to 10), + 12 the second (13 to 16), + 18 the third (19
		// to 22).
		mat[1]=GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2]=GameObject.Find("mc5").GetComponent<Renderer>().material;	
		mat[3]=GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4]=GameObject.Find("mc9").GetComponent<Renderer>().material;
	

		mat[5]=GameObject.Find("mc17").GetComponent<Renderer>().material;	
		mat[6]=GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat[7]=GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8]=GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9]=GameObject.Find("mc22").GetComponent<Renderer>().material;
	

		mat[10]=GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11]=GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12]=GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat[13]=GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14]=GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15]=GameObject.Find("mc23").GetComponent<Renderer>().material;

		mat[16]=GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17]=GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18]=GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat[19]=GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20]=GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21]=GameObject.Find("mc24").GetComponent<Renderer>().material;

		mat[22]=GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24]=GameObject.Find("mc16").GetComponent<Renderer>().material;

		///////////////BOCEK MATERYALLERİ//////////////
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		// Slot 0 stays empty; bocekseviye starts at 1 and resets to 1, so it never indexes it.
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		///////////////HUCRELER VE HUCRE KODLARI//////////////
		tamamlananciceklerinyerleri();
		// Cell positions come from the layout of the scene objects c1..c32, which are then parked
		// at (1000, 1000, 1000). Parking far away rather than deactivating keeps them findable,
		// since GameObject.Find only returns active objects.
		for (int e = 1; e <=hs; e++) { 

			dizihucrenokta [e] = GameObject.Find("c"+e.ToString()).transform.position;
			GameObject.Find ("c"+e.ToString()).transform.position = new Vector3 (1000, 1000, 1000);

		}			
	
		/////////////ACILIRKEN KAPATILANLAR///////////////
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer> ().enabled = false;
	}

	void tamamlananciceklerinyerleri(){
	

		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
		dizitcy [3] = GameObject.Find ("htc3").transform.position;
		dizitcy [4] = GameObject.Find ("htc4").transform.position;
	}
	// Use this for initialization	
	private void Start () {
		// Awake has already run for this object, so the materials were taken from this scene
		// object before it is removed.
		Destroy (GameObject.Find ("materyaller"));

	}
	/// <summary>
	/// Intro pan run by state 3: ky 1 lerps from stop 1 to stop 2 at half speed (two seconds), ky 2
	/// holds for 10 frames, ky 3 lerps to stop 3 in half a second. Lerp clamps its parameter, so
	/// once hiz reaches 1 the exact end point is returned and the equality test passes; drm++ then
	/// moves state 3 on to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz += Time.deltaTime / 2;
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
			hiz += Time.deltaTime * 2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2],dizicamera[3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera[3]) {
				drm++;

			}
			break;

		}
	}
	// Update is called once per frame
	void Update () {
		// Runs the main state first, then the three side machines in the same frame, so a side
		// machine started by a main state (such as drmbocek1 = 1 in state 302) makes its first
		// step at once.
		switch (drm) {//sadece başlarken bir kere 
		case 1:
			// Spends a life; with none left the countdown screen is shown instead.
			if(cansayisinibirAzalt())
				drm=2;
		else 
			drm=200;//sadece başlarken bir kere
		break;

		case 2://sadece  en baştaki hareketten
			// Coming from state 1, ciceklerinilkhali has just set bolum to 0, so the else branch
			// is taken and play starts at camera stop 0.
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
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
			// Puts the extra-move button, retry button and ad script back in their idle state
			// before the first turn.
			GameObject.Find ("arti1hamle").GetComponent<level68kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level68kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm1 = 0;
			GameObject.Find ("script").GetComponent<level68kodReklam> ().reklam = 0;

			tamamlananciceklerinyerleri ();
			drm = 5;
			break;
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			// Waits for input; clearing hamlezamani stops input from being taken while the move
			// plays out.
			if (myonu > 0) {
				hamlezamani = false; 
				drm = 7;

			}
			break;

		case 7:
			// An edge move (hc2 0) is dropped without spending a move.
			hareketlicicekneredennereye ();
			if (hc2 == 0) {
				myonu = 0;
				drm = 5;
		
			} else {
				drm = 8;
			}
			break;
		case 8:
			// Particle colours are set from the pieces' codes before they move.
			cicekparticlerenkbelirle (hc1);

			if (hc2 > 0)
				cicekparticlerenkbelirle (hc2);
	
	
		
			hiz = 0;
			drm = 9;
			// Pushes the destination piece back one unit in z so the moving piece draws over it;
			// state 10 undoes this.
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate (0, 0, 1);
			break;
		case 9:
			cicegih1denh2hareketettir ();
			break;
	
		case 10:
			// Decides the outcome: a bug on the target sends the piece back, an empty target is a
			// plain move, and anything else goes to the match check.
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.Translate (0, 0, -1);
			if (hucrebocek [hc2] == 1) {
				drm = 35;

			} else if (hucrekod [hc2] == 0) {

				drm = 40;
			} else {
				drm = 15;

			}

			break;
		case 15:
			// hamleyikontrolet is called twice. When only hc2 was a joker, the first call copies
			// hc1's code into hc2, so the second call still returns 1 through the equal-codes
			// branch.
			if (hamleyikontrolet () == 2) {
				drm = 300;


			} else {
				if (hamleyikontrolet () == 1) {
					drm = 16;


				} else {
					drm = 35;
				}
			}


			break;
		case 16:
			// After the merge, only a code in 31..49 counts as completed; any other merge ends the
			// turn through state 41.
			cicegibirlestir ();


			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			
				drm = 17;
				drm1 = 1;
			} else {
				drm = 41;
			}

			break;
		case 17:

			// With goal type 2, a match on a hedef2 cell starts the drmh2 marker animation in
			// parallel.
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
			// Runs every frame until drm1 case 8 sets drm to 19.
			tamamlanancicekyerinegit ();
			break;
		case 19:
			{
				// bolum picks the follow-up: 0 goes to the goal check, 1 and 2 first test whether
				// their section is free of bugs, and 3 goes via 504 to 24. With goal type 2 the
				// turn waits here until drmh2 is back to 0.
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
			}
			break;
		case 500:
			// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug; the camera
			// then pans to the next section before the goal check.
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
			// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug.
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

			// On success hedeftamamlandimikontrolet also takes one move; otherwise the turn ends
			// normally through 41.
			if (hedeftamamlandimikontrolet ()) {
				drm = 25;
				sayac = 0;
			} else {
				drm = 41;
			}
			break;
		case 25:
			// Pause of 91 frames, about one and a half seconds at 60 frames per second, before the
			// win screen.
			sayac++;
			if (sayac > 90) {

				drm++;
			}
			break;
		case 26:
			hedeftamamlandi ();
			drm = 0;
			break;

			///////////////AKIŞ///////////////
		case 35:
			// Bounce back: the piece returns from hc2 to hc1 and state 37 reopens input without
			// spending a move.
			hiz = 0;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir ();
			break;
		case 37:
			drm = 5;



			break;


			///////////BOŞ HUCRE BULUP YENI ÇIÇEK YERLEŞTİRİLECEK


		case 40:

			// The moved piece takes over the empty cell's data, then the usual end of turn runs.
			haraketlicicekbilgileriniboshucreyetasi ();


			sayac = 0;
			drm = 41;
			break;

		case 41:

			// With bugs on the board the bug turn runs before the new piece is spawned.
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
			// Each finished turn costs one move; at 0 the out-of-moves panel opens after a
			// 46-frame pause.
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

			if (sayac > 45) {


				hamlesifirlandipenceresi ();
				drm = 52;
			}

			break;

		case 60:
			// Resumes after the extra-move reward: camera back to the saved view and the move
			// count taken from the button's artipuan.
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi =GameObject.Find("arti1hamle").GetComponent<level68kodartihamlekazanbutonu>().artipuan;

			oyunundevamiicinayar ();

			drm = 5;
			break;
		case 200://süresi bitince txt yazdırılacak
			// No life was left: the HUD is hidden and the countdown panel shown.
			ilkAcilisCanSayisiSifir ();

			drm = 201;




			break;
		case 201:

			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10);
			GameObject.Find ("script").GetComponent<level68kodReklam> ().reklam = 1;
			// Seconds per refilled life, read once here for the countdown in state 202.
			sure = PlayerPrefs.GetInt ("cansure");
			drm=202;

			break;
		case 202:
			string dakika = "a";
			string saniye = "b";
			// Now and the stored "canzaman" both go through the default string format, which has
			// no fractional seconds, so the difference is a whole number of seconds. Example: sure
			// 600 and 46 seconds elapsed give fark1 554.
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds; 

			fark1 = sure - fark1;
			// Once the wait is over, lives are refilled and state 1 starts a new attempt.
			if (fark1 < 0) {
				cansayisinihesapla ();
				GameObject.Find ("script").GetComponent<level68kodReklam> ().reklam = 0;
				drm = 1;

			} else {
				// Builds mm:ss. Example: 754 seconds gives (754 - 34) / 60 = 12 minutes and 34
				// seconds, "12:34"; 75 gives "01:15"; 9 gives "00:09".
				if (fark1 >= 600) {
					dakika = ((fark1 - (fark1 % 60)) / 60).ToString ();
				} else if (fark1 >= 60) {
					dakika = "0" + ((fark1 - (fark1 % 60)) / 60).ToString ();
				} else {
					dakika = "00";
				}
				if (fark1 % 60 < 10) {
					saniye = "0" + (fark1 % 60).ToString ();
				} else {
					saniye = (fark1 % 60).ToString ();
				}

				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
			}
			

			break;
		case 300:
			// Two jokers met. The chain queue is cleared, the effects start from hc2, and both
			// cells are emptied so later neighbour scans ignore them.
			for (int e = 1; e <= 15; e++) {
				jokercevjoker [e] = 0;
			}
			ikijokerbirlesti (hc2, true);
			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;

			hiz = 0;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			// Effects fly to each neighbour; drm++ moves on to 302 when they arrive.
			jokerincevresineefekgonder (hc2);
			break;
		case 302:

			// Every non-empty, non-joker neighbour gains one level; with bugs on the board
			// drmbocek1 starts clearing bugs next to the centre.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			drm = 303;
			if (bocekvar) {
				drmbocek1 = 1;
			}
			break;
		case 303:
			hiz = 0;
			// Completed neighbours are gathered here; if there are none the chain check follows
			// directly.
			buyukluk = cicekbuyuklugu;

			if (jokerincevresindetamamlanancicekvarmi ()) {
			
				drm = 304;

			} else {
				drm = 315;

			}
			break;
		case 304:
			if (hangihedef == 2) {
				if (tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}

			}
			// Goal-2 cells among the completed neighbours are marked before the pieces are lifted
			// and sent off.
			jokercevresindekicicekleriyerinegoturayar ();
			drm = 3040;
			break;

		case 3040:
			// Waits for drmbocek1 to finish, then looks for bugs next to the completed pieces;
			// drmbocek2 fires at them while the pieces fly.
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
		case 305:
			// Grows the completed pieces from 1.3 at 11 per second, so the limit of 6 is passed
			// after about 0.43 seconds.
			jokercevresindekicicekleriyerinegoturbuyut ();

			if (buyukluk >6) {

				hiz = 0;
				drm = 306;

			}



			break;

		case 306:

		
			// When pieces are not sent to the slots, the move step is skipped and they shrink
			// where they are.
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();




			} else {

				drm = 307;
			}

			break;

		case 307:

			// Shrinks at 9 per second and parks each piece once its scale reaches 0.
			jokercevresindekicicekleriyerinegoturkucut ();

			if (buyukluk <0) {
	
				drm = 308;

			}

			break;

		case 308:
			// Either scores and clears the completed cells or just clears them, matching what
			// happened to the pieces.
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			sayac1 = 0;
			drm = 3090;
			break;

		case 3090:
			// Holds the score effects for 56 frames before parking them.
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 309;
			}
			break;

		case 309:

			// Waits for the goal-2 marker animation before the chain check.
			if (drmh2 == 0) {

				drm = 315;
			}

		
			break;

		case 315:

			// Waits until both bug machines are idle. Any joker among the centre's neighbours is
			// queued and the chain runs from 320; otherwise the turn ends through 19.
			if (drmbocek1 == 0 && drmbocek2 == 0) {
				if (jokercevresindejokervarmi ()) {
					drm = 320;

				} else {
					drm = 19;
				}


			}
				



			break;

		case 320:
			// Clears the per-centre lists before the next joker in the queue is taken.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int e = 1; e < 9; e++) {
				jokercevresitamamlanancicek [e] = 0;
				jokercevresi [e] = 0;
			}
			drm++;
			break;
		case 321:
			// Takes the first queued joker, empties its cell and starts its effects; the inner
			// break leaves the loop so only one goes off per pass. If no slot up to 15 is filled,
			// the chain ends after a 56-frame pause.
			for (int e = 1; e <= 15; e++) {
				if (jokercevjoker [e] > 0) {
					jhucresi = jokercevjoker [e];
					jokercevjoker [e] = 0;
					hucrekod [jhucresi] = 0;
					ikijokerbirlesti (jhucresi, false);



					hiz = 0;
					drm = 322;
					break;
				} else if (e == 15) {
					sayac1 = 0;
					drm = 3210;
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
			// Same flow as 301 to 309, for the joker in jhucresi.
			jokerincevresineefekgonder (jhucresi);
			break;
		case 323:
			// Raises neighbour levels; with bugs present the chain waits in 3230 until drmbocek1
			// has removed the bugs next to this joker.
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

			// Completed neighbours around this joker are gathered; none means only the chain check
			// in 350.
			if (jokerincevresindetamamlanancicekvarmi ()) {
				
				drm = 3250;

			} else {
				drm = 350;

			}
			break;
		case 3250:

			// Waits for drmbocek1, then starts projectiles toward bugs next to the completed
			// pieces.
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
			drm = 326;
			break;

		case 326:
			// Same grow step as state 305.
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

			// Shrinks past -2 rather than 0, so the pieces stay small a little longer before the
			// next state.
			if (buyukluk < -2) {

				drm = 329;

			}

			break;


		case 329:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			drm = 330;

			break;

		case 330:
			// Waits for the goal-2 markers and both bug machines before the next link of the
			// chain.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
				drm = 350;

			}
			break;


		case 350:

			// Any joker among this joker's neighbours goes into the first free queue slot.
			// Duplicate cells are then cleared so a joker reachable from two centres goes off
			// once.
			for (int e = 1; e <= jokerchs; e++) {
				if (hucrekod [jokercevresi [e]] == 100) {

					for (int t = 1; t < 15; t++) {
						if (jokercevjoker [t] == 0) {
							jokercevjoker [t] = jokercevresi [e];
							break;
						}
					}
				}
			}


			for (int t = 1; t < 15; t++) {
				for (int y = t + 1; y < 15; y++) {
					if (jokercevjoker [t] == jokercevjoker [y]) {
						jokercevjoker [y] = 0;
					}
				}
			}

			drm = 320;
			break;



			///////////BOCEK CODE
		case 400:

			// A turn in which no bug was removed raises the tier. Example: 3 bugs before and 3
			// after gives tier 2, then 3, and so on; at tier 5 a bug moves.
			int bceski = boceksayisi;
			boceksayisi = 0;
			for (int e = 1; e <= hs; e++) {
				if (hucrebocek [e] == 1) {
					boceksayisi++;
				}
			}
			if (bceski == boceksayisi) {
				bocekseviye++;
				bocekseviyerenkgonder();
			}



			if (bocekseviye == 5) {
				sayac = 0;
				drm = 401;
			} else {
				drm = 42;
			}
		
			break;

	
		case 401:
			// Short pause of 13 frames before the bug moves.
			sayac++;
			if (sayac > 12) {
				drm = 402;

			}
			break;
		case 402:
			
			// Stays in 402 and tries again next frame while the randomly chosen target cell
			// already has a bug.
			bocekbaskabirhucreyegitayar ();
			break;
		case 403:
			bocekbaskabirhucreyegit ();

			break;
		case 404:
			// Brings the eaten piece forward one unit in z; hiz now holds its scale for the shrink
			// in 405.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			// Shrinks the piece at 5 per second from 1.3, about a quarter second, then moves on to
			// 406.
			bocekcicegiyesin ();

			break;
		case 406:
			// Parks the eaten piece at its resting scale and moves the bug's object number to its
			// new cell.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000); 
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
			hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri [bocekhucre1] = 0;
			sayac = 0;
			drm = 407;

			break;
		case 407:
			sayac++;
			if (sayac > 12) {
				drm = 408;

			}
			break;
		case 408:
			// After a bug has moved, the tier returns to 1 and the bugs take the first tier
			// material again.
			bocekseviye = 1;
			bocekseviyerenkgonder();
			drm = 42;
			break;

		}



		// Removes bugs next to the current joker centre: check, shrink, park, then clear the cell
		// data. Neighbour entries of 0 read cell 0, whose bug flag stays 0.
		switch (drmbocek1) {
		case 1:
			bool bookbyok = false;
			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					bookbyok = true;
				}

			}

			if (bookbyok) {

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
			// Shrinks from 1 at 1.5 per second, so the bugs vanish in about two thirds of a
			// second.
			hizbocek -= Time.deltaTime * 1.5f;

			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [e]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}

			}
			if (hizbocek <= 0) {
				drmbocek1 = 4;
			}

			break;
		case 4:
			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {


					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [e]]).transform.position = new Vector3 (1000, 1000, 1000); 


				}

			}
			drmbocek1 = 5;
			break;


		case 5:
			// Clears the bug flags and object numbers, then rescans the whole board so bocekvar
			// stays accurate.
			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					hucrebocek [jokercevresi [e]] = 0;
					hucrebocekisimleri [jokercevresi [e]] = 0;

				
				}

			}


			bocekvar = false;
			for (int e = 1; e <= hs; e++) {
				if (hucrebocek [e] == 1)
					bocekvar = true;
			}


			drmbocek1 = 0;
			break;
		}
		// Projectile sequence: place one bocektopgonder object per (from, to) pair, fly them
		// together, park them, shrink the hit bugs, then clear their cells.
		switch (drmbocek2) {
		case 1:
			int topsayisi = 0;
			for (int e = 1; e < 17; e++) {
				if (bocektopnereden [e] > 0) {
					topsayisi++;
					// Projectile objects are numbered in the order the pairs are found, so the
					// k-th filled pair uses bocektopgonder k.
					GameObject.Find ("bocektopgonder"+topsayisi.ToString()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);

					GameObject.Find ("bocektopgonder"+topsayisi.ToString()).transform.position = dizihucrenokta [bocektopnereden [e]];
					
				}
			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			topsayisi = 0;
			hizbocek2 += Time.deltaTime;

		
			for (int e = 1; e < 17; e++) {
				if (bocektopnereden [e] > 0) {
					topsayisi++;
					GameObject.Find ("bocektopgonder"+topsayisi.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden[e]], dizihucrenokta [bocektopnereye[e]], hizbocek2);
				}
			}


			// All projectiles share hizbocek2, so the arrival of the first one means all have
			// arrived.
			if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]]) {
				drmbocek2++;
			}

		
			break;
		case 3:
				
			// All 16 projectile objects are parked, whether they were used or not.
			for (int e = 1; e < 17; e++) {
				GameObject.Find ("bocektopgonder"+e.ToString()).transform.position = new Vector3 (1000, 1000, 1000); 

			}

			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:		
			hizbocek2 -= Time.deltaTime*1.5f;

			for (int e = 1; e < 17; e++) {
				if (bocektopnereye[e] > 0) {
					GameObject.Find ("bocek"+hucrebocekisimleri[bocektopnereye[e]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
				}
			}
				

			if (hizbocek2 <= 0) {
			drmbocek2++;
		}

			break;
		case 5:
			for (int e = 1; e < 17; e++) {
				// The object-number check keeps a bug hit by two projectiles from being parked
				// twice; after the first pass its number is already 0.
				if (bocektopnereye [e] > 0 && hucrebocekisimleri[bocektopnereye [e]]!=0) {
					GameObject.Find ("bocek"+hucrebocekisimleri[bocektopnereye[e]]).transform.position = new Vector3 (1000, 1000, 1000); 
					hucrebocek [bocektopnereye[e]] = 0;
					hucrebocekisimleri [bocektopnereye [e]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			for (int e = 1; e <= hs; e++) {
				if (hucrebocek [e] == 1)
					bocekvar = true;
			}
			drmbocek2 = 0;
			break;
			
		}
		// Goal-2 marker animation: hide the matched piece and ground marker, grow the marker, fly
		// it to its slot while shrinking, shrink it out, then score and play the effects.
		switch (drmh2) {
		case 1:
			for (int e = 1; e <= hedef2sayi; e++) {
				if (hedef2kontrol [e] == 2) {
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [e]]).transform.position = new Vector3 (1000, 1000, 1000); 
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [e]]).GetComponent<MeshRenderer> ().enabled = false;
					// Moves the marker 10 units away in z, the opposite of its start point, which
					// sits 10 toward the camera.
					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek" + e.ToString ()).transform.position = new Vector3 (1000, 1000, 1000); 
				}
			}

			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			// Grows from 1 at 9 per second, past 5 after about 0.45 seconds.
			h2buyukluk += Time.deltaTime * 9;

			for (int e = 1; e <= hedef2sayi; e++) {
				if (hedef2kontrol [e] == 2) {
					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5) {
				h2hiz = 0;
				drmh2 = 3;
			}
			break;
		case 3:
			// Flies at 5 per second from the marker's start point to dizitcy[hedef2kontrol1[e]]
			// while shrinking.
			h2hiz += Time.deltaTime * 5;
			h2buyukluk -= Time.deltaTime * 4;
			for (int e = 1; e <= hedef2sayi; e++) {
				if (hedef2kontrol [e] == 2) {
					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.position = Vector3.Lerp (gecicibaslangicnokta[e], dizitcy [hedef2kontrol1 [e]], h2hiz);
					if (GameObject.Find ("hedef2cicek" + e.ToString ()).transform.position == dizitcy [hedef2kontrol1 [e]]) {
						drmh2 = 4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk -= Time.deltaTime*10;
			for (int e = 1; e <= hedef2sayi; e++) {
				if (hedef2kontrol [e] == 2) {
					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0) {
				h2hiz = 0;
				drmh2 = 5;
			}
			break;

		case 5:
			bool fgbir=false;
			bool fgiki = false;
			bool fguc = false;
			bool fgdort = false;
			


			for (int e = 1; e <= hedef2sayi; e++) {
				if (hedef2kontrol [e] == 2) {
					
					// Marks the slot as done so it cannot match again.
					hedef2kontrol [e] = 1;


					GameObject.Find ("hedef2cicek" + e.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					// The slot count is raised here only when pieces are not flown to the slots;
					// otherwise tamamlanancicekyerinegit and
					// jokercevresindekitamamlanancicekleriyaz do the counting.
					if (hedef1yerinegotur == false) {
						hedeftcs [hedef2kontrol1 [e]]++;
					}
					if (hedef2kontrol1 [e] == 1) {
						fgbir = true;
					}
					if (hedef2kontrol1 [e] == 2) {
						fgiki = true;
					}
					if (hedef2kontrol1 [e] == 3) {
						fguc = true;
					}

					if (hedef2kontrol1 [e] == 4) {
						fgdort = true;
					}
				}
			}
			efekpuantablosunda (fgbir, fgiki, fguc, fgdort);
			sayac = 0;
			drmh2 = 6;
			break;
		case 6:

			// Holds the score effects for 56 frames.
			sayac++;

			if (sayac > 55) {
				efekleri1000gotur ();
				drmh2 = 0;
			}
			break;

		}
	}


	/// <summary>
	/// Counts the cells that hold a bug and writes the number into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int e = 1; e <= hs; e++) {
			if (hucrebocek [e] == 1)
				boceksayisi++; 
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}
	/// <summary>
	/// For each completed piece next to the joker, looks up its own neighbours in jokercevresi2a
	/// and records one (from, to) pair per bug found, so drmbocek2 can fire one projectile per
	/// pair. Example: a completed piece on 19 next to a bug on 25 gives from 19, to 25.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool bocek = false;
		int bscs = 0;
		for (int e = 1; e < 17; e++) {
			bocektopnereden [e] = 0;
			bocektopnereye [e]=0;
		}
		for (int e = 1; e <= tamamlananciceksayisi; e++) {
			for (int t = 1; t < 9; t++) {
				jokercevresi2a [t] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [e]);
			for (int t = 1; t < 9; t++) {
				if (hucrebocek [jokercevresi2a [t]] == 1) {
					bscs++;
					bocektopnereden [bscs] = jokercevresitamamlanancicek [e];
					bocektopnereye [bscs] = jokercevresi2a [t];
					bocek = true;
				}
					
			}


		}

		return bocek;
	}
	/// <summary>
	/// Gives all twelve bug objects the material of the current tier.
	/// </summary>
	void bocekseviyerenkgonder(){
		for (int e = 1; e <= 12; e++) {
			GameObject.Find ("bocek" + e.ToString ()).GetComponent<Renderer> ().material = matbocek [bocekseviye];

		}
	}
	/// <summary>
	/// Shrinks the piece on the bug's target cell; drm++ moves 405 on to 406 once the scale reaches
	/// 0.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime * 5;
		GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm++;

		}
	}
	/// <summary>
	/// Picks a random bug and a random neighbour cell. Random.Range with an int upper bound
	/// excludes it, so Range(1, bk + 1) gives 1 to bk. Example: bugs on 6, 13 and 18 with a roll of
	/// 2 pick cell 13.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int bk = 0;
		for (int e = 1; e <= hs; e++) {
			if (hucrebocek [e] == 1) {
				
				bk++;
			}
		}

		int rasgele = UnityEngine.Random.Range (1, bk + 1);
		bk = 0;
		for (int e = 1; e <= hs; e++) {
			if (hucrebocek [e] == 1) {
				bk++;
				if (rasgele == bk) {
					bocekhucre1 = e;
					break;
				}


			}
		}

		bocegincevresinibul(bocekhucre1);

		// The move is committed only if the target has no bug: the piece there is dropped from the
		// board data and drm goes on to 403.
		if (hucrebocek [bocekhucre2] == 0) {

			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}


	}
	/// <summary>
	/// Moves the bug object at 5 per second; drm++ moves 403 on to 404 on arrival.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		
		hiz += Time.deltaTime * 5;
		GameObject.Find ("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if (GameObject.Find ("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			
			drm++;
		}
	}
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1 and picks one at random as bocekhucre2.
	/// </summary>
	void bocegincevresinibul(int s1){

		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int e = 1; e < 9; e++) {
			if (jokercevresi [e] > 0) {
				jokerchs++;

			}

		}

		bocekhucre2 = jokercevresi[UnityEngine.Random.Range (1, jokerchs + 1)];

	}
	/// <summary>
	/// Pans from stop 3 to stop 4 in half a second, re-reads the slot positions, which move with
	/// the view, and returns to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);

		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4])
		{
			
			tamamlananciceklerinyerleri ();
			drm = 24; 

		}

	}
	/// <summary>
	/// Same as the section-1 pan, from stop 4 to stop 5.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);

		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5])
		{

			tamamlananciceklerinyerleri ();
			drm = 24; 

		}

	}
	/// <summary>
	/// Marks the goal-2 slot on cell hc2 when the completed piece's colour digit matches. Example:
	/// code 31 on cell 1 matches slot 1, which wants digit 1.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool cvht = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for (int e = 1; e <= hedef2sayi; e++) {
				if (hc2 == hedef2 [e] && hedef2kontrol [e] == 0) {
					if (hucrekod [hc2] % 10 == hedef2kontrol1 [e]) {
						hedef2kontrol [e] = 2;
						cvht = true;
					}
				}
			}
		}
		return cvht;
	}
	/// <summary>
	/// Fixed slot positions for sections 1 and 2; bolum 0 and 3 leave dizitcy unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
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
	int sure;
	/// <summary>
	/// Out-of-lives view: hides the board HUD and extra-move button and shows the retry panel with
	/// the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;	
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		efekleri1000gotur ();
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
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
	/// Undoes hamlesifirlandipenceresi: the HUD comes back and the out-of-moves panel, retry button
	/// and life counter are hidden.
	/// </summary>
	void oyunundevamiicinayar(){ 

		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;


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
	/// Out-of-moves panel: saves and moves the camera, hides the HUD and shows the retry panel with
	/// the current lives.
	/// </summary>
	void hamlesifirlandipenceresi(){


		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;	
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =
			PlayerPrefs.GetString ("dilsecimi") == "ingilizce" ? "Retry" :
			PlayerPrefs.GetString ("dilsecimi") == "isponyalca" ? "Rever" :
			PlayerPrefs.GetString ("dilsecimi") == "almanca" ? "Wiederholen" :
			PlayerPrefs.GetString ("dilsecimi") == "cince" ? "??" :
		PlayerPrefs.GetString ("dilsecimi") == "rusca" ? "????????? ???????" : "Tekrar Oyna";

		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;


		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();

		



		// The extra-move offer appears only while reklam15saniye is true; it is cleared below, so
		// later panels in the same life only offer a retry.
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;


			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
				
			GameObject.Find ("arti1hamle").GetComponent<level68kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
	
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";

		// Lives are refilled before the retry button is told, through its drm, whether any are
		// left.
		cansayisinihesapla ();

		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm = 50;
		}
	}
	/// <summary>
	/// Adds a life for each full cansure period since "canzaman", up to maxcansayisi.
	/// </summary>
	void cansayisinihesapla(){
		int maxcan= PlayerPrefs.GetInt ("maxcansayisi");
		int Canyenilensure=PlayerPrefs.GetInt ("cansure");
		if (PlayerPrefs.GetInt ("cansayisi") < maxcan) {
			double saniyefarki = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString ("canzaman"))).TotalSeconds; 

			// Example: cansure 600 and 1500 seconds elapsed give remainder 300 and 2 whole
			// periods. "canzaman" is moved to 300 seconds ago so the partial period carries over,
			// and two lives are added.
			double restsaniye = saniyefarki % Canyenilensure;
			saniyefarki = saniyefarki - restsaniye;
			saniyefarki = saniyefarki / Canyenilensure;
			if (saniyefarki >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds (-(int)restsaniye).ToString ());

				saniyefarki += PlayerPrefs.GetInt ("cansayisi");
				if (saniyefarki > maxcan) {
					saniyefarki = maxcan;

				}
				PlayerPrefs.SetInt ("cansayisi", (int)saniyefarki);
			}
		}

	}

	/// <summary>
	/// Win screen: moves the camera away, removes the board and score objects, shows the win panel
	/// and next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){


	

		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10);

		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Cells 23, 25, 26 and 28 must hold no bug for section 1 to count as cleared.
	/// </summary>
	bool bolum1kontrolet(){
		bool b1kt = false;

		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25 ] == 0 && hucrebocek[23] == 0) {
			b1kt = true;
		}
		return b1kt;

	}
	bool bolum2kontrolet(){
		bool b2kt = false;

		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0) {
			b2kt = true;
		}
		return b2kt;

	}
	/// <summary>
	/// Compares each of the four slots. On success it also spends one move and updates the move
	/// text.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool htmk = false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2] && hedefcs [3] <= hedeftcs [3] && hedefcs [4] <= hedeftcs [4]) {
			htmk =  true;
		}

		if (htmk) {
			hamlesayisi--;

			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return htmk;
	}
	/// <summary>
	/// Scores a single completed piece on hc2. drm1 lifts it, grows it, flies it to slot tckodu,
	/// shrinks it, counts it and holds the effects, while drmbocek clears bugs around hc2 in the
	/// same frames; drm goes to 19 only when both are done.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// Slot from the colour digit: code 33 gives slot 3. The cell is emptied at once so
			// other scans skip it.
			tckodu = hucrekod [hc2] % 10;
			hucrekod [hc2] = 0;

			buyukluk = cicekbuyuklugu;
			// Moves the piece 8 units toward the camera so it draws above the board while it
			// flies.
			GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = new Vector3 
			(GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x,
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y,
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z-8);

			if (hedefyeriaynimi) {
				tckodu = 1;
			}
			// Starts the bug check around hc2, which runs in parallel with the flight below.
			drmbocek = 1;

			drm1++;
			break;
		case 2:
			// Grows at 11 per second from 1.3 until it passes 4, about a quarter second.
			buyukluk += Time.deltaTime * 11;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk>4){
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
				// Flies at 5 per second while shrinking at 4 per second; the clamped Lerp gives
				// the exact slot point once hiz reaches 1.
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
				if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
					drm1 = 5;
				}
			} else {
				drm1 = 5;
			}
			break;

		case 5:
			// Final shrink at 8 per second, then the object is parked at resting scale. Without
			// flight the counting steps are skipped.
			buyukluk -= Time.deltaTime*8;
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if (hedef1yerinegotur) {
					drm1++;
				} else {
					drm1 = 8;
				}
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			}
			break;
		case 6:
			// Counts the piece in its slot and plays only that slot's effect. Example: tckodu 2
			// raises hedeftcs[2] and plays particlecicektamamlandi1.
			hedeftcs [tckodu]++;
			bool efddd=false;
			bool efdd = false;
			bool efd = false;
			bool ef = false;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
			if (tckodu == 1) {
				efddd = true;
			} else if (tckodu == 2) {
				efdd = true;
			}	if (tckodu == 3) {
				efd = true;
			}if (tckodu == 4) {
				ef = true;
			}

			efekpuantablosunda (efddd, efdd, efd, ef);			
			sayac = 0;
			drm1++;
			break;
		
		case 7:

			// Holds the score effect for 56 frames.
			sayac++;

			if (sayac > 55) {
				efekleri1000gotur ();
				drm1++;
			}
			break;

		case 8:
			// Waits for the bug machine to signal 100 before ending the turn through state 19.
			if (drmbocek == 100) {
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
		}
		// Bug clearing around hc2: find the neighbours, send one bocektop projectile to each bug,
		// shrink the bugs, park them and clear their flags.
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
			// Counts the neighbours and notes whether any holds a bug; without one the machine
			// goes straight to its finish value.
			jokerchs = 0;
			bool bocekvarmi = false;
			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					bocekvarmi = true;

				}
				if (jokercevresi [e] > 0) {
					jokerchs++;
				}


			}
			if (bocekvarmi) {
				drmbocek = 4;
			} else {
				drmbocek = 20;
			}
			break;
		case 4:
			// Projectile objects are numbered in the order bugs are found, starting at bocektop1.
			int sayyy = 0;
			for (int e = 1; e <= jokerchs; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					sayyy++;
					GameObject.Find ("bocektop"+sayyy.ToString()).transform.position = dizihucrenokta [hc2];
				}
			}
			hizbocek = 0;
			drmbocek = 40;
			break;

		case 40:
			// All projectiles share hizbocek, so the first one's arrival (raa2 to cell raa) stands
			// for all of them.
			hizbocek += Time.deltaTime;
			int bpcs = 0;
			int raa = 0;
			int raa2 = 1;
			for (int e = 1; e <= jokerchs; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					bpcs++;
					GameObject.Find ("bocektop"+bpcs.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi[e]], hizbocek);
					if (raa == 0) {
						raa = jokercevresi [e];
						raa2 = bpcs;
					}
				}
			}
			if (GameObject.Find ("bocektop"+raa2).transform.position == dizihucrenokta [raa]) {
				drmbocek = 41;
			}
			break;
		case 41:
			// Parks bocektop1 up to bocektop jokerchs, one per neighbour, which covers every
			// projectile placed.
			for (int e = 1; e <= jokerchs; e++) {

				GameObject.Find ("bocektop"+e.ToString()).transform.position = new Vector3 (1000, 1000, 1000);

			}
			hizbocek = 1;
			drmbocek = 5;
			break;
		case 5:
			// Shrinks the bugs next to hc2 from 1 at 1.5 per second.
			hizbocek -= Time.deltaTime * 1.5f;

			for (int e = 1; e < 9; e++) {
				if (hucrebocekisimleri [jokercevresi [e]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [e]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}

			}
			if (hizbocek <= 0) {
				drmbocek = 6;
			}

			break;
		case 6:
			for (int e = 1; e < 9; e++) {
				if (hucrebocekisimleri [jokercevresi [e]] > 0) {
					GameObject.Find ("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [e]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}

			}



			// Clears the bug flags of the neighbours; bocekvar is recomputed in the next step.
			for (int e = 1; e < 9; e++) {
				if (hucrebocek [jokercevresi [e]] == 1) {
					hucrebocek [jokercevresi [e]] = 0;



				}

			}

			drmbocek = 8;
			break;
		case 8:
			bocekvar = false;
			// This loop runs up to hs, so cell 32 is looked at here too.
			for (int e = 1; e <= hs; e++) {
				if (hucrebocek [e] == 1)
					bocekvar = true;
			}
			drmbocek = 20;
			break;

		// 100 is the value drm1 case 8 waits for.
		case 20:
			drmbocek = 100;

			break;
	



		}


	}
	/// <summary>
	/// Clears the neighbour list; jokercevresinibul only writes as many entries as the cell has, so
	/// leftovers would otherwise remain.
	/// </summary>
	void jokercevresinisifirla(){
		for (int e = 1; e < 9; e++) {
			jokercevresi [e] = 0;
		}
	}
	/// <summary>
	/// Neighbour table of the board. Example: cell 12 gives 6, 7, 13, 19, 18, 17, 11 (seven
	/// entries), while corner cell 1 gives only 2, 6, 5; entries past the last stay 0 if the list
	/// was cleared first.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi [1] = 2;
			jokercevresi [2] = 6;
			jokercevresi [3] = 5;
			break;
		case 2:
			jokercevresi [1] = 7;
			jokercevresi [2] = 6;
			jokercevresi [3] = 5;
			jokercevresi [4] = 1;

			break;

		case 3:
			jokercevresi [1] = 4;
			jokercevresi [2] = 10;
			jokercevresi [3] = 9;
			jokercevresi [4] = 8;
			break;
		case 4:
			jokercevresi [1] = 10;
			jokercevresi [2] = 9;
			jokercevresi [3] = 3;

			break;

		case 5:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 6;
			jokercevresi [4] = 11;
			break;

		case 6:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 7;
			jokercevresi [4] = 12;
			jokercevresi [5] = 11;
			jokercevresi [6] = 5;

			break;

		case 7:
			jokercevresi [1] = 2;
			jokercevresi [2] = 13;
			jokercevresi [3] = 12;
			jokercevresi [4] = 11;
			jokercevresi [5] = 6;
			break;
		case 8:
			jokercevresi [1] = 3;
			jokercevresi [2] = 9;
			jokercevresi [3] = 16;
			jokercevresi [4] = 15;
			jokercevresi [5] = 14;
			break;
		case 9:
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 10;
			jokercevresi [4] = 16;
			jokercevresi [5] = 15;
			jokercevresi [6] = 8;
			break;
		case 10:
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 16;
			jokercevresi [4] = 9;
			break;

		case 11:
			jokercevresi [1] = 5;
			jokercevresi [2] = 6;
			jokercevresi [3] = 7;
			jokercevresi [4] = 12;
			jokercevresi [5] = 18;
			jokercevresi [6] = 17;
			break;
		case 12:
			jokercevresi [1] = 6;
			jokercevresi [2] = 7;
			jokercevresi [3] = 13;
			jokercevresi [4] = 19;
			jokercevresi [5] = 18;
			jokercevresi [6] = 17;
			jokercevresi [7] = 11;
			break;
		case 13:
			jokercevresi [1] = 7;
			jokercevresi [2] = 14;
			jokercevresi [3] = 20;
			jokercevresi [4] = 19;
			jokercevresi [5] = 18;
			jokercevresi [6] = 12;
			break;
		case 14:
			jokercevresi [1] = 8;
			jokercevresi [2] = 15;
			jokercevresi [3] = 21;
			jokercevresi [4] = 20;
			jokercevresi [5] = 19;
			jokercevresi [6] = 13;
			break;
		case 15:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 16;
			jokercevresi [4] = 22;
			jokercevresi [5] = 21;
			jokercevresi [6] = 20;
			jokercevresi [7] = 14;
			break;
		case 16:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 10;
			jokercevresi [4] = 22;
			jokercevresi [5] = 21;
			jokercevresi [6] = 15;
			break;
		case 17:
			jokercevresi [1] = 11;
			jokercevresi [2] = 12;
			jokercevresi [3] = 18;
			jokercevresi [4] = 25;
			jokercevresi [5] = 24;
			jokercevresi [6] = 23;
			break;
		case 18:
			jokercevresi [1] = 11;
			jokercevresi [2] = 12;
			jokercevresi [3] = 13;
			jokercevresi [4] = 19;
			jokercevresi [5] = 25;
			jokercevresi [6] = 24;
			jokercevresi [7] = 17;
			break;
		case 19:
			jokercevresi [1] = 12;
			jokercevresi [2] = 13;
			jokercevresi [3] = 14;
			jokercevresi [4] = 20;
			jokercevresi [5] = 25;
			jokercevresi [6] = 18;
			break;
		case 20:
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 15;
			jokercevresi [4] = 21;
			jokercevresi [5] = 26;
			jokercevresi [6] = 19;
			break;
		case 21:
			jokercevresi [1] = 14;
			jokercevresi [2] = 15;
			jokercevresi [3] = 16;
			jokercevresi [4] = 22;
			jokercevresi [5] = 27;
			jokercevresi [6] = 26;
			jokercevresi [7] = 20;
			break;
		case 22:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 28;
			jokercevresi [4] = 27;
			jokercevresi [5] = 26;
			jokercevresi [6] = 21;
			break;
		case 23:
			jokercevresi [1] = 17;
			jokercevresi [2] = 24;
			jokercevresi [3] = 30;
			jokercevresi [4] = 29;
			break;
		case 24:
			jokercevresi [1] = 17;
			jokercevresi [2] = 18;
			jokercevresi [3] = 25;
			jokercevresi [4] = 30;
			jokercevresi [5] = 29;
			jokercevresi [6] = 23;
			break;
		case 25:
			jokercevresi [1] = 17;
			jokercevresi [2] = 18;
			jokercevresi [3] = 19;
			jokercevresi [4] = 30;
			jokercevresi [5] = 24;
			break;
		case 26:
			jokercevresi [1] = 20;
			jokercevresi [2] = 21;
			jokercevresi [3] = 22;
			jokercevresi [4] = 27;
			jokercevresi [5] = 31;
			break;
		case 27:
			jokercevresi [1] = 21;
			jokercevresi [2] = 22;
			jokercevresi [3] = 28;
			jokercevresi [4] = 32;
			jokercevresi [5] = 31;
			jokercevresi [6] = 26;
			break;
		case 28:
			jokercevresi [1] = 22;
			jokercevresi [2] = 32;
			jokercevresi [3] = 31;
			jokercevresi [4] = 27;
			break;
		case 29:
			jokercevresi [1] = 23;
			jokercevresi [2] = 24;
			jokercevresi [3] = 30;
			break;
		case 30:
			jokercevresi [1] = 23;
			jokercevresi [2] = 24;
			jokercevresi [3] = 25;
			jokercevresi [4] = 29;
			break;
		case 31:
			jokercevresi [1] = 26;
			jokercevresi [2] = 27;
			jokercevresi [3] = 28;
			jokercevresi [4] = 32;
			break;
		case 32:
			jokercevresi [1] = 27;
			jokercevresi [2] = 28;
			jokercevresi [3] = 31;
			break;
		}

	}
	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a so jokercevresi is left
	/// untouched; the caller clears the list before each call.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 6;
			jokercevresi2a [3] = 5;
			break;
		case 2:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 6;
			jokercevresi2a [3] = 5;
			jokercevresi2a [4] = 1;

			break;

		case 3:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 9;
			jokercevresi2a [4] = 8;
			break;
		case 4:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 3;

			break;

		case 5:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 6;
			jokercevresi2a [4] = 11;
			break;

		case 6:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 7;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 11;
			jokercevresi2a [6] = 5;

			break;

		case 7:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 12;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 6;
			break;
		case 8:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 15;
			jokercevresi2a [5] = 14;
			break;
		case 9:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 4;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 16;
			jokercevresi2a [5] = 15;
			jokercevresi2a [6] = 8;
			break;
		case 10:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 4;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 9;
			break;

		case 11:
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 6;
			jokercevresi2a [3] = 7;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 18;
			jokercevresi2a [6] = 17;
			break;
		case 12:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 7;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 19;
			jokercevresi2a [5] = 18;
			jokercevresi2a [6] = 17;
			jokercevresi2a [7] = 11;
			break;
		case 13:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 20;
			jokercevresi2a [4] = 19;
			jokercevresi2a [5] = 18;
			jokercevresi2a [6] = 12;
			break;
		case 14:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 15;
			jokercevresi2a [3] = 21;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 19;
			jokercevresi2a [6] = 13;
			break;
		case 15:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 22;
			jokercevresi2a [5] = 21;
			jokercevresi2a [6] = 20;
			jokercevresi2a [7] = 14;
			break;
		case 16:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 22;
			jokercevresi2a [5] = 21;
			jokercevresi2a [6] = 15;
			break;
		case 17:
			jokercevresi2a [1] = 11;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 18;
			jokercevresi2a [4] = 25;
			jokercevresi2a [5] = 24;
			jokercevresi2a [6] = 23;
			break;
		case 18:
			jokercevresi2a [1] = 11;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 19;
			jokercevresi2a [5] = 25;
			jokercevresi2a [6] = 24;
			jokercevresi2a [7] = 17;
			break;
		case 19:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 14;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 25;
			jokercevresi2a [6] = 18;
			break;
		case 20:
			jokercevresi2a [1] = 13;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 15;
			jokercevresi2a [4] = 21;
			jokercevresi2a [5] = 26;
			jokercevresi2a [6] = 19;
			break;
		case 21:
			jokercevresi2a [1] = 14;
			jokercevresi2a [2] = 15;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 22;
			jokercevresi2a [5] = 27;
			jokercevresi2a [6] = 26;
			jokercevresi2a [7] = 20;
			break;
		case 22:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 26;
			jokercevresi2a [6] = 21;
			break;
		case 23:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 30;
			jokercevresi2a [4] = 29;
			break;
		case 24:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 18;
			jokercevresi2a [3] = 25;
			jokercevresi2a [4] = 30;
			jokercevresi2a [5] = 29;
			jokercevresi2a [6] = 23;
			break;
		case 25:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 18;
			jokercevresi2a [3] = 19;
			jokercevresi2a [4] = 30;
			jokercevresi2a [5] = 24;
			break;
		case 26:
			jokercevresi2a [1] = 20;
			jokercevresi2a [2] = 21;
			jokercevresi2a [3] = 22;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 31;
			break;
		case 27:
			jokercevresi2a [1] = 21;
			jokercevresi2a [2] = 22;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 32;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 26;
			break;
		case 28:
			jokercevresi2a [1] = 22;
			jokercevresi2a [2] = 32;
			jokercevresi2a [3] = 31;
			jokercevresi2a [4] = 27;
			break;
		case 29:
			jokercevresi2a [1] = 23;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 30;
			break;
		case 30:
			jokercevresi2a [1] = 23;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 25;
			jokercevresi2a [4] = 29;
			break;
		case 31:
			jokercevresi2a [1] = 26;
			jokercevresi2a [2] = 27;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 32;
			break;
		case 32:
			jokercevresi2a [1] = 27;
			jokercevresi2a [2] = 28;
			jokercevresi2a [3] = 31;
			break;
		}

	}

	/// <summary>
	/// True when the code on hc2 is in the completed range 31..49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool ct = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			ct = true;
		}
		return ct;
	}


	/// <summary>
	/// Merges the piece from hc1 into hc2: the hc1 object is parked, its cell emptied, and hc2
	/// gains a level.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;

		// Material follows the new level. Example: 12 becomes 22 and uses mat[2 + 12] = mat[14].
		// Codes of 40 or more keep their previous material.
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[(hucrekod[hc2]%10)+6];

		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[(hucrekod[hc2]%10)+12];

		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat[(hucrekod[hc2]%10)+18];
		}
	}
	/// <summary>
	/// Returns 2 for two jokers, 1 for a joker with a piece or for equal codes, and 0 otherwise.
	/// Example: 12 onto 12 gives 1; 12 onto 13 gives 0 and the piece bounces back.
	/// </summary>
	int hamleyikontrolet(){
		int htkts = 0;



		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			htkts = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			// When the target is the joker, the moved piece's code goes into hc2 and the object
			// numbers are swapped, so the merge hides the joker object and keeps the moved piece
			// on hc2.
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int ggsd = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = ggsd;


			}
			htkts = 1;

		} else if (hucrekod [hc1] == hucrekod [hc2]) {
		
			htkts = 1;
		} 



		return htkts;
	}

	/// <summary>
	/// Marks every pending goal-2 slot whose cell is among the completed neighbours and whose
	/// colour digit matches; returns true if any was marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool cvht = false;

		for (int e = 1; e < 9; e++) {
			for (int t = 1; t <= hedef2sayi; t++) {
				if (jokercevresitamamlanancicek [e] == hedef2 [t]) {
					if (hucrekod [jokercevresitamamlanancicek [e]] % 10 == hedef2kontrol1 [t]) {
						if (hedef2kontrol [t] == 0) {
							hedef2kontrol [t] = 2;
							cvht = true;
						}
					}
				}

			}
		}
		return cvht;
	}
	/// <summary>
	/// Packs the completed neighbours into jokercevresitamamlanancicek and gives each one its slot
	/// position. Example: neighbours 6 and 12 with codes 32 and 41 get dizitcy[2] and dizitcy[1].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool ct = false;
		int saytt = 1;
		for (int e = 1; e < 9; e++) {
			jokercevresitamamlanancicek [e] = 0;
		}
		for (int e = 1; e <= jokerchs; e++) {
			if (hucrekod [jokercevresi [e]] > 30 && hucrekod [jokercevresi [e]] < 50) {
				ct = true;
				jokercevresitamamlanancicek [saytt] = jokercevresi [e];
				tamamlananciceksayisi = saytt;
				saytt++;
			}
		}
		if (ct) {
			for (int e = 1; e <= tamamlananciceksayisi; e++) {
				dizijokertcy [e] = dizitcy[hucrekod[jokercevresitamamlanancicek[e]] % 10];
			}
		}



		return ct;
	}
	/// <summary>
	/// Empties completed neighbour cells without counting them, for the no-flight mode.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for (int e = 1; e <= jokerchs; e++) {
			if (hucrekod [jokercevresi [e]] > 30 && hucrekod [jokercevresi [e]] < 50) {
				hucrekod [jokercevresi [e]] = 0;
			}

		}
	}
	/// <summary>
	/// Counts every completed neighbour in its slot, or in slot 1 when hedefyeriaynimi is set,
	/// empties its cell and plays the effects of the slots that gained.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool efelib1 = false;
		bool efelib2 = false;
		bool efelib3 = false;
		bool efelib4 = false;
		for (int e = 1; e <= jokerchs; e++) {
			if (hucrekod [jokercevresi [e]] > 30 && hucrekod [jokercevresi [e]] < 50) {
				if (hedefyeriaynimi == true) {
					efelib1 = true;						
					hedeftcs [1]++;
				} else {
					hedeftcs [hucrekod [jokercevresi [e]] % 10]++;

					if (hucrekod [jokercevresi [e]] % 10 == 1) {
						efelib1 = true;						
					}
					if (hucrekod [jokercevresi [e]] % 10 == 2) {
						efelib2=true;
					}

					if (hucrekod [jokercevresi [e]] % 10 == 3) {
						efelib3 = true;
					}

					if (hucrekod [jokercevresi [e]] % 10 == 4) {
						efelib4 = true;
					}

				}

			
				hucrekod [jokercevresi [e]] = 0;	

			}
	

		}
		efekpuantablosunda (efelib1,efelib2,efelib3,efelib4);
	}
	/// <summary>
	/// Parks the four particle systems on the slots, plays the ones flagged, and rewrites the four
	/// "target/reached" texts, for example "3/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy [4];
		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}if (efek3) {
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}if (efek4) {
			GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();

		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();

		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();

		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString () + "/" + hedeftcs [4].ToString ();
	
	}

	/// <summary>
	/// Packs the queued jokers to the front, counts them, and appends the jokers found among the
	/// centre's neighbours; returns true only when a neighbour joker was found.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool jkvm = false;
		int jchss = 0;
		for (int e = 1; e <= 15; e++) {
			if (jokercevjoker [e] > 0) {
				jchss++;
				jokercevjoker [jchss] = jokercevjoker [e];

			}

		}
		jchss = 0;
		for (int e = 1; e < 15; e++) {
			if (jokercevjoker [e] > 0) {
				jchss++;
			}
		}
		for (int e = 1; e < 9; e++) {
			if (hucrekod [jokercevresi [e]] == 100) {
				jchss++;
				jokercevjoker [jchss] = jokercevresi [e];
				jkvm = true;

			}
		}
		return jkvm;
	}
	/// <summary>
	/// Lerps from the current position rather than a fixed start, so each frame covers a growing
	/// share of the remaining distance. The test on the first piece alone ends the step, since all
	/// share hiz.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;

		for (int e = 1; e <= tamamlananciceksayisi; e++) {
			
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);

			if (hedefyeriaynimi == false) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.position, dizijokertcy [e], hiz);

			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.position, dizitcy [1], hiz);
			}
		}



		if (hedefyeriaynimi == false) {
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
	/// Staggers the completed pieces toward the camera by 1, 2, 3... units in z so they do not
	/// overlap while they fly.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int e = 1; e <= tamamlananciceksayisi; e++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.Translate (0, 0,(float) -e);
		}
	}
	/// <summary>
	/// Grows all completed neighbours together at 11 per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime * 11;
		for (int e = 1; e <= tamamlananciceksayisi; e++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
	
		}
		
	}
	/// <summary>
	/// Shrinks them at 9 per second and parks each once its scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime * 9;
		for (int e = 1; e <= tamamlananciceksayisi; e++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [e]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}

	}

	/// <summary>
	/// Moves the joker effects from s1 toward each neighbour at 1 per second; when jokerefek1
	/// arrives, all are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz += Time.deltaTime;
		for (int e = 1; e <= jokerchs; e++) {
			GameObject.Find ("jokerefek" + e.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [e]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int e = 1; e <= jokerchs; e++) {
				GameObject.Find ("jokerefek" + e.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm++;
		}

	}
	/// <summary>
	/// Sets a joker off at s1: fills jokercevresi and jokerchs, puts one jokerefek per neighbour on
	/// s1, parks the unused ones up to 8, hides the pieces and plays the burst. s2 is true for the
	/// two-joker start, where both hc1 and hc2 are hidden.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int e = 1; e < 9; e++) {
			if (jokercevresi[e] > 0) {
				jokerchs++;

			}

		}
		for (int e = 1; e <= jokerchs; e++) {
			GameObject.Find ("jokerefek" + e.ToString ()).transform.position = dizihucrenokta [s1];

		}
		for (int e = (jokerchs + 1); e <= 8; e++) {
			GameObject.Find ("jokerefek" + e.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);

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
	/// Raises every neighbour holding a colour piece (codes 1..49); empty cells (0) and jokers
	/// (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for (int e = 1; e <= jokerchs; e++) {
			if (jokercevresi [e] > 0 && hucrekod [jokercevresi [e]] < 50 && hucrekod [jokercevresi [e]] > 0) {			
				ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [e]);
			}

		}

	}
	/// <summary>
	/// Adds one level to cell s1 and picks the material as in cicegibirlestir. Example: 23 becomes
	/// 33 and uses mat[3 + 18] = mat[21].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod [s1] += 10;
	
	
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[(hucrekod[s1]%10)+6];
		} else if (hucrekod [s1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[(hucrekod[s1]%10)+12];
		} else if (hucrekod [s1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat[(hucrekod[s1]%10)+18];
		}
	

		
	}//hucredeki kodarasindaki rakamları değiştirir.
	/// <summary>
	/// Spawns one piece on a random empty cell of the current section, skipping bug cells while
	/// bugs exist.
	/// </summary>
	void boshucreyeyenicicekata(){
		int bohesap = 0;
		int reluc = 0;
		int rele = 0;

		// Section ranges: 0 covers cells 1 to 32, 1 covers 23 to 32, 2 covers 17 to 22, and 3
		// covers 1 to 16.
		if (bolum == 0) {
			reluc = 1;
			rele = hs;

		} else if (bolum == 1) {
			reluc = 23;
			rele = hs;

		} else if (bolum == 2) {
			reluc = 17;
			rele = 22;

		} else if (bolum == 3) {
			reluc = 1;
			rele = 16;
		}//hesaplanacak aralık

		for (int e = 0; e <= hs; e++) {
			boshucrelerisec [e] = 0;	
		}

		for (int e = reluc; e <= rele; e++) {
			if (bocekvar == false) {
				if (hucrekod [e] == 0) {
					bohesap++;
					boshucrelerisec [bohesap] = e;
				}
			} else {
				if (hucrekod [e] == 0 && hucrebocek[e]==0) {
					bohesap++;
					boshucrelerisec [bohesap] = e;
				}

			}
		}
		// The roll is a position in the candidate list, which is then turned into a cell number.
		if (bohesap > 1) {
			bohesap = UnityEngine.Random.Range (1, bohesap + 1);

			bohesap = boshucrelerisec [bohesap];


			hucrekod [bohesap] = UnityEngine.Random.Range (1, renksayisi + 1);




			// Coin flip of 1 or 2. Each 2 advances jokersirasi, and every fourth one turns the new
			// piece into a joker (code 100).
			switch (UnityEngine.Random.Range (1, 3)) {

			
			case 1:
			
				break; 
			case 2:
			
				jokersirasi++;
			
				if (jokersirasi % 4 == 0) {
					
					hucrekod [bohesap] = 100;
				}
			
				break;
			}


			if (hucrekod [bohesap] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [bohesap]).GetComponent<Renderer> ().material = mat[0];				

			} else {
				GameObject.Find ("c" + hucrecicekisimleri [bohesap]).GetComponent<Renderer> ().material = mat[hucrekod[bohesap]];			

			}
			GameObject.Find ("c" + hucrecicekisimleri [bohesap]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
			// Particle tint per colour code; jokers (100) match no case.
			switch (hucrekod [bohesap]) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);

				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);

				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);

				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);

				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);

				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
				break;

			}
			
			
			// The object that shows the piece is made visible and moved onto the cell.
			GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [bohesap].ToString ()).transform.position = dizihucrenokta [bohesap]; 

		}
	}

	/// <summary>
	/// Plain move into an empty cell: hc2 takes hc1's code and object number, hc1 becomes empty and
	/// takes the parked object that stood for the empty cell, so no object number is lost.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int saaay = hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];


		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = saaay;

	}
	/// <summary>
	/// Slides the moved object at 11 per second; drm++ moves 9 on to 10 on arrival.
	/// </summary>
	void cicegih1denh2hareketettir(){
		
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm++;
		}
	}
	/// <summary>
	/// Slides it back from hc2 to hc1; drm++ moves 36 on to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){

		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle tint from the colour digit and plays the particles only for level 0 or 1
	/// pieces (codes under 20).
	/// </summary>
	void cicekparticlerenkbelirle(int s1){//sadece hareket edenin
		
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


		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 from the
	/// direction.
	/// </summary>
	void hareketlicicekneredennereye(){
		//üstün yukarısı
		for (int e = 1; e <= hs; e++) {
			if (hareketlicicek == "c" + hucrecicekisimleri [e].ToString()) {
				
				hc1 = e;
			}
		}



		// Direction table, with 0 for moves off the board. Example: from cell 6, directions 1 to 4
		// give 2, 11, 7 and 5; from cell 1, only 2 and 3 lead anywhere (5 and 2).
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

				hc2 = 0;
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

				hc2 = 9;
				break;
			case 3:
				hc2 = 4;

				break;
			case 4:

				hc2 = 0;
				break;

			}
			break;
		case 4:
			switch (myonu) {
			case 1:

				hc2 = 0;
				break;
			case 2:

				hc2 = 10;
				break;
			case 3:
				hc2 = 0;

				break;
			case 4:
				hc2 = 3;

				break;

			}
			break;
		//üstün aşağısı

		case 5:
			switch (myonu) {
			case 1:

				
				hc2 = 1;
				break;
			case 2:

				hc2 = 0;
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

				hc2 = 11;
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
			
				hc2 = 12;
				break;
			case 3:

			
				hc2 = 0;
				break;
			case 4:

			
				hc2 = 6;
				break;

			}
			break;
		case 8:
			switch (myonu) {
			case 1:
			
				hc2 = 0;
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
			switch (myonu) {
			case 1:

			
				hc2 = 3;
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
			switch (myonu) {
			case 1:
	
				hc2 = 4;
				break;
			case 2:
			
				hc2 = 0;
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
			switch (myonu) {
			case 1:
			
				hc2 = 6;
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
			switch (myonu) {
			case 1:

			
				hc2 = 7;
				break;
			case 2:
			
				hc2 = 18;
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
			switch (myonu) {
			case 1:
	
				hc2 = 0;
				break;
			case 2:

				hc2 = 19;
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
			switch (myonu) {
			case 1:
			
				hc2 = 0;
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
			switch (myonu) {
			case 1:
		
				hc2 = 8;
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
			switch (myonu) {
			case 1:

				hc2 = 9;
				break;
			case 2:
				hc2 = 22;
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
			switch (myonu) {
			case 1:
			
				hc2 = 11;
				break;
			case 2:
			
				hc2 = 24;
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
			switch (myonu) {
			case 1:

				hc2 = 12;
				break;
			case 2:

				hc2 = 25;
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
			switch (myonu) {
			case 1:

				hc2 = 13;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu) {
			case 1:

				hc2 = 14;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu) {
			case 1:

				hc2 = 15;
				break;
			case 2:
				hc2 = 26;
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
			switch (myonu) {
			case 1:
			
				hc2 = 16;
				break;
			case 2:
				hc2 = 27;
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
			switch (myonu) {
			case 1:

			
				hc2 = 0;
				break;
			case 2:
			
				hc2 = 29;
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
			switch (myonu) {
			case 1:

			
				hc2 = 17;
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
			switch (myonu) {
			case 1:

				hc2 = 18;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu) {
			case 1:
		
				hc2 = 21;
				break;
			case 2:
			
				hc2 = 0;
				break;
			case 3:
		
				hc2 = 27;
				break;
			case 4:
			
				hc2 = 0;
				break;

			}
			break;
		case 27:
			switch (myonu) {
			case 1:
			
				hc2 = 22;
				break;
			case 2:
				hc2 = 31;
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
			switch (myonu) {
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

				hc2 = 27;
				break;

			}
			break;
		case 29:
			switch (myonu) {
			case 1:

				hc2 = 23;
				break;

			case 2:
				hc2 = 0;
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
			switch (myonu) {
			case 1:

				hc2 = 24;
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
			switch (myonu) {
			case 1:

				hc2 = 27;
				break;
			case 2:
				hc2 = 0;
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
			switch (myonu) {
			case 1:
			
				hc2 = 28;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:

			
				hc2 = 0;
				break;
			case 4:

				hc2 = 31;
				break;

			}
			break;





		}
		// Consumes the input so state 6 waits for the next one.
		myonu = 0;

	}
	/// <summary>
	/// Spends one life and resets the level. With no life left, nothing is stored and false is
	/// returned.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool cnol = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);

			// Taking a life from a full stock starts the refill clock. Example: max 5, stored 5,
			// after spending 4 equals 5 - 1, so "canzaman" is stamped now.
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString());
			}
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();



		} else {
			cnol = false;


		}
		return cnol;
	}
	/// <summary>
	/// Resets the other scripts' states and shows the HUD with the fresh move count and
	/// "target/reached" goal texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find ("arti1hamle").GetComponent<level68kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level68kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level68kodtektaroyna> ().drm1 = 0;
		GameObject.Find ("script").GetComponent<level68kodReklam> ().reklam = 0;


		//////////////HEDEF YAZ//////////////////////
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();

		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();

		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();

		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString () + "/" + hedeftcs [4].ToString ();


	}
	/// <summary>
	/// Parks the four score particle systems off screen and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi3").transform.position = new Vector3 (1000, 1000, 1000);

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
	/// Builds the starting board for a new life: goals, counters and move count are reset, every
	/// cell gets a random colour, fixed cells are set to jokers, then objects are placed and
	/// coloured.
	/// </summary>
	void ciceklerinilkhali(){

		// Level settings: 60 moves, pieces fly to the slots and are counted by colour, whole-board
		// section, goal type 1.
		hamlesayisi = 60;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;

		hangihedef = 1;
		// Targets per slot: 3, 2, 3 and 2 pieces of colours 1 to 4.
		hedefcs [1] = 3;
		hedefcs [2] = 2;
		hedefcs [3] = 3;
		hedefcs [4] = 2;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye = true;


		// Goal-2 cells and their required colour digits, slots 1 to 6 with cells; slots 7 and 8
		// carry digits only.
		hedef2 [1] = 1;
		hedef2 [2] = 8;
		hedef2 [3] = 11;
		hedef2 [4] = 14;
		hedef2 [5] = 27;
		hedef2 [6] = 30;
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
			for (int e = 1; e <= hedef2sayi; e++) {
				GameObject.Find ("hedef2cicek"+e.ToString()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek"+e.ToString()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek"+e.ToString()).transform.position = dizihucrenokta[hedef2[e]];
				GameObject.Find ("hedef2zemincicek"+e.ToString()).transform.position = dizihucrenokta[hedef2[e]];
				GameObject.Find ("hedef2cicek"+e.ToString()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek"+e.ToString()).transform.Translate (0, 0, (0.5f));

			}
		}

	

		jokersirasi = 0;
	
		bocekseviye = 1;
		bocekseviyerenkgonder();


		// Every piece object is set to resting scale.
		for (int e = 1; e <= hs; e++) {

			GameObject.Find ("c"+e.ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
		}

		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;


		// All objects are hidden and parked, each cell gets back its own object number (cell e
		// shows "ce"), and codes and bug flags are cleared.
		for (int e = 1; e <= hs; e++) {
			GameObject.Find ("c"+e.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("c"+e.ToString()).transform.position = new Vector3(1000, 1000, 1000); 

			hucrekod [e] = 0;
			hucrecicekisimleri [e] = e;
			hucrebocek [e] = 0;
		}
		hucrekod [0] = 0;

		// Random colours 1 to 4 for every cell before the fixed joker cells are written over them.
		for (int e = 1; e <= hs; e++) {
			hucrekod [e] = UnityEngine.Random.Range (1, renksayisi + 1);

		}


		if (bocekvar) {
			for (int e = 1; e <= hs; e++) {
				hucrebocekisimleri [e] = 0;
			}
			
			hucrebocek [6] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [25] = 1;
			hucrebocek [30] = 1;
			hucrebocek [37] = 1;

			int boceknumara = 0;
			for (int e = 1; e <= hs; e++) {
				if (hucrebocek [e] == 1) {
					hucrekod [e] = 0;
					boceknumara++;
					hucrebocekisimleri [e] = boceknumara;
				}
			}
		}


		// Fixed joker cells of this level: 1, 2, 3, 4, 7, 8, 25, 26, 29, 30, 31 and 32.
		hucrekod [1] = 100;
		hucrekod [2] = 100;
		hucrekod [3] = 100;
		hucrekod [4] = 100;
		hucrekod [7] = 100;
		hucrekod [8] = 100;
		hucrekod [25] = 100;
		hucrekod [26] = 100;
		hucrekod [29] = 100;
		hucrekod [30] = 100;
		hucrekod [31] = 100;
		hucrekod [32] = 100;
		//joker yerleri
		for (int e = 1; e <= hs; e++) {
			// Picks the material by code (joker, level 1, level 2 or base colour) and shows every
			// non-empty cell on its position.
			if (hucrekod [e] == 100)
				GameObject.Find ("c"+e).GetComponent<Renderer>().material=mat[0];
			else if (hucrekod [e] > 20) {
				GameObject.Find ("c"+e).GetComponent<Renderer>().material=mat[(hucrekod[e]%10)+12];
			} else if (hucrekod [e] > 10) {
				GameObject.Find ("c"+e).GetComponent<Renderer>().material=mat[(hucrekod[e]%10)+6];
			} else {
				GameObject.Find ("c"+e).GetComponent<Renderer>().material=mat[hucrekod[e]];
			}
			if (hucrekod [e] > 0 && hucrekod [e] != 9) {
				GameObject.Find ("c"+e.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("c"+e.ToString()).transform.position = dizihucrenokta [e];
			}
		}
		for (int e = 1; e <= 12; e++)
			GameObject.Find ("bocek" + e.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
	
		// Bug objects are handed out in cell order, bocek1 to the lowest bug cell.
		int bceeek = 1;
		for (int e = 1; e <= hs; e++) {


			if (hucrebocek [e] == 1) {
				GameObject.Find ("bocek" + bceeek.ToString ()).transform.position = dizihucrenokta [e];
				bceeek++;
			}

		}

		// Marker start points sit over the goal-2 cells, 10 units toward the camera, so the
		// markers fly in front of the board.
		for (int e = 1; e <= hedef2sayi; e++) {
			gecicibaslangicnokta [e] = dizihucrenokta [hedef2 [e]];//gecici baslangıc ayarlayarak donguye 2 efekte 1 tanımlasayılarak gitmesi
			gecicibaslangicnokta [e].z -= 10;

		}
		efekleri1000gotur ();

	}

}
