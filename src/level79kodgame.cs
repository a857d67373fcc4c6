/*
 * Runs one match-and-merge puzzle level on a 7-wide, 6-high grid of 42 cells as a frame-driven
 * state machine in Update. Each cell's state lives in parallel arrays indexed 1 to 42: a code for
 * colour, merge level or joker, the flower object shown there, and a bug flag. Index 0 stays zero
 * and serves as the "no cell" value in neighbour lists. A move flows from input (myonu and
 * hareketlicicek, set from outside) through a neighbour lookup and a slide animation. It then ends
 * as a swap into an empty cell, a merge, a bounce back, or a joker blast that upgrades and
 * collects the surrounding cells and chains into nearby jokers. Completed flowers fly to score
 * slots and raise per-colour counts checked against the goal, lives are kept in PlayerPrefs with a
 * time-based refill, and sub-machines (drm1, drmbocek, drmbocek1, drmbocek2, drmh2) run bug
 * removal and target animations that several main states wait on.
 */
using UnityEngine;
using System;

/// <summary>
/// The methods share fields rather than passing values, so the order of calls inside Update
/// matters: most helpers read hc1, hc2, jokercevresi or jokerchs as left by an earlier step.
/// </summary>
public class level79kodgame : MonoBehaviour {
	/// <summary>
	/// jokerchs counts the filled entries of jokercevresi for the current centre cell;
	/// tamamlananciceksayisi counts the completed flowers gathered into jokercevresitamamlanancicek
	/// by the last scan.
	/// </summary>
	int	jokerchs, tamamlananciceksayisi;
	/// <summary>
	/// When true, every collected flower goes to score slot 1 and counts there, whatever its
	/// colour.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// When true, completed flowers fly to their score slot and are counted there; when false they
	/// vanish in place, and only the target-2 path in drmh2 state 5 adds to hedeftcs.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// drm is the main state of Update and is public, so it can be set from outside; state 0 has no
	/// case and does nothing. drmh2 runs the target-2 animation, with 0 meaning idle, and several
	/// main states wait for it.
	/// </summary>
	public int drm,drmh2;
	/// <summary>
	/// Sub-state counters for bug handling: drmbocek runs inside tamamlanancicekyerinegit and
	/// reports 100 when done, drmbocek1 removes bugs next to a joker blast, drmbocek2 sends balls
	/// from completed flowers to adjacent bugs; each sits at 0 when idle.
	/// </summary>
	int drmbocek,drmbocek1,drmbocek2;
	/// <summary>
	/// Camera position saved when the out-of-moves window opens, restored in state 60.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// hc1 is the cell the moved flower starts from and hc2 the neighbour it moves into; hc2 of 0
	/// means the move leaves the grid or is refused by the table.
	/// </summary>
	int hc1,hc2;
	/// <summary>
	/// Shared interpolation factor for nearly every animation; each state that starts an animation
	/// resets it to 0 first, and state 404 reuses it as a scale value.
	/// </summary>
	float hiz;
	/// <summary>
	/// Set true in state 5 and false once a direction arrives, marking the window in which a move
	/// is taken.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the requested move, set from outside: 1 goes to cell index minus 7, 2 to plus
	/// 7, 3 to plus 1, 4 to minus 1. Any value above 0 ends the wait in state 6.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the flower object being moved, in the form c plus its object number; it is matched
	/// against hucrecicekisimleri to find hc1.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Positions of the score slots, index 1 to 4 matching the colour digit of a cell code;
	/// refreshed from the htc objects.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera stops: 0 for a start without the intro, 1 to 3 for the intro pan, 3 to 4 and 4 to 5
	/// for the section changes.
	/// </summary>
	Vector3[] dizicamera=new Vector3[7];
	/// <summary>
	/// hamlesayisi is the moves left; drm1 is the step inside tamamlanancicekyerinegit.
	/// </summary>
	int hamlesayisi,drm1;
	/// <summary>
	/// Goal count per colour 1 to 4; the level is won when hedeftcs reaches every one of them.
	/// </summary>
	int[] hedefcs=new int[5];
	/// <summary>
	/// Collected count per colour 1 to 4, shown beside the goal as goal/collected.
	/// </summary>
	int[] hedeftcs=new int[5];
	/// <summary>
	/// tckodu is the score slot the current completed flower goes to; hangihedef selects the goal
	/// type, and 2 turns on the target-2 checks.
	/// </summary>
	int can,tckodu,hangihedef;
	/// <summary>
	/// Bug level from 1 to 5; it rises on each bug turn in which no bug was removed and picks the
	/// bug material from matbocek.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// bolum is the board section in play and picks the spawn range and the check in state 19;
	/// jokersirasi counts the winning coin flips in boshucreyeyenicicekata.
	/// </summary>
	int bolum,jokersirasi;
	/// <summary>
	/// Target-2 data for slots 1 to 8: hedef2 holds the cell, hedef2kontrol the state (0 waiting, 2
	/// animating, 1 done), hedef2kontrol1 the colour digit the cell must complete with.
	/// </summary>
	int[] hedef2=new int[9];
	int[] hedef2kontrol=new int[9];
	int[] hedef2kontrol1=new int[9];
	/// <summary>
	/// Positions of the hedef2cicek objects as read in Awake.
	/// </summary>
	Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir: 1 first pan, 2 pause, 3 second pan.
	/// </summary>
	int ky=1;
	/// <summary>
	/// renksayisi is how many base colours a new flower can take, hs the cell count, hedef2sayi the
	/// number of target-2 slots.
	/// </summary>
	int renksayisi,hs=42,hedef2sayi=8;
	/// <summary>
	/// Frame counters for the fixed waits; they count frames, not seconds, so the length of each
	/// wait depends on the frame rate.
	/// </summary>
	int sayac,sayac1;
	/// <summary>
	/// Rest scale of a flower; grow and shrink animations start from it and objects are set back to
	/// it when parked.
	/// </summary>
	float cicekbuyuklugu=1.3f;

	/// <summary>
	/// World position of each cell, captured from the c objects in Awake before they are parked, so
	/// object c plus n marks cell n in the scene.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[43];
	/// <summary>
	/// Which flower object (c plus this number) belongs to each cell. Moves only ever swap two
	/// entries, so the table stays a one-to-one mapping of the 42 objects, and an empty cell keeps
	/// an object parked off screen.
	/// </summary>
	int[] hucrecicekisimleri = new int[43];
	/// <summary>
	/// A flower's code is its colour 1 to 4 plus 10 per merge, so 3 becomes 13, 23 and 33; any code
	/// from 31 to 49 counts as completed and gets collected.
	/// </summary>
	int[] hucrekod=new int[43];//0 ile1000 arasinda bir degere sahip,0 kimse gelmemis,100 joker
	/// <summary>
	/// 1 where a bug sits; such a cell is given code 0, and a move into it bounces back in state
	/// 10.
	/// </summary>
	int[] hucrebocek=new int[43];
	/// <summary>
	/// Number of the bug object (bocek plus this number) in each bug cell, 0 where none.
	/// </summary>
	int[] hucrebocekisimleri=new int[43];
	/// <summary>
	/// Only entries from 1 up to the count found in the last scan are meaningful.
	/// </summary>
	int[] boshucrelerisec=new int[43];//boshucreyeyenicicek fonksiyonunda yeni cicek boslardan birinde cikacak,boslari buna ekle
	/// <summary>
	/// Queue of joker cells still to blast in a chain, used from index 1; zero entries are gaps.
	/// </summary>
	int[] jokercevjoker=new int[43];
	/// <summary>
	/// Flight target for each entry of jokercevresitamamlanancicek: the score slot of its colour.
	/// </summary>
	Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbours of the current centre cell from jokercevresinibul, entries 1 to 8 with 0 after
	/// the last one; shared by the joker, bug and completion code, so each user refills it first.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Completed neighbours of the last blast, packed from index 1.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Flower materials: 0 joker, 1 to 6 base colours, then 7 to 12, 13 to 18 and 19 to 24 for
	/// merge levels one to three, each block in the same colour order.
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Bug materials for levels 1 to 5; slot 0 is not filled.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// Start points of the target-2 flight, one per slot: the target cell's position with z lowered
	/// by 10.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Source and target cells of up to 16 balls sent from completed flowers to adjacent bugs,
	/// paired by index.
	/// </summary>
	int[] bocektopnereden=new int[17],bocektopnereye=new int[17];
	/// <summary>
	/// buyukluk is the scale used by the collect animations; h2buyukluk and h2hiz drive drmh2;
	/// hizbocek and hizbocek2 time the bug animations.
	/// </summary>
	float buyukluk,h2buyukluk,h2hiz,hizbocek,hizbocek2;
	/// <summary>
	/// Set on each level reset and cleared when the out-of-moves window opens, so the extra-move
	/// offer appears once per play.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Second neighbour buffer filled by jokercevresinibul1, so scanning around collected flowers
	/// leaves jokercevresi intact for the blast still in progress.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// bocekhucre1 and bocekhucre2 are the cell a bug leaves and the cell it moves to; boceksayisi
	/// keeps the count from the last check in state 400.
	/// </summary>
	int boceksayisi,bocekhucre1,bocekhucre2;
	bool bocekvar=false;
	/// <summary>
	/// Seconds left until the next life, computed in state 202.
	/// </summary>
	double fark,fark1;
	/// <summary>
	/// Life refill interval in seconds, read from PlayerPrefs.
	/// </summary>
	int sure;
	/// <summary>
	/// Cell of the joker currently blasting in a chain.
	/// </summary>
	int jhucresi;

	/// <summary>
	/// Captures the scene layout before play: cell and score-slot positions, camera stops and
	/// materials, then parks every flower and hides the score UI. drm keeps its default 0, so no
	/// play step runs until drm is set.
	/// </summary>
	private void Awake(){
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		hedef2cicekyerleri [1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find ("hedef2cicek6").transform.position;
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10);
		dizicamera [1] = new Vector3 (0.3f, -11, -10);
		dizicamera [2] = new Vector3 (0.3f, 15, -10);
		dizicamera [3] = new Vector3 (0.3f, -5, -10);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10);
		dizicamera [6] = new Vector3 (0.3f, 15, -10);
		// The camera starts away from the board; state 2 or the intro pan moves it in.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10);
		hamlezamani=false;
		renksayisi=4;
		hiz=0;
		sayac = 0;
		drmh2 = 0;
		
