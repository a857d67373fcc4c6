/*
 * Runs one board level as a per-frame state machine. Update steps the integer drm through input,
 * movement, merging, scoring, spawning and end-of-round states. Three side machines (drmbocek1,
 * drmbocek2, drmh2) play their own animations in the same frame, and the main machine holds at
 * fixed states until they return to 0. The 42 cells live in parallel arrays indexed 1..42 with
 * slot 0 left out: hucrekod holds each cell's code and hucrecicekisimleri maps each cell to the
 * numbered "c" object that draws it. drm starts at 0, which no case handles, and myonu is never
 * set positive here, so a round and each move are triggered from outside. Lives and their refill
 * timer persist in PlayerPrefs.
 */
using UnityEngine;

public class level50kodgame : MonoBehaviour {
	private Vector3 kameranokta;
	/// <summary>
	/// Score-board target points indexed by color 1..4, read from the htc objects. Completed
	/// flowers fly to dizitcy[color], and the completion effects are placed at entries 1..3.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops. The intro pan runs 1→2→3, the section pans run 3→4 and 4→5, and a normal round
	/// start jumps straight to 0.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];	
	/// <summary>
	/// True while at least one cell has hucrebocek 1. It is recounted after every removal and gates
	/// the states that deal with those cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// State of the sub-machine inside tamamlanancicekyerinegit that clears marked cells next to a
	/// completed flower; 100 means finished.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Side machine that removes marked cells inside a joker's ring. The main machine waits for it
	/// to return to 0.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Side machine that fires projectiles from completed flowers at adjacent marked cells. The
	/// main machine waits for it to return to 0.
	/// </summary>
	private int drmbocek2;
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Per-color goal (hedefcs) and tally (hedeftcs), indexed 1..4. htext1 shows
	/// hedefcs[1]/hedeftcs[1].
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// The hedef2 arrays are indexed 1..8. hedef2 holds the target cells, hedef2kontrol1 the
	/// required color, and hedef2kontrol the status: 0 pending, 2 animating, 1 done.
	/// </summary>
	private int[] hedef2 = new int[9];	
	private int[] hedef2kontrol = new int[9];
	private int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Board section 0..3. It selects the spawn range in boshucreyeyenicicekata and the section
	/// check run from state 19.
	/// </summary>
	private int bolum;

	/// <summary>
	/// Resting scale of flower objects. Every grow and shrink animation starts from it or restores
	/// it.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Phase of the intro camera pan in kamerayihareketettir.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Cell count. Every board loop runs 1..hs, and the neighbor tables cover exactly these cells.
	/// </summary>
	private int hs=42;
	private int hedef2sayi=8;
	/// <summary>
	/// World position of each cell, captured in Awake before the "c" objects are parked off-screen.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[43];
	/// <summary>
	/// Index n of the "c"+n object drawing each cell. Every swap below exchanges two entries, so it
	/// stays a permutation of 1..42 and an emptied cell keeps a hidden object that is reused when
	/// the cell is refilled.
	/// </summary>
	private int[] hucrecicekisimleri = new int[43];
	/// <summary>
	/// Cell code: 0 empty, 1..4 a color, +10 for each merge (so 11..14, 21..24, 31..34), 31..49
	/// counts as completed, 100 is a joker. code % 10 is always the color.
	/// </summary>
	private int[] hucrekod = new int[43];
	/// <summary>
	/// 1 marks a cell that accepts no moves or spawns; hucrebocekisimleri gives the index of the
	/// "bocek" object in it, or 0.
	/// </summary>
	private int[] hucrebocek = new int[43];
	private int[] hucrebocekisimleri = new int[43];
	/// <summary>
	/// Scratch list of spawn candidates, packed from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[43];
	/// <summary>
	/// Counts spawns that rolled the joker branch; every fourth such spawn becomes a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Queue of joker cells still waiting to go off in a chain reaction, slots 1..15, with 0
	/// meaning free.
	/// </summary>
	private int[] jokercevjoker = new int[43];
	/// <summary>
	/// Flight target for each entry of jokercevresitamamlanancicek, chosen by that flower's color.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbors of the cell being processed, packed from index 1 (3, 5 or 8 of them) with zeros
	/// after; jokerchs holds the count.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed cells found in the current joker ring, packed from index 1; tamamlananciceksayisi
	/// holds the count.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	private int tamamlananciceksayisi;
	private int jokerchs;
	/// <summary>
	/// Flower materials: 0 joker, 1..6 base, 7..12 one merge, 13..18 two merges, 19..24 three
	/// merges. The index is color plus 0, 6, 12 or 18.
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// Material for each level 1..5 of the marked-cell objects, applied by bocekseviyeRengi.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Main state; the cases in Update define its meaning.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower is routed to score slot 1 regardless of its color.
	/// </summary>
	private bool hedefyeriaynimi;
	private int drm1;
	/// <summary>
	/// Start points of the hedef2 flights: target cell positions pulled 10 units toward the camera.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	public int drmh2;
	/// <summary>
	/// Moves left. An accepted move costs one in state 43, or in hedeftamamlandimikontrolet on the
	/// winning path.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// True from state 5 until a move arrives in state 6.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Requested direction: 1, 2, 3 and 4 map to cell offsets -7, +7, +1 and -1 in
	/// hareketlicicekneredennereye; 0 means no request.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the "c" object the player is moving, matched against hucrecicekisimleri to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;
	private int can;
	/// <summary>
	/// Scale driven by the grow and shrink animations of completed flowers.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Score slot (color 1..4) that the completed flower in tamamlanancicekyerinegit is sent to.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// Goal mode. Only when it is 2 do the hedef2 checks and the waits on drmh2 take effect.
	/// </summary>
	private int hangihedef;
	private Material matx;
	private int renksayisi;
	/// <summary>
	/// Source and target cells of the current move; hc2 of 0 means no neighbor in that direction.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared lerp parameter and scale for the main machine's animations. It is reset to 0 (or to a
	/// start scale) before each animation, because they reuse it one after another.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Frame counters for waits, so waits are measured in frames, not seconds.
	/// </summary>
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Set at round start and cleared by the first out-of-moves window, so the extra-move button is
	/// offered once per round.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	private double fark1;
	/// <summary>
	/// Seconds needed to regain one life, read from PlayerPrefs for the countdown in state 202.
	/// </summary>
	private int sure;
	/// <summary>
	/// Joker cell currently going off in a chain, popped from jokercevjoker in state 321.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to the score board and are tallied; when false they shrink
	/// in place.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Count of marked cells at the last count. State 400 compares against it to see whether the
	/// move removed any.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Source and destination cells of a marked cell that moves in states 402..406.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	private int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Projectile pairs (from completed cell, to marked cell) in slots 1..16, filled by
	/// jokercevresindetamamlanancicekcevresindebocekvarmi.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Separate neighbor buffer, so rings of completed flowers can be looked up without overwriting
	/// jokercevresi while the joker ring is still in use.
	/// </summary>
	private int[] jokercevresi2a = new int[9];

