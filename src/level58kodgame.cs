/*
 * Runs one flower-merging puzzle level as a frame-by-frame state machine on a 40-cell board laid
 * out in rows of 8 (cells 1–8, 9–16, … 33–40). Update switches on drm: each case does one step, or
 * one frame of an animation, then picks the next state. Three smaller machines (drmbocek1,
 * drmbocek2, drmh2) run after it in the same frame to remove bugs and animate the second target.
 * Per-cell data lives in parallel arrays indexed 1 to 40, and each cell always owns exactly one
 * numbered "c" scene object, because flower moves only ever swap object numbers between cells. drm
 * starts at 0, which has no case, so Update idles until drm is set; lives, their refill timer and
 * the language choice go through PlayerPrefs.
 */
using UnityEngine;
using System;

/// <summary>
/// All level state is kept in fields because a single move spans many frames and many states. The
/// methods talk to each other through these shared fields rather than through parameters, so the
/// order in which Update's states call them matters: for example, hc1 and hc2 must be set before
/// any merge or animation helper runs.
/// </summary>
public class level58kodgame : MonoBehaviour {
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi when the out-of-moves window opens; state
	/// 60 puts the camera back here.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while at least one cell holds a bug. It is recomputed after every bug removal, and it
	/// decides whether state 41 enters the bug turn (400) and whether new flowers must avoid bug
	/// cells.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Sub-state for the bug check around a single completed flower, stepped inside
	/// tamamlanancicekyerinegit. The value 100 means the check is finished, and drm1 state 8 waits
	/// for it.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Sub-state for removing bugs next to the cell whose neighbours are in jokercevresi, stepped
	/// at the end of Update. 0 means idle, and states 315, 3040, 3230, 3250 and 330 wait for that.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Sub-state for the balls sent from completed flowers to neighbouring bugs (pairs in
	/// bocektopnereden/bocektopnereye). 0 means idle.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// Scale of the second-target markers while drmh2 animates them: it grows past 5, then shrinks
	/// below 0.
	/// </summary>
	float h2buyukluk;
	/// <summary>
	/// Lerp progress for the second-target markers' flight to their score slots.
	/// </summary>
	float h2hiz;
	/// <summary>
	/// Shared scale or progress value for the drmbocek and drmbocek1 animations. Both machines set
	/// it before using it.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Board section in play. It picks the spawn range in boshucreyeyenicicekata and the route
	/// taken in state 19; ciceklerinilkhali resets it to 0, and states 500 and 502 raise it to 2
	/// and 3.
	/// </summary>
	int bolum;


	/// <summary>
	/// Slots 1 to 4 are read from the htc1–htc4 markers and index 0 is not used. A completed
	/// flower's colour digit picks the slot it flies to; for example, code 32 flies to slot 2.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5]; //Tamamlanan cicekleri yerlestirecegim yeri belirleyeceem.Global yapmamimin nedeni bastan 1.ciceo olsa da 
	//baska sure ilerleyerek 1. siraya cikabilir.
	Vector3[] dizicamera=new Vector3[7]; //Oyun basintan bolum 1 e, Bolum 1 den 2.ye olan bolum arasindaki gecisi kolayca halletmek icin.
	/// <summary>
	/// Only slots 1 to 3 are compared in hedeftamamlandimikontrolet and shown in htext1 to htext3.
	/// </summary>
	int[] hedefcs=new int[5];//hedefclerim(target counts)
	/// <summary>
	/// Raised by one for each completed flower, in the slot named by its colour digit; for example,
	/// finishing a 31 adds one to slot 1.
	/// </summary>
	int[] hedeftcs=new int[5];//Bolumlede target hedef sayacalrim(target counts)
	/// <summary>
	/// Board cell watched by each second-target slot, for slots 1 to hedef2sayi.
	/// </summary>
	int[] hedef2=new int[10];
	/// <summary>
	/// Per second-target slot: 0 means pending, 2 means just matched with the fly-away animation
	/// not yet played, and 1 means done. drmh2 state 5 turns 2 into 1.
	/// </summary>
	int[] hedef2kontrol=new int[9];
	/// <summary>
	/// Colour digit each second-target slot needs. The same number also picks the score slot in
	/// dizitcy that the marker flies to.
	/// </summary>
	int[] hedef2kontrol1=new int[9];
	/// <summary>
	/// Positions of the hedef2cicek1 to hedef2cicek6 markers, read once in Awake.
	/// </summary>
	Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Resting scale of a flower. Growth animations start from this value, and hidden flowers are
	/// set back to it so they appear at normal size when reused.
	/// </summary>
	float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir: 1 first lerp, 2 hold, 3 second lerp.
	/// </summary>
	int ky=1;
	/// <summary>
	/// Number of board cells and the upper bound of every per-cell loop. The per-cell arrays have
	/// 41 entries so that indices 1 to 40 fit.
	/// </summary>
	int hs=40;
	/// <summary>
	/// Counts spawns that land on the joker branch of the coin flip in boshucreyeyenicicekata;
	/// every fourth such spawn becomes a joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// How many leading entries of jokercevresitamamlanancicek and dizijokertcy are filled. It is
	/// set only when jokerincevresindetamamlanancicekvarmi finds at least one completed flower.
	/// </summary>
	int tamamlananciceksayisi; 
	/// <summary>
	/// Count of filled entries in jokercevresi after the last neighbour lookup. Loops over
	/// jokercevresi and over the jokerefek objects stop here.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Number of second-target slots scanned. hedef2kontrol and hedef2kontrol1 have 9 entries, so
	/// slots 1 to 8 fit.
	/// </summary>
	int hedef2sayi=8;
	/// <summary>
	/// Main state of the level; see Update. It is public, so it can be changed from outside this
	/// class.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower counts for and flies to slot 1, whatever its colour.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, set to 1 in state 16 when a merge completes a flower.
	/// </summary>
	int drm1;
	/// <summary>
	/// Second-target animation state. States 19, 309 and 330 hold until it returns to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Resting world position of each board cell, captured from c1 to c40 in Awake. Every move and
	/// spawn animation lerps between these points.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[41];
	/// <summary>
	/// Which numbered "c" object belongs to each cell. Only swaps ever change it, so it stays a
	/// permutation of 1 to 40; an empty cell keeps a hidden object that is reused when a flower
	/// spawns there.
	/// </summary>
	int[] hucrecicekisimleri=new int[41];
	/// <summary>
	/// Cell code: 0 means empty, 100 means joker. Otherwise the ones digit is the colour and the
	/// tens digit is the number of merges; for example, 23 is colour 3 merged twice. Codes 31 to 49
	/// count as completed.
	/// </summary>
	int[] hucrekod=new int[41];
	/// <summary>
	/// 1 where a bug sits. A bug cell has code 0 and cannot be moved into.
	/// </summary>
	int[] hucrebocek=new int[41];
	/// <summary>
	/// Number of the "bocek" object standing on each bug cell, or 0.
	/// </summary>
	int[] hucrebocekisimleri=new int[41];
	/// <summary>
	/// Scratch list of the cells that boshucreyeyenicicekata may spawn into.
	/// </summary>
	int[] boshucrelerisec=new int[41];
	/// <summary>
	/// Queue of joker cells waiting to be set off by a chain. 0 marks an empty slot; states 321 and
	/// 350 use slots 1 to 15 and 1 to 14.
	/// </summary>
	int[] jokercevjoker=new int[41];
	/// <summary>
	/// Score-slot target for each entry of jokercevresitamamlanancicek, chosen from dizitcy by the
	/// flower's colour digit.
	/// </summary>
	Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last given to jokercevresinibul. Entries fill 1 upward with no gaps,
	/// and the unused tail is 0, which points at the never-filled cell 0.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Completed cells found around the current joker, packed from 1 to tamamlananciceksayisi.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Flower materials. The index is colour plus six times the merge count: 1–6 plain, 7–12 after
	/// one merge, 13–18 after two, 19–24 after three. Index 0 is the joker.
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Bug material for each bug level 1 to 5. Index 0 is not filled.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// Start point for each second-target marker's flight: the watched cell's position moved 10
	/// units toward lower z.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	int[,] jokercevresi2=new int[9,9];
	
	/// <summary>
	/// Moves left. It is lowered in state 43, and also in hedeftamamlandimikontrolet on the winning
	/// move.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// True only between states 5 and 6, while a move is awaited.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the requested move: 1 goes to the cell 8 numbers lower, 2 to the cell 8 higher,
	/// 3 to the next number, 4 to the previous one. 0 means no move, and
	/// hareketlicicekneredennereye resets it to 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the object being moved. It is matched against "c" plus each cell's object number to
	/// find hc1.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Bug level, from 1 to 5. It rises on each bug turn in which no bug was removed; at 5 a bug
	/// moves and eats a flower, and the level drops back to 1.
	/// </summary>
	int bocekseviye;
	int can;
	/// <summary>
	/// Shared scale used by the completion, grow and shrink animations.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Score slot a completed flower flies to, taken from its colour digit, or 1 when
	/// hedefyeriaynimi is set.
	/// </summary>
	int tckodu;
	Material matx;
	/// <summary>
	/// Number of flower colours; new flowers get a colour from 1 to this value.
	/// </summary>
	int renksayisi=3;
	/// <summary>
	/// Source cell of the current move, found from hareketlicicek.
	/// </summary>
	int hc1;
	/// <summary>
	/// Destination cell of the current move. 0 when the direction leads nowhere.
	/// </summary>
	int hc2;
	/// <summary>
	/// Shared lerp progress (or scale, in states 404 to 405). Each animation zeroes it before its
	/// first frame and advances it by deltaTime times a speed.
	/// </summary>
	float hiz=0.0f;
	/// <summary>
	/// Frame counter used for pauses. Pauses are counted in frames rather than seconds, so their
	/// length depends on the frame rate.
	/// </summary>
	int sayac=0;
	/// <summary>
	/// Second frame counter for the 55-frame pauses in states 3090 and 3210.
	/// </summary>
	int sayac1;
	/// <summary>
	/// Whether the extra-moves offer may still be shown this game. ciceklerinilkhali sets it, and
	/// hamlesifirlandipenceresi clears it once used.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Seconds left on the life timer, recomputed every frame in state 202.
	/// </summary>
	double fark;
	double fark1;
	/// <summary>
	/// Length in seconds of one life refill period, read from PlayerPrefs in state 201.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell currently being set off in the chain states 321 to 3230.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// Pairs of a completed flower cell (from) and a neighbouring bug cell (to), packed from 1
	/// upward. drmbocek2 animates one ball per pair.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Neighbour list filled by jokercevresinibul1, kept apart from jokercevresi so that the
	/// joker's own list survives the per-flower scans.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// When true, completed flowers fly to their score slot and are counted there. When false they
	/// only vanish, and drmh2 does the counting.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Target mode: 2 turns on the second-target checks and the drmh2 animation.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Bug count seen at the previous bug turn. State 400 compares it with the current count.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Bug chosen to move in the bug turn.
	/// </summary>
	int bocekhucre1;
	/// <summary>
	/// Neighbouring cell the chosen bug moves into. The flower there is eaten.
	/// </summary>
	int bocekhucre2;
	
	
	
	/// <summary>
	/// Runs before any Start. It caches scene data by object name, parks the camera away from the
	/// board, records every cell position and then hides the flowers. Hiding means moving an object
	/// to (1000,1000,1000); the whole class uses that spot to hide things and uses GameObject.Find
	/// to reach them.
	/// </summary>
	void Awake()
	{
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Only slots 1 to 6 are read here.
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		
		// The camera walks points 1→2→3 in kamerayihareketettir, 3→4 when section 1 is cleared and
		// 4→5 when section 2 is cleared. State 2 jumps straight to point 0 when no intro pan runs.
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11f,-10);
		dizicamera[2]=new Vector3(0.3f,15f,-10);
		dizicamera[3]=new Vector3(0.3f,-5f,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15f,-10);
		// The board is out of view until state 2 or the intro pan moves the camera.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		
		