		// Each material is taken from a scene object's renderer; reading Renderer.material gives
		// that renderer's own instance.
		mat[0]=GameObject.Find("mcjoker").GetComponent<Renderer>().material;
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
		mat[22]=GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat[23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24]=GameObject.Find("mc16").GetComponent<Renderer>().material;

		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;

		// Slot positions are read now so effects have targets before state 4 reads them again.
		tamamlananciceklerinyerleri ();

		// Record each cell's position from its c object, then move the object to 1000,1000,1000,
		// the parking spot used throughout for hidden objects.
		for (int s1 = 1; s1 <= hs; s1++) {
			dizihucrenokta [s1] = GameObject.Find ("c" + s1.ToString ()).transform.position;
			GameObject.Find ("c" + s1.ToString ()).transform.position = new Vector3 (1000f, 1000, 1000);
		}
			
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
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Start runs after every Awake in the scene, so the material reads in Awake have already
	/// happened when materyaller is destroyed.
	/// </summary>
	private void Start(){
		Destroy (GameObject.Find ("materyaller"));
	}
	/// <summary>
	/// Intro pan, one step per frame while drm is 3: pan from stop 1 to 2, hold for 10 frames, pan
	/// from 2 to 3, then move drm to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			// At deltaTime/2 the pan lasts about 2 seconds; Lerp clamps t at 1, so the camera
			// lands exactly on stop 2 and the equality test passes.
			hiz += Time.deltaTime/2;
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
			// The second pan runs four times faster, about half a second.
			hiz += Time.deltaTime*2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
				// drm becomes 4 here, so Update stops calling this method after the camera
				// arrives.
				drm++;
			}
			break;
		}
	}
	/// <summary>
	/// Main loop: one switch on drm advances the level by at most one step per frame, then three
	/// further switches run the bug and target-2 animations, which the main states poll through
	/// drmbocek1, drmbocek2 and drmh2.
	/// </summary>
	void Update () {
		switch (drm) {
		// Start of a play: spend a life, or with none left go to the refill countdown at 200.
		case 1:
			if (cansayisinibirAzalt ()) {
				drm = 2;
			} else {
				drm = 200;
			}
			break;
			// yukardan oyun basliyor yukardan saga aksiyon oyunun basladigi
			//3. olaraksa asagiya dogru yavas hareket ediyor
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;

			// With bolum 1 the intro pan runs in state 3; otherwise the camera jumps straight to
			// stop 0.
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
			// oyun basliyor
			GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm1 = 0;
			GameObject.Find("script").GetComponent<level79kodReklam> ().reklam = 0;
			tamamlananciceklerinyerleri ();
			drm = 5;
			break;
		// States 5 and 6 form the input wait: state 5 opens the window and state 6 polls myonu
		// each frame.
		case 5:
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			if (myonu > 0) {
				hamlezamani = false; 
				drm = 7;
			}
			break;
		// Resolve the move; a direction without a target cell clears myonu and reopens input
		// without spending a move.
		case 7:
			hareketlicicekneredennereye ();
			if (hc2 == 0) {
				myonu = 0;
				drm = 5;
			} else {
				drm = 8;
			}
			break;
		// Set particle colours for both cells and shift the target cell's flower by 1 on z during
		// the slide; state 10 shifts it back.
		case 8:
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle (hc2);
			}
			hiz = 0;
			drm = 9;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
			break;
		// Slide the flower from hc1 to hc2; the helper moves drm to 10 on arrival.
		case 9:
			cicegih1denh2hareketettir ();
			break;
		// After the slide: a bug in the target sends the flower back, an empty target takes it,
		// and anything else is tested as a merge.
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
			if (hucrebocek [hc2] == 1) {
				drm = 35;
			} else if (hucrekod [hc2] == 0) {
				drm = 40;
			} else {
				drm = 15;
			}
			break;
		// hamleyikontrolet runs a second time when the first call is not 2. With a joker at hc2
		// the first call copies hc1's code into hc2 and swaps object numbers, so the second call
		// finds equal codes and still returns 1; e.g. hc1 = 3 and hc2 = 100 become 3 and 3, then
		// merge to 13.
		case 15:
			if (hamleyikontrolet () == 2) {
				drm = 300;
			} else if (hamleyikontrolet () == 1) {
				drm = 16;
			} else {
				drm = 35;
			}	
			break;
		// Merge hc1 into hc2; a result from 31 to 49 is a completed flower and starts the collect
		// sequence with drm1 at 1, otherwise the turn ends through the bug and spawn steps at 41.
		case 16:
			cicegibirlestir ();
			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
				drm = 17;
				drm1 = 1;
			} else {
				drm = 41;
			}
			break;
		// For goal type 2, a completed flower on a pending target cell of the right colour starts
		// the drmh2 animation.
		case 17:
			
			if (hangihedef == 2) {
				if (tamamlanancicekhedef2icindemi ()) {
					drmh2 = 1;
				}
				drm = 18;
			} else {
				drm = 18;
			}
			break;
		// Runs the collect animation each frame; its last step sets drm to 19 once the bug check
		// in drmbocek reports 100.
		case 18:
			tamamlanancicekyerinegit ();

			break;
		// Per section, go on to the section check or straight to the goal check; under goal type 2
		// the state stays at 19 until the target-2 animation is back at 0.
		case 19:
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

		// When section 1 is cleared of bugs the camera moves to stop 4 and section 2 begins;
		// otherwise only the goal is checked.
		case 500:
			if (bolum1kontrolet ()) {
				bolum = 2;
				hiz = 0;
				drm = 501;
			} else {
				drm = 24;
			}
			break;
		// Camera move; the helper sets drm to 24 when it arrives.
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
		// Section 3 goes straight to the goal check; states 505 to 507 have no body.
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
		// Goal check; on success this also spends the move that state 43 would otherwise take.
		case 24:
			if (hedeftamamlandimikontrolet ()) {
				drm = 25;
				sayac = 0;
			} else {
				drm = 41;
			}
			break;
		// Hold 90 frames before showing the level-complete screen, then go to state 0.
		case 25:
			sayac++;
			if (sayac > 90) {
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi ();
			drm = 0;
			break;

		// Refused move: slide the flower back from hc2 to hc1; states 36 and 37 return to input
		// without spending a move.
		case 35:  
			hiz = 0;
			drm = 36;
			break;

		case 36:
			cicegih2denh1hareketettir ();
			break;

		case 37:
			drm = 5;
			break;

		// Move into an empty cell: codes and object numbers are swapped so the moved flower's
		// object now belongs to hc2.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			drm = 41;
			break;

		// Turns that end normally pass here: while bugs remain, they get a turn in 400 before the
		// new flower appears.
		case 41:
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

		// Spend the move; at 0 the out-of-moves window opens after 45 frames and drm rests at 52,
		// which has no case.
		case 43:
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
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

		// Continue after extra moves: restore the saved camera and take the move count from the
		// extra-move component's artipuan.
		case 60:
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
			break;

		// No lives: show the refill screen, then count down in 202.
		case 200:
			ilkAcilisCanSayisiSifir ();
			drm = 201;
			break;

		// The countdown measures from the time stored under canzaman, using the interval read
		// here.
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200,-10);
			GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 1;
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 202;
			break;

		// Remaining time is the interval minus the seconds since canzaman; both times pass through
		// the default string form, which drops fractions of a second, so the figure is whole
		// seconds. Once it goes negative, lives are recounted and play restarts at 1.
		case 202:
			string a = "a";
			string b = "b";
					fark1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
					fark1 = sure - fark1;
					if (fark1 < 0) {
						cansayisinihesapla ();
						GameObject.Find ("script").GetComponent<level79kodReklam> ().reklam = 0;
						drm = 1;
					} else {
						// Formats mm:ss. E.g. 754 seconds left: minutes (754 - 34) / 60 = 12 and
						// seconds 34 give 12:34; 125 left gives 02 and 5 padded to 05, shown
						// 02:05; under 60 the minutes read 00.
						if (fark1 >= 600) {
							a = ((fark1 - (fark1 % 60)) / 60).ToString ();
						} else if (fark1 >= 60) {
							a = "0" + ((fark1 - (fark1 % 60)) / 60).ToString ();
						} else {
							a = "00";
						}
						if (fark1 % 60 < 10) {
							b = "0" + ((fark1 % 60)).ToString ();
						} else {
							b = ((fark1 % 60)).ToString ();
						}
						GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = a + ":" + b;
				}
			break;
		 //joker catma islemleri basliyor

		case 300:
			
			// Two jokers met: clear the chain queue, blast around hc2 and empty both cells;
			// jokercevresi for hc2 stays in use through state 315.
			for (int s1 = 1; s1 <= 15; s1++) {
				jokercevjoker [s1] = 0;
			}
			ikijokerbirlesti (hc2,true);
			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;
			hiz = 0;
			sayac = 0;
			drm = 301;
			break;
			//jokerin cevresine particle gonderiliyor
		case 301:
			// The helper moves drm to 302 once the effects reach the neighbours.
			jokerincevresineefekgonder (hc2);
			break;
		// Each neighbour with a code from 1 to 49 gains one level; with bugs on the board,
		// drmbocek1 then checks the same neighbours for bugs to remove.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;	
			}
			drm = 303;
			break;
		// Gather completed neighbours; if there are none, go straight to the chain check at 315.
		case 303:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm = 304;
			} else {
				drm = 315;
			}
			break;
		// Mark any completed neighbour on a pending target-2 cell, then stack the collected
		// flowers on z before they grow.
		case 304:
			if (hangihedef == 2) {
				if (tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar ();
			drm = 3040;
			break;

		// With bugs, wait for drmbocek1 to finish, then look for bugs next to the collected
		// flowers; a hit starts the ball animation in drmbocek2.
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
		// Grow from the rest scale at 11 per second until above 6, about 0.4 s from 1.3.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut ();
			if (buyukluk > 6) {
				hiz = 0;
				drm = 306;
			}
			break;
		// Fly to the score slots; the helper moves drm to 307 on arrival. Without slot flights, go
		// straight to the shrink.
		case 306:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			} else {
				drm = 307;
			}
			break;
		// Shrink at 9 per second; the helper parks each flower once its scale reaches 0.
		case 307: 
			jokercevresindekicicekleriyerinegoturkucut ();
			if (buyukluk < 0) {
				drm=308;
			}
			break;
		// Count and clear the collected cells, or only clear them when flowers are not counted in
		// slots.
		case 308:
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			sayac1=0;
			drm = 3090;
			break;
		// Hold 55 frames, then park and stop the collect effects.
		case 3090:
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 309;
			}
			break;
		// Wait for the target-2 animation before going on.
		case 309:
			if (drmh2 == 0) {
				drm=315;
			}
			break;
		// Both bug machines must be idle; then any joker among the blast's neighbours is queued
		// and the chain continues at 320, else the turn resolves in 19.
		case 315:
			if (drmbocek1 == 0 && drmbocek2 == 0) {
				if (jokercevresindejokervarmi ()) {
					drm = 320;
				} else {
					drm = 19;
				}
			}
			break;
		// islemler bitti
		// jokerin cevresinde joker varmi
		case 320://joker varsa no yolla in joker haraketleri cozuluyor
			// Per-blast scratch is reset, and hc1 and hc2 are cleared for the chained blasts.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int s1 = 1; s1 < 9; s1++) {
				jokercevresitamamlanancicek [s1] = 0;
				jokercevresi [s1] = 0;
			}
			drm = 321;
			break;
		// Take the first queued joker, clear its slot and cell, and blast around it; the inner
		// break leaves only the for loop. When slots 1 to 15 are all empty the chain is over: wait
		// 55 frames in 3210, then resolve in 19.
		case 321:
			for (int s1 = 1; s1 <= 15; s1++) {
				if (jokercevjoker [s1] > 0) {
					jhucresi = jokercevjoker [s1];
					jokercevjoker [s1] = 0;
					hucrekod [jhucresi] = 0;
					ikijokerbirlesti (jhucresi,false);
					hiz = 0;
					drm = 322;
					break;
				} else {
					if (s1 == 15) {
						sayac1=0;
						drm = 3210;
					}
				}
			}
			//joker kalmamissa
			break;
		case 3210: 
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 19;
			}
			break;
			//joker cevresine efect gonderildi
		case 322:
			// Same effect flight as state 301, centred on jhucresi; the helper moves drm to 323.
			jokerincevresineefekgonder (jhucresi);
			break;
		// Upgrade the neighbours; with bugs, drmbocek1 is started and 3230 waits for it before
		// completed flowers are gathered.
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;	
				drm=3230;
			} else {
				drm = 324;
			}
			break;
		case 3230:
			if (drmbocek1 == 0) {
				drm = 324;
			}
			break;

		// Gather completed neighbours of the chained joker; with none, go to queuing further
		// jokers at 350.
		case 324:
			hiz=0;
			buyukluk = cicekbuyuklugu;
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm=3250;
			} else {
				drm = 350;
			}
			break;

		// Same bug wait and ball check as 3040, for the chained blast.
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


		// Same as state 304: mark target-2 cells, then stack the flowers on z.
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
		// Shrink until below -2, about 0.2 s past the 0 at which the helper parks each flower.
		case 328: 
			jokercevresindekicicekleriyerinegoturkucut ();
			if (buyukluk < -2) {
				drm=329;
			}
			break;
		// Count or clear as in state 308, but without the 55-frame hold.
		case 329: 
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}
			drm = 330;
			break;
		// Wait for the target-2 animation and both bug machines.
		case 330:
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
				drm = 350;
			}
			break;
		// Queue every joker among this blast's neighbours into the first free slot from 1 to 14,
		// then zero any later copy of an earlier cell so each appears once; jokers already blasted
		// had their code set to 0, so they are not queued again. Back to 320 for the next one.
		case 350:

			for (int s1 = 1; s1 <= jokerchs; s1++) {
				if (hucrekod [jokercevresi [s1]] == 100) {
					for (int s2 = 1; s2 < 15; s2++) {
						if (jokercevjoker [s2] == 0) {
							jokercevjoker [s2] = jokercevresi [s1];
							break;
						}
					}
				}
			}
			for (int s1 = 1; s1 < 15; s1++) {
				for (int s2 = s1 + 1; s2 < 15; s2++) {
					if (jokercevjoker [s1] == jokercevjoker [s2]) {
						jokercevjoker [s2] = 0;
					}
				}
			}
			drm = 320;

			break; 
			// boceklerin hareketi
		case 400:
			// Count bugs again; an unchanged count means none was removed since the last check,
			// which raises the bug level and recolours all bugs. At level 5 a bug moves, otherwise
			// the new flower spawns.
			int ss1 = boceksayisi;
			boceksayisi = 0;
			for (int s1 = 1; s1 <= hs; s1++) {
				if (hucrebocek [s1] == 1) {
					boceksayisi ++; 
				}

			}
			if (ss1 == boceksayisi) {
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
		// Pause 12 frames before a bug moves.
		case 401: 
			sayac++;
			if (sayac > 12) {
				drm = 402;
			}
			break;
		// Pick a random bug and a random neighbour; the helper retries each frame until that
		// neighbour holds no bug, then claims it.
		case 402:
			bocekbaskabirhucreyegitayar ();
			break;
		case 403: 

			bocekbaskabirhucreyegit ();
			break;
		case 404:
			//cicek arkaya gonderiliyor.
			GameObject.Find ("c"+ hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
			// hiz serves here as the flower's scale for the eating shrink in 405.
			hiz = cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin ();
			break;
		// Park the eaten flower at rest scale and hand the bug object number over to the new cell.
		case 406:
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c"+ hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri [bocekhucre1] = 0;
			sayac = 0;
			drm = 407;
			break;
		// Pause 12 frames after the bug has eaten.
		case 407:
			sayac++;
			if (sayac > 12) {
				drm = 408;
			}
			break;
		// After a bug move the bug level starts over at 1.
		case 408:
			bocekseviye = 1;
			bocekseviyeRengi ();
			drm = 42;
			break;
		}

		// drmbocek1: after a joker upgrade, shrink and remove every bug next to the blast. Entries
		// of jokercevresi after the last neighbour are 0, and cell 0 never holds a bug, so they
		// are skipped.
		switch (drmbocek1) {
		case 1:
			bool bakbocek1 = false;
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocek [jokercevresi [s1]] == 1) {
					bakbocek1 = true;
				}
			}
			if (bakbocek1) {
				drmbocek1 = 2;
			} else {
				drmbocek1 = 0;
			}
			break;
		case 2:
			hizbocek = 1;
			drmbocek1 = 3;
			break;
		// Scale falls from 1 at 1.5 per second, about two thirds of a second.
		case 3:
			hizbocek -= Time.deltaTime*1.5f;
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocek [jokercevresi [s1]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [s1]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) {
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocek [jokercevresi [s1]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [s1]]).transform.position = new Vector3 (1000, 1000,1000);
				}
			}
			drmbocek1 = 5;
			break;
		// Clear the bug flags, then recount whether any bug is left on the board.
		case 5:
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocek [jokercevresi [s1]] == 1) {
					hucrebocek [jokercevresi [s1]] = 0;
					hucrebocekisimleri [jokercevresi [s1]] = 0;
				}
			}
			bocekvar = false;
			for (int s1 = 1; s1 <= hs; s1++) {
				if (hucrebocek [s1] == 1) {
					bocekvar = true;
				}
			}
			drmbocek1 = 0;
			break;
		}
					

		// drmbocek2: balls fly from each collected flower to each adjacent bug, then those bugs
		// shrink and are removed. Ball objects are numbered in the order of the filled pairs.
		switch (drmbocek2) {
		case 1:
			int ss1 =0;
			for (int s1 = 1; s1 < 17; s1++) {
				if (bocektopnereden [s1] > 0) {
					ss1++;
					GameObject.Find ("bocektopgonder" + ss1.ToString ()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
					GameObject.Find ("bocektopgonder" + ss1.ToString ()).transform.position = dizihucrenokta [bocektopnereden [s1]];
				}
			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			ss1 = 0;
			hizbocek2 += Time.deltaTime;
			for (int s1 = 1; s1 < 17; s1++) {
				if (bocektopnereden [s1] > 0) {
					ss1++;
					GameObject.Find("bocektopgonder" + ss1.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [s1]], dizihucrenokta [bocektopnereye [s1]], hizbocek2);
				}
			}
			// Arrival is judged on ball 1 only; all balls share hizbocek2 and Lerp clamps at 1, so
			// they land on the same frame.
			if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]]) {
				drmbocek2++;
			}
			break;
		// Park all 16 ball objects, used or not.
		case 3:
			for (int s1 = 1; s1 < 17; s1++) {
				GameObject.Find ("bocektopgonder" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}

			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime*1.5f;
			for (int s1 = 1; s1 < 17; s1++) {
				if (bocektopnereye [s1] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [s1]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
				}
			}
			if (hizbocek2 <= 0) {
				drmbocek2++;
			}
			break;
		// Only targets still holding a bug object number are removed, so a bug reached by two
		// balls is removed once.
		case 5:
			for (int s1 = 1; s1 < 17; s1++) {
				if (bocektopnereye [s1] > 0 && hucrebocekisimleri[bocektopnereye[s1]]!=0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [s1]]).transform.position = new Vector3 (1000,1000,1000);
					hucrebocek [bocektopnereye [s1]] = 0;
					hucrebocekisimleri [bocektopnereye [s1]] = 0;
				}
			}
			drmbocek2  = 6;
			break;
		case 6:
			bocekvar = false;
			for (int s1 = 1; s1 <= hs; s1++) {
				if (hucrebocek [s1] == 1) {
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
			break;
		}

		// drmh2: for each target-2 slot marked 2, hide the board flower and the slot's background,
		// grow the slot's flower, fly it to the score slot of its colour while shrinking, then
		// mark the slot done (1) and play the slot effects.
		switch (drmh2) {
		case 1:
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				if (hedef2kontrol [s1] == 2) {
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [s1]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [s1]]).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			h2buyukluk += Time.deltaTime*9;
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				if (hedef2kontrol [s1] == 2) {
					GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			// Growth at 9 per second from 1 to over 5 takes under half a second.
			if (h2buyukluk > 5) {
				h2hiz = 0;
				drmh2 = 3;
			}
			break;
		case 3:
			h2hiz += Time.deltaTime*5;
			h2buyukluk -= Time.deltaTime*4;
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				if (hedef2kontrol [s1] == 2) {
					GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position = Vector3.Lerp (gecicibaslangicnokta [s1], dizitcy [hedef2kontrol1 [s1]], h2hiz);
					// Any slot reaching its score slot ends the flight for all; they share h2hiz,
					// so they arrive together.
					if (GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position == dizitcy [hedef2kontrol1 [s1]]) {
						drmh2 = 4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk -= Time.deltaTime*10;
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
		// When hedef1yerinegotur is true the same flower has already been counted by the collect
		// path, so the slot adds to hedeftcs only when it is false.
		case 5:
			bool efek1=false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				if (hedef2kontrol [s1] == 2) {
					hedef2kontrol [s1] = 1;
					GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					if (!hedef1yerinegotur) {
						hedeftcs[hedef2kontrol1 [s1]]++;
					}
					if (hedef2kontrol1 [s1] == 1) {
						efek1 = true;
					}
					if (hedef2kontrol1 [s1] == 2) {
						efek2 = true;
					}
					if (hedef2kontrol1 [s1] == 3) {
						efek3 = true;
					}
					if (hedef2kontrol1 [s1] == 4) {
						efek4 = true;
					}
				}
			}
			// Play the effect of every score slot that received a flower this round.
			efekpuantablosunda (efek1, efek2, efek3,efek4);
			sayac = 0;
			drmh2 = 6;
			break;
		// Hold 55 frames, then reset the effects and return to idle, which releases states 19, 309
		// and 330.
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
	/// Counts the cells flagged with a bug and writes the total into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int s1 = 1; s1 <= hs; s1++) {
			if (hucrebocek [s1] == 1) {
				boceksayisi ++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString();
	}
	/// <summary>
	/// For each collected flower of the last blast, looks up its neighbours in jokercevresi2a and
	/// records a ball from the flower to every neighbour with a bug; returns whether any was found.
	/// Pairs are packed from index 1, e.g. two flowers each next to one bug give pairs 1 and 2.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool deger = false;
		int ss3=0;

		for (int a2 = 1; a2 < 17; a2++) {
			bocektopnereden [a2] = 0;
			bocektopnereye [a2] = 0;
		}
		for (int a1 = 1; a1 <= tamamlananciceksayisi; a1++) {
			for (int s1 = 1; s1 < 9; s1++) {
				// jokercevresinibul1 writes only the entries a cell has, so the buffer is cleared
				// before each flower.
				jokercevresi2a [s1] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [a1]);
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocek [jokercevresi2a [s1]] == 1) {
					ss3++;
					bocektopnereden [ss3] = jokercevresitamamlanancicek [a1];
					bocektopnereye [ss3] = jokercevresi2a [s1];
					deger = true;
				}
			}
		}
		return deger;
	}
	/// <summary>
	/// Applies the current level's bug material to all 12 bug objects, whether placed or not.
	/// </summary>
	void bocekseviyeRengi(){
		for (int s1 = 1; s1 <= 12; s1++) {
			GameObject.Find ("bocek" + s1.ToString ()).GetComponent<Renderer> ().material = matbocek [bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten flower with hiz as its scale at 5 per second; from 1.3 that is about a
	/// quarter second, then drm moves to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime*5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm++;
		}
	}
	/// <summary>
	/// Chooses the k-th bug in cell order with k random from 1 to the bug count, then a random
	/// neighbour via bocegincevresinibul. If that neighbour has no bug, the board state changes at
	/// once: the bug flag moves, the target's code becomes 0, and drm goes to 403 to animate.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int ss1 = 0;
		for (int s1 = 1; s1 <= hs; s1++) {
			if (hucrebocek [s1] == 1) {
				ss1++;
			}
		}
		// Random.Range with ints excludes the upper bound, so this yields 1 to ss1.
		int ss2 = UnityEngine.Random.Range (1, ss1 + 1);
		ss1 = 0;
		for (int s1 = 1; s1 <= hs; s1++) {
			if (hucrebocek [s1] == 1) {
				ss1++;
				if (ss1 == ss2) {
					bocekhucre1 = s1;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bug object at 5 per second (0.2 s); its object number stays on bocekhucre1 until
	/// state 406 moves it.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz += Time.deltaTime*5;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm++;
		}
	}
	/// <summary>
	/// Fills jokercevresi around cell s1 and picks one filled entry at random into bocekhucre2;
	/// this overwrites the shared neighbour list.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int s2 = 1; s2 < 9; s2++) {
			if (jokercevresi [s2] > 0) {
				jokerchs++;
			}
		}
		// Every cell has at least 3 neighbours, so the pick is never 0.
		bocekhucre2 = jokercevresi [UnityEngine.Random.Range (1, jokerchs + 1)];
	} 
	/// <summary>
	/// Pans from stop 3 to 4 at 2 per second, then reads the score slots again and goes to the goal
	/// check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz+= Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri ();

			drm = 24;
		}
	}
	/// <summary>
	/// Same as the section 1 pan, from stop 4 to 5.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz+= Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri ();
			drm=24;
		}
	}
	/// <summary>
	/// True when hc2 is completed and is the cell of a pending target-2 slot whose colour digit
	/// matches; such slots are marked 2 for drmh2. E.g. code 33 on cell 11 matches slot 3 (cell 11,
	/// colour 3).
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool deger = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) {
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				if (hc2 == hedef2[s1] && hedef2kontrol[s1] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[s1]) {
					hedef2kontrol[s1] = 2;
					deger = true;
				}
			}
		}
		return deger;
	}
	/// <summary>
	/// Sets fixed positions for score slots 1 to 3 when bolum is 1 or 2; any other section leaves
	/// dizitcy unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if (bolum == 1) {
			dizitcy[1] = new Vector3 (-5.87f, -0.11f, -8);
			dizitcy[2] = new Vector3 (-5.87f, -1.81f, -8);
			dizitcy[3]= new Vector3 (-5.87f, -3.3f, -8);
		} else if (bolum == 2) {
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8);
		}
	}
	/// <summary>
	/// Hides the board UI and shows the lives screen with the retry button and life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Restores the board UI after the out-of-moves window, with the current move count.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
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
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider> ().enabled=false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;

	}
	/// <summary>
	/// Saves the camera position for state 60, moves the camera to the result area and swaps the
	/// board UI for the retry window.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200,-10);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;

		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";

		// Picks the retry label from the saved language setting; other values keep the label set
		// just above.
		string dil = PlayerPrefs.GetString ("dilsecimi");
		if (dil != null) {
			switch (dil) {
			case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
				break;
			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
				break;
			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
				break;
			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "??";
				break;
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "????????? ???????";
				break;
			}
		}
			
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		// The extra-move offer shows only while reklam15saniye is set; otherwise the retry
		// component's drm1 is set to 1 instead.
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level79kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";

		// Lives are recounted first, so the retry component gets 1 with no lives left and 50
		// otherwise.
		cansayisinihesapla();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm = 50;
		}

	}
	/// <summary>
	/// Refills lives by whole intervals since canzaman, only while below the maximum. E.g. interval
	/// 600 and 1500 s elapsed: remainder 300, two intervals, so lives rise by 2 (capped at the
	/// maximum) and canzaman moves to 300 s ago.
	/// </summary>
	void cansayisinihesapla(){
		int maxcan = PlayerPrefs.GetInt ("maxcansayisi");
			int sure=PlayerPrefs.GetInt("cansure");
			double n1;
			double n2 = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcan) {
			n1 = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			n2 = n1 % sure;
			n1 -= n2;
			n1 /= sure;
			if (n1 >= 1) {
					// Moving canzaman back by the remainder keeps the unfinished interval counting
					// toward the next life.
					PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-n2)).ToString ());
				n1 += PlayerPrefs.GetInt ("cansayisi");
				if (n1 > maxcan) {
					n1 = maxcan; 
				}
				PlayerPrefs.SetInt ("cansayisi", (int)n1);
			}
		}
	}
	/// <summary>
	/// Level won: move the camera to the result area, destroy the board objects and show the
	/// completion panel with its particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));


		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled=true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
		
	}
	/// <summary>
	/// Section 1 counts as cleared when none of cells 23, 25, 26 and 28 holds a bug.
	/// </summary>
	bool bolum1kontrolet(){
		bool deger = false;
		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			deger = true;
		} 
		return deger;
	}
	/// <summary>
	/// Section 2 counts as cleared when none of cells 17, 19, 20 and 22 holds a bug.
	/// </summary>
	bool bolum2kontrolet(){
		bool deger = false;
		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			deger = true;
		} 
		return deger;
	}
	/// <summary>
	/// Won when every colour's collected count has reached its goal; a win also spends one move
	/// here, since state 43 is skipped on that path.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool deger = false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2] && hedefcs [3] <= hedeftcs [3] && hedefcs [4] <= hedeftcs [4]) {
			deger = true;
		}
		if (deger) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		}
		return deger;
	}
	/// <summary>
	/// Collect animation for the completed flower at hc2, stepped by drm1; the bug check in
	/// drmbocek runs alongside in the same call, and step 8 waits for it to reach 100 before drm
	/// goes to 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// The slot is the colour digit, e.g. code 32 goes to slot 2; the cell is emptied at
			// once and the flower is shifted by -8 on z.
			tckodu = hucrekod [hc2] % 10;
			hucrekod [hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = new Vector3 (GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x,GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y, GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z-8);
			if (hedefyeriaynimi) {
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
			break;
		case 2:
			// Grow at 11 per second from 1.3 to over 4, about a quarter second.
			buyukluk += Time.deltaTime*11;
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
			// hiz rises at 5 per second, so the flight takes 0.2 s while the scale falls by about
			// 0.8.
			if (hedef1yerinegotur) {
				hiz+=Time.deltaTime*5;
				buyukluk -= Time.deltaTime*4;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu], hiz);
				if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
					drm1 = 5;
				}
			} else {
				drm1 = 5;
			}
			break;
		// Shrink the rest at 8 per second; once at 0 the object is parked at rest scale. Without
		// slot flights, counting is skipped and step 8 follows.
		case 5:
			buyukluk -= Time.deltaTime*8;
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000, 1000);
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
		// Count the flower for its slot and play only that slot's effect.
		case 6:
			hedeftcs[tckodu]++;
			bool efek1 = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
			if (tckodu == 1) {
				efek1 = true;
			} else if (tckodu == 2) {
				efek2 = true;
			} if (tckodu == 3) {
				efek3 = true;
			} if (tckodu == 4) {
				efek4 = true;
			}
			efekpuantablosunda (efek1, efek2, efek3,efek4);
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
		// drm1 then moves to 9, which has no case, so the sub-machine stops until state 16 sets
		// drm1 to 1 again.
		case 8:
			if (drmbocek == 100) {
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
			
		}
		// drmbocek: find hc2's neighbours and, if any holds a bug, fly balls to them, then shrink
		// and remove those bugs; without bugs it jumps to 20 and then 100.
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
			// jokerchs is counted here because jokercevresinibul returns no count.
			jokerchs = 0;
			bool bakbocek = false;
			for (int jk1 = 1; jk1 < 9; jk1++) {
				if (hucrebocek [jokercevresi [jk1]] == 1) {
					bakbocek = true;
				}
				if (jokercevresi [jk1] > 0) {
					jokerchs++;
				}
			}
			if (bakbocek) {
				drmbocek = 4;
			} else {
				drmbocek = 20;
			}
			break;
		case 4:
			int ss1 = 0;
			for (int s1 = 1; s1 <= jokerchs; s1++) {
				
				if (hucrebocek [jokercevresi [s1]] == 1) {
					ss1++;
					GameObject.Find ("bocektop" + ss1.ToString ()).transform.position = dizihucrenokta [hc2];
				}
			}
			hizbocek = 0;
			drmbocek = 40;
			break;
		case 40:
			hizbocek += Time.deltaTime ;
			ss1 = 0;
			int ss2 = 0;
			int ss3=1;
			for (int s1 = 1; s1 <= jokerchs; s1++) {
				if (hucrebocek [jokercevresi [s1]] == 1) {
					ss1++;
					GameObject.Find("bocektop" + ss1.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [s1]], hizbocek);
					if (ss2 == 0) {
						ss2 = jokercevresi [s1];
						ss3 = ss1;
					}
				}
			}
			// Arrival is judged on the first bug's ball; all balls share hizbocek, so they land on
			// the same frame.
			if (GameObject.Find ("bocektop" + ss3).transform.position == dizihucrenokta [ss2]) {
				drmbocek = 41;
			}
			break;
		case 41:
			for (int s1 = 1; s1 <= jokerchs; s1++) {
				GameObject.Find ("bocektop" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			hizbocek = 1;
			drmbocek = 5;
			break;
		// Shrink every neighbouring bug at 1.5 per second.
		case 5:
			hizbocek -= Time.deltaTime*1.5f;
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocekisimleri [jokercevresi [s1]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [s1]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) {
				drmbocek = 6;
			}
			break;
		// Park the bugs at rest flower scale, then clear their flags.
		case 6:
			for (int s1 = 1; s1 < 9; s1++) {
				if (hucrebocekisimleri [jokercevresi [s1]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [s1]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [s1]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int s1 = 1; s1 < 9; s1++) {
			

				if (hucrebocek [jokercevresi [s1]] == 1) {
					hucrebocek [jokercevresi [s1]] = 0;
				}
			}
			drmbocek = 8;
			break;
		case 8:
			bocekvar = false;
			for (int s1 = 1; s1 <= hs; s1++) {
				if (hucrebocek [s1] == 1) {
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
	/// Clears entries 1 to 8; needed before jokercevresinibul, which writes only as many entries as
	/// the cell has neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for (int s1 = 1; s1 < 9; s1++) {
			jokercevresi [s1] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table for the 7-wide, 6-high grid: corners get 3 entries, other edge cells
	/// 5, inner cells 8. Inner cells list top-left, top, top-right, right, bottom-right, bottom,
	/// bottom-left, left, e.g. cell 9 gives 1, 2, 3, 10, 17, 16, 15, 8. A value outside 1 to 42
	/// writes nothing.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi [1] = 2;
			jokercevresi [2] = 9;
			jokercevresi [3] = 8;
			break;
		case 2:
			jokercevresi [1] = 3;
			jokercevresi [2] = 10;
			jokercevresi [3] = 9;
			jokercevresi [4] = 8;
			jokercevresi [5] = 1;
			break;
		case 3:
			jokercevresi [1] = 4;
			jokercevresi [2] = 11;
			jokercevresi [3] = 10;
			jokercevresi [4] = 9;
			jokercevresi [5] = 2;
			break;
		case 4:
			jokercevresi [1] = 5;
			jokercevresi [2] = 12;
			jokercevresi [3] = 11;
			jokercevresi [4] = 10;
			jokercevresi [5] = 3;
			break;
		case 5:
			jokercevresi [1] = 6;
			jokercevresi [2] = 13;
			jokercevresi [3] = 12;
			jokercevresi [4] = 11;
			jokercevresi [5] = 4;
			break;
		case 6:
			jokercevresi [1] = 7;
			jokercevresi [2] = 14;
			jokercevresi [3] = 13;
			jokercevresi [4] = 12;
			jokercevresi [5] = 5;
			break;	
		case 7:
			jokercevresi [1] = 14;
			jokercevresi [2] = 13;
			jokercevresi [3] = 6;
			break;
		case 8:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 9;
			jokercevresi [4] = 16;
			jokercevresi [5] = 15;
			break;
		case 9:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 3;
			jokercevresi [4] = 10;
			jokercevresi [5] = 17;
			jokercevresi [6] = 16;
			jokercevresi [7] = 15;
			jokercevresi [8] = 8;
			break;
		case 10:
			jokercevresi [1] = 2;
			jokercevresi [2] = 3;
			jokercevresi [3] = 4;
			jokercevresi [4] = 11;
			jokercevresi [5] = 18;
			jokercevresi [6] = 17;
			jokercevresi [7] = 16;
			jokercevresi [8] = 9;
			break;
		case 11:
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 5;
			jokercevresi [4] = 12;
			jokercevresi [5] = 19;
			jokercevresi [6] = 18;
			jokercevresi [7] = 17;
			jokercevresi [8] = 10;
			break;
		case 12:	
			jokercevresi [1] = 4;
			jokercevresi [2] = 5;
			jokercevresi [3] = 6;
			jokercevresi [4] = 13;
			jokercevresi [5] = 20;
			jokercevresi [6] = 19;
			jokercevresi [7] = 18;
			jokercevresi [8] = 11;
			break;
		case 13:	
			jokercevresi [1] = 5;
			jokercevresi [2] = 6;
			jokercevresi [3] = 7;
			jokercevresi [4] = 14;
			jokercevresi [5] = 21;
			jokercevresi [6] = 20;
			jokercevresi [7] = 19;
			jokercevresi [8] = 12;
			break;
		case 14:
			jokercevresi [1] = 6;
			jokercevresi [2] = 7;
			jokercevresi [3] = 21;
			jokercevresi [4] = 20;
			jokercevresi [5] = 13;
			break;
		case 15:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 16;
			jokercevresi [4] = 23;
			jokercevresi [5] = 22;
			break;
		case 16:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 10;
			jokercevresi [4] = 17;
			jokercevresi [5] = 24;
			jokercevresi [6] = 23;
			jokercevresi [7] = 22;
			jokercevresi [8] = 15;
			break;
		case 17:
			jokercevresi [1] = 9;
			jokercevresi [2] = 10;
			jokercevresi [3] = 11;
			jokercevresi [4] = 18;
			jokercevresi [5] = 25;	
			jokercevresi [6] = 24;
			jokercevresi [7] = 23;
			jokercevresi [8] = 16;
			break;
		case 18:
			jokercevresi [1] = 10;
			jokercevresi [2] = 11;
			jokercevresi [3] = 12;
			jokercevresi [4] = 19;
			jokercevresi [5] = 26;
			jokercevresi [6] = 25;
			jokercevresi [7] = 24;
			jokercevresi [8] = 17;
			break;
		case 19:
			jokercevresi [1] = 11;
			jokercevresi [2] = 12;
			jokercevresi [3] = 13;
			jokercevresi [4] = 20;
			jokercevresi [5] = 27;
			jokercevresi [6] = 26;
			jokercevresi [7] = 25;
			jokercevresi [8] = 18;
			break;
		case 20:
			jokercevresi [1] = 12;
			jokercevresi [2] = 13;
			jokercevresi [3] = 14;
			jokercevresi [4] = 21;
			jokercevresi [5] = 28;
			jokercevresi [6] = 27;
			jokercevresi [7] = 26;
			jokercevresi [8] = 19;
			break;
		case 21:
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 28;
			jokercevresi [4] = 27;
			jokercevresi [5] = 20;
			break;
		case 22:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 23;
			jokercevresi [4] = 30;
			jokercevresi [5] = 29;
			break;
		case 23:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 17;
			jokercevresi [4] = 24;
			jokercevresi [5] = 31;
			jokercevresi [6] = 30;
			jokercevresi [7] = 29;
			jokercevresi [8] = 22;
			break;
		case 24:
			jokercevresi [1] = 16;
			jokercevresi [2] = 17;
			jokercevresi [3] = 18;
			jokercevresi [4] = 25;
			jokercevresi [5] = 32;
			jokercevresi [6] = 31;
			jokercevresi [7] = 30;
			jokercevresi [8] = 23;
			break;
		case 25:
			jokercevresi [1] = 17;
			jokercevresi [2] = 18;
			jokercevresi [3] = 19;
			jokercevresi [4] = 26;
			jokercevresi [5] = 33;
			jokercevresi [6] = 32;
			jokercevresi [7] = 31;
			jokercevresi [8] = 24;
			break;
		case 26:
			jokercevresi [1] = 18;
			jokercevresi [2] = 19;
			jokercevresi [3] = 20;
			jokercevresi [4] = 27;
			jokercevresi [5] = 34;
			jokercevresi [6] = 33;
			jokercevresi [7] = 32;
			jokercevresi [8] = 25;
			break;
		case 27:
			jokercevresi [1] = 19;
			jokercevresi [2] = 20;
			jokercevresi [3] = 21;
			jokercevresi [4] = 28;
			jokercevresi [5] = 35;
			jokercevresi [6] = 34;
			jokercevresi [7] = 33;
			jokercevresi [8] = 26;
			break;
		case 28:
			jokercevresi [1] = 20;
			jokercevresi [2] = 21;
			jokercevresi [3] = 35;
			jokercevresi [4] = 34;
			jokercevresi [5] = 27;
			break;
		case 29:
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 30;
			jokercevresi [4] = 37;
			jokercevresi [5] = 36;
			break;
		case 30:
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 24;
			jokercevresi [4] = 31;
			jokercevresi [5] = 38;
			jokercevresi [6] = 37;
			jokercevresi [7] = 36;
			jokercevresi [8] = 29;
			break;
		case 31:
			jokercevresi [1] = 23;
			jokercevresi [2] = 24;
			jokercevresi [3] = 25;
			jokercevresi [4] = 32;
			jokercevresi [5] = 39;
			jokercevresi [6] = 38;
			jokercevresi [7] = 37;
			jokercevresi [8] = 30;
			break;
		case 32:
			jokercevresi [1] = 24;
			jokercevresi [2] = 25;
			jokercevresi [3] = 26;
			jokercevresi [4] = 33;
			jokercevresi [5] = 40;
			jokercevresi [6] = 39;
			jokercevresi [7] = 38;
			jokercevresi [8] = 31;
			break;
		case 33:
			jokercevresi [1] = 25;
			jokercevresi [2] = 26;
			jokercevresi [3] = 27;
			jokercevresi [4] = 34;
			jokercevresi [5] = 41;
			jokercevresi [6] = 40;
			jokercevresi [7] = 39;
			jokercevresi [8] = 32;
			break;
		case 34:
			jokercevresi [1] = 26;
			jokercevresi [2] = 27;
			jokercevresi [3] = 28;
			jokercevresi [4] = 35;
			jokercevresi [5] = 42;
			jokercevresi [6] = 41;
			jokercevresi [7] = 40;
			jokercevresi [8] = 33;
			break;
		case 35:
			jokercevresi [1] = 27;
			jokercevresi [2] = 28;
			jokercevresi [3] = 42;
			jokercevresi [4] = 41;
			jokercevresi [5] = 34;
			break;
		case 36:
			jokercevresi [1] = 29;
			jokercevresi [2] = 30;
			jokercevresi [3] = 37;
			break;
		case 37:
			jokercevresi [1] = 29;
			jokercevresi [2] = 30;
			jokercevresi [3] = 31;
			jokercevresi [4] = 38;
			jokercevresi [5] = 36;
			break;
		case 38:
			jokercevresi [1] = 30;
			jokercevresi [2] = 31;
			jokercevresi [3] = 32;
			jokercevresi [4] = 39;
			jokercevresi [5] = 37;
			break;
		case 39:
			jokercevresi [1] = 31;
			jokercevresi [2] = 32;
			jokercevresi [3] = 33;
			jokercevresi [4] = 40;
			jokercevresi [5] = 38;
			break;
		case 40:
			jokercevresi [1] = 32;
			jokercevresi [2] = 33;
			jokercevresi [3] = 34;
			jokercevresi [4] = 41;
			jokercevresi [5] = 39;
			break;
		case 41:
			jokercevresi [1] = 33;
			jokercevresi [2] = 34;
			jokercevresi [3] = 35;
			jokercevresi [4] = 42;
			jokercevresi [5] = 40;
			break;
		case 42:
			jokercevresi [1] = 34;
			jokercevresi [2] = 35;
			jokercevresi [3] = 41;
			break;
		}
	}
	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a; the caller clears the buffer
	/// first.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 8;
			break;
		case 2:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 9;
			jokercevresi2a [4] = 8;
			jokercevresi2a [5] = 1;
			break;
		case 3:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 9;
			jokercevresi2a [5] = 2;
			break;
		case 4:
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 11;
			jokercevresi2a [4] = 10;
			jokercevresi2a [5] = 3;
			break;
		case 5:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 12;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 4;
			break;
		case 6:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 5;
			break;	
		case 7:
			jokercevresi2a [1] = 14;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 6;
			break;
		case 8:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 9;
			jokercevresi2a [4] = 16;
			jokercevresi2a [5] = 15;
			break;
		case 9:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 3;
			jokercevresi2a [4] = 10;
			jokercevresi2a [5] = 17;
			jokercevresi2a [6] = 16;
			jokercevresi2a [7] = 15;
			jokercevresi2a [8] = 8;
			break;
		case 10:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 3;
			jokercevresi2a [3] = 4;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 18;
			jokercevresi2a [6] = 17;
			jokercevresi2a [7] = 16;
			jokercevresi2a [8] = 9;
			break;
		case 11:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 4;
			jokercevresi2a [3] = 5;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 19;
			jokercevresi2a [6] = 18;
			jokercevresi2a [7] = 17;
			jokercevresi2a [8] = 10;
			break;
		case 12:	
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 5;
			jokercevresi2a [3] = 6;
			jokercevresi2a [4] = 13;
			jokercevresi2a [5] = 20;
			jokercevresi2a [6] = 19;
			jokercevresi2a [7] = 18;
			jokercevresi2a [8] = 11;
			break;
		case 13:	
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 6;
			jokercevresi2a [3] = 7;
			jokercevresi2a [4] = 14;
			jokercevresi2a [5] = 21;
			jokercevresi2a [6] = 20;
			jokercevresi2a [7] = 19;
			jokercevresi2a [8] = 12;
			break;
		case 14:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 7;
			jokercevresi2a [3] = 21;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 13;
			break;
		case 15:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 23;
			jokercevresi2a [5] = 22;
			break;
		case 16:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 17;
			jokercevresi2a [5] = 24;
			jokercevresi2a [6] = 23;
			jokercevresi2a [7] = 22;
			jokercevresi2a [8] = 15;
			break;
		case 17:
			jokercevresi2a [1] = 9;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 11;
			jokercevresi2a [4] = 18;
			jokercevresi2a [5] = 25;	
			jokercevresi2a [6] = 24;
			jokercevresi2a [7] = 23;
			jokercevresi2a [8] = 16;
			break;
		case 18:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 12;
			jokercevresi2a [4] = 19;
			jokercevresi2a [5] = 26;
			jokercevresi2a [6] = 25;
			jokercevresi2a [7] = 24;
			jokercevresi2a [8] = 17;
			break;
		case 19:
			jokercevresi2a [1] = 11;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 27;
			jokercevresi2a [6] = 26;
			jokercevresi2a [7] = 25;
			jokercevresi2a [8] = 18;
			break;
		case 20:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 14;
			jokercevresi2a [4] = 21;
			jokercevresi2a [5] = 28;
			jokercevresi2a [6] = 27;
			jokercevresi2a [7] = 26;
			jokercevresi2a [8] = 19;
			break;
		case 21:
			jokercevresi2a [1] = 13;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 20;
			break;
		case 22:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 23;
			jokercevresi2a [4] = 30;
			jokercevresi2a [5] = 29;
			break;
		case 23:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 17;
			jokercevresi2a [4] = 24;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 30;
			jokercevresi2a [7] = 29;
			jokercevresi2a [8] = 22;
			break;
		case 24:
			jokercevresi2a [1] = 16;
			jokercevresi2a [2] = 17;
			jokercevresi2a [3] = 18;
			jokercevresi2a [4] = 25;
			jokercevresi2a [5] = 32;
			jokercevresi2a [6] = 31;
			jokercevresi2a [7] = 30;
			jokercevresi2a [8] = 23;
			break;
		case 25:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 18;
			jokercevresi2a [3] = 19;
			jokercevresi2a [4] = 26;
			jokercevresi2a [5] = 33;
			jokercevresi2a [6] = 32;
			jokercevresi2a [7] = 31;
			jokercevresi2a [8] = 24;
			break;
		case 26:
			jokercevresi2a [1] = 18;
			jokercevresi2a [2] = 19;
			jokercevresi2a [3] = 20;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 34;
			jokercevresi2a [6] = 33;
			jokercevresi2a [7] = 32;
			jokercevresi2a [8] = 25;
			break;
		case 27:
			jokercevresi2a [1] = 19;
			jokercevresi2a [2] = 20;
			jokercevresi2a [3] = 21;
			jokercevresi2a [4] = 28;
			jokercevresi2a [5] = 35;
			jokercevresi2a [6] = 34;
			jokercevresi2a [7] = 33;
			jokercevresi2a [8] = 26;
			break;
		case 28:
			jokercevresi2a [1] = 20;
			jokercevresi2a [2] = 21;
			jokercevresi2a [3] = 35;
			jokercevresi2a [4] = 34;
			jokercevresi2a [5] = 27;
			break;
		case 29:
			jokercevresi2a [1] = 22;
			jokercevresi2a [2] = 23;
			jokercevresi2a [3] = 30;
			jokercevresi2a [4] = 37;
			jokercevresi2a [5] = 36;
			break;
		case 30:
			jokercevresi2a [1] = 22;
			jokercevresi2a [2] = 23;
			jokercevresi2a [3] = 24;
			jokercevresi2a [4] = 31;
			jokercevresi2a [5] = 38;
			jokercevresi2a [6] = 37;
			jokercevresi2a [7] = 36;
			jokercevresi2a [8] = 29;
			break;
		case 31:
			jokercevresi2a [1] = 23;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 25;
			jokercevresi2a [4] = 32;
			jokercevresi2a [5] = 39;
			jokercevresi2a [6] = 38;
			jokercevresi2a [7] = 37;
			jokercevresi2a [8] = 30;
			break;
		case 32:
			jokercevresi2a [1] = 24;
			jokercevresi2a [2] = 25;
			jokercevresi2a [3] = 26;
			jokercevresi2a [4] = 33;
			jokercevresi2a [5] = 40;
			jokercevresi2a [6] = 39;
			jokercevresi2a [7] = 38;
			jokercevresi2a [8] = 31;
			break;
		case 33:
			jokercevresi2a [1] = 25;
			jokercevresi2a [2] = 26;
			jokercevresi2a [3] = 27;
			jokercevresi2a [4] = 34;
			jokercevresi2a [5] = 41;
			jokercevresi2a [6] = 40;
			jokercevresi2a [7] = 39;
			jokercevresi2a [8] = 32;
			break;
		case 34:
			jokercevresi2a [1] = 26;
			jokercevresi2a [2] = 27;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 35;
			jokercevresi2a [5] = 42;
			jokercevresi2a [6] = 41;
			jokercevresi2a [7] = 40;
			jokercevresi2a [8] = 33;
			break;
		case 35:
			jokercevresi2a [1] = 27;
			jokercevresi2a [2] = 28;
			jokercevresi2a [3] = 42;
			jokercevresi2a [4] = 41;
			jokercevresi2a [5] = 34;
			break;
		case 36:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 30;
			jokercevresi2a [3] = 37;
			break;
		case 37:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 30;
			jokercevresi2a [3] = 31;
			jokercevresi2a [4] = 38;
			jokercevresi2a [5] = 36;
			break;
		case 38:
			jokercevresi2a [1] = 30;
			jokercevresi2a [2] = 31;
			jokercevresi2a [3] = 32;
			jokercevresi2a [4] = 39;
			jokercevresi2a [5] = 37;
			break;
		case 39:
			jokercevresi2a [1] = 31;
			jokercevresi2a [2] = 32;
			jokercevresi2a [3] = 33;
			jokercevresi2a [4] = 40;
			jokercevresi2a [5] = 38;
			break;
		case 40:
			jokercevresi2a [1] = 32;
			jokercevresi2a [2] = 33;
			jokercevresi2a [3] = 34;
			jokercevresi2a [4] = 41;
			jokercevresi2a [5] = 39;
			break;
		case 41:
			jokercevresi2a [1] = 33;
			jokercevresi2a [2] = 34;
			jokercevresi2a [3] = 35;
			jokercevresi2a [4] = 42;
			jokercevresi2a [5] = 40;
			break;
		case 42:
			jokercevresi2a [1] = 34;
			jokercevresi2a [2] = 35;
			jokercevresi2a [3] = 41;
			break;
		}
	}
	/// <summary>
	/// True when hc2 holds a completed flower, code 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool deger = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			deger = true;
		}
		return deger;
	}
	/// <summary>
	/// Merges hc1 into hc2: hc1's object is parked, hc1 emptied, hc2 raised one level and given
	/// that level's material, e.g. 12 becomes 22 and uses mat[2 + 12] = mat[14]. Codes from 40
	/// upward keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c" + hucrecicekisimleri [hc1].ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;

		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 6];
		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 12];
		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 18];
		}
	}
	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 for a merge (one joker, or equal codes such as 13
	/// and 13), 0 otherwise. With the joker at hc2, the codes and objects are arranged so the merge
	/// parks the joker's object and raises the moved flower one level.
	/// </summary>
	int hamleyikontrolet(){
		int deger = 0;
		//2 lide joker
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			deger = 2;
		}
		//tek taraf joker
		else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int is1 = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = is1;
			}
			deger = 1;
		//esitse 
		} else if (hucrekod [hc1] == hucrekod [hc2]) {
			deger = 1;
		}
		return deger;
	}
	/// <summary>
	/// Marks pending target-2 slots whose cell is among the blast's collected flowers with a
	/// matching colour digit; zero entries never match, since every target cell is nonzero.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool deger = false;
		for (int s1 = 1; s1 < 9; s1++) {
			for (int s2 = 1; s2 <= hedef2sayi; s2++) {
				if (jokercevresitamamlanancicek [s1] == hedef2 [s2] && hucrekod [jokercevresitamamlanancicek [s1]] % 10 == hedef2kontrol1 [s2]&&hedef2kontrol[s2]==0) {
					hedef2kontrol [s2] = 2;
					deger = true;
				}
			}
		}
		return deger;
	}
	// joker kodlari 
	bool jokerincevresindetamamlanancicekvarmi(){
		bool deger = false;
		int sy = 1;
		for (int s1 = 1; s1 < 9; s1++) {
			jokercevresitamamlanancicek [s1] = 0;
		}
		for (int s1 = 1; s1 <= jokerchs; s1++) {
			if (hucrekod [jokercevresi [s1]] > 30 && hucrekod [jokercevresi [s1]] < 50) {
				deger = true;
				jokercevresitamamlanancicek [sy] = jokercevresi [s1];
				tamamlananciceksayisi = sy;
				sy++;
			}
		}
		if (deger) {
			for (int s1 = 1; s1 <= tamamlananciceksayisi; s1++) {
				dizijokertcy [s1] = dizitcy [hucrekod [jokercevresitamamlanancicek [s1]] % 10];
			}
		}
		return deger;
	}
	/// <summary>
	/// Empties the completed neighbours without counting them, for play in which flowers are not
	/// counted in slots.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for (int s1 =1; s1 <= jokerchs; s1++) {
			if (hucrekod [jokercevresi [s1]] > 30 && hucrekod [jokercevresi [s1]] < 50) {
				hucrekod [jokercevresi [s1]] = 0;
			}
		}
	}
	/// <summary>
	/// Counts each completed neighbour in the slot of its colour digit (or slot 1 when
	/// hedefyeriaynimi), empties the cell and plays the effects of the slots used. E.g. neighbours
	/// 31 and 43 add 1 each to slots 1 and 3.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool efek1 = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for (int s1 = 1; s1 <= jokerchs; s1++) {
			//puan artir
			if (hucrekod [jokercevresi [s1]] > 30 && hucrekod [jokercevresi [s1]] < 50) {
				if (hedefyeriaynimi) {
					efek1 = true;
					hedeftcs [1]++;

				} else {
					hedeftcs [hucrekod [jokercevresi [s1]] % 10]++;
					if (hucrekod [jokercevresi [s1]] % 10 == 1) {
						efek1 = true;
					}
					if (hucrekod [jokercevresi [s1]] % 10 == 2) {
						efek2 = true;
					}
					if (hucrekod [jokercevresi [s1]] % 10 == 3) {
						efek3 = true;
					}
					if (hucrekod [jokercevresi [s1]] % 10 == 4) {
						efek4 = true;
					}
				}
				hucrekod [jokercevresi [s1]] = 0;
			}
		}
		efekpuantablosunda (efek1, efek2, efek3,efek4);
	}
	/// <summary>
	/// Moves the four collect effects to the score slots, plays the flagged ones, and rewrites the
	/// four goal labels as goal/collected, e.g. 6/2.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1] ;
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy [4];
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
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();
		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString () + "/" + hedeftcs [4].ToString ();
	}
	/// <summary>
	/// Moves the queue's nonzero entries toward the front, counts the nonzero slots from 1 to 14,
	/// then appends every joker among the current neighbours after them; returns whether any
	/// neighbour is a joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool deger = false;
		int ks1 = 0;
		for (int s1 = 1; s1 <= 15; s1++) {
			if (jokercevjoker [s1] > 0) {
				ks1++;
				jokercevjoker [ks1] = jokercevjoker [s1];
			}
		}
		ks1 = 0;
		for (int s1 = 1; s1 < 15; s1++) {
			if (jokercevjoker [s1] > 0) {
				ks1++;
			}
		}
		for (int s1 = 1; s1 < 9; s1++) {
			if (hucrekod [jokercevresi [s1]] == 100) {
				ks1++;
				jokercevjoker [ks1] = jokercevresi [s1];
				deger = true;
			}
		}
		return deger;
	}
	/// <summary>
	/// Each frame moves every collected flower a fraction hiz of the way from where it is now to
	/// its slot; hiz grows at 7 per second, so after about 0.14 s it reaches 1, the flowers land
	/// exactly and drm advances.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime*7;
		buyukluk -= Time.deltaTime*7;
		for (int s1 = 1; s1 <= tamamlananciceksayisi; s1++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (!hedefyeriaynimi) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.position, dizijokertcy [s1], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.position, dizitcy[1], hiz);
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
	/// Resets the grow scale and factor and offsets collected flower i by -i on z so each sits at
	/// its own depth.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz=0;
		for (int s1 = 1; s1 <= tamamlananciceksayisi; s1++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.Translate (0, 0, -s1);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime*11;
		for (int s1 = 1; s1 <= tamamlananciceksayisi; s1++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime*9;
		for (int s1 = 1; s1 <= tamamlananciceksayisi; s1++) {
			GameObject.Find ("c" +hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [s1]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}
	}
	/// <summary>
	/// Slides effects 1 to jokerchs from cell ss1 toward its neighbours at 1 per second; when the
	/// first arrives (entry 1 is filled for every cell), all are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int ss1){
		hiz += Time.deltaTime;
		for (int s1 = 1; s1 <= jokerchs; s1++) {
			GameObject.Find("jokerefek" + s1.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [ss1], dizihucrenokta [jokercevresi [s1]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int s1 = 1; s1 <= jokerchs; s1++) {
				GameObject.Find ("jokerefek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Sets up a blast around ss1: fills jokercevresi and jokerchs, puts the used effect objects on
	/// ss1 and parks the rest up to 8, hides the blasting flowers (both move cells when b1 is true,
	/// else ss1's), and plays the blast particles.
	/// </summary>
	void ikijokerbirlesti(int ss1,bool b1){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (ss1);
		jokerchs = 0;
		for (int s1 = 1; s1 < 9; s1++) {
			if (jokercevresi [s1] > 0) {
				jokerchs++;
			}
		}
		for (int s1 = 1; s1 <= jokerchs; s1++) {
			GameObject.Find ("jokerefek" + s1.ToString ()).transform.position = dizihucrenokta [ss1];
		}
		for (int s1 = jokerchs +1; s1 <= 8; s1++) {
			GameObject.Find ("jokerefek" + s1.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		if (b1) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [ss1]).transform.position = new Vector3 (1000, 1000, 1000);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [ss1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Raises each neighbour with code 1 to 49 by one level; empty cells and jokers stay as they
	/// are. A completed 33 becomes 43, still in the completed range.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for (int s1 = 1; s1 <= jokerchs; s1++) {
			if (jokercevresi [s1] > 0 && hucrekod [jokercevresi [s1]] < 50 && hucrekod [jokercevresi [s1]] > 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [s1]);
			} 
		}
	}
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int ss1){
		hucrekod [ss1] += 10;
		if (hucrekod [ss1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [ss1]).GetComponent<Renderer> ().material = mat [hucrekod [ss1] % 10 + 6];
		} else if (hucrekod [ss1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [ss1]).GetComponent<Renderer> ().material = mat [hucrekod [ss1] % 10 + 12];
		} else if (hucrekod [ss1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [ss1]).GetComponent<Renderer> ().material = mat [hucrekod [ss1] % 10 + 18];
		}
	}
	/// <summary>
	/// Spawns one flower in an empty cell of the section's range (also bug-free while bugs exist):
	/// section 0 all cells, 1 cells 23 to 42, 2 cells 17 to 22, 3 cells 1 to 16. At least two empty
	/// cells are needed; with one or none, nothing appears.
	/// </summary>
	void boshucreyeyenicicekata(){
		int ss1=0;
		int ss2 = 0;
		int ss3=0;
		if (bolum == 0) {
			ss2 = 1;
			ss3 = 42;
		}else if(bolum==1){
			ss2=23;
			ss3=hs;
		}else if(bolum==2){
			ss2=17;
			ss3=22;
		}else if(bolum==3){
			ss2=1;
			ss3=16;
		}

		for (int s1 = 0; s1 <= hs; s1++) {
			boshucrelerisec[s1]=0;
		}
		for (int s1 = ss2; s1 <= ss3; s1++) {
			if (!bocekvar) {
				if (hucrekod [s1] == 0) {
					ss1++;
					boshucrelerisec [ss1] = s1;
				}
			} else {
				if (hucrekod [s1] == 0 && hucrebocek[s1]==0) {
					ss1++;
					boshucrelerisec [ss1] = s1;
				}
			}
		}
		// Pick one of the empty cells at random and give it a base colour from 1 to renksayisi.
		if (ss1 > 1) {
			ss1 = UnityEngine.Random.Range (1, ss1 + 1);
			ss1=boshucrelerisec [ss1];
			hucrekod [ss1] = UnityEngine.Random.Range (1, renksayisi + 1);

			// Half the time jokersirasi advances, and every fourth advance turns the flower into a
			// joker, about one spawn in eight.
			switch (UnityEngine.Random.Range (1, 3)) {
			case 1:
				break;
			case 2:
				jokersirasi++;
				if (jokersirasi % 4 == 0) {
					hucrekod [ss1] = 100;
				}
				break;
			}

			// yeni cicek materyali ekle
			if (hucrekod [ss1] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [ss1]).GetComponent<Renderer> ().material = mat [0];
			} else {
				// A new flower is always level 0 or a joker, so its code indexes mat directly.
				GameObject.Find ("c" + hucrecicekisimleri [ss1]).GetComponent<Renderer> ().material = mat [hucrekod [ss1]];
			}
			GameObject.Find ("c" + hucrecicekisimleri [ss1]).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu ,1);
			switch (hucrekod [ss1]) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,0, 0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,255,0, 0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,0, 0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,255, 0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,0,255, 0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,255, 0.6f);
				break;
			}
			GameObject.Find ("c" + hucrecicekisimleri [ss1].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" +  hucrecicekisimleri [ss1].ToString ()).transform.position = dizihucrenokta [ss1];
		}
	}

	/// <summary>
	/// Moves the flower's data into the empty hc2 and gives hc1 the parked object hc2 had, keeping
	/// the object table one-to-one.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int temp1 = hucrecicekisimleri [hc2];

		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];

		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = temp1;
	}
	/// <summary>
	/// Slides the moved flower from hc1 to hc2 at 11 per second, about 0.09 s, then drm advances.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1],dizihucrenokta [hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm++;
		}
	}
	/// <summary>
	/// Reverse slide for a refused move, same speed.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2],dizihucrenokta [hc1], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm++;
		}
	}
	/// <summary>
	/// Sets the cell's particle colour from its colour digit; the particles play only for codes
	/// below 20.
	/// </summary>
	void cicekparticlerenkbelirle( int cs1){
		switch (hucrekod [cs1] % 10) {
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,0, 0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,255,0, 0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,0, 0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,255, 0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0,0,255, 0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,255, 0.6f);
			break;
		}
		if (hucrekod [cs1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [cs1].ToString ()).GetComponent<ParticleSystem> ().Play();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name matches hareketlicicek, then maps the direction to
	/// the neighbour cell, 0 when there is none. Some in-grid targets are also 0 in the table, e.g.
	/// from cell 6 only direction 4 is allowed, so such moves are refused.
	/// </summary>
	void hareketlicicekneredennereye(){
		for (int s1 = 1; s1 <= hs; s1++) {
			if (hareketlicicek == "c" + hucrecicekisimleri [s1].ToString ()) {
				hc1 = s1;
			}
		}
		switch (hc1) {
		case 1:
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
			switch (myonu) {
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
		// myonu is cleared so the same input is not read again.
		myonu = 0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs; if the count would go negative, nothing is saved and false
	/// is returned. Dropping from the maximum starts the refill clock, and a successful spend
	/// resets the board and UI.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool deger = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
			
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			if (can == PlayerPrefs.GetInt("maxcansayisi")-1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString());
			}

			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		} else {
			deger = false;
		}
		return deger;
	}
	/// <summary>
	/// Zeroes the state of the extra-move, retry and ad components and shows the score UI with the
	/// current move count and goals.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level79kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level79kodtektaroyna> ().drm1 = 0;
		GameObject.Find("script").GetComponent<level79kodReklam> ().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs [3].ToString ();
		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString () + "/" + hedeftcs [4].ToString ();
	}
	/// <summary>
	/// Parks the four collect effects; they end stopped.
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
	/// Resets a play: 60 moves, goals 6, 5, 6, 5, nothing collected, target-2 slots and their
	/// colours, bug level 1, then refills every cell with a random base colour, sets ten fixed
	/// cells to jokers, and places flower and bug objects.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=60;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar=false;
		bolum=0;
		hangihedef = 1;
		hedefcs[1] = 6;
		hedefcs[2] = 5;
		hedefcs[3] = 6;
		hedefcs[4] = 5;
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;
		//hedef2 lerin ilk halleri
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

		// Places target-2 markers on their cells when the goal type is 2.
		if (hangihedef == 2) {
			for (int s1 = 1; s1 <= hedef2sayi; s1++) {
				GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek" + s1.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.position = dizihucrenokta [hedef2 [s1]];
				GameObject.Find ("hedef2zemincicek" + s1.ToString ()).transform.position = dizihucrenokta [hedef2 [s1]];
				GameObject.Find ("hedef2cicek" + s1.ToString ()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek" + s1.ToString ()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye=1;
		bocekseviyeRengi ();
		for (int s1 = 1; s1 <= hs; s1++) {
			GameObject.Find ("c" + s1.ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;

		for (int s1 = 1; s1 <= hs; s1++) {
			GameObject.Find ("c" + s1.ToString ()).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + s1.ToString ()).transform.position = new Vector3 (1000f, 1000, 1000);
			hucrekod [s1] = 0;
			// Object numbers restart as the identity, so cell n shows object c plus n.
			hucrecicekisimleri [s1] = s1;
			hucrebocek [s1] = 0;
		}
		hucrekod [0] = 0;
		// Every cell gets a base colour from 1 to renksayisi before the fixed jokers are set.
		for (int s1 = 1; s1 <= hs; s1++) {
			hucrekod [s1] = UnityEngine.Random.Range (1, renksayisi+1);
		}

		//boceklerin ilk halleri
		if (bocekvar) {
			for (int s1 = 1; s1 <= hs; s1++) {
				hucrebocekisimleri [s1] = 0;
			}
			hucrebocek [6] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [25] = 1;
			hucrebocek [30] = 1;
			hucrebocek [37] = 1;
			int ss1 = 0;
			for (int s1 = 1; s1 <= hs; s1++) {
				if (hucrebocek [s1] == 1) {
					hucrekod [s1] = 0;
					ss1++;
					hucrebocekisimleri [s1] = ss1;
				}
			}
		}
		// Fixed joker cells for this level; they override the random colours set above.
		hucrekod [9] = 100;
		hucrekod [16] = 100;
		hucrekod [12] = 100;
		hucrekod [13] = 100;
		hucrekod [30] = 100;
		hucrekod [31] = 100;
		hucrekod [27] = 100;
		hucrekod [34] = 100;
		hucrekod [38] = 100;
		hucrekod [5] = 100;
		// Choose each cell's material by level; only cells with a code above 0 other than 9 are
		// shown at their position.
		for (int s1 = 1; s1 <= hs; s1++) {
			if (hucrekod [s1] == 100) {
				GameObject.Find ("c" + s1).GetComponent<Renderer> ().material = mat [0];
			} else if (hucrekod [s1] > 20) {
				GameObject.Find ("c" + s1).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
			} else if (hucrekod [s1] > 10) {
				GameObject.Find ("c" + s1).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
			} else {
				GameObject.Find ("c" + s1).GetComponent<Renderer> ().material = mat [hucrekod [s1]];
			}
			if (hucrekod [s1] > 0 && hucrekod [s1]!=9) {
				GameObject.Find ("c" + s1.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + s1.ToString ()).transform.position = dizihucrenokta [s1];
			}
		}
		for (int s1 = 1; s1 <= 12; s1++) {
			GameObject.Find ("bocek" + s1.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
		// Place bug objects in cell order, matching the numbering in hucrebocekisimleri.
		int bocekno = 1;
		for (int s1 = 1; s1 <= 42; s1++) {
			if (hucrebocek [s1] == 1) {
				GameObject.Find ("bocek" + bocekno.ToString ()).transform.position = dizihucrenokta [s1];
				bocekno++;
			}
		}


		// Start points for the target-2 flight are taken from the target cells now, since those
		// cells are fixed for the play.
		for (int s1 = 1; s1 <= hedef2sayi; s1++) {
			gecicibaslangicnokta [s1] = dizihucrenokta [hedef2 [s1]];
			gecicibaslangicnokta [s1].z -= 10;
		}

		//efektlerin hepsi 1000e gonderilecek
		efekleri1000gotur ();
	}
}
