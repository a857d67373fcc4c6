/*
 * Runs one flower-merging board level on a 40-cell grid as a state machine stepped once per frame:
 * Update advances the main state drm and then, in the same frame, three side machines (drmbocek1,
 * drmbocek2, drmh2) that remove bugs and animate second-target flowers. Cell data lives in
 * parallel arrays indexed 1 to 40, with index 0 meaning no cell. A move arrives through myonu and
 * hareketlicicek and is resolved through fixed neighbour tables. It then bounces, slides into an
 * empty cell, merges, completes a flower or bursts jokers, after which a new flower spawns and a
 * move is spent. Lives and their refill timer are kept in PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Many states end by setting drm to a following number, and several helper methods step drm
/// themselves with drm=drm+1 or drm++ (9 to 10, 36 to 37, 301 to 302, 322 to 323, 306 to 307, 327
/// to 328, 402 to 405), so renumbering a state also breaks the helper that steps into it.
/// </summary>
public class level64kodgame : MonoBehaviour {

	/// <summary>
	/// Screen positions of the four score slots, indexed 1 to 4 by colour; completed flowers fly
	/// here and the slot particles are placed here. Index 0 is unused.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera stops: 0 is the board view used in play, 1 to 3 the intro pan, and 4 and 5 the views
	/// the camera moves to when bolum becomes 2 and 3.
	/// </summary>
	Vector3[] dizicamera=new Vector3[7];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens, restored by state 60.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while some cell has a bug; recomputed from hucrebocek after bugs are removed. It sends
	/// state 41 to the bug turn and makes spawning skip bug cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the single completed flower: 1 to 8 remove bugs next to it, then 20 and finally
	/// 100 report that it is done. Step 8 of drm1 waits for 100.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Sub-state that removes bugs in the ring of a bursting joker; 0 is idle, and the joker states
	/// wait for it.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Sub-state that fires balls from flowers completed by a joker to the bugs next to them and
	/// removes those bugs; 0 is idle.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// Scale and Lerp factor of the second-target animation in drmh2.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Board section in play: it selects the cells that receive new flowers and the check that
	/// state 19 routes to. Reset to 0 for each life.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts spawns that won the joker coin flip; every fourth such win makes the new flower a
	/// joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Number of valid entries in jokercevresitamamlanancicek, set by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of valid neighbour entries in jokercevresi, recounted after each table lookup; loops
	/// over the ring run from 1 to jokerchs.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state. Update has no case for 0 or 52, so the main machine does nothing in those states
	/// until drm is set from elsewhere.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true every completed flower scores in slot 1 whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Step of the completion animation in tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	int drm1;
	/// <summary>
	/// Required completed flowers per colour 1 to 4.
	/// </summary>
	int[] hedefcs=new int[5];
	/// <summary>
	/// Completed flowers collected per colour; the goal is met when each entry reaches its hedefcs
	/// value.
	/// </summary>
	int[] hedeftcs=new int[5];
	/// <summary>
	/// Cells of the second target, entries 1 to 8; a flower completed on one of them with the
	/// colour in hedef2kontrol1 scores that entry.
	/// </summary>
	int[] hedef2=new int[9];
	/// <summary>
	/// State of each second-target entry: 0 open, 2 being animated by drmh2, 1 done.
	/// </summary>
	int[] hedef2kontrol=new int[9];
	/// <summary>
	/// Colour each second-target cell needs, compared with hucrekod % 10.
	/// </summary>
	int[] hedef2kontrol1=new int[9];
	/// <summary>
	/// Sub-state of the second-target animation; 0 is idle, and states 19, 309 and 330 wait for it
	/// to return to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Moves left; lowered by state 43 and once more when the goal check succeeds.
	/// </summary>
	int hamlesayisi;
	Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Normal flower scale, restored after shrink animations and used as their starting scale.
	/// </summary>
	float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir.
	/// </summary>
	int ky=1;
	/// <summary>
	/// Number of cells. The arrays have 41 slots so cells run from 1 to 40, and a 0 in a neighbour
	/// or move entry reads slot 0, which holds no flower and no bug.
	/// </summary>
	int hs=40;
	/// <summary>
	/// Number of second-target entries in use.
	/// </summary>
	int hedef2sayi=8;
	/// <summary>
	/// World position of each cell, captured from the "c" objects in Awake before they are parked.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[41];
	/// <summary>
	/// Number of the "c" object drawn in each cell. Moves swap these numbers, so a cell's object is
	/// found by building its name from this entry.
	/// </summary>
	int[] hucrecicekisimleri=new int[41];
	/// <summary>
	/// Flower code per cell: 0 empty, 1 to 4 base colour, plus 10 per merge, 31 to 49 completed,
	/// 100 joker. The colour is code % 10, e.g. colour 1 merged three times goes 1, 11, 21, 31.
	/// </summary>
	int[] hucrekod=new int[41];
	/// <summary>
	/// 1 where a bug sits.
	/// </summary>
	int[] hucrebocek=new int[41];
	/// <summary>
	/// Number of the "bocek" object for each bug cell.
	/// </summary>
	int[] hucrebocekisimleri=new int[41];
	/// <summary>
	/// True while the board waits for a move; state 5 opens it and state 6 closes it as soon as
	/// myonu turns positive.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the requested move, 1 to 4. In the neighbour table 3 is the next cell number, 4
	/// the previous one, and 1 and 2 cells in the lower- and higher-numbered neighbouring rows.
	/// State 6 waits for a positive value, and hareketlicicekneredennereye resets it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the "c" object being moved; its cell is found by matching this name.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Scratch list of the cells that can receive a new flower.
	/// </summary>
	int[] boshucrelerisec=new int[41];
	/// <summary>
	/// Queue of joker cells reached by a burst that still have to burst themselves; 0 marks a free
	/// slot.
	/// </summary>
	int[] jokercevjoker=new int[41];
	/// <summary>
	/// Score-slot position for each flower completed by a joker burst, in the order of
	/// jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbours of the last cell looked up with jokercevresinibul, packed from index 1; unused
	/// slots hold 0.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Cells in the joker ring holding a completed flower, packed from index 1.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Flower materials: 0 joker, 1 to 6 base colours, then blocks 7 to 12, 13 to 18 and 19 to 24
	/// for the next merge levels, each block ordered by colour.
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Bug materials for bug levels 1 to 5; index 0 is unused.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// Start point of each second-target flower's flight: its cell position with z lowered by 10.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	/// <summary>
	/// Lives read from PlayerPrefs by cansayisinibirAzalt.
	/// </summary>
	int can;
	/// <summary>
	/// Shared scale of the grow and shrink animations of completed flowers.
	/// </summary>
	float buyukluk;
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Source cell of each ball fired at a bug, entries 1 to 16, paired by index with
	/// bocektopnereye; 0 marks unused.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Neighbours of one completed flower, held apart from jokercevresi so the joker ring stays
	/// intact while bugs are searched.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// Score slot, 1 to 4, of the flower flying in tamamlanancicekyerinegit.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal kind; 2 enables the second-target checks and the waits on drmh2.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Bug level 1 to 5; it rises when a bug turn finds the same bug count as before, and at 5 a
	/// bug moves and eats a flower.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// Number of spawned colours: codes come from Random.Range(1, renksayisi+1), so 1 to 4 here.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Cell the move starts from.
	/// </summary>
	int hc1;
	/// <summary>
	/// Cell the move goes to, 0 when the board has no cell in that direction.
	/// </summary>
	int hc2;
	/// <summary>
	/// Lerp factor or scale reused by many animations; each state sets it before its animation
	/// starts.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counter for fixed-length waits.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// Allows the extra-moves offer once per life: set by ciceklerinilkhali, cleared when the
	/// out-of-moves window opens.
	/// </summary>
	bool reklam15saniye;
	double fark;
	/// <summary>
	/// Seconds left until the next life, shown as a countdown.
	/// </summary>
	double fark1;
	/// <summary>
	/// Refill period in seconds, read from the "cansure" preference.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell bursting in the chain states 321 to 330.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true completed flowers fly to the score slots and are added to hedeftcs; when false
	/// they only vanish from the board.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Bug count at the previous bug turn, compared in state 400.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Cell of the bug chosen to move; bocekhucre2 is the cell it moves to.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;


	// Use this for initialization
	void Awake(){
		// Caches scene data before play: second-target positions, camera stops, flower materials
		// taken from template objects, score-slot positions and each cell's position. It also
		// hides the score UI. Nothing on the board moves until drm is set to 1.
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11,-10);
		dizicamera[2]=new Vector3(0.3f,15,-10);
		dizicamera[3]=new Vector3(0.3f,-5,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15,-10);
		// Starts the camera away from the board; state 2 or the intro pan brings it to a board
		// view.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;
		renksayisi=4;
		hiz=0;
		sayac=0;
		drmh2=0;
		// The template object names are not in index order; this list defines what each mat index
		// means, which cicegibirlestir and the spawn code rely on.
		mat [0]=GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat [1]=GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat [2]=GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat [3]=GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat [4]=GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat [5]=GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat [6]=GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat [7]=GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat [8]=GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat [9]=GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat [10]=GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat [11]=GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat [12]=GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat [13]=GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat [14]=GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat [15]=GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat [16]=GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat [17]=GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat [18]=GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat [19]=GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat [20]=GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat [21]=GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat [22]=GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat [23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat [24]=GameObject.Find("mc16").GetComponent<Renderer>().material;
		matbocek [1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek [2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek [3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek [4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek [5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// Reads the score-slot positions now; they are read again after each camera move so
		// flights use the current slot positions.
		tamamlananciceklerinyerleri();
		// Records each cell's position from its "c" object and then parks the object at
		// (1000,1000,1000), the spot this class uses for every hidden object.
		for (int i=1;i<=hs;i++){
			dizihucrenokta[i]=GameObject.Find("c"+(i).ToString()).transform.position;
			GameObject.Find("c"+(i).ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer>().enabled=false;
	}

	void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}

	void Start () {
		// Start runs after Awake, so the materials are already held in mat when the "materyaller"
		// object is destroyed.
		GameObject.Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan for bolum 1: ky 1 slides from stop 1 to stop 2 over two seconds (deltaTime/2 per
	/// frame), ky 2 holds for 11 frames, and ky 3 slides to stop 3 in half a second and then steps
	/// drm from 3 to 4. Vector3.Lerp clamps its factor at 1, so the equality tests succeed once the
	/// factor passes 1.
	/// </summary>
	void kamerayihareketettir(){
		switch(ky){
		case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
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
			hiz+=Time.deltaTime*2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				// ky stays 3; drm moves on to 4, so this method is no longer called.
				drm=drm+1;
			}
			break;
		}
	}

	// Update is called once per frame
	void Update (){
		// One step of the main machine per frame. The three side machines below run every frame as
		// well, so their animations overlap with main states that are waiting for them.
		switch(drm){
		case 1:
			// Spends a life and builds a fresh board; with no life left the lives-timer screen in
			// 200 is shown instead.
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer>().enabled=true;
			// ciceklerinilkhali resets bolum to 0, so after a new life this takes the branch that
			// goes straight to state 4.
			if(bolum==1){
				hiz=0;
				ky=1;
				drm=3;
			}else{
				drm=4;
				GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
			// Rereads the score slots now that the camera is at the board view.
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// Opens input; state 6 closes it as soon as a direction arrives.
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			// Turns hareketlicicek and myonu into hc1 and hc2. A direction with no cell gives hc2
			// 0, and the move is dropped without spending anything.
			hareketlicicekneredennereye();
			if(hc2==0){
				myonu=0;
				drm=5;
			}else{
				drm=8;
			}
			break;
		case 8:
			// Sets particle colours of the moving flower and its target from their colours before
			// the flight.
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			// Shifts the object at hc2 by +1 on z for the flight; state 10 shifts it back.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// Order of checks: a bug on the target bounces the flower back, an empty target takes
			// it, and otherwise the merge rules decide.
			if(hucrebocek[hc2]==1){
				drm=35;
			}else if(hucrekod[hc2]==0){
				drm=40;
			}else{
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet changes state when hc2 holds a joker: the first call copies hc1's
			// code into hc2, swaps the object numbers and returns 1, so the second call sees equal
			// codes and also returns 1. Result 2 means two jokers and 0 means no match, which
			// bounces.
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
			// Codes 31 to 49 are completed flowers: merging two flowers of code 22 gives 32, which
			// flies to score slot 2. Lower codes go straight on to spawning.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
			}else{
				drm=41;
			}
			break;
		case 17:
			if(hangihedef==2){
				// With the second target active, an open entry on hc2 with the matching colour is
				// flagged, and drmh2 starts its animation in parallel.
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
				}
				drm=18;
			}else{
				drm=18;
			}
			break;
		case 18:
			// Runs the completion animation; its step 8 sets drm to 19 once the bug sub-state
			// reports 100.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Routes to the check for the current section; with the second target active it waits
			// here until drmh2 is back at 0.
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
			// Section 1 is cleared when cells 28, 26, 25 and 23 have no bug. bolum then becomes 2,
			// which narrows spawning to cells 17 to 22, and the camera pans to the next stop.
			if(bolum1kontrolet()){
				bolum=2;hiz=0;
				drm=501;
			}else{
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			// Section 2 is cleared when cells 17, 19, 20 and 22 have no bug; bolum 3 then spawns
			// only in cells 1 to 16.
			if(bolum2kontrolet()){
				bolum=3;hiz=0;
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
			// A successful goal check also spends one move.
			if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac=0;
			}else{
				drm=41;
			}
			break;
		case 25:
			sayac++;
			// Waits 91 frames before the win screen.
			if(sayac>90){
				drm=drm+1;
			}
			break;
		case 26:
			hedeftamamlandi();
			// drm 0 has no case, so the main machine stops after the win screen.
			drm=0;
			break;
		case 35:
			// Bounce: the flower flies back from hc2 to hc1, and state 37 reopens input without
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
			// Moves the flower's code and object number into the empty target cell.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// With bugs on the board, the bug turn in 400 runs before the new flower spawns.
			if(bocekvar){
				drm=400;
			}else{
				drm=42;
			}
			break;
		case 42:
			// One new flower after each move that did not bounce.
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			// With 1 move left this gives 0, so 50 and 51 wait 46 frames and open the out-of-moves
			// window; drm then rests at 52, which has no case.
			hamlesayisi=hamlesayisi-1;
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
			sayac=sayac+1;
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			// Resumes after extra moves: camera back, hamlesayisi taken from the extra-moves
			// component's artipuan, board UI restored, input reopened.
			GameObject.Find("Main Camera").transform.position=kameranokta;   
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			// No lives: shows the countdown screen; state 202 then runs each frame until a life is
			// due.
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level64kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string dakika="a";
			string saniye="b";
			// Seconds since the last life stamp. Both times pass through DateTime.ToString and
			// Parse, so the seconds come out whole.
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Seconds until the next life. Once negative a life has been earned, so lives are
			// recounted and state 1 spends one again.
			fark1=sure-fark1;
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
				drm=1;
			}else{
				// Formats mm:ss; for 125 seconds, 125 % 60 = 5 and (125 − 5) / 60 = 2, shown as
				// 02:05. From 600 seconds up the minutes get no leading zero.
				if(fark1>=600){
					dakika=((fark1-(fark1%60))/60).ToString();
				}else if(fark1>=60){
					dakika="0"+((fark1-(fark1%60))/60).ToString();
				}else{
					dakika="00";
				}
				if(fark1%60<10){
					saniye="0"+(fark1%60).ToString();
				}else{
					saniye=(fark1%60).ToString();
				}

				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dakika+":"+saniye;
			}
			break;
		case 300:
			// Two jokers met: empty the chain queue, burst at hc2, empty both move cells, then 301
			// sends one effect to each neighbour.
			for(int i=1;i<=15;i++){
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm=301;
			break;
		case 301:
			// Steps drm to 302 when the effects reach the neighbours.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir(); //iki jokerin birleşmesiyle çevresindeki çiçeklerin kodlarını değiştirdim
			// drmbocek1 starts removing bugs in the ring while the main states go on; 3040 waits
			// for it to finish.
			if(bocekvar){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0;
			buyukluk=cicekbuyuklugu;
			// Looks for neighbours that just reached 31 to 49; with none, 315 goes on to check for
			// further jokers.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;
			}else{
				drm=315;
			}
			break;
		case 304:
			// Flags second-target matches here, before the codes of those flowers are cleared in
			// 308.
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			if(bocekvar){
				if(drmbocek1==0){
					// Once drmbocek1 is idle, a completed flower with a bug next to it makes
					// drmbocek2 fire balls at those bugs.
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
			// Grow, fly, shrink: scale rises at 11 per second from cicekbuyuklugu past 6, the
			// flight ends when the shared factor reaches 1, and shrinking at 9 per second ends
			// below 0.
			if(buyukluk>6){
				hiz=0;
				drm=306;
			}
			break;
		case 306:
			// Flowers that don't fly go straight to shrinking.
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
			if(hedef1yerinegotur){
				// Counts the completed ring flowers into the score, or only empties their cells
				// when flowers don't fly.
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			sayac1++;
			// Waits 56 frames for the slot particles, then resets them.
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
			// Waits until both bug sub-states are idle before looking for chained jokers.
			if(drmbocek1==0 && drmbocek2==0){
				// Jokers found in the ring are queued in jokercevjoker; state 320 then bursts them
				// one at a time.
				if(jokercevresindejokervarmi()){
					drm=320;
				}else{
					drm=19;
				}
			}
			break;
		case 320:
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			// Resets the per-burst lists before the next queued joker bursts.
			for(int i=1;i<9;i++){
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			drm=321;
			break;
		case 321:
			// Takes the first queued joker, frees its slot, empties its cell and bursts it. If the
			// loop reaches 15 without a queued joker, 3210 waits 56 frames and the turn ends in
			// state 19.
			for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0){
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;
					drm=322;
					break;
				}
				if(i==15){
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
			// Same as 302 for a chained joker; here the main machine waits in 3230 until drmbocek1
			// is idle.
			ikijokerbirlesticevredekiyapraksayisiniartir();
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
			// Same sequence as 303 to 309 for a chained joker, except that the bug check comes
			// before the depth offsets and shrinking runs on until below -2.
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
			// Goes on only when the second-target animation and both bug sub-states are idle.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;
			}
			break;
		case 350:
			// Queues each joker in the ring into the first free slot of jokercevjoker 1 to 14,
			// then zeroes later duplicates so each joker cell bursts once.
			for(int i=1;i<=jokerchs;i++){
				if(hucrekod[jokercevresi[i]]==100){
					for(int q=1;q<15;q++){
						if(jokercevjoker[q]==0){
							jokercevjoker[q]=jokercevresi[i];
							break;
						}
					}
				}
			}
			for(int i=1;i<15;i++){
				for(int j=i+1;j<15;j++){
					if(jokercevjoker[i]==jokercevjoker[j]){
						jokercevjoker[j]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// Bug turn: if the bug count has not changed since the last turn, bocekseviye rises
			// and the bugs take the next material. At level 5, after a 13-frame pause, one bug
			// moves to a neighbouring cell and eats its flower, and the level goes back to 1.
			int eskiboceksayisi=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(eskiboceksayisi==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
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
			// Stays in 402 until the random neighbour picked has no bug; the cell data changes at
			// once, and the bug object follows in 403.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Shifts the eaten flower by -1 on z and starts its shrink from normal scale.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			// The bug's object number moves to its new cell only now, because 403 found the object
			// through the old cell.
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac=sayac+1;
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

		// Bug removal around a bursting joker: check the ring (1), shrink its bugs from scale 1 at
		// 1.5 per second (2 and 3), park them (4), clear their flags and recompute bocekvar (5).
		// It reads jokercevresi, so the ring must stay unchanged until this is back at 0.
		switch(drmbocek1){
		case 1:
			bool bocekvarcevrede=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bocekvarcevrede=true;
				}
			}
			if(bocekvarcevrede){
				drmbocek1=2;
			}else{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1;
			drmbocek1=3;
			break;
		case 3:
			hizbocek=hizbocek-Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek1=4;
			}
			break;
		case 4:
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
				}
			}
			bocekvar=false;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					bocekvar=true;
				}
			}		
			drmbocek1=0;
			break;
		}

		// Ball attack: balls numbered from 1 start at the cells in bocektopnereden and Lerp to the
		// bugs in bocektopnereye over one second; ball 1's arrival ends the flight for all since
		// they share the factor. The targeted bugs then shrink, are parked and cleared, and
		// bocekvar is recomputed.
		switch(drmbocek2){
		case 1:
			int knbof1=0;
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					knbof1++;
					GameObject.Find("bocektopgonder"+knbof1.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+knbof1.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			drmbocek2=drmbocek2+1;
			break;
		case 2:
			knbof1=0;
			hizbocek2=hizbocek2+Time.deltaTime;
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					knbof1++;
					GameObject.Find("bocektopgonder"+knbof1.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2=drmbocek2+1;
			}
			break;
		case 3:
			for(int i=1;i<17;i++){
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2=hizbocek2-Time.deltaTime*1.5f;
			for(int i=1;i<17;i++){
				if(bocektopnereye[i]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);

				}
			}
			if(hizbocek2<=0){
				drmbocek2=drmbocek2+1;
			}
			break;
		case 5:
			for(int i=1;i<17;i++){
				// Skips targets already emptied, as happens when a bug next to two completed
				// flowers is listed twice.
				if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0 ){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
				}
			}	
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					bocekvar=true;
				}
			}	
			drmbocek2=0;
			break;
		}

		// Second-target animation for entries flagged 2: hide the board flower and its ground
		// marker, grow the target flower to 5, fly it to its colour's slot while shrinking, shrink
		// it below 0, count it and play the slot particles, then wait 56 frames.
		switch(drmh2){
		case 1: //hedefleri tamamladi küçülme
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					// this.hedef2 names the field, because case 5 declares a local bool hedef2
					// whose scope is the whole switch block.
					GameObject.Find("c"+hucrecicekisimleri[this.hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[this.hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			// Grows at 9 per second from 1; past 5 the flight starts, a little under half a second
			// later.
			h2buyukluk=h2buyukluk+Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3://tcy ye taşınma
			h2hiz=h2hiz+Time.deltaTime*5;
			h2buyukluk=h2buyukluk-Time.deltaTime*4;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					// One flower reaching its slot ends the flight for all, since they share
					// h2hiz.
					if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4://tcy ye geldikten sonra küçülme
			h2buyukluk=h2buyukluk-Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5: //hedef cubuklarina puanları artırma
			bool hedef1=false,hedef2=false,hedef3=false,hedef4=false;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000,1000,1000);
					// Counted here only when hedef1yerinegotur is false; otherwise the completion
					// paths already added the flower to hedeftcs, so each flower counts once.
					if(!hedef1yerinegotur){
						hedeftcs[hedef2kontrol1[i]]=hedeftcs[hedef2kontrol1[i]]+1;
					}
					if(hedef2kontrol1[i]==1){
						hedef1=true;
					}
					if(hedef2kontrol1[i]==2){
						hedef2=true;
					}
					if(hedef2kontrol1[i]==3){
						hedef3=true;
					}
					if(hedef2kontrol1[i]==4){
						hedef4=true;
					}
				}
			}
			efekpuantablosunda(hedef1,hedef2,hedef3,hedef4);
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

	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}


	/// <summary>
	/// For each flower completed in the joker ring, records every neighbour with a bug as a ball
	/// pair (source flower, target bug), packed from index 1; a bug next to two such flowers gets
	/// two balls. It uses jokercevresinibul1, so jokercevresi, which drmbocek1 reads, stays intact.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool bocekvarmi=false;
		int bof=0;
		for(int i=1;i<17;i++){
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++){ // her bir tamamlanan çiçeğin çevresine bakılıyor
			for(int j=1;j<9;j++){
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]); //bu çiçeğin çevresindeki hücerler bulunuyor 
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi2a[j]]==1){
					bof++;
					bocektopnereden[bof]=jokercevresitamamlanancicek[i];
					bocektopnereye[bof]=jokercevresi2a[j];
					bocekvarmi=true;
				}
			}
		}
		return bocekvarmi;
	}

	/// <summary>
	/// Gives all 12 bug objects the material of the current level; bocekseviye has to stay within 1
	/// to 5, the filled slots of matbocek.
	/// </summary>
	void bocekseviyeRengi() {
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from cicekbuyuklugu; at 0 or below drm steps from
	/// 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz=hiz-Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0){
			drm=drm+1;
		}
	}

	/// <summary>
	/// Picks a random bug: counts the bugs, draws sra from 1 to knt (Random.Range with ints
	/// excludes the upper bound), walks to the sra-th bug cell, then picks a random neighbour as
	/// the destination.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		//ilk böceğin bulunduğu hücreyi buluyor
		int knt=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				knt++;
			}
		}
		int sra=Random.Range(1, knt+1);
		knt=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				knt++;
				if(knt==sra){
					bocekhucre1=i;
					break;
				}
			}
		}
		//sonra bu hücreden çevreye gidiyor
		bocegincevresinibul(bocekhucre1);
		//oradakı çiçeğe bakıyor boş çiçeğe gider
		if(hucrebocek[bocekhucre2]==0){
			// The destination's flower code is cleared here; its object is shrunk in 405 and
			// parked in 406.
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm++;
		}
	}

	void bocekbaskabirhucreyegit(){
		// Moves the bug object in 0.2 seconds (factor +5 per second); hucrebocekisimleri still
		// lists it under bocekhucre1 until state 406.
		hiz=hiz+Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}

	/// <summary>
	/// Picks one neighbour of s1 at random as bocekhucre2. It overwrites jokercevresi, so it must
	/// not run while a joker burst still reads that ring.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++){
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 in half a second, rereads the score slots there and continues
	/// with the goal check in 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}

	void kamerabolum2denbolum3ye(){
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}



	/// <summary>
	/// Flags each open second-target entry on hc2 whose colour matches the completed flower. It has
	/// to run before tamamlanancicekyerinegit clears hucrekod[hc2] in its first step.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool hedef2icindemi=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int i=1;i<=hedef2sayi;i++){
				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i]){
					hedef2kontrol[i]=2;
					hedef2icindemi=true;
				}
			}
		}
		return hedef2icindemi;
	}

	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
		}else if(bolum==2){
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
		}
	}

	/// <summary>
	/// Switches to the no-lives screen: hides the board texts and extra-moves button, shows the
	/// retry panel and lives counter, and resets the slot particles.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}

	/// <summary>
	/// Undoes the out-of-moves window after extra moves: shows the moves and score texts again and
	/// hides the retry panel and lives counter.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=false;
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

	/// <summary>
	/// Opens the out-of-moves window: saves the camera for state 60, moves to the window and sets
	/// the retry label by the "dilsecimi" preference. It offers extra moves only while
	/// reklam15saniye is set, which it then clears. Lives are recounted, and the retry component's
	/// drm becomes 1 with no lives left or 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";


		string lp=PlayerPrefs.GetString("dilsecimi");
		if(lp!=null){
			switch(lp){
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重复";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="ПОВТОР";
				break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		if(reklam15saniye==true){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm1=0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm=1;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm=50;
		}
	}

	/// <summary>
	/// Adds the lives earned since "canzaman" while below the maximum. With cansure 600 and 1500
	/// seconds elapsed, the remainder is 300 and the whole periods (1500 − 300) / 600 = 2, so two
	/// lives are added up to maxcansayisi and "canzaman" moves to now minus 300 seconds, carrying
	/// the part-period toward the next life.
	/// </summary>
	void cansayisinihesapla(){
		int cansure;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double can;
		double zamankalan=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			can=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			zamankalan=can%cansure;
			can=can-zamankalan;
			can=can/cansure;
			if(can>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)zamankalan).ToString());
				can=can+PlayerPrefs.GetInt("cansayisi");
				if(can>maxcansayisi){
					can=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)can);
			}
		}
	}

	/// <summary>
	/// Win screen: moves the camera, destroys the board, target and score objects, and shows the
	/// finish panel, the next button and the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		GameObject.Destroy(GameObject.Find("cicekler"));	
		GameObject.Destroy(GameObject.Find("hedefiyaz"));	
		GameObject.Destroy(GameObject.Find("hedefyazilari"));	
		GameObject.Destroy(GameObject.Find("puantablosu"));	
		GameObject.Destroy(GameObject.Find("particlecicektamamlandi"));
		GameObject.Destroy(GameObject.Find("particlecicektamamlandi1"));
		GameObject.Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Section 1 counts as cleared when cells 28, 26, 25 and 23 hold no bug.
	/// </summary>
	bool bolum1kontrolet(){
		bool bolum1;
		bolum1=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			bolum1=true;
		}
		return bolum1;
	}

	/// <summary>
	/// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet(){
		bool bolum2;
		bolum2=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			bolum2=true;
		}
		return bolum2;
	}

	/// <summary>
	/// Met when each colour's collected count reaches its requirement, e.g. required 3,3,3,3 and
	/// collected 3,4,3,3. On success it also spends a move and updates the moves text.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool hedeftamamlandimi;
		hedeftamamlandimi=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3] && hedefcs[4]<=hedeftcs[4]){
			hedeftamamlandimi=true;
		}
		if(hedeftamamlandimi){
			hamlesayisi=hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return hedeftamamlandimi;
	}

	/// <summary>
	/// Animates the completed flower at hc2 through drm1 while drmbocek clears nearby bugs in the
	/// same call. Step 1 takes the colour as slot and empties the cell, 2 grows to 4 at 11 per
	/// second, 4 flies to the slot in 0.2 seconds while shrinking, and 5 shrinks at 8 per second
	/// and parks it. Step 6 adds it to hedeftcs with a slot particle, 7 waits 56 frames, and 8
	/// waits for drmbocek 100 before handing over to state 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// Code 34 gives slot 4. The code is cleared at once, so the cell counts as empty while
			// the flower still flies.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);	//bu çiçek en öne geliyor
			if(hedefyeriaynimi){
				tckodu=1;
			}
			drmbocek=1;	//böcek olup olmadığı böcegin durumunu kontrol ederek öğreniyoruz
			drm1++;
			break;
		case 2:
			buyukluk=buyukluk+Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){
				drm1++;
				hiz=0;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur){ //tcye doğru gidiyor
				hiz=hiz+Time.deltaTime*5;
				buyukluk=buyukluk-Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
					drm1=5;
				}
			}else{
				drm1=5;
			}
			break;
		case 5:	//tcye vardıktan sonra küçülme ve sifirlama
			buyukluk=buyukluk-Time.deltaTime*8;
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1++;
				}else{
					// A flower that does not fly is not counted, so steps 6 and 7 are skipped.
					drm1=8;
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			hedeftcs[tckodu]=hedeftcs[tckodu]+1;
			bool cicekh1=false;
			bool cicekh2=false;
			bool cicekh3=false;
			bool cicekh4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			// Lights only the particle of slot tckodu.
			if(tckodu==1){
				cicekh1=true;
			}else if(tckodu==2){
				cicekh2=true;
			}

			if(tckodu==3){
				cicekh3=true;
			}
			if(tckodu==4){
				cicekh4=true;
			}
			efekpuantablosunda(cicekh1,cicekh2,cicekh3,cicekh4);
			sayac=0;
			drm1++;
			break;
		case 7:
			sayac++;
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

		// Bug sub-state, one step per call: it finds hc2's neighbours and, if any has a bug, sends
		// one ball per bug from hc2 (4 and 40), shrinks and removes those bugs (5 and 6) and
		// recomputes bocekvar (8). It reaches 100 through 20 on both paths, so drm1 step 8 goes on
		// either way.
		switch(drmbocek){ //böcek olup olmadığını kontrol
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
			bool bocekvarcevrede=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bocekvarcevrede=true;
				}
				if(jokercevresi[i]>0){
					jokerchs++;
				}
			}
			if(bocekvarcevrede){
				drmbocek=4;
			}else{
				drmbocek=20;
			}
			break;
		case 4:
			// Ball k starts at hc2 for the k-th neighbour with a bug.
			int knbof=0;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					knbof++;
					GameObject.Find("bocektop"+knbof.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek=hizbocek+Time.deltaTime;
			int knt=0;
			int potence=0;
			int bocekyolla=1;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					knt++;
					GameObject.Find("bocektop"+knt.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					if(potence==0){
						potence=jokercevresi[i];
						bocekyolla=knt;
					}
				}
			}
			// The first bug found decides which ball is watched; all balls share hizbocek, so that
			// ball's arrival after one second ends the flight.
			if(GameObject.Find("bocektop"+bocekyolla).transform.position==dizihucrenokta[potence]){
				drmbocek=41;
			}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("bocektop"+i).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek=hizbocek-Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek=6;
			}
			break;
		case 6:
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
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
	/// Zeroes ring slots 1 to 8, because the table lookups write only as many slots as the cell has
	/// neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for(int i=1;i<9;i++){
			jokercevresi[i]=0;
		}

	}


	/// <summary>
	/// Fixed neighbour table of the 40-cell board. It writes the 3 to 7 neighbours of cell s1 into
	/// jokercevresi from index 1 and leaves the later slots alone, so callers clear the array first
	/// and then count the non-zero entries.
	/// </summary>
	void jokercevresinibul(int s1){
		switch(s1) {
		case 1:
			jokercevresi[1]=2;jokercevresi[2]=10;jokercevresi[3]=9;
			break;
		case 2:
			jokercevresi[1]=3;jokercevresi[2]=10;jokercevresi[3]=9;jokercevresi[4]=1;
			break;
		case 3:
			jokercevresi[1]=4;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=2;
			break;
		case 4:
			jokercevresi[1]=5;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=3;
			break;
		case 5:
			jokercevresi[1]=6;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=4;
			break;
		case 6:
			jokercevresi[1]=7;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=5;
			break;
		case 7:
			jokercevresi[1]=8;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=6;
			break;
		case 8:
			jokercevresi[1]=14;jokercevresi[2]=13;jokercevresi[3]=7;
			break;
		case 9:
			jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=10;jokercevresi[4]=15;
			break;
		case 10:
			jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=16;jokercevresi[5]=15;jokercevresi[6]=9;
			break;
		case 11:
			jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=12;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=16;
			break;
		case 12:
			jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=19;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=11;
			break;
		case 13:
			jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=8;jokercevresi[4]=14;jokercevresi[5]=20;jokercevresi[6]=19;
			break;
		case 14:
			jokercevresi[1]=7;jokercevresi[2]=8;jokercevresi[3]=20;jokercevresi[4]=13;
			break;
		case 15:
			jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=16;jokercevresi[4]=22;jokercevresi[5]=21;
			break;
		case 16:
			jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=17;jokercevresi[4]=23;jokercevresi[5]=22;jokercevresi[6]=21;jokercevresi[7]=15;
			break;
		case 17:
			jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=18;jokercevresi[4]=24;jokercevresi[5]=23;jokercevresi[6]=22;jokercevresi[7]=16;
			break;
		case 18:
			jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=19;jokercevresi[4]=25;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=17;
			break;
		case 19:
			jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=20;jokercevresi[4]=26;jokercevresi[5]=25;jokercevresi[6]=24;jokercevresi[7]=18;
			break;
		case 20:
			jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=26;jokercevresi[4]=25;jokercevresi[5]=19;
			break;
		case 21:
			jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=22;jokercevresi[4]=28;jokercevresi[5]=27;
			break;
		case 22:
			jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=17;jokercevresi[4]=23;jokercevresi[5]=29;jokercevresi[6]=28;jokercevresi[7]=21;
			break;
		case 23:
			jokercevresi[1]=16;jokercevresi[2]=17;jokercevresi[3]=18;jokercevresi[4]=24;jokercevresi[5]=30;jokercevresi[6]=29;jokercevresi[7]=22;
			break;
		case 24:
			jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=25;jokercevresi[5]=30;jokercevresi[6]=29;jokercevresi[7]=23;
			break;
		case 25:
			jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=26;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=24;
			break;
		case 26:
			jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=32;jokercevresi[4]=31;jokercevresi[5]=25;
			break;
		case 27:
			jokercevresi[1]=21;jokercevresi[2]=28;jokercevresi[3]=34;jokercevresi[4]=33;
			break;
		case 28:
			jokercevresi[1]=21;jokercevresi[2]=22;jokercevresi[3]=35;jokercevresi[4]=34;jokercevresi[5]=33;jokercevresi[6]=27;
			break;
		case 29:
			jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=24;jokercevresi[4]=30;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=35;
			break;
		case 30:
			jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=25;jokercevresi[4]=38;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=29;
			break;
		case 31:
			jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=32;jokercevresi[4]=40;jokercevresi[5]=39;jokercevresi[6]=38;
			break;
		case 32:
			jokercevresi[1]=26;jokercevresi[2]=40;jokercevresi[3]=39;jokercevresi[4]=31;
			break;
		case 33:
			jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=34;
			break;
		case 34:
			jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=35;jokercevresi[4]=33;
			break;
		case 35:
			jokercevresi[1]=28;jokercevresi[2]=29;jokercevresi[3]=36;jokercevresi[4]=34;
			break;
		case 36:
			jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=37;jokercevresi[4]=35;
			break;
		case 37:
			jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=38;jokercevresi[4]=36;
			break;
		case 38:
			jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=39;jokercevresi[4]=37;
			break;
		case 39:
			jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=40;jokercevresi[4]=38;
			break;
		case 40:
			jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=39;
			break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a so the neighbours of a completed
	/// flower can be read while jokercevresi still holds the joker ring. A change to the board
	/// layout has to be made in both tables.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch(s1) {
		case 1:
			jokercevresi2a[1]=2;jokercevresi2a[2]=10;jokercevresi2a[3]=9;
			break;
		case 2:
			jokercevresi2a[1]=3;jokercevresi2a[2]=10;jokercevresi2a[3]=9;jokercevresi2a[4]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=3;
			break;
		case 5:
			jokercevresi2a[1]=6;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=4;
			break;
		case 6:
			jokercevresi2a[1]=7;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=5;
			break;
		case 7:
			jokercevresi2a[1]=8;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=6;
			break;
		case 8:
			jokercevresi2a[1]=14;jokercevresi2a[2]=13;jokercevresi2a[3]=7;
			break;
		case 9:
			jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=10;jokercevresi2a[4]=15;
			break;
		case 10:
			jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=16;jokercevresi2a[5]=15;jokercevresi2a[6]=9;
			break;
		case 11:
			jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=12;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=16;
			break;
		case 12:
			jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=19;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=11;
			break;
		case 13:
			jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=8;jokercevresi2a[4]=14;jokercevresi2a[5]=20;jokercevresi2a[6]=19;
			break;
		case 14:
			jokercevresi2a[1]=7;jokercevresi2a[2]=8;jokercevresi2a[3]=20;jokercevresi2a[4]=13;
			break;
		case 15:
			jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=16;jokercevresi2a[4]=22;jokercevresi2a[5]=21;
			break;
		case 16:
			jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=17;jokercevresi2a[4]=23;jokercevresi2a[5]=22;jokercevresi2a[6]=21;jokercevresi2a[7]=15;
			break;
		case 17:
			jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=18;jokercevresi2a[4]=24;jokercevresi2a[5]=23;jokercevresi2a[6]=22;jokercevresi2a[7]=16;
			break;
		case 18:
			jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=19;jokercevresi2a[4]=25;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=17;
			break;
		case 19:
			jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=20;jokercevresi2a[4]=26;jokercevresi2a[5]=25;jokercevresi2a[6]=24;jokercevresi2a[7]=18;
			break;
		case 20:
			jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=26;jokercevresi2a[4]=25;jokercevresi2a[5]=19;
			break;
		case 21:
			jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=22;jokercevresi2a[4]=28;jokercevresi2a[5]=27;
			break;
		case 22:
			jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=17;jokercevresi2a[4]=23;jokercevresi2a[5]=29;jokercevresi2a[6]=28;jokercevresi2a[7]=21;
			break;
		case 23:
			jokercevresi2a[1]=16;jokercevresi2a[2]=17;jokercevresi2a[3]=18;jokercevresi2a[4]=24;jokercevresi2a[5]=30;jokercevresi2a[6]=29;jokercevresi2a[7]=22;
			break;
		case 24:
			jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=25;jokercevresi2a[5]=30;jokercevresi2a[6]=29;jokercevresi2a[7]=23;
			break;
		case 25:
			jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=26;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=24;
			break;
		case 26:
			jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=32;jokercevresi2a[4]=31;jokercevresi2a[5]=25;
			break;
		case 27:
			jokercevresi2a[1]=21;jokercevresi2a[2]=28;jokercevresi2a[3]=34;jokercevresi2a[4]=33;
			break;
		case 28:
			jokercevresi2a[1]=21;jokercevresi2a[2]=22;jokercevresi2a[3]=35;jokercevresi2a[4]=34;jokercevresi2a[5]=33;jokercevresi2a[6]=27;
			break;
		case 29:
			jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=24;jokercevresi2a[4]=30;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=35;
			break;
		case 30:
			jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=25;jokercevresi2a[4]=38;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=29;
			break;
		case 31:
			jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=32;jokercevresi2a[4]=40;jokercevresi2a[5]=39;jokercevresi2a[6]=38;
			break;
		case 32:
			jokercevresi2a[1]=26;jokercevresi2a[2]=40;jokercevresi2a[3]=39;jokercevresi2a[4]=31;
			break;
		case 33:
			jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=34;
			break;
		case 34:
			jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=35;jokercevresi2a[4]=33;
			break;
		case 35:
			jokercevresi2a[1]=28;jokercevresi2a[2]=29;jokercevresi2a[3]=36;jokercevresi2a[4]=34;
			break;
		case 36:
			jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=37;jokercevresi2a[4]=35;
			break;
		case 37:
			jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=38;jokercevresi2a[4]=36;
			break;
		case 38:
			jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=39;jokercevresi2a[4]=37;
			break;
		case 39:
			jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=40;jokercevresi2a[4]=38;
			break;
		case 40:
			jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=39;
			break;
		}
	}

	bool tamamlanancicekvarmi(){
		bool tcvarmi=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			tcvarmi=true;
		}
		return tcvarmi;
	}

	/// <summary>
	/// Merges hc1 into hc2: parks hc1's object, empties hc1, adds 10 to hc2 and picks the material
	/// block for the new level, e.g. 12 gives mat[8], 22 gives mat[14] and 32 gives mat[20]. Codes
	/// of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]=hucrekod[hc2]+10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
		}
	}

	/// <summary>
	/// Returns 2 for two jokers, 1 when the move merges (one joker, or equal codes), and 0
	/// otherwise. A joker at hc2 takes hc1's code and the cells swap object numbers, so
	/// cicegibirlestir then parks the joker object and the moving flower stays at hc2 one level up.
	/// </summary>
	int hamleyikontrolet(){
		int sonuc=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			sonuc=2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int ib=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=ib;
			}
			sonuc=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){
			sonuc=1;
		}
		return sonuc;
	}

	/// <summary>
	/// Flags open second-target entries matched by any flower completed in the joker ring; it runs
	/// before those codes are cleared in 308 or 329.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool hedef2icindemi=false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					hedef2icindemi=true;
				}
			}
		}
		return hedef2icindemi;
	}

	/// <summary>
	/// Lists ring cells holding a completed flower (31 to 49) and, for each, the score slot of its
	/// colour in dizijokertcy. tamamlananciceksayisi is updated only when at least one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool jokaincevresindetamamlanancicekvarmi=false;
		int knds=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				jokaincevresindetamamlanancicekvarmi=true;
				jokercevresitamamlanancicek[knds]=jokercevresi[i];
				tamamlananciceksayisi=knds;
				knds++;
			}
		}
		if(jokaincevresindetamamlanancicekvarmi){
			for(int i=1;i<=tamamlananciceksayisi;i++){
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return jokaincevresindetamamlanancicekvarmi;
	}

	/// <summary>
	/// Empties completed cells in the ring without counting them, for the case where flowers don't
	/// fly.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}

	/// <summary>
	/// Counts each completed ring flower into hedeftcs by colour, or into slot 1 when
	/// hedefyeriaynimi is set, empties its cell and plays the particles of the slots that scored.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool hedef1=false,hedef2=false,hedef3=false,hedef4=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				if(hedefyeriaynimi){
					hedef1=true;
					hedeftcs[1]=hedeftcs[1]+1;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]=hedeftcs[hucrekod[jokercevresi[i]]%10]+1;
					if(hucrekod[jokercevresi[i]]%10==1){
						hedef1=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2){
						hedef2=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3){
						hedef3=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4){
						hedef4=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(hedef1,hedef2,hedef3,hedef4);

	}

	/// <summary>
	/// Puts the four slot particles on the score slots, plays those whose flag is set, and redraws
	/// each score text as required/collected, e.g. "3/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2, bool efek3, bool efek4){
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
	/// Packs the queued joker cells toward the front of jokercevjoker, counts them, then appends
	/// each joker in the current ring after them. It returns true only when the ring itself holds a
	/// joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool jokervarmi=false;
		int knt=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				knt++;
				jokercevjoker[knt]=jokercevjoker[i];
			}
		}
		knt=0;
		for(int i=1;i<15;i++){
			if(jokercevjoker[i]>0){
				knt++;
			}
		}
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				
				knt++;
				jokercevjoker[knt]=jokercevresi[i];
				jokervarmi=true;
			}
		}
		return jokervarmi;
	}

	/// <summary>
	/// Lerps each flower from its current position toward its target with a factor rising 7 per
	/// second; once the factor reaches 1 every flower lands together, and the first flower's
	/// arrival steps drm on. With hedefyeriaynimi all flowers go to slot 1.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz=hiz+Time.deltaTime*7;
		buyukluk=buyukluk-Time.deltaTime*7;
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
				drm=drm+1;
			}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
				drm=drm+1;
			}
		}
	}

	/// <summary>
	/// Resets scale and factor and moves flower i by -i on z, so the flying flowers sit at separate
	/// depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,(float)-(i));
		}
	}

	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk=buyukluk+Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}

	/// <summary>
	/// Shrinks at 9 per second and parks each flower once its scale is 0 or less.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk=buyukluk-Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}

	/// <summary>
	/// Moves one effect object per ring cell from s1 to its neighbour over one second; the first
	/// effect's arrival parks them all and steps drm on.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz=hiz+Time.deltaTime;
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i).transform.position=new Vector3(1000,1000,1000);
			}
			drm=drm+1;
		}
	}

	/// <summary>
	/// Starts a burst at s1: fills jokercevresi and jokerchs with its neighbours, stacks one effect
	/// object per neighbour on s1 and parks the rest of the eight, and hides the joker objects
	/// (both move cells when s2 is true, else only s1). It also plays the burst particles. The ring
	/// set here is read by the later burst states and by drmbocek1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++){
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i).transform.position=dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++){
			GameObject.Find("jokerefek"+i).transform.position=new Vector3(1000,1000,1000);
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

	/// <summary>
	/// Raises every ring flower with code 1 to 49 by one level; empty cells and jokers are left
	/// alone.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50  && hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}

	/// <summary>
	/// Same level-up and material choice as cicegibirlestir, for one cell.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]=hucrekod[s1]+10;
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];
		}
	}


	/// <summary>
	/// Spawns one flower in a random empty cell of the current section (bolum 0: cells 1 to 40, 1:
	/// 23 to 40, 2: 17 to 22, 3: 1 to 16), skipping bug cells while bugs exist.
	/// </summary>
	void boshucreyeyenicicekata(){
		int knt=0;
		int ilkhucre=0;
		int sonhucre=0;
		if(bolum==0){
			ilkhucre=1;
			sonhucre=hs;
		}else if(bolum==1){
			ilkhucre=23;
			sonhucre=hs;
		}else if(bolum==2){
			ilkhucre=17;
			sonhucre=22;
		}else if(bolum==3){
			ilkhucre=1;
			sonhucre=16;
		}
		for(int i=0;i<=hs;i++){
			boshucrelerisec[i]=0;
		}
			for(int i=ilkhucre;i<=sonhucre;i++){ //siyah olmayan çiçerin boş alanlarına göre boş alanlar sineptite alınıyor ve ilk önce boş alanlar bulunuyor
			if(!bocekvar){
				if(hucrekod[i]==0){
					knt++;
					boshucrelerisec[knt]=i;
				}
			}else{
				if(hucrekod[i]==0 && hucrebocek[i]==0){
					knt++;
					boshucrelerisec[knt]=i;
				}
			}
		}
		// One empty cell or none spawns nothing this turn.
		if(knt>1){
			knt=Random.Range(1, knt+1);
			knt=boshucrelerisec[knt];
			// Colour 1 to renksayisi; then a coin flip (Random.Range(1,3) gives 1 or 2) advances
			// jokersirasi, and every fourth advance turns the flower into a joker.
			hucrekod[knt] = Random.Range(1, renksayisi+1);
		switch(Random.Range(1,3)){
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%4==0){
					hucrekod[knt]=100;
				}
				break;
			}
			if(hucrekod[knt]==100){
				GameObject.Find("c"+(hucrecicekisimleri[knt])).GetComponent<Renderer>().material=mat[0];
			}else{
				GameObject.Find("c"+(hucrecicekisimleri[knt])).GetComponent<Renderer>().material=mat[hucrekod[knt]];
			}
			GameObject.Find("c"+(hucrecicekisimleri[knt])).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[knt]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
				break;
			}
			// The object named by hucrecicekisimleri for this cell is the parked one reused for
			// the new flower.
			GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[knt].ToString()).transform.position=dizihucrenokta[knt];
		}
	}

	/// <summary>
	/// Completes a move into an empty cell: hc2 takes hc1's code and object number, and hc1 becomes
	/// empty and keeps hc2's parked object number, so every cell still names one object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int gecici=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=gecici;
	}

	/// <summary>
	/// Flies the moving flower from hc1 to hc2 in about 0.09 seconds (11 per second); arrival steps
	/// drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz=hiz+Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm=drm+1;
		}
	}

	/// <summary>
	/// Return flight of a bounced move; arrival steps drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz=hiz+Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm=drm+1;
		}
	}

	/// <summary>
	/// Sets the particle colour from code % 10 and plays the particles only for codes below 20, so
	/// jokers and flowers merged twice or more play nothing.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
			break;
		}
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().Play();
		}
	}

	void hareketlicicekneredennereye(){ //cicegi nereden yere hareket ettiriyor
		// Finds hc1 by matching hareketlicicek with each cell's object name. The table then maps
		// myonu to a neighbour: from cell 17 direction 1 gives 11, 2 gives 23, 3 gives 18 and 4
		// gives 16, and 0 means the board has no cell that way.
		for(int i=1;i<=hs;i++){
			if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString()){
				hc1=i;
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
				hc2=10;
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
				hc2=11;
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
				hc2=12;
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
				hc2=13;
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
				hc2=14;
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
				hc2=0;
				break;
			case 3:
				hc2=10;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 10:
			switch(myonu){
			case 1:
				hc2=2;
				break;
			case 2:
				hc2=15;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=9;
				break;
			}
			break;
		case 11:
			switch(myonu){
			case 1:
				hc2=4;
				break;
			case 2:
				hc2=17;
				break;
			case 3:
				hc2=12;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 12:
			switch(myonu){
			case 1:
				hc2=5;
				break;
			case 2:
				hc2=18;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=11;
				break;
			}
			break;	
		case 13:
			switch(myonu){
			case 1:
				hc2=7;
				break;
			case 2:
				hc2=20;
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
				hc2=8;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=13;
				break;
			}
			break;
		case 15:
			switch(myonu){
			case 1:
				hc2=10;
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=16;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 16:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=22;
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
				hc2=23;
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
				hc2=12;
				break;
			case 2:
				hc2=24;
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
				hc2=25;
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
				hc2=13;
				break;
			case 2:
				hc2=26;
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
				hc2=15;
				break;
			case 2:
				hc2=28;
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
				hc2=16;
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
				hc2=17;
				break;
			case 2:
				hc2=29;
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
				hc2=18;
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
				hc2=19;
				break;
			case 2:
				hc2=0;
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
				hc2=20;
				break;
			case 2:
				hc2=31;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=25;
				break;
			}
			break;
		case 27:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=33;
				break;
			case 3:
				hc2=28;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 28:
			switch(myonu){
			case 1:
				hc2=21;
				break;
			case 2:
				hc2=34;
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
				hc2=23;
				break;
			case 2:
				hc2=36;
				break;
			case 3:
				hc2=30;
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
				hc2=37;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=29;
				break;
			}
			break;
		case 31:
			switch(myonu){
			case 1:
				hc2=26;
				break;
			case 2:
				hc2=39;
				break;
			case 3:
				hc2=32;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 32:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=40;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=31;
				break;
			}
			break;
		case 33:
			switch(myonu){
			case 1:
				hc2=27;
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
				hc2=28;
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
				hc2=29;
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
				hc2=30;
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
				hc2=31;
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
		// Consumes the direction so state 6 waits for a new one.
		myonu=0;
	}

	/// <summary>
	/// Spends one stored life and, on success, builds a new board and score UI. With a maximum of
	/// 5, 5 lives become 4 and "canzaman" is stamped, starting the refill timer; with 0 lives the
	/// result is false and nothing is saved.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool pt=true;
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
			pt=false;
		}
		return pt;
	}

	/// <summary>
	/// Shows the score UI with fresh texts; it runs after ciceklerinilkhali, so the texts show the
	/// new level's counts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level64kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level64kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level64kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text=hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();
	}

	/// <summary>
	/// Parks the four slot particles and leaves them stopped.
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
	/// Builds a fresh board for a new life: 44 moves, 3 completed flowers required per colour,
	/// counters and sub-states reset, and random colours 1 to 4 in every cell. Jokers go on cells 9
	/// to 14 and 27 to 32, then each filled cell's object is shown at its position.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=44;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs[1]=3;
		hedefcs[2]=3;
		hedefcs[3]=3;
		hedefcs[4]=3;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		
		// Second target: eight cells and the colour each one needs.
		hedef2[1]=10;hedef2[2]=11;hedef2[3]=14;hedef2[4]=19;hedef2[5]=22;hedef2[6]=27;hedef2[7]=30;hedef2[8]=31;
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;hedef2kontrol[5]=0;hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=3;hedef2kontrol1[4]=3;hedef2kontrol1[5]=1;hedef2kontrol1[6]=1;hedef2kontrol1[7]=3;hedef2kontrol1[8]=2;

		if(hangihedef==2){
			for(int i=1;i<=hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2zemincicek"+i).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2cicek"+i).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek"+i).transform.Translate(0,0,0.5f);
			}
		}

		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			hucrekod[i]=0;
			// Each cell starts with its own object, c1 in cell 1 and so on.
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		// Slot 0 stays empty, so lookups through a 0 neighbour entry read no flower.
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++){
			hucrekod[i]=Random.Range(1, renksayisi+1);
		}

		// Fixed joker cells, written after the random fill so they override it.
		hucrekod[9]=100;
		hucrekod[10]=100;
		hucrekod[11]=100;
		hucrekod[12]=100;
		hucrekod[13]=100;
		hucrekod[14]=100;
		hucrekod[27]=100;
		hucrekod[28]=100;
		hucrekod[29]=100;
		hucrekod[30]=100;
		hucrekod[31]=100;
		hucrekod[32]=100;

		if(bocekvar){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;
			}
			hucrebocek[9]=1;
			hucrebocek[10]=1;
			hucrebocek[11]=1;
			hucrebocek[12]=1;
			hucrebocek[13]=1;
			hucrebocek[14]=1;
			hucrebocek[27]=1;
			hucrebocek[28]=1;
			hucrebocek[29]=1;
			hucrebocek[30]=1;
			hucrebocek[31]=1;
			hucrebocek[32]=1;
			int kn=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					kn++;
					hucrebocekisimleri[i]=kn;
				}
			}
		}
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
			GameObject.Find("bocek"+i).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int ki=1;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+ki).transform.position=dizihucrenokta[i];
				ki++;
			}
		}
		// Start points of the second-target flights: each target cell's position with z lowered by
		// 10.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		efekleri1000gotur();
	}
}