		hamlezamani=false;
		renksayisi=3;
		hiz=0.0f;
		sayac=0;
		drmh2=0;
		// Each entry takes the instanced material of one swatch object; see the comment on mat for
		// the index layout.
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
		
		// Entries 1 to 5 match bug levels; bocekseviyeRengi indexes this array with bocekseviye.
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		
		
		// Reads the score-slot positions once here; state 4 and the section pans read them again.
		tamamlananciceklerinyerleri();
		
		
		
		
		
		
		// Object c i gives the position of cell i, which matches the identity mapping that
		// ciceklerinilkhali later gives hucrecicekisimleri. Every object from c1 to c40 must exist
		// and be active, or Find returns null and this line throws.
		for(int i=1;i<=hs;i++)
		{
	
		dizihucrenokta[i]=GameObject.Find(("c"+i.ToString())).transform.position;
		// Each flower is hidden right after its cell position is stored; ciceklerinilkhali places
		// the flowers again.
		GameObject.Find(("c"+i.ToString())).transform.position=new Vector3(1000,1000,1000);
		
		}
		
	
		// Score panel and target texts stay hidden until state 2 shows them.
		GameObject.Find(("puantablosu")).GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		
		
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Copies the current world positions of htc1 to htc4 into score slots 1 to 4. It runs in
	/// Awake, in state 4 and after each section pan, so later flights use the positions as they are
	/// at those moments.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	// Use this for initialization
	void Start () {
		// Start runs after every Awake, so mat and matbocek are already filled when the object
		// their materials came from is removed.
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Intro pan. Case 1 lerps the camera from point 1 to point 2 at half speed, about two seconds;
	/// case 2 holds for 10 frames; case 3 lerps to point 3 at double speed, about half a second,
	/// and then moves drm from 3 to 4. Vector3.Lerp clamps t at 1 and returns the end point
	/// exactly, so the position equality checks succeed once hiz reaches 1.
	/// </summary>
	void kamerayihareketettir()
	{
			
		switch(ky)
		{
			
		case 1://kameranin hareket ettirildigi yer.
			hiz +=Time.deltaTime/2;//Kameranin gitme miktarini belirlemek icin
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
			sayac=0;
			ky=2;
			hiz=0.0f;
			}
			break;
			
			
			
			
			
		case 2:
			sayac++;
			if(sayac>10){
			ky=3;
			hiz=0.0f;
			}
			break;
		case 3:
			hiz +=Time.deltaTime*2;//Kameranin gitme miktarini belirlemek icin
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
			// Once drm is 4, state 3 no longer calls this method, so ky is left at 3.
			drm++;
				
				}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
	
	
		// Main state machine. 1–4 start a game, 5–7 wait for and decode a move, 8–10 slide the
		// flower, 15–18 merge and score, 19 and 500–504 handle section changes, 24–26 win, 35–37
		// bounce back, 40–43 slide into an empty cell, spawn a flower and spend the move, 50–60
		// out of moves, 200–202 out of lives, 300–350 joker blasts and chains, 400–408 the bug
		// turn.
		switch(drm){
		// Spends a life. If one was available, the board and UI are reset inside
		// cansayisinibirAzalt; otherwise the out-of-lives countdown starts.
		case 1:
			
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
			
				drm=200;
				
			}
			
			break;
		case 2://Ekranin ilk acilisi.
		
		GameObject.Find(("puantablosu")).GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		
			// Coming from state 1, bolum has just been set to 0 by ciceklerinilkhali, so the else
			// branch runs and puts the camera directly on point 0. Only bolum 1 plays the intro
			// pan.
			if(bolum==1){
			hiz=0.0f;
				ky=1;
			drm=3;}else{
			
				drm=4;
					GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;
		
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			
			// Puts the helper components on the extra-move and retry buttons and the ad script
			// back to their idle values before play starts.
			GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm1=0;
		
			GameObject.Find("script").GetComponent<level58kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			
			
			break;
			//bir Hamle bekleme sureci
			
		case 5:
			// Opens input for exactly one move; state 6 closes it again as soon as a direction
			// arrives.
			hamlezamani=true;
			drm=6;
			
			
			break;
		case 6:
			// Waits any number of frames. A positive myonu means a direction has been given for
			// the object named in hareketlicicek.
			if(myonu>0)
			{
			
				hamlezamani=false;
				drm=7;
			}
			
			break;
		case 7://her iki hucrede de dolu mu yoksa dolu hucremiz bos hucreyee gececek
			// Sets hc1 from the moved object's name and hc2 from the direction table, then clears
			// myonu. hc2 = 0 means the table has no cell in that direction, so the move is dropped
			// and input reopens without spending a move.
			hareketlicicekneredennereye();
			if(hc2==0){
			myonu=0;
				drm=5;
			}else{
				drm=8;}
			break;
		
			
		case 8://Cicegi yeni yerine gotur.
			
			// Colours the particle systems of both cells from their colour digits before the slide
			// starts.
			cicekparticlerenkbelirle(hc1);
			
			if(hc2>0)
				cicekparticlerenkbelirle(hc2);
			
		hiz=0.0f;
			drm=9;
			// Shifts the target cell's object one unit along z for the slide. State 10 shifts it
			// back by the same amount, so the two steps must always run as a pair.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			
			break;
		case 9:
		
			// Runs every frame until the flower reaches hc2; the helper then advances drm from 9
			// to 10.
			cicegih1denh2hareketettir();
			break;
			
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// A bug in the target sends the flower back (35), an empty target (code 0) makes the
			// move a slide (40), and anything else is a merge attempt (15). The bug test comes
			// first because bug cells also have code 0.
			if(hucrebocek[hc2]==1){
				drm=35;
			}else if(hucrekod[hc2]==0)
			{
				drm=40;
			}else
			drm=15;
			
			break;
		case 15://Hareket ettirilen cicek hareket ettirildigi yerdeki cicekle eslesiyormu?Eslesiyorsa ve icin dolu hucrede farkli bir rangi temsil etmiyorsa 16 ya gidicek.
			
			// hamleyikontrolet is called twice when the first result is not 2. When only hc2 held
			// a joker, the first call copies hc1's code into hc2, so the second call sees equal
			// codes and again returns 1.
			if(hamleyikontrolet()==2){
			drm=300;}else
				if(hamleyikontrolet()==1)
				{drm=16;}else
				drm=35;
			
			
			break;
		case 16:
			// After the merge adds 10 to hc2, codes 31 to 49 mean the flower is complete and must
			// fly off (17). Otherwise the move carries on to the bug and spawn steps (41) without
			// a win check.
			cicegibirlestir();
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
				{
					drm=17;
					drm1=1;
				}else{
					drm=41;
					
					}
			break;
		case 17:
			if(hangihedef==2)
			{
			// The second-target check must run here, before tamamlanancicekyerinegit's first step
			// sets hucrekod[hc2] to 0, because it reads the colour digit of that code.
			if(tamamlanancicekhedef2icindemi())
				drmh2=1;
			drm=18;
			}else
				drm=18;
			
			break;
		case 18:
			// Called every frame while drm is 18. The method steps its own drm1 and drmbocek
			// machines and sets drm to 19 once both are done.
			tamamlanancicekyerinegit();
			
			break;
		case 19:
			// Chooses the next step by board section. When hangihedef is 2, drm stays at 19 until
			// the drmh2 animation returns to 0. Section 4 goes to 506, which has no work in this
			// switch.
			switch(bolum)
			{
			case 0:
				
				if(hangihedef==2)
				{
				if(drmh2==0){drm=24;
					}
					}else{
				drm=24;
				}
				break;
			case 1:
				if(hangihedef==2)
				{
				if(drmh2==0){drm=500;
					}
					}else{
				drm=500;
				}
				break;
			case 2:
				if(hangihedef==2)
				{
				if(drmh2==0){drm=502;
					}
					}else{
				drm=502;
				}
				
				break;
			case 3:
				if(hangihedef==2)
				{
				if(drmh2==0){drm=504;
					}
					}else{
				drm=504;
				}
				
				break;
			case 4:
				if(hangihedef==2)
				{
				if(drmh2==0){drm=506;
					}
					}else{
				drm=506;
				}
				
				break;
			}
			break;
		case 500://bolum1 in kontrolu
			// Section 1 counts as cleared when cells 28, 26, 25 and 23 hold no bug. The camera
			// then pans to the next section before the win check runs.
			if(bolum1kontrolet())
			{
				bolum=2;
				hiz=0;
				
				drm=501;
				
			}else
				drm=24;
			break;
		case 501:
			// Pans the camera and sets drm to 24 when it arrives.
			kamerabolum1denbolum2ye();
			
			break;
		case 502://bolum 2 nin kontrolu
			
			if(bolum2kontrolet())
			{
				bolum=3;
				hiz=0;
				drm=503;
			}else
				drm=24;
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
		case 504:
			// Section 3 has no clear check of its own and goes straight to the win check.
			drm=24;
			
			
			break;
		// States 505 to 507 do nothing here, so drm keeps its value until something sets it.
		case 505:
			
			break;
		case 506:
			break;
		case 507:
			break;
		case 22:

			drm=24;
			
			break;
		case 24://Hedef tamamlandimi diye kontrol et.
			// On a win the move is spent inside hedeftamamlandimikontrolet, because the path
			// through 25 and 26 never reaches state 43. On no win, play continues at 41.
			if(hedeftamamlandimikontrolet())
			{drm=25;sayac=0;}else
				drm=41;
			
			break;
		case 25:
			// A 90-frame pause before the completion screen.
			sayac++;
			if(sayac>90){drm++;}
			
			break;
		case 26:
			
			//Eger Tum eslesenler geri geldiyse ve tum hedefler tamamlandiysa:
			//Tamamlanma Effekti Yap.
			
			hedeftamamlandi();
			// State 0 has no case, so the level stops here.
			drm=0;
			
			break;
		case 35:
			
			// Bounce back: the flower returns from hc2 to hc1.
			hiz=0;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			
			
			// A bounced move costs nothing: drm goes straight back to waiting for input.
			drm=5;
			
			break;
		case 40:
			// Swaps the moved flower's code and object number into the empty cell; the cells'
			// records must match the slide that has just been drawn.
			haraketlicicekbilgileriniboshucreyetasi();
			
			
			sayac=0;
			drm=41;
			break;
		case 41:
			
			// With bugs on the board a bug turn comes before the spawn.
			if(bocekvar){drm=400;}else
				drm=42;
			break;
			//Burad boash ucere random cicek oturt ve geri cek.
		case 42:
			// Spawns a random flower into an empty cell of the current section.
			boshucreyeyenicicekata();
			
			drm=43;
			break;
		case 43:
			// Spends the move and shows the new count. At 0 or below, the out-of-moves flow
			// starts.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			if(hamlesayisi<=0){sayac=0;
				drm=50;}else
				drm=5;
			break;
		case 50:
		
			sayac=0;
			drm++;
			break;
		case 51://Oyunun daha sonraki asamalarinda bir reklam vermemiz gerekebilir o yüzden diye bir bekleme süresi.
			// Waits 45 frames, opens the out-of-moves window and leaves drm at 52. 52 has no case,
			// so the machine waits there until drm is changed, for example to 60.
			sayac++;
			if(sayac>45){
			hamlesifirlandipenceresi();
				drm++;}
			break;
		case 60:
			// Continue after an extra-moves reward: camera back, the move count taken from the
			// button component, the gameplay UI restored and input reopened.
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
			
		case 200:
			
			// Out of lives: hides the gameplay UI and shows the retry panel.
			ilkAcilisCanSayisiSifir();
			
			
			drm++;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			
			GameObject.Find("script").GetComponent<level58kodReklam>().reklam=1;
			
			// Length of one refill period in seconds, used by the countdown in 202.
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			
			string saat=("a");
			string dk=("b");
			// Seconds since canzaman. The DateTime.Now string round trip drops fractions of a
			// second, and canzaman was saved the same way, so fark1 is a whole number of seconds.
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Turns elapsed time into time left in the refill period.
			fark1=sure-fark1;
			
			
			// Period over: lives are refilled from the elapsed time, the ad flag is cleared and
			// state 1 tries to spend a life again.
			if(fark1<0)
			{
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level58kodReklam>().reklam=0;
				drm=1;
			}else
			{
			
				// The first part is whole minutes and the second the leftover seconds, each padded
				// to two digits. For example, 754 s left gives 12 and 34, "12:34"; 125 s gives
				// "02:05"; 45 s gives "00:45".
				if(fark1>=600){
				saat =((fark1-fark1%60)/60).ToString();
				}else if(fark1>=60)
				{
					saat ="0"+((fark1-fark1%60)/60).ToString();
				}else
				saat="00";
					
				
				if(fark1%60<10)
				{
					dk="0"+(fark1%60).ToString();
				}else
				dk=(fark1%60).ToString();
				
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text=saat+":"+dk;
				
			}break;
			
		case 300:
			// Two jokers met: the chain queue is emptied before this blast fills it again.
			for(int i=1;i<=15;i++){
				jokercevjoker[i]=0;
			}
			// Lists hc2's neighbours, places the blast effects there, hides both joker objects and
			// plays the burst.
			ikijokerbirlesti(hc2,true);
			// Both cells are cleared right away. hc1 is always a neighbour of hc2, so leaving it
			// at 100 would queue it as a chained joker in state 315.
			hucrekod[hc1]=0;hucrekod[hc2]=0;hiz=0;sayac=0;
			drm=301;
			break;
		case 301://Burdaki amacimiz daha sonradankullanilmamak uzere yer action ekleterek koyduk.Game begindaki joker ust uste geldiginde degiseceklerin icin actionlarin olusturulacagi yer.
			// Sends the blast effects outward; the helper advances drm to 302 when they arrive.
			jokerincevresineefekgonder(hc2);
			
			break;
		case 302:
			// Adds one merge to every neighbouring flower. If bugs exist, drmbocek1 starts
			// removing those next to the blast and runs alongside the next states.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar)
				drmbocek1=1;
			
			drm=303;
			break;
			//Bir sira ataliyoruz.
			//Eger Cevrede devri de dolan cicek varsa patlayacak ciceklerde sirayla goturuluyor
		case 303:
		
			// Resets the scale and progress before the completed-flower animation.
			hiz=0.0f;
			buyukluk=cicekbuyuklugu;
			// Collects neighbours that the blast has completed. Without any, the chain check in
			// 315 comes next.
			if(jokerincevresindetamamlanancicekvarmi())
			{
				drm=304;
			}else
				drm=315;
				
			break;
			
		case 304:
			// The second-target check must see the completed codes before state 308 sets them to
			// 0.
			if(hangihedef==2)
			{
			if(tamamlananciceklerhedef2icindemi())
			
				drmh2=1;
				
		}
			// Lifts each completed flower toward lower z, staggered by its list position.
			jokercevresindekicicekleriyerinegoturayar();
			
			drm=3040;
			
			break;
		case 3040:
			// When bugs exist, this waits until drmbocek1 has finished; that machine clears
			// hucrebocek around the joker, and the scan for bugs next to completed flowers reads
			// those flags.
			if(bocekvar)
			{
			if(drmbocek1==0)
			{
			if(jokercevresindetamamlanancicekcevresindebocekvarmi())
					drmbocek2=1;
			drm=305;
			}
			}else
				drm=305;
		
			break;
		case 305:
			
			
			// Grows from 1.3 at 11 units per second, so it passes 6 after about 0.43 s.
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6)
			{
				
				
				hiz=0.0f;
				drm=306;
			}
			
