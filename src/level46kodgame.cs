/*
 * Runs one level of a 40-cell board puzzle as a per-frame state machine. Update switches on the
 * public drm field; each case does one step or one animation tick and then moves drm on. The
 * drmbocek1, drmbocek2 and drmh2 sub-machines run after it in the same frame. Cell data lives in
 * parallel arrays indexed 1..40: hucrekod holds the value, hucrecicekisimleri the object number,
 * hucrebocek a flag. Moves arrive through the public myonu and hareketlicicek fields. Awake caches
 * scene positions and materials, ciceklerinilkhali rebuilds the board each time the PlayerPrefs
 * counter cansayisi is spent, and the drm 200 path waits for that counter to refill.
 */
using UnityEngine;
using System;
public class level46kodgame : MonoBehaviour {

	/// <summary>
	/// Four landing points, indexed 1..4, for finished pieces, read from htc1..htc4 by
	/// tamamlananciceklerinyerleri. efekpuantablosunda also places its particle objects on them.
	/// Index 0 is never filled.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops. Index 0 is the direct start view, 1→2→3 is the intro pan run by
	/// kamerayihareketettir, and 3→4 and 4→5 are the section moves in states 501 and 503.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Camera position saved by hamlesayisifirlandipenceresi before it jumps to the panel view;
	/// state 60 puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while at least one cell has hucrebocek equal to 1. It is recomputed by scanning every
	/// cell after each removal. It also makes boshucreyeyenicicekata skip flagged cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the second switch in tamamlanancicekyerinegit. 100 means finished, and drm1
	/// state 8 waits for that value.
	/// </summary>
	private int drmbocek;
	private int drmbocek1;
	private int drmbocek2;
	private float h2buyukluk;
	private float h2hiz;
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Section number 0..3. It picks the state 19 branch and the cell range boshucreyeyenicicekata
	/// fills. ciceklerinilkhali resets it to 0.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts coin-flip wins in boshucreyeyenicicekata. Every fourth win turns the new piece into
	/// code 100.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// hedefcs holds the required count per slot 1..4 and hedeftcs the achieved count.
	/// hedeftamamlandimikontrolet passes only when every achieved count is at least the required
	/// one.
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// hedef2 holds the cell index of each marker slot 1..hedef2sayi. hedef2kontrol holds 0 while
	/// pending, 2 while its animation runs and 1 once counted. hedef2kontrol1 holds the remainder
	/// (code % 10) a finished piece must have on that cell.
	/// </summary>
	private int[] hedef2 = new int[9];
	private int[] hedef2kontrol = new int[9];
	private int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Number of entries packed at the front of jokercevresitamamlanancicek. Each per-piece loop of
	/// the grow, move and shrink helpers stops at this count.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of nonzero entries in jokercevresi after a lookup. Loops use it as the upper bound,
	/// which works because the lookup table packs entries from slot 1.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state read by Update. It starts at 0, which has no case, so nothing happens until
	/// another component writes 1 through this public field.
	/// </summary>
	public int drm;
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Sub-state of kamerayihareketettir: 1 pans, 2 waits, 3 pans again.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Number of cells. Every per-cell array has 41 slots, so cells use indices 1..40. Index 0
	/// stays zero, so the zero padding in the neighbour lists reads as an empty, unflagged cell.
	/// </summary>
	private int hs=40;
	/// <summary>
	/// When true, every finished piece is counted in slot 1 and flies to dizitcy[1], whatever its
	/// remainder.
	/// </summary>
	private bool hedefyeriaynimi;
	private int drm1;
	public int drmh2;
	private int hedef2sayi=4;
	/// <summary>
	/// Moves left. State 43 decrements it per move, and it is shown in hamletext.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// dizihucrenokta holds the scene position of each cell. hucrecicekisimleri maps a cell to the
	/// number of the c-object currently standing on it. hucrebocekisimleri maps a flagged cell to
	/// the number of its bocek-object, with 0 meaning none.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];
	private int[] hucrecicekisimleri = new int[41];
	private int[] hucrekod = new int[41];
	private int[] hucrebocek = new int[41];
	private int[] hucrebocekisimleri = new int[41];
	/// <summary>
	/// Indexed by piece code. Index 0 is used for code 100 and index n for a base code n. For codes
	/// in the tens, twenties and thirties the index is code % 10 plus 6, 12 or 18: code 23 uses
	/// mat[15].
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// Indices 1..5 are the only ones Awake fills, matching the range of bocekseviye.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// True only during drm states 5 and 6, the window in which a move is accepted through myonu.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction 1..4 chosen from outside. This class only ever clears it, so a positive value can
	/// only come through the public field.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Scene name of the moved piece, "c" plus its object number. hareketlicicekneredennereye
	/// matches it against hucrecicekisimleri to find the source cell.
	/// </summary>
	public string hareketlicicek;
	private int[] boshucrelerisec = new int[41];
	private int can;
	private float buyukluk;
	/// <summary>
	/// Queue of cells holding code 100 that are waiting to be set off in a chain, using slots
	/// 1..15. Zero marks a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[41];
	/// <summary>
	/// Per-piece fly targets, parallel to jokercevresitamamlanancicek, filled as dizitcy[code %
	/// 10].
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Cells around the current centre, packed from slot 1 by jokercevresinibul. Unused slots stay
	/// 0 only because jokercevresinisifirla runs first.
	/// </summary>
	private int[] jokercevresi = new int[9];
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Remainder of the finished piece at hc2, taken in drm1 state 1. It is the slot counted and
	/// the index into dizitcy.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// The value 2 turns on the hedef2 marker checks in states 17, 304 and 325 and the waits on
	/// drmh2.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Grows by 1 per turn in which the flagged-cell count did not change. At 5, state 401 moves a
	/// flagged cell and the value drops back to 1.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	private int renksayisi;
	/// <summary>
	/// hc1 is the source cell of a move and hc2 the destination. An hc2 of 0 means no cell in that
	/// direction.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared Lerp and scale parameter. Almost every animation state sets it to 0, or to a start
	/// scale, before the ticking begins, so two animations must never overlap.
	/// </summary>
	private float hiz=0;
	private int sayac;
	private int sayac1;
	private bool reklam15saniye;
	private double fark;
	private double fark1;
	private int sure;
	private int jhucresi;
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// When false, finished pieces shrink in place and are not flown to dizitcy. Hedef2 marker hits
	/// are then counted in drmh2 state 5 instead.
	/// </summary>
	private bool hedef1yerinegotur;
	private int boceksayisi;
	private int[,] jokercevresi2 =new int[9,9];
	private int bocekhucre1;
	private int bocekhucre2;
	/// <summary>
	/// Paired start and end cells, slots 1..16, for the projectiles of the drmbocek2 machine. Zero
	/// ends the list.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Scratch neighbour list filled by jokercevresinibul1, so a lookup can run without overwriting
	/// jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Every Find here must run before Start destroys the materyaller object. Awake is guaranteed
	/// to run first.
	/// </summary>
	void Awake () {
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// These positions are stored but not read anywhere else in this class.
		hedef2cicekyerleri [1] =GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] =GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] =GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] =GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] =GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] =GameObject.Find ("hedef2cicek6").transform.position;
		dizicamera [0] = new Vector3 (.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (.30f, -11f, -10f);
		dizicamera [2] = new Vector3 (.30f, 15f, -10f);
		dizicamera [3] = new Vector3 (.30f, -5f, -10f);
		dizicamera [4] = new Vector3 (.30f, 2.22f, -10f);
		dizicamera [5] = new Vector3 (.30f, 11.5f, -10f);
		dizicamera [6] = new Vector3 (.30f, 15f, -10f);
		// The camera stays at this far position until state 2 places it.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 4;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		// Renderer.material is read from each source object so that Start can destroy those
		// objects afterwards.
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
		matbocek [1] = GameObject.Find ("mbocek1").GetComponent<Renderer> ().material;
		matbocek [2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
		matbocek [3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material;
		matbocek [4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;
		// Must run before htc1..htc4 are hidden below. Hiding only turns off the renderer, but the
		// positions are needed later.
		tamamlananciceklerinyerleri ();
		// Each cell's position is recorded before its object is parked at (1000,1000,1000). That
		// point is used throughout this class as the hidden spot, and objects come back by copying
		// dizihucrenokta.
		for (int i = 1; i <= hs; i++) {
			dizihucrenokta [i] = GameObject.Find ("c" + i.ToString ()).transform.position;
			GameObject.Find ("c" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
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
		dizitcy [1] =GameObject.Find ("htc1").transform.position;
		dizitcy [2] =GameObject.Find ("htc2").transform.position;
		dizitcy [3] =GameObject.Find ("htc3").transform.position;
		dizitcy [4] =GameObject.Find ("htc4").transform.position;
	}
	// Use this for initialization
	void Start () {
		Destroy(GameObject.Find ("materyaller"));
	}
	/// <summary>
	/// Intro pan. With ky 1, hiz grows by deltaTime/2, so the move from dizicamera[1] to [2] takes
	/// about 2 seconds. Lerp clamps t at 1, so the position equals the end point exactly once hiz
	/// reaches 1. ky 2 holds for 11 frames. ky 3 pans to dizicamera[3] in about half a second and
	/// then bumps drm, which leaves state 3.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz += Time.deltaTime/2;
			GameObject.Find ("Main Camera").transform.position =Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find ("Main Camera").transform.position==dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0;
			}
			break;
		case 2:
			sayac++;
			if(sayac>10){
				ky=3;
				hiz=0;
			}
			break;
		case 3:
			hiz += Time.deltaTime*2;
			GameObject.Find ("Main Camera").transform.position =Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find ("Main Camera").transform.position==dizicamera[3]){
				drm++;
			}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Each case is one frame of work. Cases that call an animation helper stay put until that
		// helper increments drm. The drmbocek1, drmbocek2 and drmh2 switches below run in the same
		// frame after this one.
		switch (drm) {
		case 1:
			// Spending one unit of the PlayerPrefs counter also rebuilds the board. When the
			// counter is already empty the waiting path from state 200 takes over.
			if(cansayisinibirAzalt()){
				drm=2;			
			}else{
				drm=200;		
			}
			break;
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled=true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
			// ciceklerinilkhali sets bolum to 0, so after a rebuild the direct jump to
			// dizicamera[0] is taken rather than the pan.
			if(bolum==1){
				hiz=0;
				ky=1;
				drm=3;
			}else{
				drm=4;
				GameObject.Find ("Main Camera").transform.position =dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Sets the public drm, drm1 and reklam fields of the companion components to 0 before
			// each input round starts.
			GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level46kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			// Nothing in this class sets myonu above zero. This state waits for an outside write
			// and then closes the input window.
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			hareketlicicekneredennereye();
			// hc2 of 0 means the chosen direction leads off the board, so the move is dropped and
			// input reopens.
			if(hc2==0){
				myonu=0;
				drm=5;
			}else{
				drm=8;
			}
			break;
		case 8:
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			// Pushes the destination piece 1 unit along z while the moved piece slides over it.
			// State 10 moves it back.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// A flagged destination bounces the piece back (35). An empty destination, code 0,
			// takes the piece (40). Anything else goes to the match test (15).
			if(hucrebocek[hc2]==1){
				drm=35;
			}else if(hucrekod[hc2]==0){
				drm=40;
			}else{
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet returns 2 when both cells hold code 100, 1 for a valid merge and 0
			// for a mismatch, which bounces back.
			if(hamleyikontrolet()==2){
				drm=300;
			}else if(hamleyikontrolet()==1){
				drm=16;
			}else{
				drm=35;
			}
		break;
		case 16:
			cicegibirlestir();
			// A merged code of 31..49 counts as finished. Two pieces of code 23 become 33, which
			// is finished and belongs to slot 3.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
			}else{
				drm=41;
			}
			break;
		case 17:
			// Only the marker test is skipped when hangihedef is not 2; both branches go on to
			// state 18.
			if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
				drmh2=1;
				}
				drm=18;
			}else{
				drm=18;
			}
			break;
		case 18:
			// tamamlanancicekyerinegit advances its own drm1 and drmbocek machines and sets drm to
			// 19 once both are done.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// With hangihedef 2, each branch waits here without changing drm while drmh2 is
			// nonzero, so the marker animation ends before the next step.
			switch(bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){
					drm=24;
					}
				}else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){
						drm=500;
					}
				}else{
					drm=500;
				}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){
						drm=502;
					}
				}else{
					drm=502;
				}
				break;
			case 3:
				if(hangihedef==2){
					if(drmh2==0){
						drm=504;
					}
				}else{
					drm=504;
				}
				break;
			case 4:
				if(hangihedef==2){
					if(drmh2==0){
						drm=506;
					}
				}else{
					drm=506;
				}	
				break;
			}
			break;
		case 500:
			// bolum1kontrolet and bolum2kontrolet test a fixed set of cells. When those cells are
			// clear, bolum advances and the camera moves on.
			if(bolum1kontrolet()){
				bolum=2;
				hiz=0;
				drm=501;
			}else{
				drm=24;
			}

			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			if (bolum2kontrolet()) {
				bolum=3;
				hiz=0;
				drm=503;			
			}else{
				drm=24;
			}
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
		case 504:
			// States 505 to 507 have empty bodies, so drm stays on them once set.
			drm=24;
			break;
		case 505:
			break;
		case 506:
			break;
		case 507:
			break;
		case 22:
			drm=24;
			break;
		case 24:
			// A pass shows the completion screen after a 91-frame pause. Otherwise play continues
			// through the flagged-cell step (41).
			if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac=0;
			}else{
				drm=41;
			}
			break;
		case 25:
			sayac++;
			if(sayac>90){
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			// Case 0 does nothing, so after the completion screen only the sub-machine switches
			// below keep running.
			drm=0;
			break;
		case 35:
			// States 35 to 37 slide the piece from hc2 back to hc1 and reopen input without
			// spending a move.
			hiz=0;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		case 40:
			// The move into an empty cell goes straight to 41 and skips the match and finished
			// checks.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// While any flagged cell remains, each turn passes through state 400 before a new
			// piece is spawned.
			if(bocekvar){
				drm=400;			
			}else{
				drm=42;
			}
			break;
		case 42:
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			// hamletext is refreshed on every decrement. When the count hits 0, input stops and
			// state 51 opens the out-of-moves panel after 46 frames.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			if(hamlesayisi<=0){
				sayac=0;
				drm=50;
			}else{
				drm=5;
			}
			break;
		case 50:
			sayac=0;
			drm=51;
			break;
		case 51:
			sayac++;
			if(sayac>45){
				// State 52 has no case. Play resumes only when another component writes drm, for
				// example to 60.
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			// The new move count comes from the artipuan field of the
			// level46kodartihamlekazanbutonu component.
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			// Reached when cansayisinibirAzalt finds the counter at 0. State 201 reads the refill
			// period, and state 202 counts down every frame.
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position =new Vector3(-202.5f, -200f,-10);
			GameObject.Find("script").GetComponent<level46kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string dk="a";
			string sn="b";
			// Both times pass through ToString and Parse, which in the default format drops
			// fractions of a second. fark1 becomes the seconds left in the current refill period.
			// With sure 600 and 125 seconds elapsed, 475 remain and the text reads "07:55".
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0){
				// A negative remainder means at least one period has passed. The counter is
				// recomputed, and state 1 tries to spend it again.
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level46kodReklam>().reklam=0;
				drm=1;
			}else{
				if(fark1>=10*60){
					dk=((fark1-fark1%60)/60).ToString();
				}else if(fark1>=60){
					dk="0"+((fark1-fark1%60)/60).ToString();
				}else{
					dk="00";
				}
				if(fark1%60<10){
					sn="0"+(fark1%60).ToString();
				}else{
					sn=(fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dk+":"+sn;
			}
			break;
			case 300:
			// Two code-100 pieces met. The chain queue is emptied, and the burst starts from hc2
			// with the neighbourhood that ikijokerbirlesti puts into jokercevresi and jokerchs.
			// Both cells are then emptied.
			for (int jv = 1; jv <= 15; jv++) {
				jokercevjoker[jv]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm=301;
			break;
		case 301:
			// jokerincevresineefekgonder increments drm when the effects arrive, which leads to
			// state 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Every neighbour holding a code of 1..49 gains 10. If any flagged cells exist,
			// drmbocek1 starts checking the neighbourhood for flagged cells in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0;
			// buyukluk restarts at the base scale for the grow step of state 305.
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;
			}else{
				drm=315;
			}
			break;
		case 304:
			// Marks any finished neighbour sitting on its matching marker cell, so drmh2 animates
			// it alongside.
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			// Waits until drmbocek1 is done. Then, if flagged cells sit next to the finished
			// pieces, drmbocek2 launches projectiles at them.
			if(bocekvar){
				if(drmbocek1==0){	
				if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
					drmbocek2=1;
				}
				drm=305;
				}
			}else{
				drm=305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// The pieces grow at 11 per second from 1.3 to past 6, which takes about 0.43 seconds.
			if(buyukluk>6){
				hiz=0;
				drm=306;
			}
			break;
		case 306:
			// When hedef1yerinegotur is false the fly step is skipped.
			// jokercevresindekicicekleriyerinegoturhareket advances drm itself when the first
			// piece arrives.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm=308;
			}
			break;
		case 308:
			// Either counts the finished neighbours into hedeftcs or only empties their cells.
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			sayac1++;
			// About 56 frames of particle display before the effects are parked.
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			if(drmh2==0){
			drm=315;
			}
			break;
		case 315:
			// Waits for both flagged-cell machines to finish. It then chains to any code-100 piece
			// in the neighbourhood (320) or returns to section handling (19).
			if(drmbocek1==0 && drmbocek2==0){
				if(jokercevresindejokervarmi ()) {
					drm = 320;
				} else {
					drm = 19;
				}
			}
			break;
		case 320:
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			// Clears slots 1..8 of both neighbour lists before the next queued cell rebuilds them.
			for (int j = 1; j < 9; j++) {
				jokercevresitamamlanancicek [j] = 0;
				jokercevresi [j] = 0;
			}
			drm=321;			
			break;
		case 321:
			// Takes the first queued cell, removes it from the queue, empties it and sets off its
			// burst. The break leaves the loop, so only one chain link runs per pass. When slot 15
			// is reached without a hit, the chain ends after a 56-frame pause.
			for (int j = 1; j <= 15; j++) {
				if(jokercevjoker[j]>0){
				  jhucresi=jokercevjoker[j];
					jokercevjoker[j]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;
					drm=322;
					break;
				}
				if(j==15){
					sayac1=0;
					drm=3210;
				}
			}
			break;
		case 3210:
			sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm=19;
			}
			break;
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			// In the chain version, state 3230 blocks until drmbocek1 finishes before checking for
			// finished pieces.
			if(bocekvar){
				drmbocek1=1;
				drm=3230;
			}else{
				drm=324;
			}
			break;
		case 3230:
			if(drmbocek1==0){
				drm=324;	
			}
			break;
		case 324:
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=3250;
			}else{
				drm=350;
			}
			break;
		case 3250:
			if(bocekvar){	
				if(drmbocek1==0){			
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;
					}
					drm=325;
				}
			}else{
				drm=325;
			}
			break;
		case 325:
	if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){
				hiz=0;
				drm=327;
			}
			break;
		case 327:

			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// The chain version keeps shrinking until buyukluk falls below -2, while state 307
			// stops below 0.
			if(buyukluk<-2){
				drm=329;
			}
			break;
		case 329:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// All three parallel machines must be idle before the chain scans for more code-100
			// pieces.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
			drm=350;
			}
			break;
		case 350:
			// Puts each code-100 neighbour of the last burst into the first free queue slot. The
			// second pass zeroes later copies of any repeated cell, so each cell is set off once.
			for(int j=1;j<=jokerchs;j++){
				if(hucrekod[jokercevresi[j]]==100){
					for(int j0=1;j0<15;j0++){
						if(jokercevjoker[j0]==0){
							jokercevjoker[j0]=jokercevresi[j];
							break;
						}
					}
				}
			}
			for(int j=1;j<15;j++){
				for(int j0=j+1;j0<15;j0++){
					if(jokercevjoker[j]==jokercevjoker[j0]){
						jokercevjoker[j0]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// Compares the flagged-cell count with the count saved on the previous turn. If the
			// count stayed at 4, bocekseviye goes from 1 to 2 and every bocek object takes
			// matbocek[2].
			int boceksayi1=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(boceksayi1==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();		
			}
			// At level 5, a flagged cell moves to a neighbour and consumes the piece there (401 to
			// 408). Otherwise a new piece is spawned (42).
			if(bocekseviye==5){
				sayac=0;
				drm=401;
			}else{
				drm=42;
			}
			break;
		case 401:
			sayac++;
			if(sayac>12){
				drm=402;
			}
			break;
		case 402:
			// Stays in state 402 until a random pick lands on an unflagged neighbour. The helper
			// then advances drm.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			// hiz is reused as the shrinking scale of the consumed piece, starting at the base
			// size.
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position =new Vector3(1000, 1000, 1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			// The bocek object number moves with the flag, so drmbocek1 and drmbocek2 still find
			// the right object by cell.
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac++;
			if(sayac>12){
				drm=408;
			}
			break;
		case 408:
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		// Runs every frame after the main switch. It clears flagged cells around the current burst
		// centre: check (1), start scale (2), shrink at 1.5 per second for about 0.67 seconds (3),
		// park (4), clear the flags and recompute bocekvar (5).
		switch(drmbocek1){
		case 1:
			bool drmbocek1x=false;
			for(int j=1;j<9;j++){
				// Empty slots of jokercevresi are 0. hucrebocek[0] is never set, so they never
				// count.
				if(hucrebocek[jokercevresi[j]]==1){
					drmbocek1x=true;			
				}
			}
			if(drmbocek1x==true){
				drmbocek1=2;
			}else{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1;
			drmbocek1++;
			break;
		case 3:
			hizbocek -=Time.deltaTime*1.5f;
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[j]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek1++;
			}
			break;
		case 4:
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[j]]).transform.position=new Vector3(1000,1000,1000);
				}
			}
			drmbocek1++;
			break;
		case 5:
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					hucrebocek[jokercevresi[j]]=0;
					hucrebocekisimleri[jokercevresi[j]]=0;
				}
			}
			bocekvar=false;
			for(int j=1;j<=hs;j++){
				if(hucrebocek[j]==1){
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		switch(drmbocek2){
		case 1:
			int drmbocek2x=0;
			// Each listed pair gets its own numbered bocektopgonder object, counted from 1 with no
			// gaps, at the start cell.
			for(int j=1;j<17;j++){
				if(bocektopnereden[j]>0){
					drmbocek2x++;
					GameObject.Find("bocektopgonder"+drmbocek2x.ToString()).transform.localScale=new Vector3(.3f,.3f,.3f);
					GameObject.Find("bocektopgonder"+drmbocek2x.ToString()).transform.position=dizihucrenokta[bocektopnereden[j]];
				}
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			drmbocek2x=0;
			hizbocek2 +=Time.deltaTime;
			for(int j=1;j<17;j++){
				if(bocektopnereden[j]>0){
					drmbocek2x++;
					GameObject.Find("bocektopgonder"+drmbocek2x.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[j]],dizihucrenokta[bocektopnereye[j]],hizbocek2);
				}
			}
			// Arrival is judged by projectile 1 alone. All projectiles share hizbocek2, so they
			// reach their ends together.
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2++;
			}
			break;
		case 3:
			for(int j=1;j<17;j++){
				GameObject.Find("bocektopgonder"+j.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -=Time.deltaTime*1.5f;
			for(int j=1;j<17;j++){
				if(bocektopnereye[j]>0){
				GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[j]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		case 5:
			for(int j=1;j<17;j++){
				// Two pairs can name the same target cell. The object-number check skips a cell
				// already cleared earlier in this loop.
				if(bocektopnereye[j]>0 && hucrebocekisimleri[bocektopnereye[j]]!=0){
				GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[j]]).transform.position=new Vector3(1000,1000,1000);
				hucrebocek[bocektopnereye[j]]=0;
				hucrebocekisimleri[bocektopnereye[j]]=0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int j=1;j<=hs;j++){
				if(hucrebocek[j]==1){
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		// Animates the hedef2 markers whose slot is in state 2. Each pair of steps hides the board
		// piece, grows the marker to scale 5 in about 0.44 seconds, flies it from
		// gecicibaslangicnokta to its dizitcy slot while shrinking, then marks the slot done.
		// Between those steps, the pending state 19 branches wait.
		switch(drmh2){
		case 1:
			for(int j=1;j<=hedef2sayi;j++){
				if(hedef2kontrol[j]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[j]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[j]]).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find("hedef2cicek"+j.ToString()).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+j.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			h2buyukluk +=Time.deltaTime*9;
			for(int j=1;j<=hedef2sayi;j++){
				if(hedef2kontrol[j]==2){
					GameObject.Find("hedef2cicek"+j.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3:
			h2hiz +=Time.deltaTime*5;
			h2buyukluk -=Time.deltaTime*4;
			for(int j=1;j<=hedef2sayi;j++){
				if(hedef2kontrol[j]==2){
					GameObject.Find("hedef2cicek"+j.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+j.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[j],dizitcy[hedef2kontrol1[j]],h2hiz);
					// Any marker that arrives ends the fly step. All markers share h2hiz, so they
					// arrive in the same frame.
					if(GameObject.Find("hedef2cicek"+j.ToString()).transform.position==dizitcy[hedef2kontrol1[j]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk -=Time.deltaTime*10;
			for(int j=1;j<=hedef2sayi;j++){
				if(hedef2kontrol[j]==2){
					GameObject.Find("hedef2cicek"+j.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5:
			bool drmh21=false;
			bool drmh22=false;
			bool drmh23=false;
			bool drmh24=false;
			for(int j=1;j<=hedef2sayi;j++){
				if(hedef2kontrol[j]==2){
					hedef2kontrol[j]=1;
					GameObject.Find("hedef2cicek"+j.ToString()).transform.position=new Vector3(1000,1000,1000);
					// Counts here only when pieces are not being flown; the flying paths count in
					// their own steps.
					if(!hedef1yerinegotur){
						hedeftcs[hedef2kontrol1[j]]++;
					}
					if(hedef2kontrol1[j]==1){
						drmh21=true;
					}
					if(hedef2kontrol1[j]==2){
						drmh22=true;
					}
					if(hedef2kontrol1[j]==3){
						drmh23=true;
					}
					if(hedef2kontrol1[j]==4){
						drmh24=true;
					}
				}
			}
			efekpuantablosunda(drmh21,drmh22,drmh23,drmh24);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			sayac++;
			if(sayac>55){
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
	}
	/// <summary>
	/// Counts flagged cells and writes the count into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for(int j=1;j<=hs;j++){
			if(hucrebocek[j]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	/// <summary>
	/// Collects every (finished piece, flagged neighbour) pair for drmbocek2. It uses the separate
	/// jokercevresi2a list, because jokercevresi still holds the burst neighbourhood being walked.
	/// The pair lists are cleared first so no stale pairs remain, and drmxc numbers pairs across
	/// all pieces.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool drmx=false;
		int drmxc=0;
		for(int j=1;j<17;j++){
			bocektopnereden[j]=0;
			bocektopnereye[j]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			for(int j=1;j<9;j++){
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi2a[j]]==1){
					drmxc++;
					bocektopnereden[drmxc]=jokercevresitamamlanancicek[i];
					bocektopnereye[drmxc]=jokercevresi2a[j];
					drmx=true;
				}
			}
		}
		return drmx;
	}
	void bocekseviyeRengi(){
		// bocekseviye must be within 1..5, the only matbocek entries Awake fills.
		for(int j=1;j<=12;j++){
			GameObject.Find("bocek"+j.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}
	void bocekcicegiyesin(){
			// Shrinks the consumed piece at 5 per second, from 1.3 to 0 in about 0.26 seconds.
			hiz -=Time.deltaTime*5;
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
			if(hiz<=0){
				drm++;
			}
	}
	/// <summary>
	/// Picks a flagged cell uniformly: counts n flagged cells, draws k in 1..n and scans to the
	/// k-th, with i=hs ending the scan. A random neighbour is then drawn. Only an unflagged one is
	/// accepted, which moves the flag and empties that cell's code.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int boceksayi=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				boceksayi++;
			}
		}
		int drmi1=UnityEngine.Random.Range(1,boceksayi+1);
    boceksayi=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				boceksayi++;
				if(boceksayi==drmi1){
					bocekhucre1=i;
					i=hs;
				}
			}
		}
    bocegincevresinibul(bocekhucre1);
		if( hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm++;
		}
	}
	void bocekbaskabirhucreyegit(){
		hiz +=Time.deltaTime*5;
		// The bocek object moves over about 0.2 seconds, with hiz growing 5 per second.
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}
	void bocegincevresinibul(int s1){
	// Rebuilds jokercevresi around s1 and draws bocekhucre2 from its packed entries 1..jokerchs.
	jokerchs=0;
	jokercevresinisifirla();
	jokercevresinibul(s1);
	jokerchs=0;
	for(int j=1;j<9;j++){
		if(jokercevresi[j]>0){
			jokerchs++;
		}
	}
	bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}
	void kamerabolum1denbolum2ye(){
		// Both section pans run in about half a second. They reload dizitcy, because the landing
		// points belong to the new camera view, and then return to the target check.
		hiz +=Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position =Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	void kamerabolum2denbolum3ye(){
		hiz +=Time.deltaTime*2;
		GameObject.Find ("Main Camera").transform.position =Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Matches the finished piece at hc2 against each marker slot: same cell, slot still pending,
	/// and remainder equal to the required one. Code 31 on cell 10 fills slot 1, since hedef2[1] is
	/// 10 and hedef2kontrol1[1] is 1.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool drmh2x=false;

		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int j=1;j<=hedef2sayi;j++){

				if(hc2==hedef2[j] && hedef2kontrol[j]==0 && (hucrekod[hc2]%10)==hedef2kontrol1[j]){
					hedef2kontrol[j]=2;
					drmh2x=true;
				}
			}
		}
		return drmh2x;
	}
	/// <summary>
	/// Fixed landing points per section, used instead of the positions read from htc1..htc3.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if (bolum == 1) {
						dizitcy [1] = new Vector3 (-5.87f, -.11f, -8f);
						dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8f);
						dizitcy [3] = new Vector3 (-5.87f, -3.30f, -8f);

		}else if(bolum==2){
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8f);
		}
	}
	/// <summary>
	/// Hides the board HUD and the extra-moves controls, and shows the retry panel and counter
	/// display while the refill countdown runs.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;

		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Undoes hamlesifirlandipenceresi. It restores the HUD with the new move count and hides the
	/// panel, retry and counter objects.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext4").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=false;

		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;

		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;

		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;

	}
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		// Saves the board camera position so state 60 can return to it.
		kameranokta=GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position =new Vector3(-202.5f, -200f,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer> ().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;

		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;

		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		// The retry label is chosen by the PlayerPrefs string dilsecimi, with unknown values
		// keeping the default.
		string dilsecimi=PlayerPrefs.GetString("dilsecimi");
		if(dilsecimi!=null){
			switch(dilsecimi){
			case "ingilizce":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
			case "isponyalca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
			case "almanca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
			case "cince":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
				break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// reklam15saniye is set true only by ciceklerinilkhali and cleared just below. The
		// extra-moves button is therefore offered once per board; later panels arm only the retry
		// component.
		if(reklam15saniye==true){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled=true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled=true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1=0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;

		// The counter is refreshed before deciding whether retry is set to state 1 (empty) or
		// state 50.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm=1;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm=50;
		}
	}

	/// <summary>
	/// Refills the counter by whole periods of cansure seconds since canzaman. With sure 600 and
	/// 1450 seconds elapsed, fark1 is 250 and fark is 2. canzaman is moved to now minus 250 so the
	/// partial period carries over, and the counter grows by 2, capped at maxcansayisi. A full
	/// counter is left alone.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		int sure=PlayerPrefs.GetInt("cansure");
		double fark=0;
		double fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sure;
			fark-=fark1;
			fark/=sure;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-((int)fark1)).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",((int)(fark)));
			}
		}
	}
	void hedeftamamlandi(){
		// Destroys the board, HUD and particle objects that are not needed after the win, and
		// shows the completion panel and its continue button.
		GameObject.Find("Main Camera").transform.position=new Vector3(-231f, 3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// True only when hucrebocek is 0 at cells 28, 26, 25 and 23.
	/// </summary>
	bool bolum1kontrolet(){
		bool drmbolum1=false;
		if( hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			drmbolum1=true;
		}
		return drmbolum1;
	}
	/// <summary>
	/// True only when hucrebocek is 0 at cells 17, 19, 20 and 22.
	/// </summary>
	bool bolum2kontrolet(){
		bool drmbolum2=false;
		if( hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			drmbolum2=true;
		}
		return drmbolum2;
	}
	bool hedeftamamlandimikontrolet(){
		bool drmhedef=false;
		if( hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3] && hedefcs[4]<=hedeftcs[4]){
			drmhedef=true;
		}
		// The win path goes 24→25 and never reaches state 43, so the finishing move is subtracted
		// here.
		if(drmhedef){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return drmhedef;
	}
	/// <summary>
	/// Runs two machines each frame. drm1 animates the finished piece at hc2: lift, grow, fly,
	/// shrink, count, pause. drmbocek clears flagged neighbours of hc2. drm1 state 8 waits until
	/// drmbocek reaches 100, and only then hands control back with drm 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// Code 34 gives tckodu 4. The cell is emptied at once, so later scans no longer see it
			// as finished.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			// Moves the piece 8 units along z, toward the camera at z -10.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if(hedefyeriaynimi){
				tckodu=1;
			}
			// Starts the drmbocek machine. Its switch runs below in this same call, so its first
			// step happens this frame.
			drmbocek=1;
			drm1++;
			break;
		case 2:
			buyukluk +=Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// Grows at 11 per second from 1.3 to past 4, in about a quarter second.
			if(buyukluk>4){
				drm1++;
				hiz=0;
			}
			break;
		case 3:

			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur){
			hiz +=Time.deltaTime*5;
			buyukluk -=Time.deltaTime*4;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// Flies from the cell to dizitcy[tckodu] in 0.2 seconds while shrinking at 4 per
			// second.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
					drm1++;
				}
			}else{
				drm1++;
			}
			break;
		case 5:
			buyukluk -=Time.deltaTime*8;
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1++;
				}else{
					// Without flying, counting and particles are skipped and the machine goes
					// straight to the wait in state 8.
					drm1=8;
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			hedeftcs[tckodu]++;
			bool drm1x=false;
			bool drm1x1=false;
			bool drm1x2=false;
			bool drm1x3=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			if(tckodu==1){
				drm1x=true;
			}else if(tckodu==2){
				drm1x1=true;
			}
			if(tckodu==3){
				drm1x2=true;
			}
			if(tckodu==4){
				drm1x3=true;
			}
			efekpuantablosunda(drm1x,drm1x1,drm1x2,drm1x3);
			sayac=0;
			drm1++;
			break;
		case 7:
			sayac++;
			// About 56 frames of particle display before the effects are parked.
			if(sayac>55){
				efekleri1000gotur();
				drm1++;
			}
			break;
		case 8:
			if(drmbocek==100){
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		switch(drmbocek){
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			jokerchs=0;
			bool drmbocekx=false;
			// Counts the packed neighbours into jokerchs and notes whether any is flagged. With
			// none, drmbocek jumps to its finished value.
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					drmbocekx=true;
				}
				if(jokercevresi[j]>0){
					jokerchs++;
				}
			}
			if(drmbocekx==true){
				drmbocek=4;
			}else{
				drmbocek=20;
			}
			break;
		case 4:
			int drmbocekx1=0;
			for(int j=1;j<=jokerchs;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					drmbocekx1++;
					// One bocektop object is used per flagged neighbour, numbered from 1 with no
					// gaps and all starting at hc2.
					GameObject.Find("bocektop"+drmbocekx1.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek =0;
			drmbocek=40;
			break;
		case 40:
			hizbocek +=Time.deltaTime;
			int drmbocek1x=0;
			int drmbocekx11=0;
			int drmbocek11=1;
			for(int j=1;j<=jokerchs;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					drmbocek1x++;
					GameObject.Find("bocektop"+drmbocek1x.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[j]],hizbocek);
						if(drmbocekx11==0){
							drmbocekx11=jokercevresi[j];
							drmbocek11=drmbocek1x;
						}
				}
			}
			// Arrival of the first projectile, which shares hizbocek with the rest, ends the
			// flight after about one second.
			if(GameObject.Find("bocektop"+drmbocek11).transform.position==dizihucrenokta[drmbocekx11]){
				drmbocek=41;
			}
			break;
		case 41:
			for(int j=1;j<=jokerchs;j++){
				GameObject.Find("bocektop"+j.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek -=Time.deltaTime*1.5f;
			for(int j=1;j<9;j++){
				// Selects by object number, which is nonzero exactly for cells that carry a bocek
				// object.
				if(hucrebocekisimleri[jokercevresi[j]]>0){
				GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[j]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek++;
			}
			break;
		case 6:
			for(int j=1;j<9;j++){
				if(hucrebocekisimleri[jokercevresi[j]]>0){
				GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[j]]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[j]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi[j]]==1){
					hucrebocek[jokercevresi[j]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for(int j=1;j<=hs;j++){
				if(hucrebocek[j]==1){
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
		case 20:
			drmbocek=100;
			break;
		}
	}
	/// <summary>
	/// Must run before jokercevresinibul. A cell with fewer neighbours writes fewer slots, and
	/// stale entries from the previous centre would otherwise remain.
	/// </summary>
	void jokercevresinisifirla(){
		for(int j=1;j<9;j++){
			jokercevresi[j]=0;
		}
	}
	/// <summary>
	/// Fixed table of the cells next to s1, packed from slot 1, with 2 to 7 entries. Cell 10 gives
	/// 3, 4, 5, 11, 17, 16, 15. An s1 outside 1..40 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi [1] = 2;
			jokercevresi [2] = 9;
			break;
		case 2:
			jokercevresi [1] = 3;
			jokercevresi [2] = 9;
			jokercevresi [3] = 1;
			break;
		case 3:
			jokercevresi [1] = 4;
			jokercevresi [2] = 10;
			jokercevresi [3] = 2;
			break;

		case 4:
			jokercevresi [1] = 5;
			jokercevresi [2] = 11;
			jokercevresi [3] = 10;
			jokercevresi [4] = 3;
			break;

		case 5:
			jokercevresi [1] = 6;
			jokercevresi [2] = 11;
			jokercevresi [3] = 10;
			jokercevresi [4] = 4;
			break;

		case 6:
			jokercevresi [1] = 7;
			jokercevresi [2] = 11;
			jokercevresi [3] = 5;
			break;

		case 7:
			jokercevresi [1] = 8;
			jokercevresi [2] = 12;
			jokercevresi [3] = 6;
			break;

		case 8:
			jokercevresi [1] = 12;
			jokercevresi [2] = 7;
			break;

		case 9:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 14;
			jokercevresi [4] = 13;
			break;

		case 10:
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 5;
			jokercevresi [4] = 11;
			jokercevresi [5] = 17;
			jokercevresi [6] = 16;
			jokercevresi [7] = 15;
			break;

		case 11:
			jokercevresi [1] = 4;
			jokercevresi [2] = 5;
			jokercevresi [3] = 6;
			jokercevresi [4] = 18;
			jokercevresi [5] = 17;
			jokercevresi [6] = 16;
			jokercevresi [7] = 10;
			break;

		case 12:
			jokercevresi [1] = 7;
			jokercevresi [2] = 8;
			jokercevresi [3] = 20;
			jokercevresi [4] = 19;
			break;

		case 13:
			jokercevresi [1] = 9;
			jokercevresi [2] = 14;
			jokercevresi [3] = 22;
			jokercevresi [4] = 21;
			break;

		case 14:
			jokercevresi [1] = 9;
			jokercevresi [2] = 15;
			jokercevresi [3] = 23;
			jokercevresi [4] = 22;
			jokercevresi [5] = 21;
			jokercevresi [6] = 13;
			break;

		case 15:
			jokercevresi [1] = 10;
			jokercevresi [2] = 16;
			jokercevresi [3] = 24;
			jokercevresi [4] = 23;
			jokercevresi [5] = 22;
			jokercevresi [6] = 14;
			break;

		case 16:
			jokercevresi [1] = 10;
			jokercevresi [2] = 11;
			jokercevresi [3] = 17;
			jokercevresi [4] = 25;
			jokercevresi [5] = 24;
			jokercevresi [6] = 23;
			jokercevresi [7] = 15;
			break;

		case 17:
			jokercevresi [1] = 10;
			jokercevresi [2] = 11;
			jokercevresi [3] = 18;
			jokercevresi [4] = 26;
			jokercevresi [5] = 25;
			jokercevresi [6] = 24;
			jokercevresi [7] = 16;
			break;

		case 18:
			jokercevresi [1] = 11;
			jokercevresi [2] = 19;
			jokercevresi [3] = 27;
			jokercevresi [4] = 26;
			jokercevresi [5] = 25;
			jokercevresi [6] = 17;
			break;

		case 19:
			jokercevresi [1] = 12;
			jokercevresi [2] = 20;
			jokercevresi [3] = 28;
			jokercevresi [4] = 27;
			jokercevresi [5] = 26;
			jokercevresi [6] = 18;
			break;

		case 20:
			jokercevresi [1] = 12;
			jokercevresi [2] = 28;
			jokercevresi [3] = 27;
			jokercevresi [4] = 19;
			break;

		case 21:
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 22;
			jokercevresi [4] = 29;
			break;

		case 22:
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 15;
			jokercevresi [4] = 23;
			jokercevresi [5] = 29;
			jokercevresi [6] = 21;
			break;

		case 23:
			jokercevresi [1] = 14;
			jokercevresi [2] = 15;
			jokercevresi [3] = 16;
			jokercevresi [4] = 24;
			jokercevresi [5] = 30;
			jokercevresi [6] = 22;
			break;

		case 24:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 17;
			jokercevresi [4] = 25;
			jokercevresi [5] = 31;
			jokercevresi [6] = 30;
			jokercevresi [7] = 23;
			break;

		case 25:
			jokercevresi [1] = 16;
			jokercevresi [2] = 17;
			jokercevresi [3] = 18;
			jokercevresi [4] = 26;
			jokercevresi [5] = 31;
			jokercevresi [6] = 30;
			jokercevresi [7] = 24;
			break;

		case 26:
			jokercevresi [1] = 17;
			jokercevresi [2] = 18;
			jokercevresi [3] = 19;
			jokercevresi [4] = 27;
			jokercevresi [5] = 31;
			jokercevresi [6] = 25;
			break;

		case 27:
			jokercevresi [1] = 18;
			jokercevresi [2] = 19;
			jokercevresi [3] = 20;
			jokercevresi [4] = 28;
			jokercevresi [5] = 32;
			jokercevresi [6] = 26;
			break;

		case 28:
			jokercevresi [1] = 19;
			jokercevresi [2] = 20;
			jokercevresi [3] = 32;
			jokercevresi [4] = 27;
			break;

		case 29:
			jokercevresi [1] = 21;
			jokercevresi [2] = 22;
			jokercevresi [3] = 34;
			jokercevresi [4] = 33;
			break;

		case 30:
			jokercevresi [1] = 23;
			jokercevresi [2] = 24;
			jokercevresi [3] = 25;
			jokercevresi [4] = 31;
			jokercevresi [5] = 37;
			jokercevresi [6] = 36;
			jokercevresi [7] = 35;
			break;

		case 31:
			jokercevresi [1] = 24;
			jokercevresi [2] = 25;
			jokercevresi [3] = 26;
			jokercevresi [4] = 38;
			jokercevresi [5] = 37;
			jokercevresi [6] = 36;
			jokercevresi [7] = 30;
			break;

		case 32:
			jokercevresi [1] = 27;
			jokercevresi [2] = 28;
			jokercevresi [3] = 40;
			jokercevresi [4] = 39;
			break;

		case 33:
			jokercevresi [1] = 29;
			jokercevresi [2] = 34;
			break;

		case 34:
			jokercevresi [1] = 29;
			jokercevresi [2] = 35;
			jokercevresi [3] = 33;
			break;

		case 35:
			jokercevresi [1] = 30;
			jokercevresi [2] = 36;
			jokercevresi [3] = 34;
			break;

		case 36:
			jokercevresi [1] = 30;
			jokercevresi [2] = 31;
			jokercevresi [3] = 37;
			jokercevresi [4] = 35;
			break;

		case 37:
			jokercevresi [1] = 30;
			jokercevresi [2] = 31;
			jokercevresi [3] = 38;
			jokercevresi [4] = 36;
			break;

		case 38:
			jokercevresi [1] = 31;
			jokercevresi [2] = 39;
			jokercevresi [3] = 37;
			break;

		case 39:
			jokercevresi [1] = 32;
			jokercevresi [2] = 40;
			jokercevresi [3] = 38;
			break;

		case 40:
			jokercevresi [1] = 32;
			jokercevresi [2] = 39;
			break;

		}
	}
	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a so it can be called while
	/// jokercevresi is still being walked.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 9;
			break;
		case 2:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 1;
			break;
		case 3:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 2;
			break;

		case 4:
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 3;
			break;

		case 5:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 4;
			break;

		case 6:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 5;
			break;

		case 7:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 6;
			break;

		case 8:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 7;
			break;

		case 9:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 14;
			jokercevresi2a [4] = 13;
			break;

		case 10:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 4;
			jokercevresi2a [3] = 5;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 17;
			jokercevresi2a [6] = 16;
			jokercevresi2a [7] = 15;
			break;

		case 11:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 5;
			jokercevresi2a [3] = 6;
			jokercevresi2a [4] = 18;
			jokercevresi2a [5] = 17;
			jokercevresi2a [6] = 16;
			jokercevresi2a [7] = 10;
			break;

		case 12:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 8;
			jokercevresi2a [3] = 20;
			jokercevresi2a [4] = 19;
			break;

		case 13:
			jokercevresi2a [1] = 9;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 22;
			jokercevresi2a [4] = 21;
			break;

		case 14:
			jokercevresi2a [1] = 9;
			jokercevresi2a [2] = 15;
			jokercevresi2a [3] = 23;
			jokercevresi2a [4] = 22;
			jokercevresi2a [5] = 21;
			jokercevresi2a [6] = 13;
			break;

		case 15:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 24;
			jokercevresi2a [4] = 23;
			jokercevresi2a [5] = 22;
			jokercevresi2a [6] = 14;
			break;

		case 16:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 17;
			jokercevresi2a [4] = 25;
			jokercevresi2a [5] = 24;
			jokercevresi2a [6] = 23;
			jokercevresi2a [7] = 15;
			break;

		case 17:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 18;
			jokercevresi2a [4] = 26;
			jokercevresi2a [5] = 25;
			jokercevresi2a [6] = 24;
			jokercevresi2a [7] = 16;
			break;

		case 18:
			jokercevresi2a [1] = 11;
			jokercevresi2a [2] = 19;
			jokercevresi2a [3] = 27;
			jokercevresi2a [4] = 26;
			jokercevresi2a [5] = 25;
			jokercevresi2a [6] = 17;
			break;

		case 19:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 20;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 26;
			jokercevresi2a [6] = 18;
			break;

		case 20:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 28;
			jokercevresi2a [3] = 27;
			jokercevresi2a [4] = 19;
			break;

		case 21:
			jokercevresi2a [1] = 13;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 22;
			jokercevresi2a [4] = 29;
			break;

		case 22:
			jokercevresi2a [1] = 13;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 15;
			jokercevresi2a [4] = 23;
			jokercevresi2a [5] = 29;
			jokercevresi2a [6] = 21;
			break;

		case 23:
			jokercevresi2a [1] = 14;
			jokercevresi2a [2] = 15;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 24;
			jokercevresi2a [5] = 30;
			jokercevresi2a [6] = 22;
			break;

		case 24:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 17;
			jokercevresi2a [4] = 25;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 30;
			jokercevresi2a [7] = 23;
			break;

		case 25:
			jokercevresi2a [1] = 16;
			jokercevresi2a [2] = 17;
			jokercevresi2a [3] = 18;
			jokercevresi2a [4] = 26;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 30;
			jokercevresi2a [7] = 24;
			break;

		case 26:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 18;
			jokercevresi2a [3] = 19;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 25;
			break;

		case 27:
			jokercevresi2a [1] = 18;
			jokercevresi2a [2] = 19;
			jokercevresi2a [3] = 20;
			jokercevresi2a [4] = 28;
			jokercevresi2a [5] = 32;
			jokercevresi2a [6] = 26;
			break;

		case 28:
			jokercevresi2a [1] = 19;
			jokercevresi2a [2] = 20;
			jokercevresi2a [3] = 32;
			jokercevresi2a [4] = 27;
			break;

		case 29:
			jokercevresi2a [1] = 21;
			jokercevresi2a [2] = 22;
			jokercevresi2a [3] = 34;
			jokercevresi2a [4] = 33;
			break;

		case 30:
			jokercevresi2a [1] = 23;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 25;
			jokercevresi2a [4] = 31;
			jokercevresi2a [5] = 37;
			jokercevresi2a [6] = 36;
			jokercevresi2a [7] = 35;
			break;

		case 31:
			jokercevresi2a [1] = 24;
			jokercevresi2a [2] = 25;
			jokercevresi2a [3] = 26;
			jokercevresi2a [4] = 38;
			jokercevresi2a [5] = 37;
			jokercevresi2a [6] = 36;
			jokercevresi2a [7] = 30;
			break;

		case 32:
			jokercevresi2a [1] = 27;
			jokercevresi2a [2] = 28;
			jokercevresi2a [3] = 40;
			jokercevresi2a [4] = 39;
			break;

		case 33:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 34;
			break;

		case 34:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 35;
			jokercevresi2a [3] = 33;
			break;

		case 35:
			jokercevresi2a [1] = 30;
			jokercevresi2a [2] = 36;
			jokercevresi2a [3] = 34;
			break;

		case 36:
			jokercevresi2a [1] = 30;
			jokercevresi2a [2] = 31;
			jokercevresi2a [3] = 37;
			jokercevresi2a [4] = 35;
			break;

		case 37:
			jokercevresi2a [1] = 30;
			jokercevresi2a [2] = 31;
			jokercevresi2a [3] = 38;
			jokercevresi2a [4] = 36;
			break;

		case 38:
			jokercevresi2a [1] = 31;
			jokercevresi2a [2] = 39;
			jokercevresi2a [3] = 37;
			break;

		case 39:
			jokercevresi2a [1] = 32;
			jokercevresi2a [2] = 40;
			jokercevresi2a [3] = 38;
			break;

		case 40:
			jokercevresi2a [1] = 32;
			jokercevresi2a [2] = 39;
			break;

		}
	}
	/// <summary>
	/// Finished means a code in 31..49, the same range the other finished checks use.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool drmx=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			drmx=true;
		}
		return drmx;
	}
	/// <summary>
	/// Merges hc1 into hc2. The hc1 piece is parked and its cell emptied, and hc2 gains 10 and
	/// takes the material of its new tier. Code 12 becomes 22 and uses mat[2+12]. Codes from 40 up
	/// keep their old material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
		}
	}
	/// <summary>
	/// When only hc2 holds 100, hc2 takes hc1's code and the two cells swap object numbers. The
	/// moved object then stays on hc2 and the code-100 object is what cicegibirlestir parks. A
	/// code-3 piece moved onto a 100 ends as 13.
	/// </summary>
	int hamleyikontrolet(){
		int drmx=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			drmx=2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int ghc=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=ghc;

			}
			drmx=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){
		drmx=1;
		}
		return drmx;
	}
	/// <summary>
	/// List version of the marker check for the finished pieces around a burst. Every matching
	/// pending slot is set to 2.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool drmx=false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j] && (hucrekod[jokercevresitamamlanancicek[i]]%10)==hedef2kontrol1[j] && hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					drmx=true;
				}
			}
		}
		return drmx;
	}
	/// <summary>
	/// Packs the finished neighbours into jokercevresitamamlanancicek and sets
	/// tamamlananciceksayisi. It also picks each piece's landing point from its remainder: code 42
	/// flies to dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool drmx=false;
		int drmx1=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50 ){
				drmx=true;
				jokercevresitamamlanancicek[drmx1]=jokercevresi[i];
				tamamlananciceksayisi=drmx1;
				drmx1++;
			}
		}
		if(drmx==true){
			for(int i=1;i<=tamamlananciceksayisi;i++){
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return drmx;
	}
	/// <summary>
	/// Used when pieces are not flown: the finished neighbours are simply emptied and nothing is
	/// counted.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int	i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50 ){
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	/// <summary>
	/// Counts each finished neighbour in its slot, or in slot 1 when hedefyeriaynimi is set. It
	/// empties the cell and plays the particles of the slots hit.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool drmx=false;
		bool drmx1=false;
		bool drmx2=false;
		bool drmx3=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50 ){
				if(hedefyeriaynimi){
					drmx=true;
					hedeftcs[1]++;
				}else{
				hedeftcs[hucrekod[jokercevresi[i]]%10]++;
				if(hucrekod[jokercevresi[i]]%10==1){
						drmx=true;
				}
				if(hucrekod[jokercevresi[i]]%10==2){
					drmx1=true;
				}
				if(hucrekod[jokercevresi[i]]%10==3){
					drmx2=true;
				}
				if(hucrekod[jokercevresi[i]]%10==4){
					drmx3=true;
				}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(drmx,drmx1,drmx2,drmx3);
	}
	/// <summary>
	/// Moves the four particle objects onto the landing points and plays only the flagged ones. It
	/// then rewrites each HUD text as required/achieved, such as "1/0".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		GameObject.Find("particlecicektamamlandi3").transform.position=dizitcy[4];
		if(efek1){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3){
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		if(efek4){
			GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text=hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();

	}
	/// <summary>
	/// Moves the nonzero queue entries toward the front and counts the occupied slots 1..14. It
	/// then appends every code-100 neighbour of the current centre and returns true if it added
	/// any.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool drmx=false;
		int drmx1=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				drmx1++;
				jokercevjoker[drmx1]=jokercevjoker[i];
			}
		}
		drmx1=0;
		for(int i=1;i<15;i++){
			if(jokercevjoker[i]>0){
				drmx1++;
			}
		}
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				drmx1++;
				jokercevjoker[drmx1]=jokercevresi[i];
				drmx=true;
			}
		}
		return drmx;
	}
	/// <summary>
	/// Each frame moves every piece a fraction hiz of its remaining distance, with hiz growing 7
	/// per second. The pieces speed up and land once hiz reaches 1. Arrival of piece 1 advances
	/// drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz +=Time.deltaTime*7;
		buyukluk -=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(!hedefyeriaynimi){
		if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){

			drm++;
			}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
				
				drm++;
			}
		}
	}
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			// Pulls piece i back by i units on z, so the flying pieces sit at different depths.
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk +=Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -=Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// A piece that shrinks to zero or below is parked at once, so a later negative scale
			// is not shown.
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Sends one effect from s1 to each neighbour over about one second. Arrival of effect 1 parks
	/// them all and advances drm.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Builds the burst neighbourhood in jokercevresi and jokerchs, which states 302 to 330 then
	/// use. It hides the burst pieces: with s2 true both pieces of the move, otherwise only the
	/// piece on s1. It places effect objects at s1 and parks the unused ones up to 8.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int j=1;j<9;j++){
			if(jokercevresi[j]>0){
				jokerchs++;
			}
		}
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		if(s2){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			// Only codes 1..49 are raised, so empty cells (0) and code-100 pieces stay as they
			// are.
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Same tiering as cicegibirlestir: tens use +6, twenties +12 and thirties +18 on code % 10.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];
		}
	}
	void boshucreyeyenicicekata(){
		int drmx=0;
		int drm1x=0;
		int drm1x1=0;
		// The section sets the spawn range: bolum 0 uses all cells 1..40, 1 uses 23..40, 2 uses
		// 17..22 and 3 uses 1..16.
		if(bolum==0){
		drm1x=1;
		drm1x1=hs;
		}else if(bolum==1){
			drm1x=23;
			drm1x1=hs;
		}else if(bolum==2){
			drm1x=17;
			drm1x1=22;
		}else if(bolum==3){
			drm1x=1;
			drm1x1=16;
		}
		for(int j=0;j<=hs;j++){
			boshucrelerisec[j]=0;
		}
		for(int j=drm1x;j<=drm1x1;j++){
			if(bocekvar==false){
				if(hucrekod[j]==0){
					drmx++;
					boshucrelerisec[drmx]=j;
				}
			}else{
				if(hucrekod[j]==0 && hucrebocek[j]==0){
					drmx++;
					boshucrelerisec[drmx]=j;
				}
			}
		}
		// A piece is placed only when at least two candidate cells were found. The cell is random
		// among them and the code is random in 1..renksayisi.
		if(drmx>1){
			drmx=UnityEngine.Random.Range(1,drmx+1);
			drmx=boshucrelerisec[drmx];
			hucrekod[drmx]=UnityEngine.Random.Range(1,renksayisi+1);
			// Half the time jokersirasi grows. Every fourth growth replaces the code with 100.
			int drm1=UnityEngine.Random.Range(1,3);
			switch(drm1){
			case 1:
				break;
			case 2:
				jokersirasi++;
				if((jokersirasi%4)==0){
					hucrekod[drmx]=100;
				}
				break;
			}
			if(hucrekod[drmx]==100){
				GameObject.Find("c"+hucrecicekisimleri[drmx]).GetComponent<Renderer>().material=mat[0];
			}else{
				GameObject.Find("c"+hucrecicekisimleri[drmx]).GetComponent<Renderer>().material=mat[hucrekod[drmx]];
			}
			GameObject.Find("c"+hucrecicekisimleri[drmx]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[drmx]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255/255f,0/255f,0/255f,.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255/255f,255/255f,0/255f,.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0/255f,255/255f,0/255f,.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0/255f,255/255f,255/255f,.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0/255f,0/255f,255/255f,.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255/255f,0/255f,255/255f,.6f);
				break;
			}
			GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[drmx].ToString()).transform.position=dizihucrenokta[drmx];
		}
	}
	/// <summary>
	/// Moves hc1's code and object to the empty hc2. hc1 gets hc2's parked object number in
	/// exchange, so each object number stays on exactly one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int drmx=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=drmx;
	}
	void cicegih1denh2hareketettir(){
		// The slide takes about 0.09 seconds, with hiz growing 11 per second. The helper bumps drm
		// on arrival.
		hiz +=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm++;
		}
	}
	void cicegih2denh1hareketettir(){
		hiz +=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle colour from the remainder and plays the particles only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255/255f,0/255f,0/255f,.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255/255f,255/255f,0/255f,.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0/255f,255/255f,0/255f,.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0/255f,255/255f,255/255f,.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0/255f,0/255f,255/255f,.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255/255f,0/255f,255/255f,.6f);
			break;
		}
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 by matching hareketlicicek against each cell's object name, then reads hc2 from a
	/// fixed table by myonu. From cell 10, direction 2 gives 16 and direction 4 gives 0, meaning
	/// blocked. myonu is cleared afterwards.
	/// </summary>
	void hareketlicicekneredennereye(){
		for(int j=1;j<=hs;j++){
			if(hareketlicicek=="c"+hucrecicekisimleri[j].ToString()){
				hc1=j;
			}
		}
		switch(hc1){
		case 1:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=9;
				break;
			case 3:
				hc2=2;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 2:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=3;
				break;
			case 4:
				hc2=1;
				break;
			}
			break;
		case 3:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=4;
				break;
			case 4:
				hc2=2;
				break;
			}
			break;
		case 4:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=10;
				break;
			case 3:
				hc2=5;
				break;
			case 4:
				hc2=3;
				break;
			}
			break;
		case 5:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=11;
				break;
			case 3:
				hc2=6;
				break;
			case 4:
				hc2=4;
				break;
			}
			break;
		case 6:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=7;
				break;
			case 4:
				hc2=5;
				break;
			}
			break;
		case 7:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=8;
				break;
			case 4:
				hc2=6;
				break;
			}
			break;
		case 8:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=12;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=7;
				break;
			}
			break;
		case 9:
			switch(myonu){
			case 1:
				hc2=1;
				break;
			case 2:
				hc2=13;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 10:
			switch(myonu){
			case 1:
				hc2=4;
				break;
			case 2:
				hc2=16;
				break;
			case 3:
				hc2=11;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 11:
			switch(myonu){
			case 1:
				hc2=5;
				break;
			case 2:
				hc2=17;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=10;
				break;
			}
			break;
		case 12:
			switch(myonu){
			case 1:
				hc2=8;
				break;
			case 2:
				hc2=20;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 13:
			switch(myonu){
			case 1:
				hc2=9;
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=14;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 14:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=22;
				break;
			case 3:
				hc2=15;
				break;
			case 4:
				hc2=13;
				break;
			}
			break;
		case 15:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=23;
				break;
			case 3:
				hc2=16;
				break;
			case 4:
				hc2=14;
				break;
			}
			break;
		case 16:
			switch(myonu){
			case 1:
				hc2=10;
				break;
			case 2:
				hc2=24;
				break;
			case 3:
				hc2=17;
				break;
			case 4:
				hc2=15;
				break;
			}
			break;
		case 17:
			switch(myonu){
			case 1:
				hc2=11;
				break;
			case 2:
				hc2=25;
				break;
			case 3:
				hc2=18;
				break;
			case 4:
				hc2=16;
				break;
			}
			break;
		case 18:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=26;
				break;
			case 3:
				hc2=19;
				break;
			case 4:
				hc2=17;
				break;
			}
			break;
		case 19:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=27;
				break;
			case 3:
				hc2=20;
				break;
			case 4:
				hc2=18;
				break;
			}
			break;
		case 20:
			switch(myonu){
			case 1:
				hc2=12;
				break;
			case 2:
				hc2=28;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=19;
				break;
			}
			break;
		case 21:
			switch(myonu){
			case 1:
				hc2=13;
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=22;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 22:
			switch(myonu){
			case 1:
				hc2=14;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=23;
				break;
			case 4:
				hc2=21;
				break;
			}
			break;
		case 23:
			switch(myonu){
			case 1:
				hc2=15;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=24;
				break;
			case 4:
				hc2=22;
				break;
			}
			break;
		case 24:
			switch(myonu){
			case 1:
				hc2=16;
				break;
			case 2:
				hc2=30;
				break;
			case 3:
				hc2=25;
				break;
			case 4:
				hc2=23;
				break;
			}
			break;
		case 25:
			switch(myonu){
			case 1:
				hc2=17;
				break;
			case 2:
				hc2=31;
				break;
			case 3:
				hc2=26;
				break;
			case 4:
				hc2=24;
				break;
			}
			break;
		case 26:
			switch(myonu){
			case 1:
				hc2=18;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=27;
				break;
			case 4:
				hc2=25;
				break;
			}
			break;
		case 27:
			switch(myonu){
			case 1:
				hc2=19;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=28;
				break;
			case 4:
				hc2=26;
				break;
			}
			break;
		case 28:
			switch(myonu){
			case 1:
				hc2=20;
				break;
			case 2:
				hc2=32;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=27;
				break;
			}
			break;
		case 29:
			switch(myonu){
			case 1:
				hc2=21;
				break;
			case 2:
				hc2=33;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 30:
			switch(myonu){
			case 1:
				hc2=24;
				break;
			case 2:
				hc2=36;
				break;
			case 3:
				hc2=31;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 31:
			switch(myonu){
			case 1:
				hc2=25;
				break;
			case 2:
				hc2=37;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=30;
				break;
			}
			break;
		case 32:
			switch(myonu){
			case 1:
				hc2=28;
				break;
			case 2:
				hc2=40;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 33:
			switch(myonu){
			case 1:
				hc2=29;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=34;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 34:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=35;
				break;
			case 4:
				hc2=33;
				break;
			}
			break;
		case 35:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=36;
				break;
			case 4:
				hc2=34;
				break;
			}
			break;
		case 36:
			switch(myonu){
			case 1:
				hc2=30;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=37;
				break;
			case 4:
				hc2=35;
				break;
			}
			break;
		case 37:
			switch(myonu){
			case 1:
				hc2=31;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=38;
				break;
			case 4:
				hc2=36;
				break;
			}
			break;
		case 38:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=39;
				break;
			case 4:
				hc2=37;
				break;
			}
			break;
		case 39:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=40;
				break;
			case 4:
				hc2=38;
				break;
			}
			break;
		case 40:
			switch(myonu){
			case 1:
				hc2=32;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=39;
				break;
			}
			break;
		}
		myonu=0;
	}

	/// <summary>
	/// Spends one unit of the counter. When the counter drops from maxcansayisi to one below it,
	/// canzaman is stamped so the refill period starts. It then rebuilds the board and HUD. When
	/// the counter is already 0 nothing is stored, and false sends Update to the waiting path.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool drmx=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{
			drmx=false;
		}
		return drmx;
	}
	/// <summary>
	/// Sets the companion components' state fields to 0 and shows the HUD with the current moves
	/// and required/achieved texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level46kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level46kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level46kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("htext4").GetComponent<MeshRenderer> ().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text=hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();
	}
	/// <summary>
	/// Parks the four particle objects and stops them, so the next efekpuantablosunda call starts
	/// from a stopped system.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi3").transform.position=new Vector3(1000,1000,1000);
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
	/// Rebuilds the board for a new attempt. It sets the level parameters and the four marker slots
	/// at cells 10, 11, 30 and 31, which need remainders 1 to 4. It then resets every cell, gives
	/// each a random code, flags four cells, places twelve code-100 pieces and shows the objects.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=30;
		hedef1yerinegotur=false;
		hedefyeriaynimi=false;
		bocekvar=true;
		bolum=0;
		hangihedef=2;
		hedefcs [1] = 1;
		hedefcs [2] = 1;
		hedefcs [3] = 1;
		hedefcs [4] = 1;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye=true;
		hedef2[1]=10;
		hedef2[2]=11;
		hedef2[3]=30;
		hedef2[4]=31;
		hedef2kontrol[1]=0;
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol1[1]=1;
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=4;

		if(hangihedef==2){
		for(int i=1;i<=hedef2sayi;i++){
			GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(1,1,1);
			// Each marker and its base sit on their cell, offset in z: the marker by -1, the base
			// by +0.5.
			GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];

			GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,-1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0,0,.5f);


		}
		}
		jokersirasi=0;

		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			hucrekod[i]=0;
			// Object c-i starts on cell i. Later moves only swap these numbers between cells.
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;//boceksuz
		}
		// Index 0 must stay 0, because empty neighbour slots read hucrekod[0].
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++){
		hucrekod[i]=UnityEngine.Random.Range(1,renksayisi+1);
		}
		if(bocekvar==true){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;//boceksuz

				}
				hucrebocek[1]=1;
			hucrebocek[8]=1;
			hucrebocek[33]=1;
			hucrebocek[40]=1;
			int dx=0;
			// Flagged cells start empty. Their bocek object numbers are 1, 2, 3, 4 in cell order,
			// which is the order the bocek objects are placed below.
			for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
					hucrekod[i]=0;
					dx=dx+1;
					hucrebocekisimleri[i]=dx;
				}
			}

		}


		hucrekod[9]=100;
		hucrekod[12]=100;
		hucrekod[29]=100;
		hucrekod[32]=100;
		hucrekod[4]=100;
		hucrekod[5]=100;
		hucrekod[15]=100;
		hucrekod[18]=100;
		hucrekod[23]=100;
		hucrekod[26]=100;
		hucrekod[36]=100;
		hucrekod[37]=100;
		// At this point codes are only 1..4 or 100, so only mat[code] and mat[0] apply.
		for(int i=1;i<=hs;i++){
			if(hucrekod[i]==100){
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
			}else if(hucrekod[i]>20){
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
			}else if(hucrekod[i]>10){
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
			}else{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];
			}
			if(hucrekod[i]>0 && hucrekod[i]!=9){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];
			}
		}
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i.ToString()).transform.localScale=new Vector3(0.6f,0.6f,0.6f);
		}
		int bocek1x=1;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+bocek1x.ToString()).transform.position=dizihucrenokta[i];
				bocek1x++;
			}
		}
		// The markers' fly start is their cell position moved 10 units along -z, the start point
		// drmh2 state 3 interpolates from.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		efekleri1000gotur();
	}
}