	void Awake(){
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Caches where the hedef2 marker objects sit in the scene.
		hedef2cicekyerleri [1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6]= GameObject.Find ("hedef2cicek6").transform.position;
		// Fixed camera stops used by the pans and the round start.
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11,-10);
		dizicamera[2]=new Vector3(0.3f,15,-10);
		dizicamera[3]=new Vector3(0.3f,-5,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15,-10);
		// Parks the camera away from the board until a round starts.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;
		renksayisi=4;
		hiz=0;
		sayac=0;
		drmh2=0;
		// The order of these lookups fixes which scene material each index means; the merge code
		// relies on the grouping described at the mat field.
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
		mat[22]=GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24]=GameObject.Find("mc16").GetComponent<Renderer>().material;
		
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;		
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;		
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;		
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;		
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// Takes the score-board points before any camera move.
		tamamlananciceklerinyerleri();
		// Records each cell's position from its object, then parks the object at (1000,1000,1000),
		// the off-screen spot used throughout as "hidden".
		for(int i=1; i<=hs;i++){
			dizihucrenokta[i]=GameObject.Find("c"+i).transform.position;
			GameObject.Find("c"+i).transform.position=new Vector3(1000,1000,1000);}
		// HUD stays hidden until state 2 shows it.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Re-reads the score-board points. It is called after each camera move, so the flights aim at
	/// where those objects are now.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy[1]= GameObject.Find ("htc1").transform.position;
		dizitcy[2]= GameObject.Find ("htc2").transform.position;
		dizitcy[3]= GameObject.Find ("htc3").transform.position;
		dizitcy[4]= GameObject.Find ("htc4").transform.position;
	}
	void Start () {
		// Awake runs before Start, so the materials above are read before their source object is
		// destroyed.
		Destroy(GameObject.Find("materyaller"));
	}	
	/// <summary>
	/// Intro pan. Phase 1 glides dizicamera[1]→[2] over 2 seconds (t grows by deltaTime/2), phase 2
	/// holds for 11 frames, and phase 3 glides to [3] in half a second. Vector3.Lerp clamps t to 1,
	/// so the exact equality test passes once t reaches 1.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find("Main Camera").transform.position == dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0;}
			break;
		case 2:
			sayac++;
			if(sayac>10){
				ky=3;
				hiz=0;}
			break;
		case 3:
			hiz+=Time.deltaTime*2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position == dizicamera[3]){
			// Moves the main machine from state 3 to 4 once the camera has arrived.
			drm++;}	

			break;
		}
	}	
	/// <summary>
	/// Each frame runs the main switch first, then the drmbocek1, drmbocek2 and drmh2 side
	/// machines, so a side machine started in a main state begins animating in the same frame.
	/// </summary>
	void Update () {
		switch (drm) {
		// A round starts here. If no life can be spent, it goes to the out-of-lives screen at 200.
		case 1://cansayisini bir azalt.
			if(cansayisinibirAzalt()){
				drm=2;
			}else{drm=200;}
			break;
		// Shows the HUD. Section 1 runs the intro pan; otherwise the camera jumps to the board
		// view.
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			if(bolum==1){
				hiz=0;
				drm=3;
				ky=1;
			}else{
				drm=4;
				GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;
		case 3://kamerayı level 2 ye kaydır
			kamerayihareketettir();
			break;
		// Resets the fields of the companion button and ad components, then re-reads the
		// score-board points.
		case 4:
			GameObject.Find ("arti1hamle").GetComponent<level50kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level50kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm1 = 0;
			GameObject.Find ("script").GetComponent<level50kodReklam> ().reklam = 0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		// Before each move, refreshes the marked-cell count and opens input.
		case 5://yeni hamle için ayar
			if(bocekvar){kalanboceksayisiniyazdir();}
			hamlezamani=true;drm=6;
			break;
		// Holds until a direction arrives in myonu.
		case 6:
			if(myonu>0){
				hamlezamani=false;drm=7;}
			break; 
		// A direction with no neighbor in the table is discarded and no move is spent.
		case 7:
			hareketlicicekneredennereye ();
			if (hc2 == 0) {
			myonu = 0;
			drm = 5;
			}else{
			drm=8;}
			break;
		// Colors each cell's particles by its color. The target object is pushed 1 unit away from
		// the camera so the moving flower draws over it; state 10 undoes this.
		case 8:
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle (hc2);
			}
			hiz=0;
			drm=9;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate (0,0,1);
			break;
		// Slides the moving flower onto the target; the animation advances drm to 10 on arrival.
		case 9:
			cicegih1denh2hareketettir();
			break;
		// Picks the outcome: a marked target bounces back, an empty target accepts the move,
		// anything else goes to the merge test.
		case 10:
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate (0,0,-1);
			if(hucrebocek[hc2]==1){drm=35;}
			else if(hucrekod[hc2]==0){drm=40;}
			else{drm=15;}
			break;
		// hamleyikontrolet may be called twice. When the target is a joker, the first call copies
		// the mover's code onto it, so the second call sees two equal codes and again returns 1;
		// results 0 and 2 change nothing, so both calls agree.
		case 15:
			if(hamleyikontrolet()==2){
				drm=300;
			}else if(hamleyikontrolet()==1){
				drm=16;
			}else{
				drm=35;
			}
			break;			
		// The merged code decides the path. For example 23 + 10 = 33 lies in 31..49, so it is
		// completed and goes to 17; 13 is not, so it goes to 41.
		case 16:
			cicegibirlestir();
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){drm=17;drm1=1;
			}
			else{drm=41;}
			break;
		// In goal mode 2, a completed flower on a matching hedef2 cell starts the drmh2 animation.
		case 17://hedef2
			if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
				}drm=18;
			}else{drm=18;}
			break;
		// tamamlanancicekyerinegit sets drm to 19 itself once both of its sub-machines are done.
		case 18://eğer hamleye gelen çiçek tamamlandıysa;
			tamamlanancicekyerinegit();
			break;
		// Routes by section. Section 0 goes to the win check; sections 1 to 3 first run their own
		// section test. In goal mode 2 the state holds until drmh2 is back at 0.
		case 19:
			switch(bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){drm=24;}}
				else{drm=24;}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){drm=500;}}
				else{drm=500;}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){drm=502;}}
				else{drm=502;}
				break;
			case 3:
				if(hangihedef==2){
					if(drmh2==0){drm=504;}}
				else{drm=504;}
				break;
			case 4:
				if(hangihedef==2){
					if(drmh2==0){drm=506;}}
				else{drm=506;}
				break;
			}
			break;
		// When section 1 has no marked cells left on its check cells, the game moves to section 2
		// and pans the camera.
		case 500://1.bolum tamamlandı mı?tamamlandıysa bolum2' ayarları 
			if(bolum1kontrolet()){
				bolum=2;
				hiz=0;
				drm=501;
			}else{drm=24;}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		// Same as 500 for section 2, panning on to section 3.
		case 502:
			if(bolum2kontrolet()){
				bolum=3;
				hiz=0;
				drm=503;
			}else{drm=24;}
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
		// The round is won once no marked cell remains; otherwise play continues through the spawn
		// path.
		case 24:
			if(hedeftamamlandimikontrolet()){
				drm=25;sayac=0;}else{drm=41;}
			break;
		// Holds for 91 frames before the completion screen.
		case 25:
			sayac++;
			if(sayac>90){drm++;}	
			break;
		// drm 0 has no case, so the main machine stops after the completion screen.
		case 26:
			hedeftamamlandi();drm=0;
			break;
		// Bounce back: the flower returns from hc2 to hc1 and state 37 reopens input, so a
		// rejected move costs nothing.
		case 35:
			hiz=0;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		// Moving into an empty cell: the codes and object mapping are swapped in data, since the
		// object already sits at hc2.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;drm=41;
			break;
		// Marked cells get their turn in state 400 before the new spawn.
		case 41:
			if(bocekvar){drm=400;}else{drm=42;}
			break;
		// One new flower per accepted move, then the move is paid for.
		case 42:
			boshucreyeyenicicekata();drm=43;
			break;
		// At 0 moves left, the out-of-moves window opens after a 46-frame pause.
		case 43:
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh> ().text=hamlesayisi.ToString ();
			if(hamlesayisi<=0){
				drm=50;sayac=0;
			}else{drm=5;}//hamle kalan sayisi 0 dan küçük mü?
			break;
		case 50:
			sayac=0;drm=51;
			break;
		// Opens the window and parks at 52, which has no case, until drm is set from outside.
		case 51:
			sayac++;
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm=52;}
			break;
		// Resumes after extra moves were granted. It restores the camera saved when the window
		// opened and takes the move count from the button component's artipuan field.
		case 60:
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level50kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
		break;

		// Out of lives: hides the board HUD and shows the retry layout.
		case 200:
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		// Moves the camera to the window and reads the seconds needed per life.
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		// Counts down to the next life each frame. Parsing Now.ToString() drops fractions of a
		// second, so the difference is in whole seconds.
		case 202:
			string a="a";
			string b="b";
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// fark1 is now the seconds left. Once it goes negative, lives are recalculated and the
			// round restarts at state 1.
			fark1=sure-fark1;
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 0;
				drm=1;}
			else{ 
				// Formats mm:ss. For 754 s left, 754 % 60 = 34 and (754 − 34) / 60 = 12, giving
				// "12:34"; 75 s gives "01:15"; 5 s gives "00:05".
				if(fark1>=600){
					a=((fark1-(fark1%60))/60).ToString();
				}else if(fark1>=60){
					a="0"+((fark1-(fark1%60))/60).ToString();}
				else{a="00";}
				if((fark1%60)<10){
					b="0"+(fark1%60).ToString();
				}else
				{b=(fark1%60).ToString();}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text=a+":"+b;	
			}		
			break;
		// Two jokers merged: empty the chain queue and set off hc2's ring. Both cells are emptied
		// before their rings are processed, so neither can be queued again.
		case 300:
			for (int i = 1; i <= 15; i++) {
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti (hc2, true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;drm=301;
			break;
		// Sends one effect object to each neighbor over about one second; the method advances drm
		// on arrival.
		case 301:
			jokerincevresineefekgonder (hc2);
			break;
		// Raises every flower in the ring by one level. Marked cells in the ring are removed in
		// parallel by drmbocek1.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if(bocekvar){drmbocek1=1;			}
			drm=303;
			break;
		// Checks whether the level-up completed any flowers in the ring.
		case 303:
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){drm=304;}
			else{drm=315;}
			break;
		// In goal mode 2, marks completed ring flowers that sit on matching hedef2 cells; then
		// lifts them toward the camera.
		case 304:
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){drmh2=1;}
			jokercevresindekicicekleriyerinegoturayar();drm=3040;
			break;
		// Waiting for drmbocek1 lets it clear the ring's marked cells first, so cells it already
		// removed are not picked again as projectile targets.
		case 3040:
			if(bocekvar){
				if(drmbocek1==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;}
					drm=305;
				}}else{drm=305;}
			break;
		// Grows the completed flowers at 11 per second from 1.3 until past 6, about 0.43 s.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){		
				hiz=0;
				drm=306;}
			break;
		// With hedef1yerinegotur true they fly to the score board; otherwise the flight is
		// skipped.
		case 306:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();}
			else{
				drm=307;
				
			}
			break;
		// Shrinks at 9 per second; each flower is hidden as soon as its scale reaches 0.
		case 307:
			jokercevresindekicicekleriyerinegoturkucut ();
			if(buyukluk<0.0f){drm=308;}
			break;
		// Either tallies the completed flowers or just empties their cells.
		case 308:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz ();}
			else{jokercevresinihucrekodsifirla();}
			sayac1=0;drm=3090;
			break;
		// Holds 56 frames for the effects, then hides them.
		case 3090:
			sayac1++;
			if(sayac1 > 55){efekleri1000gotur();drm=309;}
			break;
		// Holds until the hedef2 animation is finished.
		case 309:
			if(drmh2==0){
						drm=315;}
			break;
		// Holds until both side machines finish. It then looks for jokers in the ring to start a
		// chain, or returns to the section routing.
		case 315:
			if(drmbocek1==0&&drmbocek2==0){
				if(jokercevresindejokervarmi()){
					drm=320;
				}
				else{drm=19;}
			}
			break;
		// Clears the completed-flower tracking and the move cells before the next joker in the
		// chain.
		case 320:
			tamamlananciceksayisi=0;hc1=0;hc2=0;
			
			for( int i = 1; i < 9; i++ ) { jokercevresitamamlanancicek[i]=0;jokercevresi[i]=0;}
			drm=321;
			break;
		// Pops the first queued joker, empties its cell and sets off its ring. With an empty queue
		// the chain ends after a 56-frame pause.
		case 321:
				for(int i = 1; i <= 15; i++)
				{
					if(jokercevjoker[i]>0)
					{
						jhucresi=jokercevjoker[i];jokercevjoker[i]=0;
						hucrekod[jhucresi]=0;
						ikijokerbirlesti(jhucresi,false);
						hiz=0;drm=322;
						break;
					}
					else{
						if(i==15){
							sayac1=0;drm=3210;}
					}
				}
				break;
		case 3210:
			sayac1++;
			if(sayac1 > 55){efekleri1000gotur();drm=19;}
			break;
		// Effect animation for the chained joker; it advances drm on arrival.
		case 322:
			jokerincevresineefekgonder (jhucresi);
			break;
		// Same level-up as state 302. Here the machine waits in 3230 for drmbocek1 before moving
		// on.
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if(bocekvar){drmbocek1=1;drm=3230;								
			}else{drm=324;}
				break;
		case 3230:
			if(drmbocek1==0){
			drm=324;}
			break;
		// Same completed-flower check as state 303, for the chained joker's ring.
		case 324:
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){drm=3250;}
			else{drm=350;}
			break;
		// Same wait as 3040: projectile targets are picked only after drmbocek1 has cleared the
		// ring.
		case 3250:
			if(bocekvar){
				if(drmbocek1==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;}drm=325;
				}}else{drm=325;}
			break;
		// Same as state 304, in the reverse order of 3040.
		case 325:
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){drmh2=1;}
			jokercevresindekicicekleriyerinegoturayar();drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){hiz=0;drm=327;}
			break;
		case 327:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{drm=328;}
			break;
		// This shrink runs until the scale is below -2, not below 0 as in 307; flowers are still
		// hidden once they reach 0.
		case 328:
			jokercevresindekicicekleriyerinegoturkucut ();
			if(buyukluk<-2){drm=329;}
			break;
		case 329:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz ();}
			else{
				jokercevresinihucrekodsifirla ();}
			drm=330;
			break;
		// Holds until all three side machines are idle.
		case 330:
			if(drmh2==0&&drmbocek2==0&&drmbocek1==0){
				drm=350;
			}
			break;
		// Queues every joker still in this ring into the first free slot of jokercevjoker. Two
		// jokers at cells 18 and 25 with an empty queue fill slots 1 and 2.
		case 350:
			for(int i=1;i<=jokerchs;i++){
				if(hucrekod[jokercevresi[i]]==100){
					for(int j=1;j<15;j++){
						if(jokercevjoker[j]==0){jokercevjoker[j]=jokercevresi[i];
							break;}
					}
				}
			}
			// Zeros later duplicates, so a joker reached from two rings goes off once.
			for(int i=1;i<15;i++){
				for(int j=i+1;j<15;j++){
					if(jokercevjoker[i]==jokercevjoker[j]){jokercevjoker[j]=0;}
				}
			}
			drm=320;
			break;
		// fark is the count from the start of this move, because state 5 refreshed boceksayisi.
		// With 10 before and 10 now nothing was removed, so the level rises; with 8 now it stays.
		case 400:
			int fark = boceksayisi;
					boceksayisi = 0;
			for (int i = 1; i <= hs; i++) {
						if (hucrebocek [i] == 1) {
							boceksayisi++;
						}
					}
			if(fark==boceksayisi){bocekseviye++;bocekseviyeRengi();}
			// Starting from level 1, four moves in a row without a removal reach level 5 and make
			// a marked cell move.
			if (bocekseviye == 5) {
						sayac = 0;
						drm = 401;
					} else {
						drm = 42;
					}

			break;
		case 401:
			sayac++;
			if(sayac>12){drm=402;}
			break;
		// Stays in 402, picking again each frame, until the chosen neighbor is not already marked.
		case 402:
			bocekbaskabirhucreyegitayar();
			break;
		// Slides the marked object to its new cell at 5 per second; the method advances drm on
		// arrival.
		case 403:
			bocekbaskabirhucreyegit();
			break;
		// Brings the overtaken flower's object 1 unit toward the camera, then starts its shrink
		// from the resting scale.
		case 404:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate (0,0,-1);
			hiz=cicekbuyuklugu;drm++;break;
		case 405:
			bocekcicegiyesin();
			break;
		// Hides the overtaken flower, restores its scale for reuse, and only now moves the marked
		// object's index to the new cell; states 403..405 still look the object up through
		// bocekhucre1.
		case 406:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;	
			sayac=0;drm=407;
			break;
		case 407:
			sayac++;
			if(sayac>12){
				drm = 408;}
			break;
		// After a move, the level returns to 1.
		case 408:
			bocekseviye = 1;
			bocekseviyeRengi ();
			drm = 42;
			break;

		}


		// Removes marked cells inside the current joker ring: it detects them, shrinks their
		// objects from 1 to 0 over about 0.67 s, parks them, then clears their data. Unused ring
		// slots hold 0, and hucrebocek[0] is never set, so they never match.
		switch(drmbocek1){
			case 1:
			bool aaa = false;
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					aaa = true;}
				}if(aaa){drmbocek1=2;}else{drmbocek1=0;}					
			break;
			case 2:
			hizbocek = 1;
			drmbocek1 = 3;
			break;
		case 3:
			hizbocek-=Time.deltaTime*1.5f;					
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){		
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
					drmbocek1=4;
			}
			break;
		case 4:
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){		
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
				}			
			}
			drmbocek1=5;					
			break;
		case 5:
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){				
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
				}
			}
			// Recounted from scratch, because one blast may clear the last marked cells.
			bocekvar=false;
			for(int i=1; i<=hs;i++){
				if(hucrebocek[i]==1){bocekvar=true;}
			}
			drmbocek1=0;
			break;
		}
		// Fires one projectile per (source, target) pair. They share hizbocek2, so all arrive
		// together, and arrival of projectile 1 ends the flight.
		switch(drmbocek2){
		case 1:
			int evre = 0;
			for(int i=1; i<17;i++){
				if(bocektopnereden[i]>0){
					evre++;
					GameObject.Find("bocektopgonder"+evre.ToString()).transform.localScale = new Vector3(0.2f,0.2f,0.2f);
					GameObject.Find("bocektopgonder"+evre.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}	
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			evre = 0;
			hizbocek2+=Time.deltaTime;
			for(int i=1; i<17;i++){
				if(bocektopnereden[i]>0){
					evre++;
					GameObject.Find("bocektopgonder"+evre.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);	
				}	
			}
			// Lerp clamps at t = 1, so the exact comparison passes once one second has passed.
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2++;
			}
			break;
		case 3:
			for(int i=1; i<17;i++){
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2++;
			break;
		// Shrinks each target's object; duplicate targets just scale the same object twice.
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;					
			for(int i=1; i<17;i++){
				if(bocektopnereye[i]>0){		
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		// The non-zero index test skips a target already cleared earlier in this loop, so no
		// "bocek0" lookup is made when one marked cell was hit from two flowers.
		case 5:
			for(int i=1; i<17;i++){
				if(bocektopnereye[i]>0&&hucrebocekisimleri[bocektopnereye[i]]!=0){		
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
				}			
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int i=1; i<=hs;i++){
				if(hucrebocek[i]==1){bocekvar=true;}
			}
			drmbocek2=0;
			break;
		}

		// hedef2 animation for the targets marked 2. It swaps each board flower for its hedef2
		// object, grows that object to 5, flies it to the score slot of its color while it
		// shrinks, then finishes and scores.
		switch (drmh2) {
		case 1:
			for(int i=1; i<= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
					// Pushes the hedef2 object 10 units away from the camera before it grows.
					GameObject.Find("hedef2cicek"+i).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+i).transform.position=new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			h2buyukluk+=Time.deltaTime*9;
			for(int i=1; i<= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;
			}
			break;
		// Flight rate 5 per second, about 0.2 s. All targets share h2hiz, so one arrival means all
		// have arrived.
		case 3:
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4;
			for(int i=1; i<= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10;
			for(int i=1; i<= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0.0f){
				h2hiz=0;
				drmh2=5;
			}
			break;
		// Settles the animated targets as done. They count toward the tally here only when
		// hedef1yerinegotur is false.
		case 5:
			bool line1intime = false;
			bool line2intime = false;
			bool line3intime = false;
			bool line4intime = false;
			for(int i=1; i<= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000,1000,1000);
					if(hedef1yerinegotur==false){
						hedeftcs[hedef2kontrol1[i]]+=1;
					}
					if(hedef2kontrol1[i]==1){
						line1intime = true;
					}
					if(hedef2kontrol1[i]==2){
						line2intime= true;
					}
					if(hedef2kontrol1[i]==3){
						line3intime = true;
					}
					if(hedef2kontrol1[i]==4){
						line4intime = true;
					}
				}
			}
			efekpuantablosunda(line1intime, line2intime, line3intime, line4intime);
			sayac=0;
			drmh2=6;
			break;
		// Holds 56 frames for the effects, then releases the waiting main states.
		case 6:
			sayac++;
			if(sayac>55){efekleri1000gotur();drmh2=0;
						}
			break;

		}
	}
	/// <summary>
	/// Writes the number of marked cells to htext1 and stores it in boceksayisi, which state 400
	/// compares against.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for(int i=1; i<=hs;i++){
			if(hucrebocek[i]==1){boceksayisi++;}
		}
		GameObject.Find("htext1").GetComponent<TextMesh> ().text=boceksayisi.ToString ();
	}
	/// <summary>
	/// For each completed flower in the joker ring, looks up that flower's own neighbors in
	/// jokercevresi2a and records one projectile pair per marked neighbor. Returns whether any pair
	/// was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool buldunu = false;int sayacbocek = 0;
		for(int i=1; i<17;i++){
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		for (int i=1; i<= tamamlananciceksayisi; i++) {
			for( int ii = 1; ii < 9; ii++ ) { jokercevresi2a[ii] = 0;}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1; j<9; j++){
				if(hucrebocek[jokercevresi2a[j]]==1){sayacbocek++;
					bocektopnereden[sayacbocek]=jokercevresitamamlanancicek[i];
					bocektopnereye[sayacbocek]=jokercevresi2a[j];
					buldunu = true;} ;
			}
		}
		return buldunu;
	}
	/// <summary>
	/// Applies the current level's material to all 12 marked-cell objects, whether placed or not.
	/// </summary>
	void bocekseviyeRengi(){
		for(int i=1; i<=12;i++){
			GameObject.Find ("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrink of the overtaken flower, started from the resting scale at 5 per second (about 0.26
	/// s); it advances drm at 0.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale =new Vector3(hiz,hiz,hiz);
		if(hiz<=0){drm++;}
	}
	private int bocekseviye;
	/// <summary>
	/// Picks a marked cell uniformly. Random.Range with int bounds excludes the maximum, so
	/// Range(1, asd + 1) yields 1..asd; with cells 2, 13 and 30 and a roll of 2, the walk stops at
	/// 13.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int asd = 0;int ass;
		for(int i=1; i<=hs;i++){
			if(hucrebocek[i]==1){asd++;}				
		}		
		ass=Random.Range(1,asd+1);
		asd=0;
		for(int i=1; i<=hs;i++){
			if(hucrebocek[i]==1){
				asd++;
				if(asd==ass){
					bocekhucre1=i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		// The move is committed in data only when the destination is free. The destination's
		// flower code is erased here and its object is hidden in state 406.
		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;drm++;
		}
	}
	/// <summary>
	/// Drives the marked object from its old cell to the new one; the lookup stays valid because
	/// the index moves only in state 406.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);	
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm++;}
	}
	/// <summary>
	/// Fills jokercevresi with the cell's neighbors and picks one at random from the packed
	/// 1..jokerchs range.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++){
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
	}
	/// <summary>
	/// Half-second pan to section 2, then re-reads the score-board points and goes to the win
	/// check.
	/// </summary>
	void kamerabolum1denbolum2ye(){		
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;}
	}
	/// <summary>
	/// Half-second pan to section 3, then the same follow-up as the previous pan.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;}
	}
	/// <summary>
	/// Matches hc2 against each pending hedef2 cell whose required color equals the flower's color,
	/// and marks the match as animating (2).
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool asasd = false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
			for(int i=1;i<=hedef2sayi;i++){
				if(hc2==hedef2[i]&&hedef2kontrol[i]==0&&hucrekod[hc2]%10==hedef2kontrol1[i]){
					hedef2kontrol[i]=2;
					asasd=true;
				}
			}
		}
		return asasd;
	}
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
		dizitcy[1]= new Vector3(-5.87f,-0.11f,-8);
		dizitcy[2]= new Vector3(-5.87f,-1.81f,-8);
		dizitcy[3]= new Vector3(-5.87f,-3.3f,-8);
		}else if(bolum==2){
		dizitcy[1]= new Vector3(-5.87f,10.4f,-8);
		dizitcy[2]= new Vector3(-5.87f,8.74f,-8);
		dizitcy[3]= new Vector3(-5.87f,7.16f,-8);
		}		
	}
	/// <summary>
	/// Out-of-lives layout: hides the board HUD and move controls, and shows the retry panels and
	/// the lives display.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text=string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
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
	/// Undoes the out-of-moves window and restores the HUD after extra moves are granted.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh> ().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled =false;
		((MeshRenderer )GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>()).enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false; ;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled =false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled =false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Opens the out-of-moves window. It saves the board camera position for state 60 and sets the
	/// retry label from the language stored in PlayerPrefs.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled =true;
		((MeshRenderer )GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>()).enabled = true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true; 
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="Tekrar Oyna";
		string asdas = PlayerPrefs.GetString("dilsecimi");
		switch (asdas) {
		case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="Retry";break;
		case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="Rever";break;
		case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="Wiederholen";break;
		case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="重试";break;
		case "rusca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text="Повторить попытку";break;
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled =true;
		GameObject.Find("cantext1").GetComponent<TextMesh> ().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The extra-move button is shown only while reklam15saniye is set. Otherwise the retry
		// component's drm1 field is set to 1 instead.
		if(reklam15saniye){
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;							
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;							
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("arti1hamle").GetComponent<level50kodartihamlekazanbutonu> ().drm1 =1;
		GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm1 = 0;
		}else{
			GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh> ().text=string.Empty;
		// Refills lives first, so the check below sees the current count.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
			GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm =1;
		}else{
			GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm =50;
		}
	}
	/// <summary>
	/// Adds one life per full sure seconds since canzaman, capped at maxcansayisi, and moves
	/// canzaman forward so the leftover seconds carry over.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayi= PlayerPrefs.GetInt("maxcansayisi"); 
		int sure=PlayerPrefs.GetInt("cansure");
		double X;
		double x1=0;
			if(PlayerPrefs.GetInt("cansayisi")<maxcansayi){
				X = (System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				// Example with sure 1800 s and 4000 s elapsed: x1 = 400, X becomes 3600 and then 2
				// lives. canzaman is set to now minus 400 s; with 2 lives stored the count becomes
				// 4.
				x1=X%sure;
				X-=x1;
				X = (X-(X%sure))/sure;
				if(X>=1){				

				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-((int)x1)).ToString());

				X+=PlayerPrefs.GetInt("cansayisi");
				// With 10000 s elapsed, 5 lives are gained; starting from 2 that gives 7, capped
				// to the maximum.
				if(X>maxcansayi){X=maxcansayi;}
				PlayerPrefs.SetInt("cansayisi",(int)X);}
			}
	}
	/// <summary>
	/// Completion screen: moves the camera to the result panels, destroys the board and HUD groups,
	/// and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position=new Vector3(-231f,3.8f,-10);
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
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled =true;	
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no marked cell.
	/// </summary>
	bool bolum1kontrolet(){
		bool asdasd=false;
		if(hucrebocek[28]==0){
		if(hucrebocek[26]==0){
		if(hucrebocek[25]==0){
		if(hucrebocek[23]==0){
				asdasd = true;}}}}
		return asdasd;
	}	
	/// <summary>
	/// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no marked cell.
	/// </summary>
	bool bolum2kontrolet(){
		bool asdasd=false;
		if(hucrebocek[17]==0){
			if(hucrebocek[19]==0){
				if(hucrebocek[20]==0){
					if(hucrebocek[22]==0){
						asdasd = true;}}}}
		return asdasd;
	}
	/// <summary>
	/// The winning path goes 25 → 26 and never reaches state 43, so the final move is paid here.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool hedeftamamlandimi=true;
		for(int i=1; i<=hs; i++){
			if(hucrebocek[i]==1){hedeftamamlandimi=false;}
		}
		if(hedeftamamlandimi){
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh> ().text=hamlesayisi.ToString();
		}
		return hedeftamamlandimi;
	}
	/// <summary>
	/// Removes the completed flower at hc2. drm1 grows it, optionally flies it to the score board
	/// and tallies it, then shrinks it away. In the same frames drmbocek clears marked cells around
	/// hc2. drm1 waits in step 8 until drmbocek reports 100, and then hands back to state 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// The color is taken before the code is zeroed. For example code 32 gives slot 2.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			// Lifts the object 8 units toward the camera so it draws over the board while it
			// grows.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
			                                                                                       GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,
			                                                                                       GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if (hedefyeriaynimi) {
				tckodu=1;
			}

			drmbocek=1;drm1++;
			break;
		// Grows at 11 per second from 1.3 to past 4, about 0.25 s.
		case 2:
			buyukluk+=Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){drm1++;hiz=0;}
			break;
		case 3:
			drm1++;
			break;
		// Flies from the cell to the score slot at 5 per second while shrinking; the step is
		// skipped when hedef1yerinegotur is false.
		case 4:
			if(hedef1yerinegotur){
			hiz+=Time.deltaTime*5;
			buyukluk-=Time.deltaTime*4;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){drm1=5;}
			}else{drm1=5;}
			break;
		// Final shrink at 8 per second. The object is then parked with its scale restored, since
		// the cell will reuse it.
		case 5:
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0.0f){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
			if(hedef1yerinegotur){
				drm1++;
				}else{
					drm1=8;
				}
				}
			else{GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);}
			break;
		case 6:
			hedeftcs[tckodu]++;
			bool line1intime2=false;
			bool line2intime2=false;
			bool line3intime2=false;
			bool line4intime2=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			if(tckodu==1){
				line1intime2=true;
			}else if(tckodu==2){
				line2intime2=true;}
			if(tckodu==3){
				line3intime2=true;
			}
			if(tckodu==4){
				line4intime2=true;
			}
			efekpuantablosunda(line1intime2, line2intime2, line3intime2, line4intime2);
			sayac=0;
			drm1++;
			break;
		case 7:
			sayac++;
			if(sayac>55){efekleri1000gotur();drm1++;}
			break;
		case 8:
			if(drmbocek==100){drm=19;drm1++;drmbocek=0;}
			break;
		}
		// Clears marked neighbors of hc2. It fills the ring over two frames, fires one projectile
		// per marked neighbor, shrinks and parks their objects, then recounts.
		switch(drmbocek){
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		// jokerchs is counted here because the projectile steps loop over the packed 1..jokerchs
		// range.
		case 3:
			jokerchs=0;
			bool aaa = false;
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					aaa = true;}
				if(jokercevresi[i]>0){jokerchs++;}
			}if(aaa){drmbocek=4;}else{drmbocek=20;}					
			break;
		case 4:
			int evre = 0;
			for(int i=1; i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					evre++;
					GameObject.Find("bocektop"+evre.ToString()).transform.position=dizihucrenokta[hc2];
					}	
			}
			hizbocek=0;
			drmbocek=40;
			break;
		// The local sayac1 here shadows the field of the same name. It holds the projectile number
		// aimed at the first marked neighbor, whose arrival (after one second, when Lerp clamps)
		// ends the flight for all.
		case 40:
			hizbocek+=Time.deltaTime;
			evre = 0;
			int hangisi = 0;
			int sayac1 = 1;
			for(int i=1; i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					evre++;
					GameObject.Find("bocektop"+evre.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);	
					if(hangisi==0){hangisi=jokercevresi[i];sayac1=evre;
					}
				}	
			}
			if(GameObject.Find("bocektop"+sayac1).transform.position==dizihucrenokta[hangisi]){
				drmbocek=41;
			}
			break;
		// Parks projectiles 1..jokerchs, which covers every one that was used.
		case 41:
			for(int i=1; i<=jokerchs;i++){
					GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;					
			for(int i=1; i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){		
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek=6;
			}
			break;
		// Restores the resting scale on the parked objects and clears the cells' marks.
		case 6:
			for(int i=1; i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){		
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);					
				}			
			}					
			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){				
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for(int i=1; i<=hs;i++){
				if(hucrebocek[i]==1){bocekvar=true;}
			}
			drmbocek=20;
			break;
		// 100 is the value step 8 of drm1 waits for.
		case 20:
			drmbocek=100;break;
		}
	}
	/// <summary>
	/// Empties slots 1..8, so a short ring from a corner cell does not keep stale neighbors.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i = 1; i < 9; i++) {
			jokercevresi [i] = 0;
		}
	}
	/// <summary>
	/// Neighbor table for the 42 cells, packed from slot 1. Cells 1, 7, 36 and 42 get 3 neighbors,
	/// other border cells 5, inner cells 8. Callers clear the array first.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi[1] = 2;	jokercevresi[2] = 9;	jokercevresi[3] = 8;							break;
		case 2:
			jokercevresi[1] = 3;	jokercevresi[2] = 10;	jokercevresi[3] = 9;	jokercevresi[4] = 8;	jokercevresi[5] = 1;
			break;
		case 3:
			jokercevresi[1] = 4;	jokercevresi[2] = 11;	jokercevresi[3] = 10;	jokercevresi[4] = 9;	jokercevresi[5] = 2;
			break;
		case 4:
			jokercevresi[1] = 5;	jokercevresi[2] = 12;	jokercevresi[3] = 11;	jokercevresi[4] = 10;	jokercevresi[5] = 3;
			break;
		case 5:
			jokercevresi[1] = 6;	jokercevresi[2] = 13;	jokercevresi[3] = 12;	jokercevresi[4] = 11;	jokercevresi[5] = 4;
			break;
		case 6:
			jokercevresi[1] = 7;	jokercevresi[2] = 14;	jokercevresi[3] = 13;	jokercevresi[4] = 12;	jokercevresi[5] = 5;
			break;
		case 7:
			jokercevresi[1] = 14;	jokercevresi[2] = 13;	jokercevresi[3] = 6;							break;
		case 8:
			jokercevresi[1] = 1;	jokercevresi[2] = 2;	jokercevresi[3] = 9;	jokercevresi[4] = 16;	jokercevresi[5] = 15;
			break;
		case 9:
			jokercevresi[1] = 1;	jokercevresi[2] = 2;	jokercevresi[3] = 3; 	jokercevresi[4] = 10;	jokercevresi[5] = 17;	jokercevresi[6] = 16;	jokercevresi[7] = 15;	jokercevresi[8] = 8;	
			break;
		case 10:
			jokercevresi[1] = 2;	jokercevresi[2] = 3;	jokercevresi[3] = 4;	jokercevresi[4] = 11;	jokercevresi[5] = 18;	jokercevresi[6] = 17;	jokercevresi[7] = 16;	jokercevresi[8] = 9;	
			break;
		case 11:
			jokercevresi[1] = 3;	jokercevresi[2] = 4;	jokercevresi[3] = 5;	jokercevresi[4] = 12;	jokercevresi[5] = 19;	jokercevresi[6] = 18;	jokercevresi[7] = 17;	jokercevresi[8] = 10;	
			break;
		case 12:
			jokercevresi[1] = 4;	jokercevresi[2] = 5;	jokercevresi[3] = 6;	jokercevresi[4] = 13;	jokercevresi[5] = 20;	jokercevresi[6] = 19;	jokercevresi[7] = 18;	jokercevresi[8] = 11;				
			break;
		case 13:
			jokercevresi[1] = 5;	jokercevresi[2] = 6;	jokercevresi[3] = 7;	jokercevresi[4] = 14;	jokercevresi[5] = 21;	jokercevresi[6] = 20;	jokercevresi[7] = 19;	jokercevresi[8] = 12;	
			break;
		case 14:
			jokercevresi[1] = 6;	jokercevresi[2] = 7;	jokercevresi[3] = 21;	jokercevresi[4] = 20;	jokercevresi[5] = 13;					
			break;
		case 15:
			jokercevresi[1] = 8;	jokercevresi[2] = 9;	jokercevresi[3] = 16;	jokercevresi[4] = 23;	jokercevresi[5] = 22;
			break;
		case 16:
			jokercevresi[1] = 8;	jokercevresi[2] = 9;	jokercevresi[3] = 10;	jokercevresi[4] = 17;	jokercevresi[5] = 24;	jokercevresi[6] = 23;	jokercevresi[7] = 22;	jokercevresi[8] = 15;	
			break;
		case 17:
			jokercevresi[1] = 9;	jokercevresi[2] = 10;	jokercevresi[3] = 11;	jokercevresi[4] = 18;	jokercevresi[5] = 25;	jokercevresi[6] = 24;	jokercevresi[7] = 23;	jokercevresi[8] = 16;	
			break;
		case 18:
			jokercevresi[1] = 10;	jokercevresi[2] = 11;	jokercevresi[3] = 12;	jokercevresi[4] = 19;	jokercevresi[5] = 26;	jokercevresi[6] = 25;	jokercevresi[7] = 24;	jokercevresi[8] = 17;	
			break;
		case 19:
			jokercevresi[1] = 11;	jokercevresi[2] = 12;	jokercevresi[3] = 13;	jokercevresi[4] = 20;	jokercevresi[5] = 27;	jokercevresi[6] = 26;	jokercevresi[7] = 25;	jokercevresi[8] = 18;	
			break;
		case 20:
			jokercevresi[1] = 12;	jokercevresi[2] = 13;	jokercevresi[3] = 14;	jokercevresi[4] = 21;	jokercevresi[5] = 28;	jokercevresi[6] = 27;	jokercevresi[7] = 26;	jokercevresi[8] = 19;	
			break;
		case 21:
			jokercevresi[1] = 13;	jokercevresi[2] = 14;	jokercevresi[3] = 28;	jokercevresi[4] = 27;	jokercevresi[5] = 20;						
			break;
		case 22:
			jokercevresi[1] = 15;	jokercevresi[2] = 16;	jokercevresi[3] = 23;	jokercevresi[4] = 30;	jokercevresi[5] = 29;
			break;
		case 23:
			jokercevresi[1] = 15;	jokercevresi[2] = 16;	jokercevresi[3] = 17;	jokercevresi[4] = 24;	jokercevresi[5] = 31;	jokercevresi[6] = 30;	jokercevresi[7] = 29;	jokercevresi[8] = 22;	
			break;
		case 24:
			jokercevresi[1] = 16;	jokercevresi[2] = 17;	jokercevresi[3] = 18;	jokercevresi[4] = 25;	jokercevresi[5] = 32;	jokercevresi[6] = 31;	jokercevresi[7] = 30;	jokercevresi[8] = 23;	
			break;
		case 25:
			jokercevresi[1] = 17;	jokercevresi[2] = 18;	jokercevresi[3] = 19;	jokercevresi[4] = 26;	jokercevresi[5] = 33;	jokercevresi[6] = 32;	jokercevresi[7] = 31;	jokercevresi[8] = 24;	
			break;
		case 26:
			jokercevresi[1] = 18;	jokercevresi[2] = 19;	jokercevresi[3] = 20;	jokercevresi[4] = 27;	jokercevresi[5] = 34;	jokercevresi[6] = 33;	jokercevresi[7] = 32;	jokercevresi[8] = 25;	
			break;
		case 27:
			jokercevresi[1] = 19;	jokercevresi[2] = 20;	jokercevresi[3] = 21;	jokercevresi[4] = 28;	jokercevresi[5] = 35;	jokercevresi[6] = 34;	jokercevresi[7] = 33;	jokercevresi[8] = 26;	
			break;
		case 28:
			jokercevresi[1] = 20;	jokercevresi[2] = 21;	jokercevresi[3] = 35;	jokercevresi[4] = 34;	jokercevresi[5] = 27;					
			break;
		case 29:
			jokercevresi[1] = 22;	jokercevresi[2] = 23;	jokercevresi[3] = 30;	jokercevresi[4] = 37;	jokercevresi[5] = 36;
			break;
		case 30:
			jokercevresi[1] = 22;	jokercevresi[2] = 23;	jokercevresi[3] = 24;	jokercevresi[4] = 31;	jokercevresi[5] = 38;	jokercevresi[6] = 37;	jokercevresi[7] = 36;	jokercevresi[8] = 29;	
			break;
		case 31:
			jokercevresi[1] = 23;	jokercevresi[2] = 24;	jokercevresi[3] = 25;	jokercevresi[4] = 32;	jokercevresi[5] = 39;	jokercevresi[6] = 38;	jokercevresi[7] = 37;	jokercevresi[8] = 30;	
			break;
		case 32:
			jokercevresi[1] = 24;	jokercevresi[2] = 25;	jokercevresi[3] = 26;	jokercevresi[4] = 33;	jokercevresi[5] = 40;	jokercevresi[6] = 39;	jokercevresi[7] = 38;	jokercevresi[8] = 31;	
			break;
		case 33:
			jokercevresi[1] = 25;	jokercevresi[2] = 26;	jokercevresi[3] = 27;	jokercevresi[4] = 34;	jokercevresi[5] = 41;	jokercevresi[6] = 40;	jokercevresi[7] = 39;	jokercevresi[8] = 32;
			break;
		case 34:
			jokercevresi[1] = 26;	jokercevresi[2] = 27;	jokercevresi[3] = 28;	jokercevresi[4] = 35;	jokercevresi[5] = 42;	jokercevresi[6] = 41;	jokercevresi[7] = 40;	jokercevresi[8] = 33;	
			break;
		case 35:
			jokercevresi[1] = 27;	jokercevresi[2] = 28;	jokercevresi[3] = 42;	jokercevresi[4] = 41;	jokercevresi[5] = 34;					
			break;
		case 36:
			jokercevresi[1] = 29;	jokercevresi[2] = 30;	jokercevresi[3] = 37;					
			break;
		case 37:
			jokercevresi[1] = 29;	jokercevresi[2] = 30;	jokercevresi[3] = 31;	jokercevresi[4] = 38;	jokercevresi[5] = 36;					
			break;
		case 38:
			jokercevresi[1] = 30;	jokercevresi[2] = 31;	jokercevresi[3] = 32;	jokercevresi[4] = 39;	jokercevresi[5] = 37;					
			break;
		case 39:
			jokercevresi[1] = 31;	jokercevresi[2] = 32;	jokercevresi[3] = 33;	jokercevresi[4] = 40;	jokercevresi[5] = 38;					
			break;
		case 40:
			jokercevresi[1] = 32;	jokercevresi[2] = 33;	jokercevresi[3] = 34;	jokercevresi[4] = 41;	jokercevresi[5] = 39;					
			break;
		case 41:
			jokercevresi[1] = 33;	jokercevresi[2] = 34;	jokercevresi[3] = 35;	jokercevresi[4] = 42;	jokercevresi[5] = 40;					
			break;
		case 42:
			jokercevresi[1] = 34;	jokercevresi[2] = 35;	jokercevresi[3] = 41;					
			break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a so it can be used while
	/// jokercevresi still holds the joker ring.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a[1] = 2;	jokercevresi2a[2] = 9;	jokercevresi2a[3] = 8;							break;
		case 2:
			jokercevresi2a[1] = 3;	jokercevresi2a[2] = 10;	jokercevresi2a[3] = 9;	jokercevresi2a[4] = 8;	jokercevresi2a[5] = 1;
			break;
		case 3:
			jokercevresi2a[1] = 4;	jokercevresi2a[2] = 11;	jokercevresi2a[3] = 10;	jokercevresi2a[4] = 9;	jokercevresi2a[5] = 2;
			break;
		case 4:
			jokercevresi2a[1] = 5;	jokercevresi2a[2] = 12;	jokercevresi2a[3] = 11;	jokercevresi2a[4] = 10;	jokercevresi2a[5] = 3;
			break;
		case 5:
			jokercevresi2a[1] = 6;	jokercevresi2a[2] = 13;	jokercevresi2a[3] = 12;	jokercevresi2a[4] = 11;	jokercevresi2a[5] = 4;
			break;
		case 6:
			jokercevresi2a[1] = 7;	jokercevresi2a[2] = 14;	jokercevresi2a[3] = 13;	jokercevresi2a[4] = 12;	jokercevresi2a[5] = 5;
			break;
		case 7:
			jokercevresi2a[1] = 14;	jokercevresi2a[2] = 13;	jokercevresi2a[3] = 6;							break;
		case 8:
			jokercevresi2a[1] = 1;	jokercevresi2a[2] = 2;	jokercevresi2a[3] = 9;	jokercevresi2a[4] = 16;	jokercevresi2a[5] = 15;
			break;
		case 9:
			jokercevresi2a[1] = 1;	jokercevresi2a[2] = 2;	jokercevresi2a[3] = 3; 	jokercevresi2a[4] = 10;	jokercevresi2a[5] = 17;	jokercevresi2a[6] = 16;	jokercevresi2a[7] = 15;	jokercevresi2a[8] = 8;	
			break;
		case 10:
			jokercevresi2a[1] = 2;	jokercevresi2a[2] = 3;	jokercevresi2a[3] = 4;	jokercevresi2a[4] = 11;	jokercevresi2a[5] = 18;	jokercevresi2a[6] = 17;	jokercevresi2a[7] = 16;	jokercevresi2a[8] = 9;	
			break;
		case 11:
			jokercevresi2a[1] = 3;	jokercevresi2a[2] = 4;	jokercevresi2a[3] = 5;	jokercevresi2a[4] = 12;	jokercevresi2a[5] = 19;	jokercevresi2a[6] = 18;	jokercevresi2a[7] = 17;	jokercevresi2a[8] = 10;	
			break;
		case 12:
			jokercevresi2a[1] = 4;	jokercevresi2a[2] = 5;	jokercevresi2a[3] = 6;	jokercevresi2a[4] = 13;	jokercevresi2a[5] = 20;	jokercevresi2a[6] = 19;	jokercevresi2a[7] = 18;	jokercevresi2a[8] = 11;				
			break;
		case 13:
			jokercevresi2a[1] = 5;	jokercevresi2a[2] = 6;	jokercevresi2a[3] = 7;	jokercevresi2a[4] = 14;	jokercevresi2a[5] = 21;	jokercevresi2a[6] = 20;	jokercevresi2a[7] = 19;	jokercevresi2a[8] = 12;	
			break;
		case 14:
			jokercevresi2a[1] = 6;	jokercevresi2a[2] = 7;	jokercevresi2a[3] = 21;	jokercevresi2a[4] = 20;	jokercevresi2a[5] = 13;					
			break;
		case 15:
			jokercevresi2a[1] = 8;	jokercevresi2a[2] = 9;	jokercevresi2a[3] = 16;	jokercevresi2a[4] = 23;	jokercevresi2a[5] = 22;
			break;
		case 16:
			jokercevresi2a[1] = 8;	jokercevresi2a[2] = 9;	jokercevresi2a[3] = 10;	jokercevresi2a[4] = 17;	jokercevresi2a[5] = 24;	jokercevresi2a[6] = 23;	jokercevresi2a[7] = 22;	jokercevresi2a[8] = 15;	
			break;
		case 17:
			jokercevresi2a[1] = 9;	jokercevresi2a[2] = 10;	jokercevresi2a[3] = 11;	jokercevresi2a[4] = 18;	jokercevresi2a[5] = 25;	jokercevresi2a[6] = 24;	jokercevresi2a[7] = 23;	jokercevresi2a[8] = 16;	
			break;
		case 18:
			jokercevresi2a[1] = 10;	jokercevresi2a[2] = 11;	jokercevresi2a[3] = 12;	jokercevresi2a[4] = 19;	jokercevresi2a[5] = 26;	jokercevresi2a[6] = 25;	jokercevresi2a[7] = 24;	jokercevresi2a[8] = 17;	
			break;
		case 19:
			jokercevresi2a[1] = 11;	jokercevresi2a[2] = 12;	jokercevresi2a[3] = 13;	jokercevresi2a[4] = 20;	jokercevresi2a[5] = 27;	jokercevresi2a[6] = 26;	jokercevresi2a[7] = 25;	jokercevresi2a[8] = 18;	
			break;
		case 20:
			jokercevresi2a[1] = 12;	jokercevresi2a[2] = 13;	jokercevresi2a[3] = 14;	jokercevresi2a[4] = 21;	jokercevresi2a[5] = 28;	jokercevresi2a[6] = 27;	jokercevresi2a[7] = 26;	jokercevresi2a[8] = 19;	
			break;
		case 21:
			jokercevresi2a[1] = 13;	jokercevresi2a[2] = 14;	jokercevresi2a[3] = 28;	jokercevresi2a[4] = 27;	jokercevresi2a[5] = 20;						
			break;
		case 22:
			jokercevresi2a[1] = 15;	jokercevresi2a[2] = 16;	jokercevresi2a[3] = 23;	jokercevresi2a[4] = 30;	jokercevresi2a[5] = 29;
			break;
		case 23:
			jokercevresi2a[1] = 15;	jokercevresi2a[2] = 16;	jokercevresi2a[3] = 17;	jokercevresi2a[4] = 24;	jokercevresi2a[5] = 31;	jokercevresi2a[6] = 30;	jokercevresi2a[7] = 29;	jokercevresi2a[8] = 22;	
			break;
		case 24:
			jokercevresi2a[1] = 16;	jokercevresi2a[2] = 17;	jokercevresi2a[3] = 18;	jokercevresi2a[4] = 25;	jokercevresi2a[5] = 32;	jokercevresi2a[6] = 31;	jokercevresi2a[7] = 30;	jokercevresi2a[8] = 23;	
			break;
		case 25:
			jokercevresi2a[1] = 17;	jokercevresi2a[2] = 18;	jokercevresi2a[3] = 19;	jokercevresi2a[4] = 26;	jokercevresi2a[5] = 33;	jokercevresi2a[6] = 32;	jokercevresi2a[7] = 31;	jokercevresi2a[8] = 24;	
			break;
		case 26:
			jokercevresi2a[1] = 18;	jokercevresi2a[2] = 19;	jokercevresi2a[3] = 20;	jokercevresi2a[4] = 27;	jokercevresi2a[5] = 34;	jokercevresi2a[6] = 33;	jokercevresi2a[7] = 32;	jokercevresi2a[8] = 25;	
			break;
		case 27:
			jokercevresi2a[1] = 19;	jokercevresi2a[2] = 20;	jokercevresi2a[3] = 21;	jokercevresi2a[4] = 28;	jokercevresi2a[5] = 35;	jokercevresi2a[6] = 34;	jokercevresi2a[7] = 33;	jokercevresi2a[8] = 26;	
			break;
		case 28:
			jokercevresi2a[1] = 20;	jokercevresi2a[2] = 21;	jokercevresi2a[3] = 35;	jokercevresi2a[4] = 34;	jokercevresi2a[5] = 27;					
			break;
		case 29:
			jokercevresi2a[1] = 22;	jokercevresi2a[2] = 23;	jokercevresi2a[3] = 30;	jokercevresi2a[4] = 37;	jokercevresi2a[5] = 36;
			break;
		case 30:
			jokercevresi2a[1] = 22;	jokercevresi2a[2] = 23;	jokercevresi2a[3] = 24;	jokercevresi2a[4] = 31;	jokercevresi2a[5] = 38;	jokercevresi2a[6] = 37;	jokercevresi2a[7] = 36;	jokercevresi2a[8] = 29;	
			break;
		case 31:
			jokercevresi2a[1] = 23;	jokercevresi2a[2] = 24;	jokercevresi2a[3] = 25;	jokercevresi2a[4] = 32;	jokercevresi2a[5] = 39;	jokercevresi2a[6] = 38;	jokercevresi2a[7] = 37;	jokercevresi2a[8] = 30;	
			break;
		case 32:
			jokercevresi2a[1] = 24;	jokercevresi2a[2] = 25;	jokercevresi2a[3] = 26;	jokercevresi2a[4] = 33;	jokercevresi2a[5] = 40;	jokercevresi2a[6] = 39;	jokercevresi2a[7] = 38;	jokercevresi2a[8] = 31;	
			break;
		case 33:
			jokercevresi2a[1] = 25;	jokercevresi2a[2] = 26;	jokercevresi2a[3] = 27;	jokercevresi2a[4] = 34;	jokercevresi2a[5] = 41;	jokercevresi2a[6] = 40;	jokercevresi2a[7] = 39;	jokercevresi2a[8] = 32;
			break;
		case 34:
			jokercevresi2a[1] = 26;	jokercevresi2a[2] = 27;	jokercevresi2a[3] = 28;	jokercevresi2a[4] = 35;	jokercevresi2a[5] = 42;	jokercevresi2a[6] = 41;	jokercevresi2a[7] = 40;	jokercevresi2a[8] = 33;	
			break;
		case 35:
			jokercevresi2a[1] = 27;	jokercevresi2a[2] = 28;	jokercevresi2a[3] = 42;	jokercevresi2a[4] = 41;	jokercevresi2a[5] = 34;					
			break;
		case 36:
			jokercevresi2a[1] = 29;	jokercevresi2a[2] = 30;	jokercevresi2a[3] = 37;					
			break;
		case 37:
			jokercevresi2a[1] = 29;	jokercevresi2a[2] = 30;	jokercevresi2a[3] = 31;	jokercevresi2a[4] = 38;	jokercevresi2a[5] = 36;					
			break;
		case 38:
			jokercevresi2a[1] = 30;	jokercevresi2a[2] = 31;	jokercevresi2a[3] = 32;	jokercevresi2a[4] = 39;	jokercevresi2a[5] = 37;					
			break;
		case 39:
			jokercevresi2a[1] = 31;	jokercevresi2a[2] = 32;	jokercevresi2a[3] = 33;	jokercevresi2a[4] = 40;	jokercevresi2a[5] = 38;					
			break;
		case 40:
			jokercevresi2a[1] = 32;	jokercevresi2a[2] = 33;	jokercevresi2a[3] = 34;	jokercevresi2a[4] = 41;	jokercevresi2a[5] = 39;					
			break;
		case 41:
			jokercevresi2a[1] = 33;	jokercevresi2a[2] = 34;	jokercevresi2a[3] = 35;	jokercevresi2a[4] = 42;	jokercevresi2a[5] = 40;					
			break;
		case 42:
			jokercevresi2a[1] = 34;	jokercevresi2a[2] = 35;	jokercevresi2a[3] = 41;					
			break;
		}
	}
	bool tamamlanancicekvarmi(){
		bool asdasdasd = false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
			asdasdasd = true;
		}
		return asdasdasd;
	}
	/// <summary>
	/// Applies a merge: hides hc1's object, empties hc1 and raises hc2 one level. The new material
	/// is chosen by level, for example 24 + 10 = 34 gives mat[4 + 18].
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
	/// Returns 2 for two jokers, 1 when one side is a joker or both codes are equal, and 0
	/// otherwise. When the target is the joker, it copies the mover's code onto the target and
	/// swaps the object mapping, so the joker's object ends up on hc1, where cicegibirlestir hides
	/// it.
	/// </summary>
	int hamleyikontrolet(){
		int hamleninnuykesinlesme=0;
		if(hucrekod[hc1]==100&&hucrekod[hc2]==100){hamleninnuykesinlesme=2;
		}else if(hucrekod[hc1]==100||hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){hucrekod[hc2]=hucrekod[hc1];

			int y=hucrecicekisimleri[hc1];
			hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
			hucrecicekisimleri[hc2]=y;
			}hamleninnuykesinlesme=1;

		}else if(hucrekod[hc1]==hucrekod[hc2]){hamleninnuykesinlesme=1;}
		return hamleninnuykesinlesme;
	}
	/// <summary>
	/// Marks every pending hedef2 cell that holds a completed ring flower of the required color as
	/// animating (2).
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool asdasd = false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j]&&hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j]&&hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					asdasd=true;
				}
			}
		}
		return asdasd;
	}
	/// <summary>
	/// Collects the ring cells whose code is in 31..49, packed from slot 1, and gives each a flight
	/// target from the score slot of its color.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool aaaaa = false;int sayac=1;
		for(int i=1;i<9;i++){jokercevresitamamlanancicek[i]=0;}
		for(int i=1; i<=jokerchs; i++){
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
				aaaaa=true;
				jokercevresitamamlanancicek[sayac]=jokercevresi[i];
				tamamlananciceksayisi=sayac;//bir asagida bu kullanılıyor
				sayac++;
			}
		}
		if (aaaaa) {
			for(int i=1;i<=tamamlananciceksayisi;i++){
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return aaaaa;
	}
	/// <summary>
	/// Empties the completed cells in the ring without tallying them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){ 
				if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){hucrekod[jokercevresi[i]]=0;
				}
			}
	}
	/// <summary>
	/// Tallies each completed flower in the ring under its color, or under slot 1 when
	/// hedefyeriaynimi is set. It flags the matching effects and empties the cells.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool line1intime=false;
		bool line2intime=false;
		bool line3intime=false;
		bool line4intime=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
				if(hedefyeriaynimi){
					line1intime=true;
					hedeftcs[1]++;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1){
						line1intime=true;
					}if(hucrekod[jokercevresi[i]]%10==2){
						line2intime=true;
					}if(hucrekod[jokercevresi[i]]%10==3){
						line3intime=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4){
						line4intime=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(line1intime, line2intime, line3intime, line4intime);
	}
	/// <summary>
	/// Places the three completion effects at score slots 1..3 and plays the flagged ones; it also
	/// refreshes the slot-1 goal text.
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play();		
		}if(efek2){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play();	
		}if(efek3){
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh> ().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Packs the queued jokers to the front of the 1..15 slots. It then counts the filled slots and
	/// appends every joker found in the current ring. Returns whether the ring held a joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool jokervarmi=false;int sayac=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				sayac++;
				jokercevjoker[sayac]=jokercevjoker[i];
			}
		}
		sayac=0;
	for(int i=1;i<15;i++){if(jokercevjoker[i]>0){sayac++;}}
		for(int i=1; i<9; i++){
			if(hucrekod[jokercevresi[i]]==100){
				sayac++;
				jokercevjoker[sayac]=jokercevresi[i];
				jokervarmi=true;
			}
		}
		return jokervarmi;
	}
	/// <summary>
	/// Each frame lerps from the current position, not a fixed start, so the flowers ease in. hiz
	/// rises at 7 per second, and once it reaches 1 they sit on the target. Arrival of the first
	/// flower advances drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(!hedefyeriaynimi){
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){
				drm++;}
		}else if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
			drm++;
		}
	}
	/// <summary>
	/// Pulls the i-th completed flower i units toward the camera, so the flowers draw in a fixed
	/// front-to-back order while they grow.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate (0,0,-i);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk+=Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk-=Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);}
		}
	}
	/// <summary>
	/// Effect objects travel from the joker cell to each neighbor over one second; on arrival they
	/// are parked and drm advances.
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
	/// Sets up a joker going off at s1: rebuilds the ring and its count, puts one effect object per
	/// neighbor on s1, parks the rest, hides the joker flower or flowers, and plays the burst
	/// particle. s2 true hides both move cells.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2){
		jokerchs=0;jokercevresinisifirla();jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++){
			if(jokercevresi[i]>0){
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
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play();
	}
	/// <summary>
	/// Skips empty cells and jokers (code 100). A completed 31..34 becomes 41..44, which stays
	/// completed and keeps its material, since no branch covers 40 and above.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1; i<=jokerchs;i++){
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
						ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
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
	/// Spawns one flower in a random empty cell of the current section: section 0 uses 1..42,
	/// section 1 uses 23..42, section 2 uses 17..22 and section 3 uses 1..16. While marked cells
	/// exist, marked cells are left out.
	/// </summary>
	void boshucreyeyenicicekata(){
		int a=0;
		int b=0;int c=0;
		if(bolum==0){
			b=1;c=hs;
		}else if(bolum==1){
			b=23;c=hs;
		}else if(bolum==2){
			b=17;c=22;
		}else if(bolum==3){
			b=1;c=16;
		}
		for(int i=0;i<=hs;i++){boshucrelerisec[i]=0;}
		for(int i=b;i<=c;i++){
			if(!bocekvar){			
				if(hucrekod[i]==0){a++;boshucrelerisec[a]=i;}
			}else if(hucrekod[i]==0&&hucrebocek[i]==0){a++;boshucrelerisec[a]=i;}
		}
		// A spawn happens only when at least two candidate cells exist.
		if(a>1){
		a=Random.Range(1,a+1);		
		a=boshucrelerisec[a];
		// The color is 1..renksayisi, since the int Random.Range excludes its maximum.
		hucrekod[a]=Random.Range(1,renksayisi+1);
		// Half the rolls advance jokersirasi, and each fourth advance turns the spawn into a
		// joker.
		switch (Random.Range(1,3)) {
		case 1:
			break;
		case 2:
			jokersirasi++;
			if(jokersirasi%4==0){
				hucrekod[a]=100;
			}
			break;
		}
		
		if(hucrekod[a]==100){
			GameObject.Find("c"+hucrecicekisimleri[a]).GetComponent<Renderer>().material = mat[0];
		}else{
			GameObject.Find("c"+hucrecicekisimleri[a]).GetComponent<Renderer>().material=mat[hucrekod[a]];
		     }
			GameObject.Find("c"+hucrecicekisimleri[a]).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
	switch(hucrekod[a]){
	case 1:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(255,0,0,0.6f);
		break;
	case 2:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(255,255,0,0.6f);
		break;
	case 3:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(0,255,0,0.6f);
		break;
	case 4:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(0,255,255,0.6f);
		break;
	case 5:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(0,0,255,0.6f);
		break;
	case 6:
		GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem> ().startColor =new Color(255,0,255,0.6f);
		break;
	}

				// Reuses the hidden object the cell already maps to: scale reset above, renderer
				// enabled, placed on the cell.
				GameObject.Find("c"+hucrecicekisimleri[a].ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c"+hucrecicekisimleri[a].ToString()).transform.position=dizihucrenokta[a];

		}
	}
	/// <summary>
	/// Moves the code and the object mapping from hc1 to hc2. hc1 takes hc2's old hidden object, so
	/// the mapping stays a permutation.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int b=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=b;
	}
	/// <summary>
	/// Slides the moving flower from hc1 to hc2 at 11 per second, about 0.09 s, and advances drm on
	/// arrival.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm++;}
	}
	/// <summary>
	/// Reverse slide for a rejected move, at the same speed.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm++;}
	}
	/// <summary>
	/// Sets the cell's particle color from its color digit. The particles play only for base
	/// flowers and first-level merges (code below 20), so jokers never play them.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch (hucrekod[s1] % 10) {
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color(255f,0f,0f,0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color(255f,255f,0f,0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color(0f,255f,0f,0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color(0,255,255,0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor =new Color(0,0,255,0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor =new Color(255,0,255,0.6f);
			break;
		}
		if(hucrekod[s1]<20){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().Play();}
	}
	/// <summary>
	/// Finds the source cell by matching the moving object's name to the cell map, then reads the
	/// target from the direction table. For example cell 9 with myonu 3 gives 10 and with myonu 1
	/// gives 2. A 0 in the table refuses the move.
	/// </summary>
	void hareketlicicekneredennereye(){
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
				hc2=8;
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
				hc2=9;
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
				hc2=10;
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
				hc2=0;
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
				hc2=14;
				break;
			case 3:
				hc2=0;
				break;
			case 4:			
				hc2=0;
				break;
			}				
			break;
		case 8:
			switch(myonu){
			case 1:			
				hc2=1;
				break;
			case 2:
				hc2=15;
				break;
			case 3:
				hc2=9;
				break;
			case 4:			
				hc2=0;
				break;
			}					
			break;
		case 9:
			switch(myonu){
			case 1:			
				hc2=2;
				break;
			case 2:
				hc2=16;
				break;
			case 3:
				hc2=10;
				break;
			case 4:			
				hc2=8;
				break;
			}				
			break;
		case 10:
			switch(myonu){
			case 1:			
				hc2=3;
				break;
			case 2:
				hc2=17;
				break;
			case 3:
				hc2=11;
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
				hc2=18;
				break;
			case 3:
				hc2=12;
				break;
			case 4:			
				hc2=10;
				break;
			}		
			break;
		case 12:
			switch(myonu){
			case 1:			
				hc2=5;
				break;
			case 2:
				hc2=0;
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
				hc2=0;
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
				hc2=7;
				break;
			case 2:
				hc2=21;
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
				hc2=8;
				break;
			case 2:
				hc2=22;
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
				hc2=9;
				break;
			case 2:
				hc2=23;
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
				hc2=10;
				break;
			case 2:
				hc2=24;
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
				hc2=11;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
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
				hc2=26;
				break;
			case 3:
				hc2=20;
				break;
			case 4:			
				hc2=0;
				break;
			}				
			break;
		case 20:
			switch(myonu){
			case 1:			
				hc2=13;
				break;
			case 2:
				hc2=27;
				break;
			case 3:
				hc2=21;
				break;
			case 4:			
				hc2=19;
				break;
			}				
			break;
		case 21:
			switch(myonu){
			case 1:			
				hc2=14;
				break;
			case 2:
				hc2=28;
				break;
			case 3:
				hc2=0;
				break;
			case 4:			
				hc2=20;
				break;
			}				
			break;
		case 22:
			switch(myonu){
			case 1:			
				hc2=15;
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=23;
				break;
			case 4:			
				hc2=0;
				break;
			}				
			break;
		case 23:
			switch(myonu){
			case 1:			
				hc2=16;
				break;
			case 2:
				hc2=30;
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
				hc2=17;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:			
				hc2=23;
				break;
			}				
			break;
		case 25:
			switch(myonu){
			case 1:			
				hc2=0;
				break;
			case 2:
				hc2=32;
				break;
			case 3:
				hc2=26;
				break;
			case 4:			
				hc2=0;
				break;
			}				
			break;
		case 26:
			switch(myonu){
			case 1:			
				hc2=19;
				break;
			case 2:
				hc2=33;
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
				hc2=20;
				break;
			case 2:
				hc2=34;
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
				hc2=21;
				break;
			case 2:
				hc2=35;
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
				hc2=22;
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
				hc2=23;
				break;
			case 2:
				hc2=0;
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
				hc2=0;
				break;
			case 2:
				hc2=38;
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
				hc2=25;
				break;
			case 2:
				hc2=39;
				break;
			case 3:
				hc2=33;
				break;
			case 4:			
				hc2=31;
				break;
			}				
			break;
		case 33:
			switch(myonu){
			case 1:			
				hc2=26;
				break;
			case 2:
				hc2=40;
				break;
			case 3:
				hc2=34;
				break;
			case 4:			
				hc2=32;
				break;
			}				
			break;
		case 34:
			switch(myonu){
			case 1:			
				hc2=27;
				break;
			case 2:
				hc2=41;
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
				hc2=28;
				break;
			case 2:
				hc2=42;
				break;
			case 3:
				hc2=0;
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
				hc2=0;
				break;
			case 4:			
				hc2=0;
				break;
			}			
			break;
		case 37:
			switch(myonu){
			case 1:			
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=38;
				break;
			case 4:			
				hc2=0;
				break;
			}			
			break;
		case 38:
			switch(myonu){
			case 1:			
				hc2=31;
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
				hc2=32;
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
				hc2=33;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=41;
				break;
			case 4:			
				hc2=39;
				break;
			}		
			break;
		case 41:
			switch(myonu){
			case 1:			
				hc2=34;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=42;
				break;
			case 4:			
				hc2=40;
				break;
			}				
			break;
		case 42:
			switch(myonu){
			case 1:			
				hc2=35;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:			
				hc2=41;
				break;
			}				
			break;
		}
		// The request is consumed here, so state 6 waits for a new one.
		myonu=0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs and sets up a fresh board. Returns false without writing
	/// anything when no life is left.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool can1=true;
		can=PlayerPrefs.GetInt("cansayisi");can-=1;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			// When the count drops from the maximum (5 → 4 with a maximum of 5), the refill timer
			// starts now.
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{can1=false;}
		return can1;
	}
	/// <summary>
	/// Resets the companion components and shows the HUD with the move count and the slot-1 goal.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find ("arti1hamle").GetComponent<level50kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level50kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level50kodtektaroyna> ().drm1 = 0;
		GameObject.Find ("script").GetComponent<level50kodReklam> ().reklam = 0;			
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh> ().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh> ().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Parks the three completion effects off-screen and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop();		
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop();	
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play();		
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop();		
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop();	
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop();

	}
	/// <summary>
	/// Builds a new round. It resets goals and counters, rolls random colors for all 42 cells,
	/// places the marked cells and the fixed jokers, shows the occupied cells and positions the
	/// marked objects.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=35;
		hedef1yerinegotur=false;
		hedefyeriaynimi=false;bocekvar=true;
		bolum=0;hangihedef=1;
		// Goal counts per color 1..4; the tallies start at 0.
		hedefcs[1]=6;hedefcs[2]=7;hedefcs[3]=3;hedefcs[4]=4;
		hedeftcs[1]=0;hedeftcs[2]=0;hedeftcs[3]=0;hedeftcs[4]=0;
		reklam15saniye=true;
		// Target cells of the hedef2 mode and the color each one requires.
		hedef2[1]=1;hedef2[2]=8;hedef2[3]=11;hedef2[4]=14;hedef2[5]=27;hedef2[6]=30;hedef2[7]=33;hedef2[8]=40;
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;hedef2kontrol[5]=0;hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=3;hedef2kontrol1[4]=3;hedef2kontrol1[5]=1;hedef2kontrol1[6]=1;hedef2kontrol1[7]=3;hedef2kontrol1[8]=2;
		if(hangihedef==2){
			for(int i=1;i<=hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale =new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale =new Vector3(0.8f,0.8f,1);
						
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate (0,0,-1);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate (0,0,0.5f);
			}
		}
		jokersirasi=0;

		bocekseviye=1;
		bocekseviyeRengi ();
		for(int i=1;i<=hs;i++){GameObject.Find("c"+i.ToString()).transform.localScale =new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);}
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		for(int i=1;i<=hs;i++){GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			// Every cell is hidden and mapped to its own object before the board is filled, which
			// restores the identity permutation.
			hucrekod[i]=0;hucrecicekisimleri[i]=i;hucrebocek[i]=0;
		}

		hucrekod[0]=0;

		for(int i=1; i<=hs; i++){
			hucrekod[i]=Random.Range(1,renksayisi+1);
		}
		if(bocekvar){
			for(int i=1;i<=hs; i++){
				hucrebocekisimleri[i]=0;
			}
			// Ten fixed cells are marked; their codes are zeroed below so they hold no flower.
			hucrebocek[1]=1;hucrebocek[2]=1;hucrebocek[12]=1;
			hucrebocek[13]=1;hucrebocek[14]=1;
			hucrebocek[29]=1;hucrebocek[30]=1;hucrebocek[31]=1;
			hucrebocek[41]=1;hucrebocek[42]=1;
			int asdas=0;
			// Marked-object indices are assigned in ascending cell order, the same order used to
			// place the objects further down.
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					asdas++;
					hucrebocekisimleri[i]=asdas;
					}
			}
		}
		// Fixed joker cells, none of them on a marked cell.
		hucrekod[6]=100;
		hucrekod[7]=100;
		hucrekod[36]=100;
		hucrekod[37]=100;
		hucrekod[18]=100;
		hucrekod[25]=100;
		hucrekod[8]=100;
		hucrekod[21]=100;
		hucrekod[22]=100;
		hucrekod[35]=100;
		hucrekod[3]=100;
		hucrekod[40]=100;

		// Material by level as in cicegibirlestir. Only cells with a code above 0 are shown, so
		// marked cells stay hidden.
		for(int i=1; i<=hs; i++){			
				if(hucrekod[i]==100){
					GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
					}
				else if(hucrekod[i]>20){GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
				}else if(hucrekod[i]>10){GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
				}else {GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];}
					if(hucrekod[i]>0 && hucrekod[i]!=9){
						GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];
					}
		}
		// Resets the scale of all 12 marked-cell objects before placing them.
		for(int i=1;i<=12;i++){
			GameObject.Find ("bocek" + i).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int b=1;
		for(int i=1; i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+b.ToString()).transform.position=dizihucrenokta[i];
				b++;}
		}
		// Start points of the hedef2 flights, 10 units nearer the camera than their cells.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		if(bocekvar){
			kalanboceksayisiniyazdir();
		}efekleri1000gotur();
	}
}