			break;
		case 306:
			// When flowers fly to score slots, the helper moves them and advances drm to 307 once
			// the first one arrives. Otherwise the flight is skipped.
			if(hedef1yerinegotur)
			jokercevresindekicicekleriyerinegoturhareket();
			else
				drm=307;
			
			break;
		case 307:
			// Shrinks at 9 units per second; each flower is hidden once its scale reaches 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0)
			{drm=308;
			}
			
			break;
		case 308:
			// Counts the completed flowers into their slots, or only clears their codes when the
			// drmh2 animation does the counting.
			if(hedef1yerinegotur){
			jokercevresindekitamamlanancicekleriyaz();}else
			jokercevresinihucrekodsifirla();
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			// A 55-frame pause so the score-slot particles can play before they are moved away.
			sayac1++;
			if(sayac1>55)
			{
				efekleri1000gotur();
				drm=309;
				}
			break;
		case 309:
			// Holds until the second-target animation has finished.
			if(drmh2==0)
				{drm=315;}
			break;
			
		case 315:
			
		// Holds while either bug machine is busy, then checks whether the blast touched another
		// joker.
		if(drmbocek1==0 && drmbocek2==0)
		{
				if(jokercevresindejokervarmi()){
				drm=320;}else
				drm=19;}
			break;
		case 320://Burda ust uste gelmis joker varsa onlari birlestiriyoruz.
			// Start of one chain step: the per-blast lists and the move cells are cleared so that
			// later steps do not reuse them.
			tamamlananciceksayisi=0;
			hc1=0;hc2=0;
			for(int i=1;i<9;i++)
			{
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			
			
			drm=321;
			break;
		case 321:
			// Takes the first queued joker, clears its queue slot and its code, and blasts it. The
			// break means only one joker is handled per pass.
			for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0)
				{
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;
					drm=322;
					break;
				}
				// Reached only when no queue slot held a joker: a final pause, then the section
				// and win checks.
				if(i==15)
				{sayac1=0;drm=3210;}
				
				
				
				}
			break;
		case 3210:
			sayac1++;
			if(sayac1>55)
			{
			
				efekleri1000gotur();
					drm=19;
					}
			break;
		case 322:
			// Same outward effect as state 301, but from the chained joker's cell; it advances drm
			// to 323.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			// With bugs present, the chain waits in 3230 until drmbocek1 has cleared the bugs next
			// to this blast.
			if(bocekvar)
			{drmbocek1=1;
			drm=3230;}
			else				drm=324;
		
			
			break;
		case 3230:
			if(drmbocek1==0)
			{
				drm=324;
			}
			break;
			case 324:		//Burda otomatik olarak acilan joker ciceklerini tekrar kontrol atiyoruz cunku.
			// Same completed-flower handling as 303 to 309, now for the chained blast; it ends at
			// 350 to look for further jokers.
			hiz=0.0f;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi())
			{
				drm=3250;
				
			}else
				drm=350;
				
			break;
			
	
		case 3250:
			// As in 3040, the scan for bugs next to completed flowers waits for drmbocek1 to
			// finish.
			if(bocekvar)
			{
			if(drmbocek1==0)
			{
			if(jokercevresindetamamlanancicekcevresindebocekvarmi())
					drmbocek2=1;
			drm=325;
			}
			}else
				drm=325;
		
			break;
		case 325:
		if(hangihedef==2)
		{
			// Must run before state 329 clears the completed codes.
			if(tamamlananciceklerhedef2icindemi())
				drmh2=1;
	}
			jokercevresindekicicekleriyerinegoturayar();
			
			drm=326;
			break;
		case 326:
		
			
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6)
			{
				
				
				hiz=0.0f;
				drm=327;
			}
			
			break;
		case 327:
			if(hedef1yerinegotur)
				jokercevresindekicicekleriyerinegoturhareket();
			else
				drm=328;
			
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// This shrink runs down past −2 before moving on, further than state 307's 0.
			if(buyukluk<-2)
			{
				drm=329;
			}
			
			break;
		case 329:
			if(hedef1yerinegotur){
			// Counts or clears the completed codes, exactly as in 308.
			jokercevresindekitamamlanancicekleriyaz();}else
				jokercevresinihucrekodsifirla();
			
			drm=330;
			break;
		case 330:
			// Holds until the target animation and both bug machines are idle.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
			{drm=350;}
			break;
		
		case 350:
			// Adds every joker next to the cell just blasted to the first free queue slot (1 to
			// 14). Because state 321 zeroes a joker's code before blasting it, it cannot queue
			// itself again.
			for(int i=1;i<=jokerchs;i++){
				if(hucrekod[jokercevresi[i]]==100)
				{
					for(int s1=1;s1<15;s1++)
					{
						if(jokercevjoker[s1]==0){
						jokercevjoker[s1]=jokercevresi[i];
						break;}
						 
					}
				}
			}
			// Removes later duplicates, so a joker next to two blasts is set off once. Zero
			// entries compare equal too, but they are already 0.
			for(int i=1;i<15;i++)
			{
				for(int s1=(i+1);s1<15;s1++)
				{
					if(jokercevjoker[i]==jokercevjoker[s1])
					{
						jokercevjoker[s1]=0;
					}
				}
				
			}
			drm=320;
			break;
		
		case 400:
			// Bug turn: if the bug count has not dropped since the last bug turn, the level rises
			// by one and the bugs are recoloured. For example, 6 bugs then still 6 takes the level
			// from 2 to 3.
			int onc=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1)
				{
					boceksayisi++;
				}
			}
			if(onc==boceksayisi)
			{
				bocekseviye++;
				bocekseviyeRengi();
			}
			
			// At level 5, after a 12-frame pause, one bug moves and eats. Otherwise play continues
			// to the spawn.
			if(bocekseviye==5)
			{sayac=0;drm=401;
			}else
			drm=42;
			break;
		case 401:
			sayac++;
			if(sayac>12){
				drm=402;}
			break;
		case 402:
			
			// Runs every frame; each attempt picks a fresh random bug and neighbour and advances
			// drm to 403 only once the neighbour holds no bug.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
		
			// Brings the flower at the bug's new cell one unit toward lower z before it shrinks.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			// hiz is reused here as the eaten flower's scale, starting from the resting size.
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// Hides the eaten flower at resting size so it can be reused, and moves the bug's
			// object number to its new cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			
			drm=407;
			break;
			
		case 407:
			sayac++;
			if(sayac>12)
			{
				drm=408;
			}
			break;
		case 408:
			// The bug has eaten, so the level drops back to 1 before the spawn.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
	
		}
		// Removes bugs next to the cell listed in jokercevresi: check, shrink, hide, clear. It
		// runs after the main switch every frame, so it can overlap states 303 to 3040 and 3230.
		switch (drmbocek1)
		{
		case 1:
			
			bool bv=false;
			// Zero neighbour entries read cell 0, which never holds a bug.
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1)
				{
					bv=true;
				}
				
			}
			if(bv){
				drmbocek1=2;
			}else
			{
				drmbocek1=0;
			}
			
			break;
		case 2:
			hizbocek=1;
			
			drmbocek1=3;
			break;
		case 3:
			// Shrinks from 1 at 1.5 units per second, so the bugs vanish in about 0.67 s.
			hizbocek-=Time.deltaTime*1.5f;
			

			
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);	
					
				}
				
			}
			if(hizbocek<=0)
				drmbocek1=4;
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
			// Clears the flags of the removed bugs and recomputes bocekvar over the whole board,
			// so the next bug turn and spawn see the new state.
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					
					hucrebocek[jokercevresi[i]]=0;
				hucrebocekisimleri[jokercevresi[i]]=0;
				}
				
			}
			
			bocekvar=false;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1){
					bocekvar=true;}
				
			}
			drmbocek1=0;
				break;
		}
		// Sends one ball per recorded from/to pair, then shrinks and removes the target bugs.
		// States 3040 and 3250 start it once jokercevresindetamamlanancicekcevresindebocekvarmi
		// has found at least one pair.
		switch (drmbocek2)
		{
			case 1:
			// Ball j is numbered by filled pairs only, so the balls used are 1 to the pair count.
			int j=0;
			for(int i=1;i<17;i++)
			{
				
				if(bocektopnereden[i]>0)
				{
					j++;
					GameObject.Find("bocektopgonder"+j.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+j.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			
				drmbocek2=drmbocek2+1;
				break;
			case 2:
				j=0;
				// Flies at 1 unit of progress per second, so the flight takes about one second.
				hizbocek2+=Time.deltaTime;
				for(int i=1;i<17;i++)
				{
				
				if(bocektopnereden[i]>0)
				{
					j++;
					GameObject.Find("bocektopgonder"+j.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
				
				
				}
				// Ends when ball 1 reaches its target. Pair 1 is always filled, because this
				// machine only starts after a pair was found.
				if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2=drmbocek2+1;
				}
				break;
			case 3:
				// Hides all 16 balls whatever the pair count.
				for(int i=1;i<17;i++)
				{
					GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
				
				hizbocek2=1;
				drmbocek2++;
				break;
			case 4:
			// Shrinks the target bugs from 1 at 1.5 units per second.
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i=1;i<17;i++){
				if(bocektopnereye[i]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
			if(hizbocek2<=0)
				{
				drmbocek2=drmbocek2+1;}
				
				
			break;
			case 5:
				
				for(int i=1;i<17;i++)
				{
					// A bug targeted by two pairs is skipped here the second time, because its
					// object number has already been set to 0.
					if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0)
					{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
					}
				}
				drmbocek2=6;
				break;
			case 6:
				
				// Recomputes bocekvar after the removal.
				bocekvar=false;
				for(int i=1;i<=hs;i++)
				{
					if(hucrebocek[i]==1)
					{
					bocekvar=true;	
					}
				}
				
				drmbocek2=0;
				break;
		
		}
		// Second-target animation. Each just-matched slot (hedef2kontrol = 2) hides the flower on
		// its cell, grows its marker, flies it to the score slot for its colour while shrinking,
		// and then marks the slot done. States 17, 304 and 325 start it by setting drmh2 to 1.
		switch (drmh2) {
		case 1:
			for(int i=1;i<=hedef2sayi;i++){
				
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
					// The marker is pushed 10 along z here, and its ground plate is hidden.
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					
				}
				
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			// Grows from 1 at 9 units per second, passing 5 after about 0.44 s.
			h2buyukluk+=Time.deltaTime*9;
			
			
			for(int i=1;i<=hedef2sayi;i++){
				
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f)
			{
				h2hiz=0;
				drmh2=3;
				
				
			}
			break;
		case 3:
			// All matched markers share h2hiz, so they travel together. The state ends as soon as
			// any one of them reaches its slot.
			h2hiz+=Time.deltaTime*5f;
			h2buyukluk-=Time.deltaTime*4;
			for(int i=1;i<=hedef2sayi;i++){
				
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]])
						drmh2=4;
				}
			}
			break;
		case 4:
			// Shrinks at 10 units per second until below 0.
			h2buyukluk-=Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++){
				
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					
				}
			}
			if(h2buyukluk<0f)
			{
				h2hiz=0;
				drmh2=5;
				
				
			}
			break;
		case 5:
			bool bv1=false;
			bool bv2=false;
			bool bv3=false;
			bool bv4=false;
			for(int i=1;i<=hedef2sayi;i++){
				
				if(hedef2kontrol[i]==2)
				{
					// Marks the slot done. The count is made here only when hedef1yerinegotur is
					// false, because when it is true tamamlanancicekyerinegit or
					// jokercevresindekitamamlanancicekleriyaz already counted the flower; either
					// way each flower is counted once.
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000f,1000f,1000f);
					if(!hedef1yerinegotur){
					hedeftcs[hedef2kontrol1[i]]++;}
					if(hedef2kontrol1[i]==1)
						bv1=true;
					if(hedef2kontrol1[i]==2)
						bv2=true;
					if(hedef2kontrol1[i]==3)
						bv3=true;
					if(hedef2kontrol1[i]==4)
						bv4=true;
					
				}
				
			}
			efekpuantablosunda(bv1,bv2,bv3,bv4);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			sayac++;
			// A 55-frame pause before the score effects are moved away and the animation is marked
			// idle.
			if(sayac>55)
			{
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
		
		
	}
	/// <summary>
	/// Counts the bug cells, stores the count in boceksayisi and writes it into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	
	}
	/// <summary>
	/// For each completed flower found around a joker, records every neighbouring bug as a from/to
	/// pair for drmbocek2, and returns true when at least one pair was found. The pair lists are
	/// cleared first, so pairs from an earlier blast cannot carry over.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		//bir for dongusu daha yapicaz
		bool bv=false;
		int i2=0;
		for(int j=1;j<17;j++)
		{
			
			bocektopnereden[j]=0;
			bocektopnereye[j]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++)//her sekil icin bir donguaciyoruz uzun oldugu icin kisaltiyorum jokercevresi2 demek jokercevresi2a nedir.
		{
			for(int j=1;j<9;j++)
				jokercevresi2a[j]=0;	
		// Uses the second neighbour table so that jokercevresi, which later states still read for
		// the joker itself, is not overwritten.
		jokercevresinibul1(jokercevresitamamlanancicek[i]);
		
			for(int j=1;j<9;j++)
			{
		
				if(hucrebocek[jokercevresi2a[j]]==1)
				{
					
					// Pairs are packed from 1 in the order flower, then neighbour; a bug next to
					// two completed flowers gets two pairs.
					i2++;
					bocektopnereden[i2]=jokercevresitamamlanancicek[i];//bloklari burdan gotur
					bocektopnereye[i2]=jokercevresi2a[j];//burdaki resimler oynatilacak
					bv=true;
					
				}
			}
		}
		
		return bv;
	}
	/// <summary>
	/// Gives bocek1 to bocek12 the material for the current bug level.
	/// </summary>
	void bocekseviyeRengi(){
		for(int i=1;i<=12;i++)
		{GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];}
	}
	/// <summary>
	/// Shrinks the eaten flower from 1.3 at 5 units per second, about 0.26 s, then advances drm
	/// from 405 to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0)
		{
			drm++;
		}
		
	}
	/// <summary>
	/// Picks a bug uniformly: it counts the bugs, draws a number from 1 to that count and walks the
	/// board to the bug with that rank. For example, with bugs at 6, 13 and 18, a draw of 2 chooses
	/// cell 13.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{//burada boceklerden biri onden gelsin.ve yeni gidecegi yeri seciyoruz.
		//bocekhucre1 ustteki bocek.
		
		int dblck=0;
		int dblck1;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				dblck++;
			}
		}
		// Random.Range with int arguments excludes the upper bound, so the draw runs from 1 to
		// dblck.
		dblck1=UnityEngine.Random.Range(1,dblck+1);
		dblck=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				dblck++;
				if(dblck==dblck1)
				{
					bocekhucre1=i;
					break;
				}
			}
		}
		// Picks one of the bug's neighbours at random into bocekhucre2.
		bocegincevresinibul(bocekhucre1);
		
		
		// If that neighbour already holds a bug nothing changes, and state 402 tries again next
		// frame with new random picks.
		if(hucrebocek[bocekhucre2]==0)
		{
			hucrebocek[bocekhucre2]=1;
			// The target cell's code is cleared, because its flower will be eaten there.
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm++;
		}
		
	}
	/// <summary>
	/// Slides the bug's object from its old cell to the new one at 5 units of progress per second,
	/// then advances drm from 403 to 404.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
			drm++;
	}
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1 and picks one of them at random into
	/// bocekhucre2.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		// Clearing is needed because the table fills only 3, 5 or 8 entries, and a cell with fewer
		// neighbours would otherwise leave entries from an earlier lookup.
		jokercevresinisifirla();
		jokercevresinibul(s1);
		
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
				jokerchs++;
		}
		// Entries are filled from 1 without gaps, so an index from 1 to jokerchs always lands on a
		// real neighbour.
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
		
	}
	/// <summary>
	/// Pans from point 3 to point 4 in about half a second. On arrival it reads the score slots
	/// again and sends drm to the win check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz +=Time.deltaTime*2;
		
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
		{
		tamamlananciceklerinyerleri();
		drm=24;
		
		}
	}
	/// <summary>
	/// Same as the previous pan, from point 4 to point 5.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz +=Time.deltaTime*2;
		
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		
		}
	}
	/// <summary>
	/// True when the just-completed flower at hc2 sits on a pending second-target cell with the
	/// required colour; that slot is then marked 2. For example, hc2 = 11 with code 33 against slot
	/// 3 (cell 11, colour 3) marks slot 3.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{bool bv=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hc2==hedef2[i]){
					if(hedef2kontrol[i]==0)
					{
						if(hucrekod[hc2]%10==hedef2kontrol1[i]){
							hedef2kontrol[i]=2;
							bv=true;
						}
					}
				}
			}
		}
		return bv;
	}
	/// <summary>
	/// Writes fixed score-slot positions 1 to 3 for sections 1 and 2; slot 4, and any other
	/// section, are left unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3]=new Vector3(-5.87f,-3.30f,-8f);
		}else if(bolum==2)
		{
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8f);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8f);
		}
	}
	/// <summary>
	/// Out-of-lives layout: hides the board texts, move counter, timers and extra-move button, and
	/// shows the retry panel and the lives icon. The retry text is emptied here because state 202
	/// fills it with the countdown.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		
		
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		
		
		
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
	/// Undoes the out-of-moves window: shows the move count and targets again, and hides and
	/// disables the retry and close controls.
	/// </summary>
	void oyunundevamiicinayar()
		{
		 GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		 GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		 
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		
		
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
	/// Out-of-moves window. It saves and moves the camera, hides the board UI, shows the retry and
	/// close controls and the lives count, offers the extra-moves button once per game, refreshes
	/// lives, and tells the retry component whether any life is left.
	/// </summary>
	void hamlesifirlandipenceresi()
		{
			GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		
		
		
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		
		// The retry label is chosen from the saved language setting; an unknown or missing value
		// keeps the default label set above.
		string s1=PlayerPrefs.GetString("dilsecimi");
			
		
			if(s1.Equals("ingilizce"))
			{
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
			}else if(s1.Equals("isponyalca"))
			{
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
			}else if(s1.Equals("almanca"))
			{
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
			}else if(s1.Equals("cince"))
			{
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
			}else if(s1.Equals("rusca"))
			{
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
			}
		
		
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text= PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		
		// The extra-moves offer is shown only while reklam15saniye is true. It is cleared below,
		// so a second out-of-moves window in the same game goes straight to the retry option.
		if(reklam15saniye)
		{
			
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			
			
			
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm1=1;
			
			GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm1=0;
			
		}else
			GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm1=1;
		
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		cansayisinihesapla();
		// The retry component gets 1 when no life is left and 50 otherwise.
		if(PlayerPrefs.GetInt("cansayisi")<=0){
				GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm=1;
			}else{
				GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm=50;
			}}
	/// <summary>
	/// Refills lives from elapsed time. Whole periods since canzaman are added, capped at the
	/// maximum, and canzaman moves forward so the unfinished part of a period is kept. For example,
	/// with a period of 600 s and 1450 s elapsed: 250 s is left over, 2 periods are added, and
	/// canzaman becomes now minus 250 s.
	/// </summary>
	void cansayisinihesapla(){
		int sure3;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		sure3=PlayerPrefs.GetInt("cansure");
		double fark;
		double kalansaniye = 0;
		// Lives at or above the maximum are left alone, and the timer is not touched.
		if(PlayerPrefs.GetInt("cansayisi")< maxcansayisi)
		{
			
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			kalansaniye=fark%sure3;
			fark-=kalansaniye;
			fark/=sure3;
			// If cansure is 0 the double arithmetic gives NaN, this test fails and nothing
			// changes.
			if(fark >= 1)
				{PlayerPrefs.SetString("canzaman",
						DateTime.Now.AddSeconds((int)(-kalansaniye)).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi)
					fark=maxcansayisi;
					PlayerPrefs.SetInt("cansayisi",(int)fark);
				}
		}
	
	}
	/// <summary>
	/// Win screen: moves the camera to the end view, removes the board, targets and score effects,
	/// shows the completion panel and next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		
		GameObject.Find("Main Camera").transform.position=new Vector3(-231f,3.8f,-10);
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
	/// Section 1 is cleared when its four watched cells hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool bv=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
		{
			bv=true;
		}
	return bv;
	}
	/// <summary>
	/// Section 2 is cleared when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet()
	{
	
		bool bv=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
		{
			bv=true;
		}
		return bv;
	}
	/// <summary>
	/// True when each of targets 1 to 3 has reached its required count; slot 4 is not checked. A
	/// win also spends the current move here, because the winning path skips state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool bv=false;
		
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3])
		{
			bv=true;
			
		}
		if(bv){
		
				hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				
		}
		return bv;
	}

	///PRIVATE BOLUMLER
	
	void tamamlanancicekyerinegit()
	{
		// Completed-flower sequence, stepped once per frame from state 18. Step 1 takes the slot
		// and clears the cell, 2 grows the flower, 4 flies and shrinks it, 5 shrinks it away, 6
		// counts and shows the effect, 7 pauses, and 8 waits for the bug check. The drmbocek
		// machine below runs in the same calls.
		switch(drm1)
		{
		case 1:
			
			// The slot is the colour digit, so code 32 gives slot 2. The cell is cleared right
			// away, so later checks see it as empty.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			
			// Moves the flower 8 units toward lower z, keeping x and y.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if(hedefyeriaynimi){
				tckodu=1;}
			// Starts the bug check around hc2 alongside this animation.
			drmbocek=1;
			drm1=drm1+1;
			break;
		case 2:
			// Grows from 1.3 at 11 units per second, passing 4 after about 0.25 s.
			buyukluk+=Time.deltaTime*11;
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(
			buyukluk,buyukluk,
			buyukluk);
			if(buyukluk>4)
			{
				drm1=drm1+1;
				hiz=0;
			}
			break;
		case 3:
		
			drm1=drm1+1;
			break;
		case 4:
			
			// Flies at 5 units of progress per second while shrinking at 4 per second; without
			// score-slot flights it goes straight to the final shrink.
			if(hedef1yerinegotur)
			{hiz+=Time.deltaTime*5;
			buyukluk-=Time.deltaTime*4;
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(
				buyukluk,buyukluk,
				buyukluk);
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu])
				drm1=5;
			}else
				drm1=5;	
			break;
		case 5:
			// Final shrink at 8 units per second. At 0 the object is hidden and set back to
			// resting size, ready to be reused for a spawn.
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1=drm1+1;}else
						drm1=8;
				
			}else
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(
				buyukluk,
				buyukluk,
				buyukluk);
			}
			break;
		case 6:
			// Counts the flower in its slot and plays that slot's particle effect.
			hedeftcs[tckodu]+=1;
			
			bool bv1=false;
			bool bv2=false;
			bool bv3=false;
			bool bv4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			if(tckodu==1)
				bv1=true;
			if(tckodu==2)
				bv2=true;
			
			if(tckodu==3)
				bv3=true;
			
			if(tckodu==4)
				bv4=true;
			
			efekpuantablosunda(bv1,bv2,bv3,bv4);
			sayac=0;
			drm1=drm1+1;
			break;
		case 7:
			sayac++;
			if(sayac>55)
			{
				efekleri1000gotur();
				drm1=drm1+1;
			}
			break;
			
		case 8:
			// The move ends only after both this animation and the bug check have finished.
			// drmbocek is reset so that the next completion starts clean.
			if(drmbocek==100)
			{
				drm=19;
				drm1=drm1+1;
					drmbocek=0;
				}
			break;
			
		}
		// Bug check around the completed cell. It lists hc2's neighbours; if any hold bugs, balls
		// fly from hc2 to them, then those bugs shrink and are removed, and bocekvar is
		// recomputed. 100 marks the end for drm1 state 8.
		switch(drmbocek)
		{
		case 1:
			jokercevresinisifirla();
				drmbocek=2;
				break;
			case 2:
				jokercevresinibul(hc2);
				drmbocek=3;break;
			case 3:
				// Counts the neighbours and checks them for bugs in the same pass.
				jokerchs = 0;//bocek olup olmama durumu buradan halledilecek.
			bool bv=false;
				for (int i = 1; i < 9; i++) {
					if(hucrebocek[jokercevresi[i]]==1)//jokercevresi de bocek varsa jokerchs1 atayacak.bir bocek var mi diye kontrol edicek
					bv=true;
					if (jokercevresi[i] > 0)
						jokerchs++;
				}
			if(bv){
				drmbocek=4;
			}else
			{drmbocek=20;}
			break;
			case 4:
				// Ball numbers follow the order of the bug neighbours, so bocektop1 belongs to the
				// first bug found.
				int jard=0;
				for(int i=1;i<=jokerchs;i++)
				{
					
					if(hucrebocek[jokercevresi[i]]==1){
						jard++;
					GameObject.Find("bocektop"+jard.ToString()).transform.position=dizihucrenokta[hc2];
					}
					}
				hizbocek=0;
				drmbocek=40;
				break;
			case 40:
				// All balls share hizbocek and travel together. The first bug neighbour and its
				// ball are recorded so that arrival can be tested on that one.
				hizbocek+=Time.deltaTime;
				int gs=0;
				int will=0;
				int will1=1;
			for(int i=1;i<=jokerchs;i++)
				{
					
					if(hucrebocek[jokercevresi[i]]==1){
						gs++;
						GameObject.Find("bocektop"+gs.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
							if(will==0){will=jokercevresi[i];will1=gs;}
					}
					
					}
			if(GameObject.Find("bocektop"+will1).transform.position==dizihucrenokta[will]){
						drmbocek=41;
					}
			break;
			case 41:
			// Hides bocektop1 to bocektop(jokerchs), which covers every ball used above.
			for(int i=1;i<=jokerchs;i++)
				{
					GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					}
					
				hizbocek=1;drmbocek=5 ;break;
			case 5:
			// Shrinks the bugs in neighbouring cells from 1 at 1.5 units per second.
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
			if(hizbocek<=0)
					{
					drmbocek=6;}
					break;
				case 6:
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					}
				}
				
			// Clears the flags after the objects are hidden. The object numbers in
			// hucrebocekisimleri are left as they are.
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					hucrebocek[jokercevresi[i]]=0;
				}
				
			}
				drmbocek=8;break;
				case 8:
			
				bocekvar=false;
			for(int i=1;i<=hs;i++)
				if(hucrebocek[i]==1)
					bocekvar=true;
			drmbocek=20;break;
			case 20:
					
					drmbocek=100;
					break;
			
		}
	}
	/// <summary>
	/// Zeroes neighbour entries 1 to 8. It must run before jokercevresinibul, because a lookup
	/// fills only as many entries as the cell has neighbours.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1;i<9;i++)
			jokercevresi[i]=0;
	}
	/// <summary>
	/// Neighbour table for rows of 8. An inner cell n gets n−9, n−8, n−7, n+1, n+9, n+8, n+7, n−1
	/// in that order; for example, 10 gives 1, 2, 3, 11, 19, 18, 17, 9. Edge cells get 5 entries
	/// and corners 3. Any other value of s1, including 0, writes nothing.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		
	
		switch(s1)
		{
		case 1:jokercevresi[1]=2;jokercevresi[2]=10;jokercevresi[3]=9;
			break;
		case 2:jokercevresi[1]=3;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=9;jokercevresi[5]=1;
			break;
		case 3:jokercevresi[1]=4;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=10;jokercevresi[5]=2;
			break;
		case 4:jokercevresi[1]=5;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=11;jokercevresi[5]=3;
			break;
		
		case 5:jokercevresi[1]=6;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=12;jokercevresi[5]=4;
			break;
		case 6:jokercevresi[1]=7;jokercevresi[2]=15;jokercevresi[3]=14;jokercevresi[4]=13;jokercevresi[5]=5;
			break;
		case 7:jokercevresi[1]=8;jokercevresi[2]=16;jokercevresi[3]=15;jokercevresi[4]=14;jokercevresi[5]=6;
			break;
		case 8:jokercevresi[1]=16;jokercevresi[2]=15;jokercevresi[3]=7;
			break;
		case 9:jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=10;jokercevresi[4]=18;jokercevresi[5]=17;
			break;
		case 10:jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=11;jokercevresi[5]=19;jokercevresi[6]=18;jokercevresi[7]=17;jokercevresi[8]=9;
			break;
			case 11:jokercevresi[1]=2;jokercevresi[2]=3;jokercevresi[3]=4;jokercevresi[4]=12;jokercevresi[5]=20;jokercevresi[6]=19;jokercevresi[7]=18;jokercevresi[8]=10;
			break;
		case 12:jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=13;jokercevresi[5]=21;jokercevresi[6]=20;jokercevresi[7]=19;jokercevresi[8]=11;
			break;
		case 13:jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=14;jokercevresi[5]=22;jokercevresi[6]=21;jokercevresi[7]=20;jokercevresi[8]=12;
			break;
		case 14:jokercevresi[1]=5;jokercevresi[2]=6;jokercevresi[3]=7;jokercevresi[4]=15;jokercevresi[5]=23;jokercevresi[6]=22;jokercevresi[7]=21;jokercevresi[8]=13;
			break;
		case 15:jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=8;jokercevresi[4]=16;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=22;jokercevresi[8]=14;
			break;
		case 16:jokercevresi[1]=7;jokercevresi[2]=8;jokercevresi[3]=24;jokercevresi[4]=23;jokercevresi[5]=15;
			break;
		case 17:jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=18;jokercevresi[4]=26;jokercevresi[5]=25;
			break;
		
		case 18:jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=11;jokercevresi[4]=19;jokercevresi[5]=27;jokercevresi[6]=26;jokercevresi[7]=25;jokercevresi[8]=17;
			break;
		case 19:jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=12;jokercevresi[4]=20;jokercevresi[5]=28;jokercevresi[6]=27;jokercevresi[7]=26;jokercevresi[8]=18;
			break;
		case 20:jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=13;jokercevresi[4]=21;jokercevresi[5]=29;jokercevresi[6]=28;jokercevresi[7]=27;jokercevresi[8]=19;
			break;
		case 21:jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=14;jokercevresi[4]=22;jokercevresi[5]=30;jokercevresi[6]=29;jokercevresi[7]=28;jokercevresi[8]=20;
			break;
		case 22:jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=15;jokercevresi[4]=23;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=29;jokercevresi[8]=21;
			break;
		case 23:jokercevresi[1]=14;jokercevresi[2]=15;jokercevresi[3]=16;jokercevresi[4]=24;jokercevresi[5]=32;jokercevresi[6]=31;jokercevresi[7]=30;jokercevresi[8]=22;
			break;
		case 24:jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=32;jokercevresi[4]=31;jokercevresi[5]=23;
			break;
		case 25:jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=26;jokercevresi[4]=34;jokercevresi[5]=33;
			break;
		
		case 26:jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=27;jokercevresi[5]=35;jokercevresi[6]=34;jokercevresi[7]=33;jokercevresi[8]=25;
			break;
		case 27:jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=28;jokercevresi[5]=36;jokercevresi[6]=35;jokercevresi[7]=34;jokercevresi[8]=26;
			break;
		
		case 28:jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=21;jokercevresi[4]=29;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=35;jokercevresi[8]=27;
			break;
		case 29:jokercevresi[1]=20;jokercevresi[2]=21;jokercevresi[3]=22;jokercevresi[4]=30;jokercevresi[5]=38;jokercevresi[6]=37;jokercevresi[7]=36;jokercevresi[8]=28;
			break;
		case 30:jokercevresi[1]=21;jokercevresi[2]=22;jokercevresi[3]=23;jokercevresi[4]=31;jokercevresi[5]=39;jokercevresi[6]=38;jokercevresi[7]=37;jokercevresi[8]=29;
			break;
		case 31:jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=24;jokercevresi[4]=32;jokercevresi[5]=40;jokercevresi[6]=39;jokercevresi[7]=38;jokercevresi[8]=30;
			break;
		case 32:jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=40;jokercevresi[4]=39;jokercevresi[5]=31;
			break;
		case 33:jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=34;
			break;
		case 34:jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=27;jokercevresi[4]=35;jokercevresi[5]=33;
			break;
		case 35:jokercevresi[1]=26;jokercevresi[2]=27;jokercevresi[3]=28;jokercevresi[4]=36;jokercevresi[5]=34;
			break;
		case 36:jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=29;jokercevresi[4]=37;jokercevresi[5]=35;
			break;
		case 37:jokercevresi[1]=28;jokercevresi[2]=29;jokercevresi[3]=30;jokercevresi[4]=38;jokercevresi[5]=36;
			break;
		case 38:jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=31;jokercevresi[4]=39;jokercevresi[5]=37;
			break;
		case 39:jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=32;jokercevresi[4]=40;jokercevresi[5]=38;
			break;
		case 40:jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=39;
			break;
			
		}
		
	}
	/// <summary>
	/// The same table as jokercevresinibul, written into jokercevresi2a. Callers must clear
	/// jokercevresi2a first for the same reason.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		
	
		switch(s1)
		{
		case 1:jokercevresi2a[1]=2;jokercevresi2a[2]=10;jokercevresi2a[3]=9;
			break;
		case 2:jokercevresi2a[1]=3;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=9;jokercevresi2a[5]=1;
			break;
		case 3:jokercevresi2a[1]=4;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=10;jokercevresi2a[5]=2;
			break;
		case 4:jokercevresi2a[1]=5;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=11;jokercevresi2a[5]=3;
			break;
		
		case 5:jokercevresi2a[1]=6;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=12;jokercevresi2a[5]=4;
			break;
		case 6:jokercevresi2a[1]=7;jokercevresi2a[2]=15;jokercevresi2a[3]=14;jokercevresi2a[4]=13;jokercevresi2a[5]=5;
			break;
		case 7:jokercevresi2a[1]=8;jokercevresi2a[2]=16;jokercevresi2a[3]=15;jokercevresi2a[4]=14;jokercevresi2a[5]=6;
			break;
		case 8:jokercevresi2a[1]=16;jokercevresi2a[2]=15;jokercevresi2a[3]=7;
			break;
		case 9:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=10;jokercevresi2a[4]=18;jokercevresi2a[5]=17;
			break;
		case 10:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=11;jokercevresi2a[5]=19;jokercevresi2a[6]=18;jokercevresi2a[7]=17;jokercevresi2a[8]=9;
			break;
			case 11:jokercevresi2a[1]=2;jokercevresi2a[2]=3;jokercevresi2a[3]=4;jokercevresi2a[4]=12;jokercevresi2a[5]=20;jokercevresi2a[6]=19;jokercevresi2a[7]=18;jokercevresi2a[8]=10;
			break;
		case 12:jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=13;jokercevresi2a[5]=21;jokercevresi2a[6]=20;jokercevresi2a[7]=19;jokercevresi2a[8]=11;
			break;
		case 13:jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=14;jokercevresi2a[5]=22;jokercevresi2a[6]=21;jokercevresi2a[7]=20;jokercevresi2a[8]=12;
			break;
		case 14:jokercevresi2a[1]=5;jokercevresi2a[2]=6;jokercevresi2a[3]=7;jokercevresi2a[4]=15;jokercevresi2a[5]=23;jokercevresi2a[6]=22;jokercevresi2a[7]=21;jokercevresi2a[8]=13;
			break;
		case 15:jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=8;jokercevresi2a[4]=16;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=22;jokercevresi2a[8]=14;
			break;
		case 16:jokercevresi2a[1]=7;jokercevresi2a[2]=8;jokercevresi2a[3]=24;jokercevresi2a[4]=23;jokercevresi2a[5]=15;
			break;
		case 17:jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=18;jokercevresi2a[4]=26;jokercevresi2a[5]=25;
			break;
		
		case 18:jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=11;jokercevresi2a[4]=19;jokercevresi2a[5]=27;jokercevresi2a[6]=26;jokercevresi2a[7]=25;jokercevresi2a[8]=17;
			break;
		case 19:jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=12;jokercevresi2a[4]=20;jokercevresi2a[5]=28;jokercevresi2a[6]=27;jokercevresi2a[7]=26;jokercevresi2a[8]=18;
			break;
		case 20:jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=13;jokercevresi2a[4]=21;jokercevresi2a[5]=29;jokercevresi2a[6]=28;jokercevresi2a[7]=27;jokercevresi2a[8]=19;
			break;
		case 21:jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=14;jokercevresi2a[4]=22;jokercevresi2a[5]=30;jokercevresi2a[6]=29;jokercevresi2a[7]=28;jokercevresi2a[8]=20;
			break;
		case 22:jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=15;jokercevresi2a[4]=23;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=29;jokercevresi2a[8]=21;
			break;
		case 23:jokercevresi2a[1]=14;jokercevresi2a[2]=15;jokercevresi2a[3]=16;jokercevresi2a[4]=24;jokercevresi2a[5]=32;jokercevresi2a[6]=31;jokercevresi2a[7]=30;jokercevresi2a[8]=22;
			break;
		case 24:jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=32;jokercevresi2a[4]=31;jokercevresi2a[5]=23;
			break;
		case 25:jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=26;jokercevresi2a[4]=34;jokercevresi2a[5]=33;
			break;
		
		case 26:jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=27;jokercevresi2a[5]=35;jokercevresi2a[6]=34;jokercevresi2a[7]=33;jokercevresi2a[8]=25;
			break;
		case 27:jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=28;jokercevresi2a[5]=36;jokercevresi2a[6]=35;jokercevresi2a[7]=34;jokercevresi2a[8]=26;
			break;
		
		case 28:jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=21;jokercevresi2a[4]=29;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=35;jokercevresi2a[8]=27;
			break;
		case 29:jokercevresi2a[1]=20;jokercevresi2a[2]=21;jokercevresi2a[3]=22;jokercevresi2a[4]=30;jokercevresi2a[5]=38;jokercevresi2a[6]=37;jokercevresi2a[7]=36;jokercevresi2a[8]=28;
			break;
		case 30:jokercevresi2a[1]=21;jokercevresi2a[2]=22;jokercevresi2a[3]=23;jokercevresi2a[4]=31;jokercevresi2a[5]=39;jokercevresi2a[6]=38;jokercevresi2a[7]=37;jokercevresi2a[8]=29;
			break;
		case 31:jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=24;jokercevresi2a[4]=32;jokercevresi2a[5]=40;jokercevresi2a[6]=39;jokercevresi2a[7]=38;jokercevresi2a[8]=30;
			break;
		case 32:jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=40;jokercevresi2a[4]=39;jokercevresi2a[5]=31;
			break;
		case 33:jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=34;
			break;
		case 34:jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=27;jokercevresi2a[4]=35;jokercevresi2a[5]=33;
			break;
		case 35:jokercevresi2a[1]=26;jokercevresi2a[2]=27;jokercevresi2a[3]=28;jokercevresi2a[4]=36;jokercevresi2a[5]=34;
			break;
		case 36:jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=29;jokercevresi2a[4]=37;jokercevresi2a[5]=35;
			break;
		case 37:jokercevresi2a[1]=28;jokercevresi2a[2]=29;jokercevresi2a[3]=30;jokercevresi2a[4]=38;jokercevresi2a[5]=36;
			break;
		case 38:jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=31;jokercevresi2a[4]=39;jokercevresi2a[5]=37;
			break;
		case 39:jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=32;jokercevresi2a[4]=40;jokercevresi2a[5]=38;
			break;
		case 40:jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=39;
			break;
			
		}
		
	}
	
	
	
	
	/// <summary>
	/// True when the cell at hc2 holds a completed flower, code 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		
		
		
		bool bv=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			bv=true;
		}
		return bv;
	}
	/// <summary>
	/// Merges the flower from hc1 into hc2: hc1's object is hidden and its code cleared, and hc2
	/// gains one merge and the matching material. For example, 12 becomes 22 with mat[14], and 22
	/// becomes 32 with mat[20]; codes of 40 or more keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30)
		{GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];}
		else if(hucrekod[hc2]<40)
		{GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];}
			
			}
	/// <summary>
	/// Returns 2 when both cells are jokers, 1 when they can merge, 0 otherwise. A joker on either
	/// side merges with anything. When only the target is a joker, it takes the mover's code and
	/// the object numbers are swapped, so the moved flower stays visible on hc2 and the joker's
	/// object is the one cicegibirlestir hides.
	/// </summary>
	int hamleyikontrolet()
	{
		int jkontrol=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100)
		{
			jkontrol=2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100)
		{
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int gkodu=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=gkodu;
				
			}
			jkontrol=1;
			
			
		}else
		{
			if(hucrekod[hc1]==hucrekod[hc2])
			{
				jkontrol=1;
			}
		}
		return jkontrol;
	}
	/// <summary>
	/// Marks every pending second-target slot whose watched cell is among the completed neighbours
	/// and whose colour matches. It returns true when at least one slot was marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		//hedef2 icinse sirasiyla ekliyoruz.
		bool bv=false;
		for(int z1=1;z1<9;z1++){
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(jokercevresitamamlanancicek[z1]==hedef2[i])
				{
					if(hucrekod[jokercevresitamamlanancicek[z1]]%10==hedef2kontrol1[i])
					{
						if(hedef2kontrol[i]==0){	
							hedef2kontrol[i]=2;
							bv=true;
						}
					}
				}
			}
		}
		return bv;
	}
	
	/// <summary>
	/// Packs the completed neighbours of the current joker into jokercevresitamamlanancicek and
	/// gives each one a score slot by colour. For example, neighbours 3 (code 31) and 12 (code 12)
	/// give one entry, cell 3 to slot 1.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool bv=false;
		int i2=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				bv=true;
				jokercevresitamamlanancicek[i2]=jokercevresi[i];
				tamamlananciceksayisi=i2;
				
				i2++;
			}
		}
		
		if(bv)
		{
			for(int i=1;i<=tamamlananciceksayisi;i++)
			{dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return bv;}
	
	/// <summary>
	/// Clears completed neighbours without counting them; used when hedef1yerinegotur is false.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
				hucrekod[jokercevresi[i]]=0;
			
		}
	}
	/// <summary>
	/// Counts each completed neighbour into its colour's slot, or into slot 1 when hedefyeriaynimi
	/// is set, clears its code and plays the particle effect of each slot that scored.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{bool bv1=false;
		bool bv2=false;
		bool bv3=false;
		bool bv4=false;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				if(hedefyeriaynimi){//Burda Free oyun icin yaziyor.
					bv1=true;
					hedeftcs[1]++;
				}else
				{
				hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1)
						bv1=true;
					if(hucrekod[jokercevresi[i]]%10==2)
						bv2=true;
					if(hucrekod[jokercevresi[i]]%10==3)
						bv3=true;
					if(hucrekod[jokercevresi[i]]%10==4)
						bv4=true;
				}
					hucrekod[jokercevresi[i]]=0;
			}
		}
		
		efekpuantablosunda(bv1,bv2,bv3,bv4);
	}
	/// <summary>
	/// Puts the three score-slot particle effects on slots 1 to 3, plays the flagged ones and
	/// rewrites each target text as required count/progress, for example "6/2". There is no fourth
	/// effect object, so efek4 plays nothing.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1)
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		if(efek2)
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		if(efek3)
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	/// <summary>
	/// Moves the queued entries toward the front (the slots they left are not cleared), counts the
	/// non-zero entries in 1 to 14 and adds every joker neighbour of the current cell after them.
	/// It returns true only when a neighbour joker was found; queued entries alone do not make it
	/// true.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool bv=false;
		int j=0;
		for(int i=1;i<=15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				j++;
				jokercevjoker[j]=jokercevjoker[i];
			}
		}
		j=0;
		for(int i=1;i<15;i++)
			if(jokercevjoker[i]>0)
			j++;
		
		
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				j++;
			jokercevjoker[j]=jokercevresi[i];
				bv=true;
				}
			}
		
		return bv;
	}
	/// <summary>
	/// Flies each completed flower toward its slot at 7 units of progress per second while
	/// shrinking it. The lerp starts from the flower's current position each frame, so it eases in.
	/// drm advances once the first flower arrives.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		
		for(int j=1;j<=tamamlananciceksayisi;j++){
		
		GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
		GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position,dizijokertcy[j],hiz);}else{
			
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position,dizitcy[1],hiz);
			
			}
		}
		if(!hedefyeriaynimi){
		if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
			{drm=drm+1;}
	}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
			{drm=drm+1;}
		}
		}
	
	/// <summary>
	/// Resets the scale and progress, and moves the j-th completed flower j units toward lower z,
	/// so the flowers sit at different depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{ buyukluk=cicekbuyuklugu;hiz=0;
		for(int j=1;j<=tamamlananciceksayisi;j++){
		GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.Translate(0,0,-j);}
	}
	/// <summary>
	/// Grows every completed flower at 11 units per second; the caller stops once the scale passes
	/// 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+=Time.deltaTime*11;
		for(int j=1;j<=tamamlananciceksayisi;j++){
		GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks every completed flower at 9 units per second, hiding each once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9;
		
		for(int j=1;j<=tamamlananciceksayisi;j++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Moves effect i from bhucre toward neighbour i, all with the same progress at 1 unit per
	/// second. When effect 1 arrives they all arrive together, are hidden, and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int bhucre)
	{
	
		hiz+=Time.deltaTime;
		
			for(int i=1;i<=jokerchs;i++)
			{
		GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bhucre] ,dizihucrenokta[jokercevresi[i]],hiz);
			}
			if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for(int i=1;i<=jokerchs;i++)
			{
			
			GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Blast setup for a joker at bhucre: lists its neighbours, puts one effect per neighbour on
	/// bhucre, hides the rest of the 8, hides the joker objects and plays the burst there. b8 true
	/// hides both move cells (two jokers meeting); false hides only the chained joker at bhucre.
	/// </summary>
	void ikijokerbirlesti(int bhucre,bool b8)
	{
		jokerchs=0;
			jokercevresinisifirla();
			jokercevresinibul(bhucre);
		
			jokerchs=0;
			for(int i=1;i<9;i++)
			{
				if(jokercevresi[i]>0)
					jokerchs++;
			}
			
			for(int i=1;i<=jokerchs;i++)
		{GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[bhucre];
		}
			for(int i=jokerchs+1;i<=8;i++)
			{GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}
			
			if(b8){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
			}else{
			GameObject.Find("c"+hucrecicekisimleri[bhucre]).transform.position=new Vector3(1000f,1000f,1000f);	
			}
			GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[bhucre];
			GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
		
	}
	/// <summary>
	/// Adds one merge to each neighbour holding a flower (code 1 to 49). Empty cells and jokers are
	/// skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int i=1;i<=jokerchs;i++)
			
		{
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0)
			{
					ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
		
	}
	/// <summary>
	/// Same tier and material step as cicegibirlestir, applied to one neighbour.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1]+=10;
			
			if(hucrekod[s1]<20){
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
			}else if(hucrekod[s1]<30)
			{GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];}
			else if(hucrekod[s1]<40)
			{GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];}
	}
	/// <summary>
	/// Spawns one flower into a random empty cell of the current section: all cells for 0, 23–40
	/// for 1, 17–22 for 2, 1–16 for 3. With bugs present, bug cells are excluded.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int j=0;
		int bkz=0;
		int bsz=0;
		if(bolum==0)
		{bkz=1;bsz=hs;//Tum Hucreler
		}else if(bolum==1)
		{bkz=23;bsz=hs;//2.Bulmacadaki hucreler
			
		}else if(bolum==2)
		{bkz=17;bsz=22;}else if(bolum==3)
		{bkz=1;bsz=16;}
		
		for(int i=0;i<=hs;i++)
		{
			boshucrelerisec[i]=0;
		}
		for(int i=bkz;i<=bsz;i++)
		{if(!bocekvar)
			{if(hucrekod[i]==0)
				{
					j++;
					boshucrelerisec[j]=i;
				}
			}else if(hucrekod[i]==0 && hucrebocek[i]==0)
			{
					j++;
					boshucrelerisec[j]=i;
				}
		}
		// A flower is placed only when more than one candidate exists; with one or none, nothing
		// spawns.
		if(j>1)
		{
		j=UnityEngine.Random.Range(1,j+1);//Burda 1 den kadar random sayi sec bu sayiyi you j den yaz.
		j=boshucrelerisec[j];
		hucrekod[j]=UnityEngine.Random.Range(1,renksayisi+1);
			// Random.Range(1, 3) gives 1 or 2. On 2 the joker counter rises, and every fourth rise
			// turns this spawn into a joker; for example, the counter going from 3 to 4 gives a
			// joker.
			int kzr=UnityEngine.Random.Range(1,3);
			
			
			switch(kzr)
			{
			case 1:
				
				break;
			case 2://Jokerler 1 ve 2 ihtimal vardir eger iki sayi gelirse jokeri gir mesaji verilir daha sonra bu bir turluk verilir.
				
				
				jokersirasi++;
				if(jokersirasi%4==0)
				{
					hucrekod[j]=100;
				
				}
				break;
			
			}
			if(hucrekod[j]==100)
			{GameObject.Find("c"+hucrecicekisimleri[j]).GetComponent<Renderer>().material=mat[0];}else
			{
				// New flowers are plain, so their code is their material index.
				GameObject.Find("c"+hucrecicekisimleri[j]).GetComponent<Renderer>().material=mat[hucrekod[j]];
				
			}
			
			GameObject.Find("c"+hucrecicekisimleri[j]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[j]){
			case 1:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);break;
			case 2:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);break;
			case 3:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);break;
			case 4:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);break;
			case 5:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,00,255,0.6f);break;
			case 6:GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);break;
			}
			// The cell's own hidden object is reused: it is shown at resting size on the cell's
			// position.
			GameObject.Find("c"+hucrecicekisimleri[j].ToString()).GetComponent<MeshRenderer>().enabled=true;
			
			GameObject.Find("c"+hucrecicekisimleri[j].ToString()).transform.position=dizihucrenokta[j];
			}
			
		}
	/// <summary>
	/// A slide into an empty cell: hc2 takes the moved flower's code and object number, and hc1
	/// becomes empty and takes hc2's hidden object, so every cell still owns one object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{int gcs=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=gcs;
	}
	//Cicegi h1 den h2 ye gonderme burda kullanilacak.
	void cicegih1denh2hareketettir()
	{
		// Slides the moved object from hc1 to hc2 at 11 units of progress per second, about 0.09
		// s, then advances drm from 9 to 10.
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2])
			
			drm++;
	}
	void cicegih2denh1hareketettir()
	{
		// The return slide after a bounce; it advances drm from 36 to 37.
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1])
			
			drm++;
	}
	/// <summary>
	/// Colours the cell's particle system from its colour digit and plays it only for codes below
	/// 20, that is plain flowers or flowers merged once.
	/// </summary>
	void cicekparticlerenkbelirle(int bhucre)
	{
		switch(hucrekod[bhucre]%10){
		case 1:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);break;
		case 2:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);break;
		case 3:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);break;
		case 4:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);break;
		case 5:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,00,255,0.6f);break;
		case 6:GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);break;
		}
		
		if(hucrekod[bhucre]<20){
			GameObject.Find("c"+hucrecicekisimleri[bhucre].ToString()).GetComponent<ParticleSystem>().Play();}
		
		
	
	}
	/// <summary>
	/// Finds hc1 as the cell whose object is named hareketlicicek, then looks up hc2 from hc1 and
	/// myonu; a 0 in the table means that move is not allowed. If no cell's object matches the
	/// name, hc1 keeps its value from the previous move.
	/// </summary>
	void hareketlicicekneredennereye()
	{
	for(int i=1;i<=hs;i++)
		{
			if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString())
				{
					hc1=i;
				}
		}
		// For example, hc1 = 18 gives 10, 26, 19 and 17 for directions 1 to 4, while cell 9 allows
		// only direction 1, to cell 1.
		switch(hc1)
		{
		case 1:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:
				hc2=9;//cevre==
				break;
			case 3:
				hc2=2 ;//cevre ==
				break;
			case 4:hc2=0;break;
			}
			break;
		case 2:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:hc2=0;break;
			case 3:
				hc2=3 ;//cevre =!=
				break;
			case 4:
				hc2=1 ;//cevre =!=
				break;
			
				
			}
			break;
		case 3:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:hc2=11;break;
			case 3:
				hc2=4  ;//cevre =============
				break;
			case 4:
				hc2=2 ;//cevre =============
				break;
			
				
			}
			break;
			
		case 4:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:
				hc2=0 ;//cevre =======
				break;
			case 3:hc2=5;break;
			case 4:hc2=3;break;
			}
			break;
		case 5:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:
				hc2=0 ;//cevre =======
				break;
			case 3:hc2=6;break;
			case 4:hc2=4;break;
			}
			break;
		case 6:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:
				hc2=14 ;//cevre =============
				break;
			case 3:
				hc2=7 ;//cevre =============
				break;
			case 4:
				hc2=5 ;//cevre =============
				break;
			
				
			}
			break;
		case 7:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:hc2=0;break;
			case 3:
				hc2=8 ;//cevre =!=
				break;
			case 4:
				hc2=6;//cevre =!=
				break;
			
				
			}
			break;
		case 8:
			switch(myonu)
			{
			case 1:hc2=0;break;
			case 2:
				hc2=16 ;//cevre ==
				break;
			case 3:
				hc2=0;//cevre ==
				break;
			case 4:hc2=7;break;
			}
			break;	
			
		
	case 9:
			switch(myonu)
			{
			
			case 1:
				hc2=1 ;//cevre ==
				break;
			case 2:
				hc2=0 ;
				break;
			case 3:
				hc2=0;//cevre ==
				break;
			case 4:hc2=0;break;
			
			}
			break;
	case 11:
			switch(myonu)
			{
			
			case 1:
				hc2=3 ;//cevre ==
				break;
			case 2:
				hc2=0 ;
				break;
			case 3:
				hc2=0;//cevre ==
				break;
			case 4:hc2=0;break;
			
			}
			break;
	case 14:
			switch(myonu)
			{
			
			case 1:
				hc2=6 ;//cevre ==
				break;
			case 2:
				hc2=0 ;
				break;
			case 3:
				hc2=0;//cevre ==
				break;
			case 4:hc2=0;break;
			
			}
			break;
	case 16:
			switch(myonu)
			{
			
			case 1:
				hc2=8 ;//cevre ==
				break;
			case 2:
				hc2=0 ;
				break;
			case 3:
				hc2=0;//cevre ==
				break;
			case 4:hc2=0;break;
			
			}
			break;
			
		case 10:
			switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre ==
				break;
			case 2:
				hc2=18;
				break;
			case 3:
				hc2=0 ;//cevre ==
				break;
			case 4:
				hc2=0 ;
				break;
			}
			break;
		case 12:
			switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre =================
				break;
			case 2:
				hc2=20 ;
				break;
			case 3:
				hc2=13;//cevre =================
				break;
			case 4:
				hc2=0 ;
				break;
			
				
			}
			break;
		case 13:
			switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre =!=
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=0;//cevre =!=
				break;
			case 4:
				hc2=12 ;
				break;
			}
			break;	
		case 15:
			switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre ==
				break;
			case 2:
				hc2=23;
				break;
			case 3:
				hc2=0 ;//cevre ==
				break;
			case 4:
				hc2=0 ;
				break;
			}
			break;	
		case 17:
			switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre =!=
				break;
			case 2:
				hc2=25;
				break;
			case 3:
				hc2=18 ;//cevre =!=
				break;
			case 4:
				hc2=0 ;
				break;
			}
			break;	
	case 18:
		switch(myonu)
			{
			case 1:
				hc2=10 ;//cevre ==
				break;
			case 2:
				hc2=26;
				break;
			case 3:
				hc2=19 ;//cevre ==
				break;
			case 4:
				hc2=17 ;
				break;
			}
			break;
	
			
			case 19:
		switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre =========
				break;
			case 2:
				hc2=27;
				break;
			case 3:
				hc2=20 ;//cevre =========
				break;
			case 4:
				hc2=18 ;
				break;
			}
			break;
			
			case 20:
		switch(myonu)
			{
			case 1:
				hc2=12 ;//cevre ==
				break;
			case 2:
				hc2=28;
				break;
			case 3:
				hc2=21 ;//cevre ==
				break;
			case 4:
				hc2=19 ;
				break;
			}
			break;
			
			case 21:
		switch(myonu)
			{
			case 1:
				hc2=13 ;//cevre ==
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=22 ;//cevre ==
				break;
			case 4:
				hc2=20 ;
				break;
			}
			break;
			
			case 22:
		switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre =!=
				break;
			case 2:
				hc2=30;
				break;
			case 3:
				hc2=23 ;//cevre =!=
				break;
			case 4:
				hc2=21 ;
				break;
			}
			break;
			
			case 23:
		switch(myonu)
			{
			case 1:
				hc2=15 ;//cevre =============
				break;
			case 2:
				hc2=31;
				break;
			case 3:
				hc2=24 ;//cevre =============
				break;
			case 4:
				hc2=22 ;
				break;
			}
			break;
			
			case 24:
		switch(myonu)
			{
			case 1:
				hc2=0 ;//cevre ==
				break;
			case 2:
				hc2=32;
				break;
			case 3:
				hc2=0 ;//cevre ==
				break;
			case 4:
				hc2=23 ;
				break;
			}
			break;
			
			case 25:
		switch(myonu)
			{
			case 1:
				hc2=17 ;//cevre ==
				break;
			case 2:
				hc2=33;
				break;
			case 3:
				hc2=26 ;//cevre ==
				break;
			case 4:
				hc2=0 ;
				break;
			}
			break;
			
			case 26:
		switch(myonu)
			{
			case 1:
				hc2=18 ;//cevre ========
				break;
			case 2:
				hc2=34;
				break;
			case 3:
				hc2=27 ;//cevre ========
				break;
			case 4:
				hc2=25 ;
				break;
			}
			break;
			
			case 27:
		switch(myonu)
			{
			case 1:
				hc2=19 ;//cevre ==
				break;
			case 2:
				hc2=35;
				break;
			case 3:
				hc2=28 ;//cevre ==
				break;
			case 4:
				hc2=26 ;
				break;
			}
			break;
			
			case 28:
		switch(myonu)
			{
			case 1:
				hc2=20 ;//cevre ==
				break;
			case 2:
				hc2=36;
				break;
			case 3:
				hc2=29 ;//cevre ==
				break;
			case 4:
				hc2=27 ;
				break;
			}
			break;
			
			case 29:
		switch(myonu)
			{
			case 1:
				hc2=21 ;//cevre ==
				break;
			case 2:
				hc2=37;
				break;
			case 3:
				hc2=30 ;//cevre ==
				break;
			case 4:
				hc2=28 ;
				break;
			}
			break;
			
			case 30:
		switch(myonu)
			{
			case 1:
				hc2=22 ;//cevre ==
				break;
			case 2:
				hc2=38;
				break;
			case 3:
				hc2=31 ;//cevre ==
				break;
			case 4:
				hc2=29 ;
				break;
			}
			break;
			
			case 31:
		switch(myonu)
			{
			case 1:
				hc2=23 ;//cevre ==
				break;
			case 2:
				hc2=39;
				break;
			case 3:
				hc2=32 ;//cevre ==
				break;
			case 4:
				hc2=30 ;
				break;
			}
			break;
			
		case 32:
		switch(myonu)
			{
			case 1:
				hc2=24 ;//cevre ==
				break;
			case 2:
				hc2=40;
				break;
			case 3:
				hc2=0 ;//cevre ==
				break;
			case 4:
				hc2=31 ;
				break;
			}
			break;
			
			case 33:
		switch(myonu)
			{
			case 1:
				hc2=25 ;//cevre ========
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=34 ;//cevre ========
				break;
			case 4:
				hc2=0 ;
				break;
			}
			break;
		
		case 34:
		switch(myonu)
			{
			case 1:
				hc2=26 ;//cevre =================
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=35 ;//cevre =================
				break;
			case 4:
				hc2=33 ;
				break;
			}
			break;
			
			case 35:
		switch(myonu)
			{
			case 1:
				hc2=27 ;//cevre =!=
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=36 ;//cevre =!=
				break;
			case 4:
				hc2=34 ;
				break;
			}
			break;
			
			case 36:
		switch(myonu)
			{
			case 1:
				hc2=28 ;//cevre =!=
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=37 ;//cevre =!=
				break;
			case 4:
				hc2=35 ;
				break;
			}
			break;
			
		case 37:
		switch(myonu)
			{
			case 1:
				hc2=29 ;//cevre ==
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=38 ;//cevre ==
				break;
			case 4:
				hc2=36 ;
				break;
			}
			break;
			
			case 38:
		switch(myonu)
			{
			case 1:
				hc2=30 ;//cevre =!=
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=39 ;//cevre =!=
				break;
			case 4:
				hc2=37 ;
				break;
			}
			break;
			
		case 39:
		switch(myonu)
			{
			case 1:
				hc2=31 ;//cevre ==
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=40 ;//cevre ==
				break;
			case 4:
				hc2=38 ;
				break;
			}
			break;
			
			case 40:
		switch(myonu)
			{
			case 1:
				hc2=32 ;//cevre ==
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0 ;//cevre ==
				break;
			case 4:
				hc2=39 ;
				break;
			}
			break;
			
			
			
		}
		// Clears the direction so that state 6 waits for a new one.
		myonu=0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs. If a life was left, the count is stored, the refill timer
	/// starts when the count has just dropped from the maximum, and the board and UI are reset.
	/// With a maximum of 5, going from 5 to 4 starts the timer, while 3 to 2 leaves it running.
	/// Returns false, with nothing stored, when there are no lives left.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool bv=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
			{
			PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		
		}else{
			bv=false;
		}
		
		return bv;
	}//Hucre kodu=100 joker demek.Hucre kodu 1 ya da 1+10 bunlar kirmizi anlamina gliyor.Cicegin Degeri olarak algilanacak.
 /// <summary>
 /// Resets the helper components and shows the move count and targets at their start values.
 /// </summary>
 void oyununoynanmasiniayarla()
	{GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level58kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level58kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level58kodReklam>().reklam=0;
			GameObject.Find(("puantablosu")).GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
 }
	/// <summary>
	/// Moves the three score-slot effects off screen and leaves them all stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000f,1000f,1000f);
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
	/// New-game reset: 60 moves, targets of 6 per colour, progress 0, section 0, the extra-moves
	/// offer allowed again, second-target slots pending. It then fills the board with random
	/// flowers and fixed jokers, places the bugs (when bocekvar is set) and the second-target
	/// flight start points.
	/// </summary>
	void ciceklerinilkhali()
	{hamlesayisi=60;
		hedef1yerinegotur=true ;hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs[1]=6;
		hedefcs[2]=6;
		hedefcs[3]=6;
	
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		
		reklam15saniye=true;
		
		// Second-target cells for slots 1 to 6; slots 7 and 8 keep the cell they already had.
		hedef2[1]=1;hedef2[2]=8;hedef2[3]=11;hedef2[4]=14;hedef2[5]=27;
		hedef2[6]=30;
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1; hedef2kontrol1[2]=2; hedef2kontrol1[3]=3;hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1; hedef2kontrol1[6]=1; hedef2kontrol1[7]=3;hedef2kontrol1[8]=2;
		// Places the markers and their ground plates over the watched cells, offset in z, only in
		// second-target mode.
		if(hangihedef==2)
		{
		for(int i=1;i<=hedef2sayi;i++)
		{
			GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
		GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
			
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
			GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,-1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0,0,0.5f);
		}}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		// All flowers are set to resting size, and bug sub-states are zeroed, so a retry starts
		// with no leftover animation.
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
		// Cell i owns object i again, the identity mapping that Awake's position capture relies
		// on.
		hucrecicekisimleri[i]=i;
		hucrebocek[i]=0;
		}
		hucrekod[0]=0;
		
  		for(int i=1;i<=hs;i++){
			// Every cell gets a random plain colour from 1 to renksayisi.
			hucrekod[i]=UnityEngine.Random.Range(1,renksayisi+1);}
		
		// These cells always start as jokers, overwriting their random colour.
		hucrekod[10]=100;hucrekod[11]=100;hucrekod[14]=100;hucrekod[15]=100;hucrekod[26]=100;
		hucrekod[28]=100; hucrekod[30]=100;hucrekod[32]=100;hucrekod[34]=100;hucrekod[36]=100;
		hucrekod[38]=100;hucrekod[40]=100;
		
		if(bocekvar)
		{for(int i=1;i<=hs;i++){
			hucrebocekisimleri[i]=0;}
			
			// Fixed bug cells. Their codes are cleared so that no flower shows there, and each bug
			// gets the next object number in cell order.
			hucrebocek[6]=1;hucrebocek[13]=1; hucrebocek[18]=1; hucrebocek[25]=1;
			hucrebocek[30]=1;hucrebocek[37]=1;
			int s1=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					hucrekod[i]=0;
					s1++;
					hucrebocekisimleri[i]=s1;
				}
			}
		}
		
		// Starting codes are plain colours or 100, so only the joker and plain branches are
		// reached here.
		for(int i=1;i<=hs;i++)
		{
			
			if(hucrekod[i]==100){
				GameObject.Find(("c"+i)).GetComponent<Renderer>().material=mat[0];
			}else if(hucrekod[i]>20)
			{GameObject.Find(("c"+i)).GetComponent<Renderer>().material=mat[(hucrekod[i])%10+12 ];}
			else if(hucrekod[i]>10){
				GameObject.Find(("c"+i)).GetComponent<Renderer>().material=mat[(hucrekod[i])%10+6 ];}
				else{
				GameObject.Find(("c"+i)).GetComponent<Renderer>().material=mat[(hucrekod[i]) ];}
				
			// Only cells with a flower are shown and placed on the board; empty cells keep their
			// object hidden.
			if(hucrekod[i]>0 && hucrekod[i]!=9)
				{
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				
				GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];
				}
		}
		for(int i=1;i<=12;i++)
		{
			GameObject.Find("bocek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int hs1=1;
		// Bug objects are handed out in cell order, matching the numbers written to
		// hucrebocekisimleri above.
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				GameObject.Find("bocek"+hs1.ToString()).transform.position=dizihucrenokta[i];
				hs1++;
			}
		}
		
		for(int i=1;i<=hedef2sayi;i++)
		{
			// Each second-target marker starts its flight from its cell, moved 10 units toward
			// lower z.
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		
	efekleri1000gotur();

	}
	}
