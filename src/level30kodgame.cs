/*
 * Runs a 40-cell merge puzzle with bugs and jokers as a state machine that moves one step per
 * frame. Update first advances the main state drm and then, in the same frame, three side
 * machines: drmbocek1, drmbocek2 and drmh2. Several main states wait until one of those returns to
 * 0. A move goes like this: input sets myonu, a direction table turns it into a target cell, and
 * the flower slides there. It then bounces back, fills an empty cell, or merges and adds 10 to the
 * target's code. A code of 31–49 is a completed flower, which clears the bugs next to it. Two
 * jokers merging hit every neighbour and set off neighbouring jokers through a queue. Lives live
 * in PlayerPrefs and regenerate over time, and the counters hiz, buyukluk and sayac are shared by
 * every animated state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level30kodgame : MonoBehaviour {

	/// <summary>
	/// Camera position saved when the out-of-moves window opens; state 60 puts the camera back here
	/// so play resumes on the same view.
	/// </summary>
	private Vector3 kameranokta;
	
	/// <summary>
	/// Destinations for completed flowers, indexed 1 to 4 by a flower's colour digit (code % 10).
	/// They are re-read from the htc1–htc4 objects after every camera move.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera waypoints. [0] is the play view used when the intro pan is skipped, [1]→[2]→[3] is
	/// the intro pan, and [3]→[4]→[5] are the pans between board sections.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	private int[] hedefcs = new int[5];
	/// <summary>
	/// Completed flowers counted per goal slot 1 to 4; board setup resets them to 0.
	/// </summary>
	private int[] hedeftcs = new int[5];
	
	/// <summary>
	/// Number of second-goal slots in use; slots 1 to 4 are read and slot 0 stays empty.
	/// </summary>
	private int hedef2sayi = 4;
	/// <summary>
	/// Cell number of each second-goal slot. hedef2kontrol1 gives the colour digit a completed
	/// flower on that cell must have. hedef2kontrol gives the slot state: 0 open, 2 matched and
	/// animating, 1 done.
	/// </summary>
	private int[] hedef2 = new int[7];
	private int[] hedef2kontrol = new int[7];
	private int[] hedef2kontrol1 = new int[7];
	private Vector3[] hedef2cicekyerleri = new Vector3[7];
	/// <summary>
	/// Normal scale of a flower object; every grow or shrink animation starts from this value or
	/// returns objects to it.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;

	/// <summary>
	/// Step of the intro camera pan: 1 pans, 2 waits ten frames, 3 pans on and then advances drm.
	/// </summary>
	private int ky = 1;
	/// <summary>
	/// World position of each cell 1 to 40, captured once in Awake before the c-objects are parked
	/// away.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];
	/// <summary>
	/// Which c-object sits on each cell. It starts as the identity (cell i shows ci) and is only
	/// ever changed by swapping two entries. It therefore stays a permutation, and every object
	/// belongs to exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];
	/// <summary>
	/// Cell code: 0 means empty or under a bug, 1 to renksayisi a base colour, plus 10 per added
	/// leaf; 31 to 49 is a completed flower and 100 a joker. Slot 0 stays 0 because unused
	/// neighbour slots hold 0 and are looked up here.
	/// </summary>
	private int[] hucrekod = new int[41];
	/// <summary>
	/// 1 where a bug sits. Slot 0 stays 0, so lookups through unused neighbour slots read as no
	/// bug.
	/// </summary>
	private int[] hucrebocek = new int[41];
	/// <summary>
	/// Number of the bocekN object on each bug cell, 0 elsewhere. Board setup numbers them 1 to 12
	/// in ascending cell order.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];
	/// <summary>
	/// Scratch list of cells that may receive a new flower, filled from slot 1.
	/// </summary>
	private int[] boshucrelerisec = new int[41];
	/// <summary>
	/// Queue of joker cells still to be set off in a chain, slots 1 to 15, where 0 means free.
	/// </summary>
	private int[] jokercevjoker = new int[41];
	/// <summary>
	/// Destination of each completed neighbour flower, copied from dizitcy by its colour digit.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, in slots 1 to 8; slots past that
	/// cell's neighbour count are 0. The joker, completion and bug-moving code all share this
	/// buffer, so each refills it before reading.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed neighbour cells of the current joker, packed from slot 1; tamamlananciceksayisi
	/// holds how many.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Number of cells. Cells are numbered 1 to 40 in five rows of eight.
	/// </summary>
	private int hs = 40;
	/// <summary>
	/// True while any cell holds a bug; recomputed after each removal. It routes states 5 and 41
	/// and the choice of cells for new flowers.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Step of the bug sequence run inside tamamlanancicekyerinegit after a flower completes; 100
	/// tells drm1 step 8 that it has finished.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Step of the side machine in Update that removes bugs on a joker's neighbour cells; 0 is
	/// idle, and several joker states wait for it.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Step of the side machine that fires projectiles from completed flowers around a joker at
	/// adjacent bugs and removes those bugs; 0 is idle.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// Flower materials: [0] is the joker, then six per tier. A code uses mat[code] for base
	/// colours, mat[code%10+6] for 11–19, mat[code%10+12] for 21–29 and mat[code%10+18] for 31–39.
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// Bug materials for bocekseviye 1 to 5; slot 0 is not filled.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Scale of the second-goal icons during drmh2; h2hiz below is their Lerp progress.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Bug scale while bugs shrink in drmbocek and drmbocek1, and the Lerp progress of projectiles
	/// in drmbocek.
	/// </summary>
	private float hizbocek;
	/// <summary>
	/// Projectile Lerp progress and then bug scale in drmbocek2.
	/// </summary>
	private float hizbocek2;
	/// <summary>
	/// Board section. It picks the spawn range in boshucreyeyenicicekata, the section test in state
	/// 19, and whether the intro pan runs.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts spawns that rolled a 2; every fourth count makes a joker.
	/// </summary>
	private int jokersirasi;
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of filled slots in jokercevresi, recounted after each jokercevresinibul call. Corner
	/// cells have 3 neighbours, other edge cells 5 and inner cells 8.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state of Update. Values 0 and 52 have no case, so the main switch does nothing while
	/// drm holds them.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower goes to destination 1 instead of the one for its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Step of tamamlanancicekyerinegit; state 16 sets it to 1 before state 18 starts calling that
	/// method each frame.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Step of the second-goal icon animation in Update; 0 is idle.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Moves left; shown in hamletext.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// True only while state 6 waits for a move.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction: 1 targets cell − 8, 2 cell + 8, 3 cell + 1 and 4 cell − 1. It is reset to 0
	/// once used.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the c-object being moved; hareketlicicekneredennereye maps it back to a cell through
	/// hucrecicekisimleri.
	/// </summary>
	public string hareketlicicek;
	private int can;
	/// <summary>
	/// Shared scale used by the completed-flower grow and shrink steps.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Goal slot (colour digit) of the flower leaving in tamamlanancicekyerinegit.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// Goal type; only the value 2 turns on the second-goal checks. Board setup sets 1.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Bug level from 1 to 5. It rises after each move that removes no bug. At 5 a bug moves onto a
	/// neighbouring flower and the level drops back to 1.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// Number of base colours for new and initial flowers; 3 gives codes 1 to 3.
	/// </summary>
	private int renksayisi;
	private int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Source and target cell of the current move; hc2 of 0 means the move is not allowed.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared Lerp progress for camera pans, flower slides and effects. Each state that starts such
	/// an animation sets it to 0 first; bug eating reuses it as a scale.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Shared frame counter for the fixed waits.
	/// </summary>
	private int sayac;
	/// <summary>
	/// True after each board reset and cleared when the out-of-moves window opens. The extra-moves
	/// button is therefore offered only the first time moves run out on a board.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	private double fark1;
	/// <summary>
	/// Seconds per regained life, read from PlayerPrefs cansure for the countdown in state 202.
	/// </summary>
	private int sure;
	/// <summary>
	/// Joker cell currently being set off in a chain.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their goal slot and are counted in hedeftcs; when false
	/// they only shrink away. Board setup sets false.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Bug count taken by kalanboceksayisiniyazdir in state 5 at the start of a move; state 400
	/// compares it with the count after the move.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Source and target cell of a bug that moves at level 5.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	/// <summary>
	/// Up to 16 projectile pairs. The same slot holds the source completed-flower cell here and the
	/// target bug cell in bocektopnereye.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour buffer, so a completed flower's neighbours can be read without overwriting
	/// jokercevresi while it is being walked.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Maps a language key to an index for the retry label; built on first use and shared by all
	/// instances.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;
	/// <summary>
	/// Reads every position and material it needs from scene objects by name, then parks or hides
	/// them. Later code finds a cell's flower object as "c" plus hucrecicekisimleri.
	/// </summary>
	void Awake () {

		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		hedef2cicekyerleri [1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find ("hedef2cicek6").transform.position;
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10f);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera [3] = new Vector3 (0.3f,-5f, -10f);
		dizicamera [4] = new Vector3 (0.3f,2.22f, -10f);
		dizicamera [5] = new Vector3 (0.3f,11.5f, -10f);
		dizicamera [6] = new Vector3 (0.3f,15f, -10f);
		// Parks the camera away from the board waypoints until state 2 or the intro pan places it.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);
		hamlezamani = false;
		renksayisi = 3;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		mat[0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
		mat[1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat[2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat[3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat[4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat[5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat[6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat[7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat[8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat[9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat[10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat[11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat[12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat[13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat[14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat[15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat[16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat[17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat[18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat[19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat[20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat[21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat[22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat[23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat[24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;
		matbocek [1] = GameObject.Find ("mbocek1").GetComponent<Renderer> ().material;
		matbocek [2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
		matbocek [3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material;
		matbocek [4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;
		// Fills dizitcy before any flower can complete.
		tamamlananciceklerinyerleri ();
		// Records each cell position, then moves the object to (1000,1000,1000), the off-board
		// spot used throughout to hide objects.
		for(int i=1; i <= hs; ++i){
		dizihucrenokta[i] = GameObject.Find("c"+i).transform.position;
		GameObject.Find("c"+i).transform.position = new Vector3(1000f,1000f,1000f);																
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer> ().enabled = false;
     }
	
	/// <summary>
	/// Copies the current world positions of htc1–htc4 into dizitcy[1..4]. It is called again after
	/// each camera pan, so flowers fly to where the icons are now.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
		dizitcy [3] = GameObject.Find ("htc3").transform.position;
		dizitcy [4] = GameObject.Find ("htc4").transform.position;
	}
    void Start () {
	  Destroy(GameObject.Find("materyaller"));
     }
	 
	/// <summary>
	/// Lerp clamps its factor to 1, so once hiz reaches 1 the camera sits exactly on the end
	/// waypoint, and that equality ends each leg. Leg 1 lasts 2 seconds (deltaTime/2 per frame) and
	/// leg 3 half a second.
	/// </summary>
	void kamerayihareketettir(){
	switch (ky){
	case 1:
		hiz +=Time.deltaTime/2f;
		GameObject.Find ("Main Camera").transform.position=Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera [2]){
         sayac=0;
		 ky =2;
		 hiz=0f;
		}
	break;
	case 2:
		++sayac;
		// Holds the view for ten frames before the second leg.
		if (sayac > 10) {
			ky = 3;
			hiz = 0f;
		}
	break;
	case 3:
		hiz +=Time.deltaTime*2f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
		if(GameObject.Find ("Main Camera").transform.position == dizicamera [3]){
		 // Advances drm from 3 to 4, which stops state 3 from calling this method again.
		 ++drm;
		}
	 break;
	 }
	}
	
	/// <summary>
	/// Runs the main state machine and then the three side machines in the same frame. A state
	/// usually does one step and sets the next one; animated states stay put until their helper
	/// increments drm.
	/// </summary>
	void Update () {
	switch(drm){
	case 1:
	// Spends a life and resets the board; with no life left it goes to the waiting screen at 200.
	if(cansayisinibirAzalt ()==true){
	drm=2;
	 }else{
	 drm=200;
	}
	break;
	case 2:
	GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
	GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
	// Right after state 1, bolum is 0 (set by ciceklerinilkhali), so play starts at dizicamera[0];
	// the intro pan runs only when bolum is 1.
	if(bolum==1){
	hiz=0f;
	ky =1;
	drm=3;
	}else{
	drm=4;
	GameObject.Find ("Main Camera").transform.position=dizicamera [0];
	}															  
	break;
	case 3:
	kamerayihareketettir ();
	break;
	case 4:
	// Resets the state fields of the extra-move button, retry button and ad component before play.
	GameObject.Find ("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm=0;
	GameObject.Find ("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm1=0;
	GameObject.Find ("Tekraroyna").GetComponent<level30kodtektaroyna>().drm=0;
	GameObject.Find ("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1=0;
	GameObject.Find ("script").GetComponent<level30kodReklam>().reklam=0;
	tamamlananciceklerinyerleri();	
	drm=5;
	break;
	case 5:
	// Refreshes the remaining-bug display, which also stores boceksayisi for the comparison in
	// state 400.
	if(bocekvar==true){
	 kalanboceksayisiniyazdir();																		
	}
	hamlezamani=true;
	drm=6;
	break;
	case 6:
	// A direction above 0 closes input at once and starts the move.
	if(myonu>0){
	 hamlezamani=false;																  
	 drm=7;
	}
	break;
	case 7:
	// Turns the moved object's name and myonu into hc1 and hc2. A direction that is not allowed
	// returns to state 5 without spending a move.
	hareketlicicekneredennereye();																						  
	if(hc2==0){
	myonu=0;
	drm=5;
	}else{
	drm =8;
	}
	break;
	case 8:	
	// Sets the particle colours by colour digit for the moving cell and the target cell before the
	// slide.
	cicekparticlerenkbelirle(hc1);
	if(hc2 > 0){
	cicekparticlerenkbelirle(hc2);
	}
	hiz=0f;
	drm=9;
	// Shifts the target's object one unit along z; state 10 shifts it back.
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
	break;
	case 9:
	cicegih1denh2hareketettir();
	break;
	case 10:
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);
	// A bug on the target sends the flower back, an empty target takes the flower, and anything
	// else is tested as a merge.
	if(hucrebocek[hc2]==1){
	drm=35;
	}else 
	if(hucrekod[hc2]==0){
	drm=40;
	}else{
	drm=15;
	}
	break;
	case 15:
	// hamleyikontrolet is called again in the else-if. When hc2 held the joker, the first call has
	// already copied hc1's code into hc2, so the second call returns 1 through the equal-codes
	// test.
	if(hamleyikontrolet ()==2){																									
	drm=300;
	}else if(hamleyikontrolet ()==1){
	drm=16;
	}else{
	drm=35;																   
	}
	break;
	case 16:
	cicegibirlestir();
	// A result of 31 to 49 is a completed flower and starts its exit; other results go on to the
	// bug and spawn steps at 41.
	if(hucrekod[hc2]>30 && hucrekod[hc2] < 50){
	drm=17;
	drm1=1;
	}else{
	drm=41;
	}
	break;
	case 17:
	// With the second goal active, marks a matching slot so drmh2 animates it while the completion
	// runs.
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
	tamamlanancicekyerinegit();
	break;
	case 19:
	// Routes by section: 0 and 3 go to the win check (3 through 504), while 1 and 2 first test
	// whether their section is clear. When the second goal is active, each case waits until drmh2
	// is back at 0.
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
	case 500:// bolum1 halinin kontrolu 
	// When cells 23, 25, 26 and 28 are bug-free, pans to the next section, which then returns to
	// the win check.
	if(bolum1kontrolet()==true){
	bolum=2;
	hiz=0f;
	drm=501;
	}else{
	drm=24;
	}
	break;
	case 501:// bolum1 deki cicekler hallenmisse diger bolume kameranin gonderilmesi
	kamerabolum1denbolum2ye();
	break;
	case 502:
	if(bolum2kontrolet()==true){
	bolum=3;
	 hiz=0f;
	drm=503;
	}else{
	drm=24;
	}
	break;
	case 503:
	kamerabolum2denbolum3ye();
	break;
	case 504:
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
	// Win when no bug is left. The check itself spends the move, because the win path skips state
	// 43.
	if(hedeftamamlandimikontrolet()==true){
	drm=25;
	sayac=0;
	}else{
	drm=41;
	}
	break;																	 
	case 25:
	++sayac;
	// Waits 90 frames before showing the win screen.
	if(sayac > 90){
	++drm;
	}
	break;
	case 26: // hedef tamamlandi
	hedeftamamlandi();
	// No case handles 0, so the main machine stops after the win screen.
	drm=0;
	break;
	case 35:
	// Bounce: the flower slides back from hc2 to hc1 and the move is not counted.
	hiz=0f;
	drm=36;
	break;
	case 36:
	cicegih2denh1hareketettir();
	break;
	case 37:
	drm=5;
	break;
	case 40:
	// Moves the code and object name into the empty cell.
	haraketlicicekbilgileriniboshucreyetasi();
	sayac=0;
	drm=41;
	break;
	case 41:
	// While bugs remain, the bug level is updated before a new flower spawns.
	if(bocekvar==true){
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
	// Spends the move; at 0 or less the out-of-moves sequence starts after 45 frames.
	--hamlesayisi;
	GameObject.Find("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
	if(hamlesayisi<=0){
	sayac=0;
	drm = 50;
	}else{
	drm=5;
	}
	break;
	case 50: // hamle sayisi sonuna gelmis kameraya beklet
	sayac=0;
	drm=51;
	break;
	case 51:
	++sayac;
	if(sayac>45){
	// Opens the window and parks in 52, which has no case in this switch.
	hamlesifirlandipenceresi();
	drm=52;
	}
	break;
	case 60:
	// Returns from the out-of-moves window with the move count taken from the extra-move button
	// component.
	GameObject.Find ("Main Camera").transform.position = kameranokta;
	hamlesayisi =GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().artipuan;
	oyunundevamiicinayar();
	drm=5;
	break;
	case 200:
	ilkAcilisCanSayisiSifir();
	drm=201;
	break;
	case 201:
	GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);
	// Flags the ad component while the countdown runs; state 202 clears it again when a life is
	// back.
	GameObject.Find("script").GetComponent<level30kodReklam>().reklam=1;
	sure=PlayerPrefs.GetInt("cansure");
	drm=202;
	break;
	case 202:
	string dk="a";
	string sn="b";
	// Seconds left until the next life: cansure minus the time since canzaman.
	// DateTime.Now.ToString drops fractions of a second, so the difference is a whole number.
	// Example: cansure 600 with 125 s elapsed gives 475, shown as 07:55.
	fark1=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
	fark1=sure-fark1;
		// Once the wait has run out, lives are recomputed and the machine returns to state 1,
		// which tries to spend a life again.
		if(fark1<0){
		cansayisinihesapla();
		GameObject.Find("script").GetComponent<level30kodReklam>().reklam=0;
		drm=1;
		}else{
		// Minutes get a leading 0 below ten and read 00 below one minute; seconds get a leading 0
		// below ten. Example: 725 s left gives 12:05 and 5 s gives 00:05.
		if(fark1>=600){
		dk =((fark1-(fark1%60))/60).ToString();
		}else if(fark1>=60){
		dk="0"+((fark1-(fark1%60))/60).ToString();
		}else{
		dk="00";
		}
		if((fark1%60)<10){
		sn="0"+(fark1%60).ToString();
		}else{
		sn =(fark1%60).ToString();
		}
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text = dk+":"+sn;		
		}																			
	break;
	// jokerlerin hallenmesi
	case 300:
	// Empties the chain queue before the first joker goes off.
	for(int i=1;i<=15;++i){
	jokercevjoker[i]=0;																 
	}
	// Fills jokercevresi and jokerchs for hc2, starts the effect and hides both swiped objects.
	ikijokerbirlesti(hc2,true);
	// Zeroing both joker codes keeps state 350 from queuing them again, since it queues neighbours
	// whose code is 100.
	hucrekod[hc1]=0;
	hucrekod[hc2]=0;
	hiz=0f;
	sayac=0;
	drm=301;
	break;
	case 301:
     jokerincevresineefekgonder(hc2);
	break;
	case 302:
	// Adds a leaf to every neighbour holding a flower; jokers and empty or bug cells are skipped.
	ikijokerbirlesticevredekiyapraksayisiniartir();
	// Starts the side machine that removes bugs among the joker's neighbours.
	if(bocekvar==true){
	drmbocek1=1;																		 
	}
	drm=303;
	break;
	case 303:
	hiz=0f; //jokerin cevresindeki cicegin tamamlananlardan biriyle ayni yerde olup olmadýgý kontrolu
	buyukluk=cicekbuyuklugu;
	// Collects completed neighbours, including those just completed by the added leaf.
	if(jokerincevresindetamamlanancicekvarmi()==true){
	drm=304;
	}else{
	drm=315;
	}
	break;
	case 304:
	if(hangihedef==2){
	if(tamamlananciceklerhedef2icindemi()==true){
	drmh2=1;
	}
	}
	// Resets buyukluk and hiz and staggers the flowers in z before they grow.
	jokercevresindekicicekleriyerinegoturayar();
	drm=3040;
	break;
	case 3040:
	// Waits for drmbocek1 to finish, then lines up projectiles from completed flowers to adjacent
	// bugs; drmbocek2 flies them while the flowers animate.
	if(bocekvar==true){
	if(drmbocek1==0){
	if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true){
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
	// Growth is 11 per second, so going from 1.3 to past 6 takes about 0.43 seconds.
	if(buyukluk >6f  ){
	hiz=0f;
	drm=306;
	}
	break;
	case 306:
	// With hedef1yerinegotur false the flight is skipped and the flowers only shrink away.
	if(hedef1yerinegotur==true){
	jokercevresindekicicekleriyerinegoturhareket();
	}else{
	drm=307;
	}
	break;
	case 307:
	jokercevresindekicicekleriyerinegoturkucut();
	// Shrinks at 9 per second until the scale falls below 0; the helper parks each flower once the
	// scale reaches 0.
	if(buyukluk < 0){
	drm=308;																		  		  
	}
	break;
	case 308:
	// With flights on, counts the completed flowers per goal slot as it clears them; otherwise it
	// only clears their codes.
	if(hedef1yerinegotur==true){
	jokercevresindekitamamlanancicekleriyaz();
	}else{
	jokercevresinihucrekodsifirla();
	}
	drm=309;
	break;
	case 309:
	// Waits for the second-goal animation to finish.
	if(drmh2==0){
	drm=315;
	}
	break;																																								  
	case 315:
	// Waits for both bug side machines, then either carries the chain on or ends the move at state
	// 19.
	if(drmbocek1==0 && drmbocek2==0){																   
	if(jokercevresindejokervarmi()==true){
	drm=320;
	}else{
	drm=19;
	}
	}																 
	break;
	case 320:
	// Clears the per-joker scratch data before the next queued joker.
	tamamlananciceksayisi=0;
	hc1=0;
	hc2=0;
	for(int i=1;i<9;++i){
	jokercevresitamamlanancicek[i]=0;
	jokercevresi[i]=0;
	}
	drm=321;
	break;
	case 321:
	// Takes the first queued joker, removes it from the queue, zeroes its code so it cannot be
	// queued again, then starts its effect.
	for(int i=1;i<=15;++i){
	if(jokercevjoker[i]>0){
	jhucresi=jokercevjoker[i];
	jokercevjoker[i]=0;
	hucrekod[jhucresi]=0;
	ikijokerbirlesti(jhucresi,false);
	hiz=0f;
	drm=322;
	break;
	}
	// Reaching slot 15 without finding a queued joker ends the chain.
	if(i==15){
	drm=19;
	}
	}
	break;
	case 322:
	jokerincevresineefekgonder(jhucresi);
	break; 
	case 323:
	// Same leaf step as state 302; with bugs present it waits in 3230 until drmbocek1 is done.
	ikijokerbirlesticevredekiyapraksayisiniartir();
	if(bocekvar==true){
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
	hiz=0f;
	buyukluk=cicekbuyuklugu;
	if(jokerincevresindetamamlanancicekvarmi()==true){
	drm=3250;
	}else{
	drm=350;
	}																				  
	break;
	case 3250:
	if(bocekvar==true){
	if(drmbocek1==0){
	if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true){
	drmbocek2=1;
	}
	drm=325;
	}
	}else{
	drm=325;
	}
	break;
	case 325:
	if(hangihedef==2){
	if(tamamlananciceklerhedef2icindemi()){
	drmh2=1;
	}
	}
	jokercevresindekicicekleriyerinegoturayar();
	drm=326;
	break;
	case 326:
	jokercevresindekicicekleriyerinegoturbuyut();
	if(buyukluk >6f){
	hiz=0f;
	drm=327;
	}
	break;
	case 327:
	if(hedef1yerinegotur==true){
	jokercevresindekicicekleriyerinegoturhareket();
	}else{
	drm=328;
	}
	break;
	case 328:
	jokercevresindekicicekleriyerinegoturkucut();
	// Shrinks further than state 307 (below −2 instead of below 0), which takes about 0.22 s
	// longer at 9 per second.
	if(buyukluk < -2){
	drm=329;																		  		  
	}
	break;
	case 329:
	if(hedef1yerinegotur==true){
	jokercevresindekitamamlanancicekleriyaz();
	}else{
	jokercevresinihucrekodsifirla();
	}
	drm=330;
	break;
	case 330:
	// Waits until the second goal and both bug side machines are idle.
	if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
	drm=350;
	}
	break;																				
	case 350:
	// Queues every neighbour of this joker whose code is 100, using the first free slot among 1 to
	// 14.
	for(int i=1;i<=jokerchs;++i){
	if(hucrekod[jokercevresi[i]]==100){
	 for(int j=1;j<15;++j){
	 if(jokercevjoker[j]==0){
	 jokercevjoker[j]=jokercevresi[i];	
	 break;
	 }
	 }
	}
	}
	
	// Zeroes later duplicates so each joker cell is queued only once.
	for(int i=1;i<15;++i){
	 for(int j=i+1;j<15;++j){
	 if(jokercevjoker[i]==jokercevjoker[j]){
	 jokercevjoker[j]=0;																 
	 }
	 }
	}
	drm=320;
	break;																	  
	// bocek islemleri
	case 400: // bocek sayisi degistimi islemi
	// Compares the bug count from the start of the move with the count now. An unchanged count
	// means no bug was removed, so the level goes up. Example: 12 bugs before and after a move
	// turns level 1 into 2; the fourth such move reaches 5.
	int bocek = boceksayisi;
	boceksayisi=0;
	for(int i=1;i<=hs;++i){
	if(hucrebocek[i]==1){
	 ++boceksayisi;
	}
	}
	if(bocek==boceksayisi){
	++bocekseviye;
	bocekseviyeRengi();
	}
	// At level 5 a bug moves onto a neighbouring flower and eats it, then state 408 drops the
	// level back to 1.
	if(bocekseviye==5){
	sayac=0;
	drm =401;
	}else{
	drm =42;
	}
	break;
	
	case 401: // bocek belirli sayiya ulastiginda bekle
	++sayac;
	if(sayac>12){
	drm=402;
	}
	break;
	case 402: // 5. level in oldugunda
	// Stays in 402 until the random pick finds a neighbour without a bug.
	bocekbaskabirhucreyegitayar();
	break;
	case 403:
	bocekbaskabirhucreyegit();
	break;
	case 404:
	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
	// hiz is reused here as the eaten flower's scale, starting from its normal size.
	hiz=cicekbuyuklugu;
	++drm;
	break;
	case 405:
	bocekcicegiyesin();
	break;
	case 406:
	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3 (1000f,1000f,1000f);
	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu,1f);
	// The bug's object number moves with the bug to its new cell.
	hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
	hucrebocekisimleri[bocekhucre1]=0;
	sayac=0;
	drm=407;
	break;
	case 407:
	++sayac;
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
	switch (drmbocek1){
	case 1: ///bocek kontrolu yapýlacak sonra hizbocek areti baslayacak
	
	// Goes on only if a bug sits in one of the eight neighbour slots. Unused slots are 0, and
	// hucrebocek[0] is 0.
	bool bocekv = false;
	for (int i=1; i<9; ++i){
	if(hucrebocek[jokercevresi[i]]==1){
	bocekv = true;																	  
	}
	}
	 if(bocekv==true){
	  drmbocek1=2;
	 }else{																									  
	 drmbocek1=0;	 
	 }
	break;
	
	case 2:
	hizbocek=1f;
	drmbocek1=3;
	break;
	case 3:
	// Bugs shrink at 1.5 per second from 1, which takes about 0.67 seconds.
	hizbocek-=Time.deltaTime*1.5f;
	for (int i=1; i<9; ++i){
	if(hucrebocek[jokercevresi[i]]==1){
	GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3 (hizbocek,hizbocek,hizbocek);
	}
	}
	if(hizbocek<=0){
	drmbocek1=4;
	}
	break;
	case 4:
	for (int i=1; i<9; ++i){
	if(hucrebocek[jokercevresi[i]]==1){
	GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position= new Vector3(1000f,1000f,1000f);
	}
	}
	drmbocek1=5;
	break;
	case 5:
	for (int i=1; i<9; ++i){
	if(hucrebocek[jokercevresi[i]]==1){
	hucrebocek[jokercevresi[i]]=0;
	hucrebocekisimleri[jokercevresi[i]]=0;
	}
	}
	// Recomputes bocekvar from all cells after the removals.
	bocekvar=false;
	for(int i=1; i <= hs; ++i){
	if(hucrebocek[i]==1){
	bocekvar = true;																
	}
	}
	drmbocek1=0;
	break;	
	}
	switch (drmbocek2){
	case 1:
	// Places one projectile per filled pair at its source cell, numbering the projectiles 1, 2,
	// and so on.
	int k=0;
	for (int i=1;i<17;++i){
	if(bocektopnereden[i]>0){
	++k;
	GameObject.Find("bocektopgonder" + k.ToString () ).transform.localScale = new Vector3 (0.2f,0.2f,0.2f);
	GameObject.Find("bocektopgonder" + k.ToString () ).transform.position = dizihucrenokta[bocektopnereden[i]];
	}
	}
	hizbocek2 =0f;
	++drmbocek2;
	break;
	case 2:
	k=0;
	hizbocek2+=Time.deltaTime;
			for (int i=1;i<17;++i){
			if(bocektopnereden[i]>0){
			++k;
			GameObject.Find("bocektopgonder" + k.ToString () ).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
    		}
		}
			// The flight ends when projectile 1 reaches its target. All projectiles share
			// hizbocek2, so they land in the same frame.
			if(GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]] ){
				++drmbocek2;
			}
	break;
	case 3:
	for (int i=1;i<17;++i){
	// Hides all 16 projectile objects, used or not.
	GameObject.Find("bocektopgonder" + i.ToString () ).transform.position = new Vector3 (1000f,1000f,1000f);
	}
	hizbocek2 =1f;
	++drmbocek2;
	break;
	case 4:
	hizbocek2-=Time.deltaTime*1.5f;
		for (int i=1;i<17;++i){
		if(bocektopnereye[i]>0){
		GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3 (hizbocek2,hizbocek2,hizbocek2);	
		}
		}
		 if(hizbocek2<=0){
			++drmbocek2;
		 }
	break;
	case 5:
		for (int i=1;i<17;++i){
		// The name check skips a bug already cleared by an earlier pair, since one bug can be the
		// target of several completed flowers.
		if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0){
		GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f,1000f,1000f);
		hucrebocek[bocektopnereye[i]]=0;
		hucrebocekisimleri[bocektopnereye[i]]=0;
		}
		}
		drmbocek2=6;
	break;
	case 6:
		bocekvar=false;
			for (int i=1;i<=hs;++i){
			if(hucrebocek[i]==1){
			bocekvar = true;																
			}
			}
		drmbocek2=0;
	break;
	}
	Vector3[] dizih2 = new Vector3[6];
	switch(drmh2){
	case 1:
    	// Hides the flower on each matched slot's cell and brings that slot's goal icon 10 units
    	// along z.
    	for(int i=1; i <= hedef2sayi;++i){
		if(hedef2kontrol[i]==2){
		 GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f,1000f,1000f);	
		 GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
		 GameObject.Find("hedef2cicek"+i).transform.Translate(0f,0f,10f);
		 dizih2[i]=dizihucrenokta[hedef2[i]];
		 dizih2[i].z +=10f;
		}
		}
		h2buyukluk=1f;
		h2hiz=0f;
		drmh2=2;
	break;
	case 2:
		// Grows the matched icons at 9 per second until they pass 5.
		h2buyukluk +=Time.deltaTime*9f;
		for(int i=1; i <= hedef2sayi;++i){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		}
		}
		if(h2buyukluk>5f){
		 h2hiz=0f;
		 drmh2=3;
		}
	break;
	case 3:
		// Lerps each matched icon toward dizitcy for its slot's colour at 5 per second while it
		// shrinks at 4 per second; the first arrival moves on.
		h2hiz +=Time.deltaTime*5f;
		h2buyukluk -=Time.deltaTime*4f;
		for(int i=1; i <= hedef2sayi;++i){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		GameObject.Find("hedef2cicek"+i).transform.position = Vector3.Lerp(dizih2[i],dizitcy[hedef2kontrol1[i]],h2hiz);
		if(GameObject.Find("hedef2cicek"+i).transform.position == dizitcy[hedef2kontrol1[i]]){
		 drmh2=4;
		}
		}
		}
	break;
	case 4:
		h2buyukluk -=Time.deltaTime*10f;
		for(int i=1; i <= hedef2sayi;++i){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		}
		}
		if(h2buyukluk<0){
		 h2hiz=0;
		 drmh2=5;
		}
	break;
	case 5:
	bool x1 = false;
	bool x2 = false;
	bool x3 = false;
	bool x4 = false;
		// Marks each matched slot as done (1) so it cannot match again and hides its icon. The
		// slot is counted in hedeftcs only when flights are off, because the flight path does its
		// own counting.
		for(int i=1; i <= hedef2sayi;++i){
		if(hedef2kontrol[i]==2){
		hedef2kontrol[i]=1;
		GameObject.Find("hedef2cicek"+i).transform.position= new Vector3(1000f,1000f,1000f);
			if(!hedef1yerinegotur){
			++hedeftcs[hedef2kontrol1[i]];
			}
			if(hedef2kontrol1[i]==1){
			x1=true;																	  
			} if(hedef2kontrol1[i]==2){
			x2=true;																	  
			} if(hedef2kontrol1[i]==3){
			x3=true;																	  
			} if(hedef2kontrol1[i]==4){
			x4=true;																	  
			}
		}
		}
		sayac=0;
		drmh2=6;
	break;
	case 6:
		// Holds for 40 frames before going idle, which releases the states waiting on drmh2.
		++sayac;
		if(sayac>40){
		drmh2=0;
		}
	break;
	}
	}
	
/// <summary>
/// Counts the bug cells into boceksayisi and shows the number; state 400 relies on the value stored
/// here.
/// </summary>
void kalanboceksayisiniyazdir(){
boceksayisi=0;
	for(int i=1;i<=hs;++i){
	if(hucrebocek[i]==1){
	 ++boceksayisi;
	}
	}
	GameObject.Find("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString();
}
/// <summary>
/// For each completed flower around the joker, reads that flower's neighbours into jokercevresi2a
/// and records one source–target pair per neighbouring bug, from slot 1. Returns true if any pair
/// was recorded. Example: a completed flower on cell 18 with bugs on 9 and 10 adds the pairs (18,
/// 9) and (18, 10).
/// </summary>
bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
	bool x=false;
	int k=0;
	for(int i=1;i<17;++i){
	bocektopnereden[i]=0;
	bocektopnereye[i]=0;
	}
	for (int i=1; i<=tamamlananciceksayisi;++i){


	// Clears the buffer because edge cells fill fewer than eight slots and would otherwise keep
	// the previous flower's entries.
	for(int j=1;j<9;++j){
	jokercevresi2a[j]=0;
	}
	jokercevresinibul1(jokercevresitamamlanancicek[i]);
	for(int j=1;j<9;++j){
	if(hucrebocek[jokercevresi2a[j]]==1){														   
	++k;
	bocektopnereden[k]=jokercevresitamamlanancicek[i];
	bocektopnereye[k]=jokercevresi2a[j];
	x=true;																																								  
	}
	}
	}
 return x;
}

/// <summary>
/// Gives all twelve bug objects the material of the current level.
/// </summary>
void bocekseviyeRengi(){
for(int i=1;i<=12;++i){
GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer> ().material=matbocek[bocekseviye];
}
}
/// <summary>
/// Shrinks the eaten flower at 5 per second from its normal size (1.3 to 0 in about 0.26 s), then
/// advances drm.
/// </summary>
void bocekcicegiyesin(){
	hiz -=Time.deltaTime*5f;
	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (hiz,hiz,hiz);
	if(hiz<=0){
	++drm;
	}
}
 /// <summary>
 /// Picks one bug uniformly by counting the bug cells, drawing a rank from 1 to that count and
 /// finding the cell with that rank. If a random neighbour has no bug, the bug's flags move there
 /// at once and that cell's code becomes 0, while the objects move in the next states. Otherwise
 /// nothing changes and state 402 tries again next frame.
 /// </summary>
 void bocekbaskabirhucreyegitayar(){
 int x = 0;
	for(int i=1;i<=hs;++i){
	if(hucrebocek[i]==1){
	++x;																														
	}
	}
	int secilen =UnityEngine.Random.Range(1,x+1);
	x =0;
	for(int i=1;i<=hs;++i){
	if(hucrebocek[i]==1){
	++x;	
		if(x==secilen){
		bocekhucre1=i;
		break;
		}
	}
	}
 bocegincevresinibul(bocekhucre1);
 if(hucrebocek[bocekhucre2]==0){
 hucrebocek[bocekhucre2]=1;
 hucrekod[bocekhucre2]=0;
 hucrebocek[bocekhucre1]=0;
 hiz=0f;
 ++drm;
 }
 }
 /// <summary>
 /// Lerps the bug object at 5 per second. hucrebocekisimleri still lists the bug under bocekhucre1
 /// until state 406.
 /// </summary>
 void bocekbaskabirhucreyegit(){
 hiz +=Time.deltaTime*5f;
 GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
 if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
	++drm;																
 }
 }
 /// <summary>
 /// Uses the shared jokercevresi buffer and jokerchs to pick a random neighbour of s1 into
 /// bocekhucre2. Every cell has at least three neighbours, so the draw always has a choice.
 /// </summary>
 void bocegincevresinibul(int s1){
 jokerchs=0;
 jokercevresinisifirla();
 jokercevresinibul(s1);
  jokerchs=0;
	for(int i=1;i<9;++i){
	if(jokercevresi[i]>0){
	++jokerchs;																						
	}
	}
	bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
 }
/// <summary>
/// Pans at 2 per second (half a second), then re-reads the goal positions and returns to the win
/// check.
/// </summary>
void kamerabolum1denbolum2ye(){
 hiz +=Time.deltaTime*2f;
 GameObject.Find ("Main Camera").transform.position=Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera [4]){
		 tamamlananciceklerinyerleri();
		 drm=24;
		}
}
void kamerabolum2denbolum3ye(){
 hiz +=Time.deltaTime*2f;
 GameObject.Find ("Main Camera").transform.position=Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera [5]){
		 tamamlananciceklerinyerleri();
		 drm=24;
		}
}
/// <summary>
/// True when hc2 holds a completed flower on an open second-goal cell whose required colour matches
/// its digit; the slot is then marked 2 for drmh2. Example: code 31 on cell 22 matches slot 1,
/// which needs colour 1.
/// </summary>
bool tamamlanancicekhedef2icindemi(){
bool yok=false;
if(hucrekod[hc2] >30 && hucrekod[hc2]<50){
 for(int i=1; i <= hedef2sayi;++i){
 if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i] ){
 hedef2kontrol[i]=2;
 yok=true;
 }
 }
}
return yok;
}
void tamamlanancicekyerinibelirle(){
if(bolum==1){
	dizitcy [1] = new Vector3 (-5.87f,-0.11f, -8f);
	dizitcy [2] = new Vector3 (-5.87f,-1.81f,-8f);
	dizitcy [3] = new Vector3 (-5.87f,-3.30f,-8f);
}else if(bolum==2){
	dizitcy [1] = new Vector3 (-5.87f,10.4f, -8f);
	dizitcy [2] = new Vector3 (-5.87f, 8.74f,-8f);
	dizitcy [3] = new Vector3 (-5.87f,7.16f,-8f);
}
}
/// <summary>
/// Hides the board interface and shows the no-lives panel with the retry button and the life
/// display.
/// </summary>
void ilkAcilisCanSayisiSifir(){
GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text=string.Empty;
 GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;																
 GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
 GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled=false;
 GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
//hamlesifirlandi ardindan gozukenler																
 GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true; 
 GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=true;
}
/// <summary>
/// Undoes the out-of-moves window and restores the move counter and board interface.
/// </summary>
void oyunundevamiicinayar(){
GameObject.Find("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=false;													 
 GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
 GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
}
/// <summary>
/// Saves the camera position for state 60, moves to the panel view and shows the out-of-moves
/// window. The retry label starts as "Tekrar Oyna" and is replaced when PlayerPrefs dilsecimi is
/// one of the five keys in dilsirasi.
/// </summary>
void hamlesifirlandipenceresi(){
 GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
 kameranokta = GameObject.Find ("Main Camera").transform.position;
	GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);
 GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
 GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
 GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;													 
 GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
		string dilsecimi = PlayerPrefs.GetString ("dilsecimi");
	if (dilsecimi != null) {
		// Built once, on first use, and kept in the static field.
		if (dilsirasi == null) {
			dilsirasi = new Dictionary<string, int> (5);
			dilsirasi.Add ("ingilizce", 0);
			dilsirasi.Add ("isponyalca", 1);
			dilsirasi.Add ("almanca", 2);
			dilsirasi.Add ("cince", 3);
			dilsirasi.Add ("rusca", 4);
		}
		int hi;
		if (dilsirasi.TryGetValue (dilsecimi, out hi)) {
			switch (hi) {
			case 0:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
			break;
			case 1:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
			break;
			case 2:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
			break;
			case 3:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
			break;
			case 4:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
			break;
			}
		}
	}
 GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
 GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=true;
 GameObject.Find ("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
 GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=true;
 // Offers the extra-moves button only while reklam15saniye is set; otherwise the retry button's
 // drm1 is set to 1 instead.
 if (reklam15saniye == true) { 
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1=0;
			
			} else {
			GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1=1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text=string.Empty;
		// Applies any regenerated lives before deciding which state the retry button gets.
		cansayisinihesapla();																			
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
		 GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm = 1;																						 
		} else {
		 GameObject.Find("Tekraroyna").GetComponent<level30kodtektaroyna>().drm = 50;																								
		}
}
/// <summary>
/// Adds one life per full cansure seconds since canzaman, up to maxcansayisi, and moves canzaman
/// forward so leftover seconds count toward the next life. Example: cansure 600, 1450 s elapsed and
/// 1 life of 5 give a remainder of 250 and two whole intervals, so 3 lives with canzaman set to 250
/// s ago. With cansure 0 the double remainder is NaN, the test fails and nothing changes.
/// </summary>
void cansayisinihesapla() {
   int fark;
  int hak = PlayerPrefs.GetInt("maxcansayisi");
   fark=PlayerPrefs.GetInt ("cansure");
   double fark2;
   double fark3=0;
   if(PlayerPrefs.GetInt("cansayisi") < hak){
   fark2=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
fark3=fark2%fark;
		fark2-=fark3;
		fark2=fark2/fark;
		if(fark2>=1){
        PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark3)).ToString());
		fark2+=PlayerPrefs.GetInt("cansayisi");
		// Clamps to the maximum when more intervals have passed than lives are missing.
		if(fark2>hak){
		fark2=hak;
		}
		PlayerPrefs.SetInt("cansayisi",(int)fark2);
		}
		}
}
/// <summary>
/// Moves the camera to the win view, destroys the board objects and shows the win panels, the next
/// button and the star particles.
/// </summary>
void hedeftamamlandi(){
GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10f);
Destroy(GameObject.Find("cicekler"));
Destroy(GameObject.Find("hedefiyaz"));
Destroy(GameObject.Find("hedefyazilari"));
Destroy(GameObject.Find("puantablosu"));
Destroy(GameObject.Find("particlecicektamamlandi"));
Destroy(GameObject.Find("particlecicektamamlandi1"));
GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
}
/// <summary>
/// Section 1 counts as cleared when cells 23, 25, 26 and 28 have no bug.
/// </summary>
bool bolum1kontrolet(){
bool x=false;
if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
x=true;
}
return x;
}
/// <summary>
/// Section 2 counts as cleared when cells 17, 19, 20 and 22 have no bug.
/// </summary>
bool bolum2kontrolet(){
bool x=false;
if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
x=true;
}
return x;
}
/// <summary>
/// True when no cell holds a bug. In that case it also takes one move off and updates the counter,
/// in place of state 43, which the win path skips.
/// </summary>
bool hedeftamamlandimikontrolet(){
bool x=true;
 for(int i=1;i<=hs;++i){
 if(hucrebocek[i]==1){
 x=false;
 }
 }
 if(x==true){
 --hamlesayisi;
GameObject.Find("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
	}
 return x;
}
/// <summary>
/// Runs each frame from state 18. The drm1 steps grow the completed flower on hc2, fly it to its
/// goal slot when hedef1yerinegotur is set, then shrink and park it. In parallel the drmbocek steps
/// clear the bugs next to hc2. Step 8 hands back to state 19 only after drmbocek reports 100, so
/// both sequences finish before the move goes on.
/// </summary>
void tamamlanancicekyerinegit(){
switch (drm1){
case 1:
// The colour digit picks the goal slot, so 32 goes to slot 2. The code is cleared now so the cell
// counts as empty for the spawn step.
tckodu =hucrekod[hc2]%10;
hucrekod[hc2]=0;
 buyukluk=cicekbuyuklugu;
 // Shifts the flower 8 units toward negative z, the side the camera sits on.
 GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z -8);
 if(hedefyeriaynimi==true){
 tckodu=1;
 }
 // Starts the bug-clearing sequence around hc2 in the switch below.
 drmbocek=1;
 ++drm1;
break;
case 2:
	buyukluk +=Time.deltaTime*11f;
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	// From 1.3 at 11 per second, the scale passes 4 in about 0.25 s.
	if(buyukluk>4){
	++drm1;
	hiz=0f;
	}
break;
case 3:
 ++drm1;
break;
case 4:
if(hedef1yerinegotur==true){
	hiz+=Time.deltaTime*5f;
	buyukluk -=Time.deltaTime*4f;
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
		if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){
		++drm1;
		}
	}else{
       ++drm1;	
	}	
break;
case 5:
	buyukluk -= Time.deltaTime*8f;
	if(buyukluk <=0){
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
	// Without a flight there is nothing to count, so it jumps straight to step 8.
	if(hedef1yerinegotur==true){
	 ++drm1;
     }else{
     drm1=8; 	
     }
	}else{
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	}
break;														
case 6:
	// Counts the completed flower for its goal slot.
	++hedeftcs[tckodu];
	bool x1=false;
	bool x2=false;
	bool x3=false;
	bool x4=false;
	GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
	if(tckodu==1){
	x1=true;
	}else if(tckodu==2){
	x2=true;
	}
	if(tckodu==3){
	x3=true;
	}
	if(tckodu==4){
	x4=true;																																								   
	}
	sayac=0;
	++drm1;
break;
case 7:
	++sayac;
	if(sayac>40){
	++drm1;
	}
break;
case 8:
	// Waits until the bug sequence has signalled 100.
	if(drmbocek==100){
	drm=19;
	++drm1;
	drmbocek=0;
	}
break;
	}
	
	// Steps 1 to 3 find hc2's neighbours and jump to 20 when none has a bug. Otherwise projectiles
	// fly from hc2 to each bug (4, 40, 41), the bugs shrink and are removed (5, 6), and bocekvar
	// is recomputed (8).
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
	bool jc1=false;
	 for(int i=1;i<9;++i){
	  if(hucrebocek[jokercevresi[i]]==1){
	    jc1 = true;														
	  }
	  if(jokercevresi[i]>0){
	  ++jokerchs;
	  }
	 }
	 if(jc1 == true){
	  drmbocek=4;
	 }else{
	 drmbocek=20;
	 }
	break;
	case 4:
	int s1=0;
     	for(int i=1;i<=jokerchs;++i){
	 	if(hucrebocek[jokercevresi[i]]==1){
		  ++s1;
		  // Projectiles 1, 2, and so on go to the bug neighbours in slot order.
		  GameObject.Find("bocektop"+s1.ToString()).transform.position = dizihucrenokta[hc2];
		}
		}
		hizbocek=0f;
		drmbocek=40;
	break;																														
	case 40:
	hizbocek+=Time.deltaTime;
	int s2=0;
	int s3=0;
	int s4=1;
     	for(int i=1;i<=jokerchs;++i){             
	 	if(hucrebocek[jokercevresi[i]]==1){
		  ++s2;
		  GameObject.Find("bocektop"+s2.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
		  // Remembers the first bug neighbour and its projectile. Its arrival ends the flight for
		  // all of them, since every projectile uses the same Lerp factor.
		  if(s3==0){
		  s3=jokercevresi[i];
		  s4=s2;
		  }
		}
		}
		if(GameObject.Find("bocektop"+s4).transform.position == dizihucrenokta[s3] ){
		drmbocek=41;
		}
	break;
	case 41:
	for(int i=1;i<=jokerchs;++i){             
	GameObject.Find("bocektop"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
	}
	hizbocek=1f;
	drmbocek=5;
	break;
	case 5:
	hizbocek -=Time.deltaTime*1.5f;
		for(int i=1;i<9;++i){
		if(hucrebocekisimleri[jokercevresi[i]]>0){
		GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);	
		}
		}
		 if(hizbocek<=0){
		 drmbocek=6;
		 }
	break;
	case 6:
		for(int i=1;i<9;++i){
		if(hucrebocekisimleri[jokercevresi[i]]>0){
		GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
		}
		}
		for(int i=1;i<9;++i){
		if(hucrebocek[jokercevresi[i]]==1){
		 hucrebocek[jokercevresi[i]]=0;
		}
		}
		drmbocek=8;
	break;
	case 8:
		bocekvar=false;
			for (int i=1;i<=hs;++i){
			if(hucrebocek[i]==1){
			bocekvar = true;																
			}
			}
	drmbocek=20;
	break;
	case 20:
	// Signals completion to drm1 step 8, which resets drmbocek to 0.
	drmbocek=100;
	break;
	}
}
/// <summary>
/// Clears slots 1 to 8 so that a following jokercevresinibul call leaves 0 in the slots the cell
/// does not use.
/// </summary>
void jokercevresinisifirla(){
 for(int i=1;i<9;++i){
  jokercevresi[i] =0;
  }
}
/// <summary>
/// Writes the neighbours of cell s1 on the 5×8 board (rows 1–8, 9–16, 17–24, 25–32, 33–40) into
/// jokercevresi, diagonals included. Example: cell 10 gives 1, 2, 3, 11, 19, 18, 17, 9. Slots it
/// does not write keep their old values, so callers clear the buffer first. A cell outside 1 to 40
/// writes nothing.
/// </summary>
void jokercevresinibul(int s1){
switch(s1){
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
/// Same neighbour table as jokercevresinibul, but written into jokercevresi2a so the joker's own
/// list in jokercevresi stays intact while its completed flowers are scanned.
/// </summary>
void jokercevresinibul1(int s1){
switch(s1){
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
bool tamamlanancicekvarmi(){
bool x=false;
  if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
  x = true;
  }
  return x;
}
/// <summary>
/// Hides the object on hc1, empties hc1, adds one leaf (+10) to hc2 and picks the tier material.
/// Example: 2 + 10 = 12 gives mat[8], 22 gives mat[14] and 32 gives mat[20]. Codes of 40 or more
/// keep their material.
/// </summary>
void cicegibirlestir(){
  GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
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
/// Returns 2 when both cells are jokers, 1 when one is a joker or both codes are equal, and 0
/// otherwise. When the joker is on hc2, hc2 takes hc1's code and the two object names swap. The
/// moved flower's object then sits on hc2 and the joker's object on hc1, where cicegibirlestir
/// hides it.
/// </summary>
int hamleyikontrolet(){
 int x=0;
 if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
 x =2;																																																								
 }else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
     if(hucrekod[hc2]==100){
      hucrekod[hc2]=hucrekod[hc1];
	  int j=hucrecicekisimleri[hc1];
	  hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
	  hucrecicekisimleri[hc2]=j;
	 }
	 x =1;																																																								
 }else if(hucrekod[hc1]==hucrekod[hc2]){
 x=1;																															 
 }
 return x;
}
/// <summary>
/// Checks every completed neighbour of the joker against the open second-goal slots and marks
/// matches 2. Unused slots are 0, which is never a goal cell.
/// </summary>
bool tamamlananciceklerhedef2icindemi(){
bool x=false;
for (int i=1; i<9; ++i){
for (int j=1;j<=hedef2sayi;++j){
if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0){
hedef2kontrol[j]=2;
x =true;																											
}
}
}
return x;																					 
}
/// <summary>
/// Packs the neighbours holding codes 31–49 into jokercevresitamamlanancicek from slot 1, sets
/// tamamlananciceksayisi and takes each one's destination from dizitcy by colour digit. Example:
/// neighbours with codes 31, 5 and 42 give two entries, headed for dizitcy[1] and dizitcy[2].
/// </summary>
bool jokerincevresindetamamlanancicekvarmi(){
bool x=false;
 int k=1;
 for (int i=1;i<9;++i){
 jokercevresitamamlanancicek[i]=0;
 }
 for(int i=1; i <= jokerchs;++i){
  if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
  x =true;
  jokercevresitamamlanancicek[k]=jokercevresi[i];
  tamamlananciceksayisi =k;
  ++k;
  }
  }
  if(x==true){
  for (int i=1; i<=tamamlananciceksayisi;++i){
   dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
   }
   }
 return x;
}
/// <summary>
/// Empties the completed neighbours without counting them; used when flights are off.
/// </summary>
void jokercevresinihucrekodsifirla(){
 for (int i=1;i<=jokerchs;++i){
  if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
  hucrekod[jokercevresi[i]]=0;
  }
  }
}
/// <summary>
/// Adds each completed neighbour to hedeftcs for its colour digit, or to slot 1 when
/// hedefyeriaynimi is set, then empties the cell.
/// </summary>
void jokercevresindekitamamlanancicekleriyaz(){
 bool x1=false;
 bool x2=false;
 bool x3=false;
 bool x4=false;
  for (int i=1;i<=jokerchs;++i){
  if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
		  if(hedefyeriaynimi==true){
		  x1=true;
		  ++hedeftcs[1];
		  }else{
		    ++hedeftcs[hucrekod[jokercevresi[i]]%10];
		 	 if(hucrekod[jokercevresi[i]]%10==1){
			x1=true;
			 }
			 if(hucrekod[jokercevresi[i]]%10==2){
			 x2=true;
			 }
			  if(hucrekod[jokercevresi[i]]%10==3){
			  x3=true;
			  }
			  if(hucrekod[jokercevresi[i]]%10==4){
			   x4=true;
			  }
		  }
		  hucrekod[jokercevresi[i]]=0;
  }
  }
}
/// <summary>
/// Moves queued entries toward the front, counts the filled slots among 1 to 14, then appends each
/// neighbour whose code is 100 after them. Returns true if any neighbour is a joker.
/// </summary>
bool jokercevresindejokervarmi(){
bool x=false;
int k=0;
for(int i=1;i<=15;++i){
if(jokercevjoker[i]>0){
++k;
jokercevjoker[k]=jokercevjoker[i];
}
}
k=0;
for(int i=1;i<15;++i){
if(jokercevjoker[i]>0){
++k;	
}
}
 for(int i=1;i<9;++i){
 if(hucrekod[jokercevresi[i]]==100){
 ++k;
 jokercevjoker[k]=jokercevresi[i];
 x=true;
 }
 }
 return x;
}
/// <summary>
/// Lerps each flower from where it is now, not from a fixed start, with a factor growing 7 per
/// second. It slows near the end and lands exactly once the factor reaches 1, after about 0.14 s.
/// The first flower's arrival advances drm.
/// </summary>
void jokercevresindekicicekleriyerinegoturhareket(){
hiz+=Time.deltaTime*7f;
buyukluk-=Time.deltaTime*7f;
for(int i=1;i<=tamamlananciceksayisi;++i){
 GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
 if(hedefyeriaynimi==false){
 GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
 }else{
  GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
 }
 }
 if(hedefyeriaynimi==false){
					if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position== dizijokertcy[1]){
						++drm;
					}
 }else{
 					if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position== dizitcy[1]){
						++drm;
					}
 }
}
/// <summary>
/// Moves flower i by −i along z (−1, −2, and so on) so overlapping flowers sit at distinct depths.
/// </summary>
void jokercevresindekicicekleriyerinegoturayar(){
buyukluk =cicekbuyuklugu;
hiz=0f;
 for(int i=1;i<=tamamlananciceksayisi;++i){
 GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f,0f,-i);
 }
}
void jokercevresindekicicekleriyerinegoturbuyut(){
buyukluk +=Time.deltaTime*11f;
  for(int i=1;i<=tamamlananciceksayisi;++i){
   GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
  }
}
/// <summary>
/// Parks each flower off the board once the scale reaches 0 or less. The scale keeps falling until
/// the calling state's threshold is passed.
/// </summary>
void jokercevresindekicicekleriyerinegoturkucut(){
buyukluk -=Time.deltaTime*9f;
 for(int i=1;i<=tamamlananciceksayisi;++i){
  GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
  if(buyukluk <=0){
  GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
						}
						}
}
/// <summary>
/// Sends one effect object from s1 to each neighbour at 1 per second. They share hiz, so when the
/// first lands all have landed; all are then parked and drm advances.
/// </summary>
void jokerincevresineefekgonder(int s1){
hiz+=Time.deltaTime;
for (int i=1;i<=jokerchs;++i){
GameObject.Find("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i] ], hiz);
}
if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]] ){
for (int i=1;i<=jokerchs;++i){
GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3 (1000f,1000f,1000f);
}
++drm;
}
}
/// <summary>
/// Fills jokercevresi and jokerchs for s1, stacks effects 1 to jokerchs on s1 and parks the rest of
/// the eight. With s2 true (the swiped pair), the objects on hc1 and hc2 are hidden; with s2 false
/// (a chained joker), only the one on s1.
/// </summary>
void ikijokerbirlesti(int s1, bool s2){
 jokerchs=0;
 jokercevresinisifirla();
 jokercevresinibul(s1);
 jokerchs=0;
	for(int i=1;i<9;++i){
	 if(jokercevresi[i]>0){
	 ++jokerchs;
	 }
	}
for (int i=1;i<=jokerchs;++i ){
GameObject.Find("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
}
for (int i=(jokerchs+1);i<=8;i++){
GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
}
if(s2==true){
		GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
	}else{
		GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
	}
GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
}
/// <summary>
/// Adds a leaf to each neighbour whose code is between 1 and 49, leaving jokers (100) and empty or
/// bug cells (0) alone. A completed 31 becomes 41 and still counts as completed.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir(){																																																 
 for(int i=1; i <= jokerchs ;++i){
	 if(jokercevresi[i] > 0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0  ){
	  ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
	 }
	}
}
/// <summary>
/// The material follows the same tier offsets as cicegibirlestir. Example: 23 becomes 33 and gets
/// mat[21].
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
/// <summary>
/// Spawns one flower on a random empty cell of the current section (bolum 0: cells 1–40, 1: 23–40,
/// 2: 17–22, 3: 1–16), skipping bug cells while bugs remain. It does so only when at least two
/// cells qualify.
/// </summary>
void boshucreyeyenicicekata(){
int k;
		k = 0;
		int c11 = 0;
		int c22 = 0;
		if (bolum == 0) {
			c11 = 1;
			c22 = hs;
		} else if (bolum == 1) {
			c11 = 23;
			c22 = hs;
		} else if (bolum == 2) {
			c11 = 17;
			c22 = 22;
		} else if (bolum == 3) {
			c11 = 1;
			c22 = 16;																															 
			}
			// Clears the scratch list, slot 0 included.
			for (int i=0; i<=hs; ++i) {
			boshucrelerisec [i] = 0;
			}
		for (int i=c11; i<= c22; ++i) {

			if (bocekvar == false) {
				if (hucrekod [i] == 0) {
				++k;
				boshucrelerisec [k] = i;
				}
			} else {
				if (hucrekod [i] == 0 && hucrebocek [i] == 0) {
				++k;
				boshucrelerisec [k] = i;																							  
				}
			}
		}
		if (k > 1) {
			// Random.Range with int bounds excludes the upper bound, so (1, k + 1) draws a list
			// position from 1 to k.
			k = UnityEngine.Random.Range (1, k + 1);
			k = boshucrelerisec [k];

			// The colour is 1 to renksayisi.
			hucrekod[k] = UnityEngine.Random.Range (1, renksayisi + 1);  
			// Draws 1 or 2. On 2, jokersirasi goes up, and every fourth rise (4, 8, and so on)
			// makes a joker, about one joker per eight spawns.
			switch (UnityEngine.Random.Range (1, 3)) {
			case 1:
			break;
			case 2:
			++jokersirasi;
			if ((jokersirasi % 4) == 0) {
			hucrekod[k] =100;									
				}
			break;
			}
			if (hucrekod [k] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [k] ).GetComponent<Renderer> ().material = mat [0];
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [k] ).GetComponent<Renderer> ().material = mat [hucrekod [k] ];
			}

			// Restores the normal size, since an earlier shrink may have left this object scaled
			// down.
			GameObject.Find ("c" + hucrecicekisimleri [k] ).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);

			switch (hucrekod [k] ) {
			case 1:
			      GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, .6f);
			break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, .6f);
			break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, .6f);
			break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, .6f);
			break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, .6f);
			break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [k].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, .6f);
			break;
			}
			GameObject.Find ("c" + hucrecicekisimleri [k].ToString () ).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [k].ToString () ).transform.position = dizihucrenokta [k];																 
		}
}
/// <summary>
/// Swaps the names rather than copying them, so hc1 now holds the hidden object that sat on the
/// empty hc2 and every object still belongs to one cell.
/// </summary>
void haraketlicicekbilgileriniboshucreyetasi(){
 int k=hucrecicekisimleri[hc2];
 hucrekod[hc2]=hucrekod[hc1];
 hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
 hucrekod[hc1]=0;
 hucrecicekisimleri[hc1]=k;
}
/// <summary>
/// Lerps at 11 per second, which takes about 0.09 s, and ends when the object is exactly on hc2.
/// </summary>
void cicegih1denh2hareketettir(){
 hiz+=Time.deltaTime*11f;
 GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
 if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2] ){
 ++drm;
 }
}
/// <summary>
/// Mirror of the forward slide, used to bounce a move back to hc1.
/// </summary>
void cicegih2denh1hareketettir(){
 hiz+=Time.deltaTime*11f;
 GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
 if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1] ){
 ++drm;
 }
}
/// <summary>
/// Sets the particle colour of the object on s1 by colour digit, and plays the particles only for
/// codes below 20.
/// </summary>
void cicekparticlerenkbelirle(int s1){
 switch(hucrekod[s1]%10){
		case 1:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 0f, .6f);
		break;
		case 2:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 255f, 0f, .6f);
		break;
		case 3:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 0f, .6f);
		break;
		case 4:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 255f, .6f);
		break;
		case 5:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 0f, 255f, .6f);
		break;
		case 6:
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 255f, .6f);
		break;
		}
		if(hucrekod[s1]<20){
		GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
}
/// <summary>
/// Finds hc1 as the cell whose current object name matches hareketlicicek, then looks up hc2 in a
/// per-cell direction table. Allowed steps are −8, +8, +1 and −1 for myonu 1 to 4. A 0 marks a
/// blocked direction: every board edge and some inner links, so cell 10 can only move to 18.
/// Example: cell 18 with myonu 2 gives 26.
/// </summary>
void hareketlicicekneredennereye(){
 for(int i=1; i <= hs; ++i){
  if(hareketlicicek == "c"+hucrecicekisimleri[i].ToString()){
   hc1 =i;																						  
   }
 }
 switch (hc1){
case 1:
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
	switch (myonu){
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
 // Clears the direction so state 6 waits for fresh input.
 myonu=0;
}
/// <summary>
/// Takes one life from PlayerPrefs. When that leaves the count one below the maximum, the
/// regeneration clock canzaman starts now. Example: with max 5, going from 5 to 4 starts the clock
/// and going from 4 to 3 leaves it running. Returns false and saves nothing when no life is left.
/// </summary>
bool cansayisinibirAzalt(){
bool x=true;
		can = PlayerPrefs.GetInt ("cansayisi");
		--can;
		if(can >=0){
		PlayerPrefs.SetInt ("cansayisi",can);
		if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
		PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
		}
		ciceklerinilkhali();
		oyununoynanmasiniayarla();
		}else{
		x=false;
		}
		return x;
}
/// <summary>
/// Resets the other components' state fields and shows the move counter and board interface for a
/// fresh game.
/// </summary>
void oyununoynanmasiniayarla(){
 GameObject.Find ("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm=0;
 GameObject.Find ("arti1hamle").GetComponent<level30kodartihamlekazanbutonu>().drm1=0;
 GameObject.Find ("Tekraroyna").GetComponent<level30kodtektaroyna>().drm=0;
 GameObject.Find ("Tekraroyna").GetComponent<level30kodtektaroyna>().drm1=0;
 GameObject.Find ("script").GetComponent<level30kodReklam>().reklam=0;
 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
GameObject.Find("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
}
/// <summary>
/// Resets all board data and objects for a new game: 30 moves, section 0, goal type 1, flights off,
/// random colours 1 to renksayisi on every cell, bugs on twelve fixed cells with code 0, and jokers
/// on cells 10, 15, 26 and 31.
/// </summary>
void ciceklerinilkhali(){
hamlesayisi =30;
hedef1yerinegotur=false;
hedefyeriaynimi=false;
bocekvar=true;
bolum=0;
hangihedef=1;
hedefcs[1]=2;
hedefcs[2]=2;
hedefcs[3]=4;
hedefcs[4]=4;
hedeftcs[1]=0;
hedeftcs[2]=0;
hedeftcs[3]=0;
hedeftcs[4]=0;
reklam15saniye=true;
hedef2[1]=22;
hedef2[2]=23;
hedef2[3]=24;
hedef2[4]=25;
hedef2kontrol[1]=0;
hedef2kontrol[2]=0;
hedef2kontrol[3]=0;
hedef2kontrol[4]=0;
hedef2kontrol1[1]=1;
hedef2kontrol1[2]=2;
hedef2kontrol1[3]=2;
hedef2kontrol1[4]=1;
jokersirasi=0;
bocekseviye=1;
bocekseviyeRengi();
for(int i=1; i <= hs;++i){																														   
GameObject.Find("c"+i).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
}
for(int i=1; i <= hedef2sayi;++i){
GameObject.Find("hedef2cicek"+i).transform.position = hedef2cicekyerleri[i];
GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(0.5f,0.5f,0.5f);
}
 drmbocek=0;
drmbocek1=0;
drmbocek2=0;
for(int i=1;i<=hs;++i){
 GameObject.Find("c"+i).GetComponent<MeshRenderer>().enabled=false;
 GameObject.Find("c"+i).transform.position = new Vector3(1000f,1000f,1000f);
 hucrekod[i]=0;
 hucrecicekisimleri[i]=i;
 hucrebocek[i]=0;
}
// Slot 0 must stay 0, because neighbour lookups read hucrekod[0] for unused slots.
hucrekod[0]=0;
	for(int i=1;i<=hs;++i){
	hucrekod [i]=UnityEngine.Random.Range(1,renksayisi+1);
	}
	if (bocekvar == true) {
			for (int i=1; i<=hs; ++i) {
				hucrebocekisimleri [i] = 0;
			}
			hucrebocek [1] = 1;
			hucrebocek [2] = 1;
			hucrebocek [3] = 1;
			hucrebocek [4] = 1;
			hucrebocek [5] = 1;
			hucrebocek [6] = 1;
			hucrebocek [7] = 1;
			hucrebocek [8] = 1;
			hucrebocek [9] = 1;
			hucrebocek [11] = 1;
			hucrebocek [14] = 1;
			hucrebocek [16] = 1;
			// Numbers the bugs 1 to 12 in cell order. The placement loop below walks the cells in
			// the same order, so bocekN lands on the cell whose hucrebocekisimleri is N.
			int k=0;
			for (int i=1; i<= hs; ++i) {
				if (hucrebocek [i] == 1) {
				hucrekod[i]=0;
					++k;
					hucrebocekisimleri [i] = k;
				}
			}
	}

hucrekod[26]=100;
hucrekod[31]=100;
hucrekod[10]=100;
hucrekod[15]=100;
	
// Picks the material by tier and shows only cells with a code; bug cells (code 0) stay parked.
for(int i=1;i<=hs;++i){
  if(hucrekod[i]==100){
  GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
  }else  if(hucrekod[i]>20){
  GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
  }else  if(hucrekod[i]>10){
  GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
  }else{
  GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];
  }
  if(hucrekod[i]>0 && hucrekod[i]!=9){
   GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
   GameObject.Find("c"+i.ToString()).transform.position = dizihucrenokta[i];															 
   }
 }
	for (int i=1; i<=12; ++i) {
		GameObject.Find ("bocek" + i).transform.localScale = new Vector3 (.6f,.6f,.6f);
	}
	int m=1;
	for (int i=1; i<=hs; ++i) {
		if (hucrebocek [i] == 1) {
		 GameObject.Find("bocek"+m.ToString ()).transform.position = dizihucrenokta[i];
		++m;
		}
	}
	
	// Shows the starting bug count.
	if(bocekvar==true){
		kalanboceksayisiniyazdir();
	}
}
}
