/*
 * Runs one level of a 32-cell flower-merging puzzle as a per-frame state machine. Update steps the
 * public field drm through numbered states that take a swipe (the public hareketlicicek and myonu,
 * which this class only reads and clears), animate the move, merge or move cell codes, fly
 * completed flowers to goal slots, spawn a new flower and count down moves. Board state lives in
 * parallel arrays indexed by cell 1..32, with index 0 as a "no cell" value, and scene objects are
 * hidden by parking them at (1000,1000,1000). Three more sub-machines (drmbocek1, drmbocek2,
 * drmh2) run after the main switch in the same Update, and the main machine waits in holding
 * states until they return to 0. Lives and their regeneration timer are kept in PlayerPrefs.
 */
using UnityEngine;
using System;

public class level54kodgame : MonoBehaviour {

	/// <summary>
	/// Target slot positions indexed by flower kind 1..4, with index 0 unused; completed flowers
	/// fly to dizitcy[kind], and the goal particles are placed on slots 1..3.
	/// </summary>
	private Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera presets: [0] is the play view used when no intro pan runs, [1]→[2]→[3] is the intro
	/// pan, and [3]→[4] and [4]→[5] are the pans between sections.
	/// </summary>
	private Vector3[] dizicamera=new Vector3[7];
	/// <summary>
	/// Required number of completed flowers per kind 1..4; hedeftamamlandimikontrolet only compares
	/// kinds 1 to 3.
	/// </summary>
	private int[] hedefcs=new int[5];
	/// <summary>
	/// Collected completed flowers per kind, raised when a flower is counted, and shown as
	/// required/collected in htext1..3.
	/// </summary>
	private int[] hedeftcs=new int[5];
	/// <summary>
	/// Cells that carry a second-type goal, indices 1..hedef2sayi; entries never set stay 0, the
	/// no-cell value.
	/// </summary>
	private int[] hedef2=new int[10];
	/// <summary>
	/// Per-goal state for hedef2: 0 open, 2 matched and animating in drmh2, 1 finished.
	/// </summary>
	private int[] hedef2kontrol=new int[9];
	/// <summary>
	/// Kind (code % 10) that a completed flower must have to satisfy the matching hedef2 entry.
	/// </summary>
	private int[] hedef2kontrol1=new int[9];
	private Vector3[] hedef2cicekyerleri=new Vector3[9];
	
	/// <summary>
	/// Resting scale of a flower; grow and shrink animations start from it and reset objects to it.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Intro camera step used by kamerayihareketettir: 1 pan, 2 hold, 3 pan again.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Number of board cells; loops run 1..hs, so each cell array has hs+1 entries and slot 0 is
	/// left as "no cell".
	/// </summary>
	private int hs=32;
	/// <summary>
	/// Number of hedef2 slots scanned; ciceklerinilkhali only gives cells to 1..6, so 7 and 8 stay
	/// at cell 0.
	/// </summary>
	private int hedef2sayi=8;
	/// <summary>
	/// World position of each cell, read from the c1..c32 objects before Awake parks them.
	/// </summary>
	private Vector3[] dizihucrenokta=new Vector3[33];
	/// <summary>
	/// Number of the c-object showing the flower of each cell. It starts as the identity mapping
	/// and is only changed by swapping two entries, so each cell keeps exactly one object, even
	/// while empty.
	/// </summary>
	private int[] hucrecicekisimleri=new int[33];
	/// <summary>
	/// Cell code: 0 empty, 1..renksayisi a base flower, +10 per merge level, 100 a joker; 31..49
	/// counts as completed. Example: two 2s make 12, two 12s make 22, two 22s make 32, which is
	/// completed.
	/// </summary>
	private int[] hucrekod=new int[33];
	/// <summary>
	/// 1 where a pest occupies the cell; such cells are kept at code 0, so code alone can't tell
	/// them from empty cells.
	/// </summary>
	private int[] hucrebocek=new int[33];
	/// <summary>
	/// Number of the bocek object standing on each pest cell, 0 if none.
	/// </summary>
	private int[] hucrebocekisimleri=new int[33];
	/// <summary>
	/// Scratch list of spawn candidates, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec=new int[33];
	/// <summary>
	/// Queue of joker cells still to explode in a chain, slots 1..15, with 0 meaning free.
	/// </summary>
	private int[] jokercevjoker=new int[33];
	/// <summary>
	/// Slot position for each entry of jokercevresitamamlanancicek, with the same indexing.
	/// </summary>
	private Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbour cells of the last cell passed to jokercevresinibul, packed from index 1 with 0
	/// after the last one.
	/// </summary>
	private int[] jokercevresi=new int[9];
	/// <summary>
	/// Completed neighbours of the current joker, packed from index 1; tamamlananciceksayisi holds
	/// the count.
	/// </summary>
	private int[] jokercevresitamamlanancicek=new int[9];
	
	/// <summary>
	/// Pest sub-machine states: drmbocek runs inside tamamlanancicekyerinegit, drmbocek1 and
	/// drmbocek2 run in Update; 0 means idle.
	/// </summary>
	int drmbocek=0,drmbocek1=0,drmbocek2=0;
	
	/// <summary>
	/// Camera position saved when the out-of-moves window opens, restored by state 60.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while any cell has a pest; recomputed after each pest removal.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Progress and scale values kept apart from hiz/buyukluk, so the hedef2 and pest animations
	/// can run in the same frames as a main-machine animation.
	/// </summary>
	float h2buyukluk,h2hiz,hizbocek,hizbocek2;
	/// <summary>
	/// Current board section; it picks the spawn range and the section check in state 19.
	/// </summary>
	int bolum;
	/// <summary>
	/// Counts spawns that hit the joker roll; every fourth one becomes a joker.
	/// </summary>
	private int jokersirasi;
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of non-zero entries in jokercevresi; neighbour loops run 1..jokerchs.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Flower materials: [0] joker, [code] for base codes 1..6, and code%10 plus 6, 12 or 18 for
	/// merge levels 2, 3 and 4.
	/// </summary>
	private Material[] mat=new Material[25];
	/// <summary>
	/// Pest materials by pest level 1..5; index 0 is never assigned.
	/// </summary>
	private Material[] matbocek=new Material[6];
	/// <summary>
	/// Main state of the Update machine. It is public and 0 has no case, so the main switch does
	/// nothing until a handled value is assigned; state 26 sets it back to 0.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true every completed flower counts for kind 1 and flies to slot 1.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	int drm1;
	/// <summary>
	/// hedef2 animation state; states 19 and 309 hold while it is not 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Moves left; reduced in state 43 or, on the winning move, in hedeftamamlandimikontrolet.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// True while state 6 waits for a swipe, lowered once myonu arrives.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Swipe direction read in state 6: 1 moves to the lower-numbered row, 2 to the higher-numbered
	/// row, 3 to the next cell number, 4 to the previous one; cleared after use.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the c-object being swiped; hareketlicicekneredennereye turns it back into a cell.
	/// </summary>
	public string hareketlicicek;
	int can;
	private int renksayisi;
	/// <summary>
	/// Source and destination cells of the current move; hc2 is 0 when the swipe leaves the board.
	/// </summary>
	int hc1,hc2;
	/// <summary>
	/// Shared progress and scale for main-machine animations; the states that start an animation
	/// reset them first.
	/// </summary>
	float hiz,buyukluk;
	/// <summary>
	/// Slot (kind) the current completed flower flies to.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal mode: 2 enables the hedef2 cell goals in states 17, 19, 304 and 325.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Pest level 1..5, raised by each pest check that finds the pest count unchanged; at 5 a pest
	/// moves and eats a flower, then the level drops back to 1.
	/// </summary>
	int bocekseviye;
	/// <summary>
	/// Frame counters for waits; they count Update calls, not seconds.
	/// </summary>
	int sayac,sayac1;
	/// <summary>
	/// Allows one extra-moves offer per board: set at board setup, cleared when the out-of-moves
	/// window opens.
	/// </summary>
	bool reklam15saniye;
	double fark,fark1;
	
	/// <summary>
	/// Seconds needed to regain one life, loaded from PlayerPrefs in state 201.
	/// </summary>
	int sure;
	Material matx;
	/// <summary>
	/// Start points of the hedef2 icon flights: the goal cells moved 10 units lower in z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta=new Vector3[10];

	/// <summary>
	/// Joker cell currently exploding in a chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true completed flowers fly to their slots and are counted there; when false they are
	/// removed in place, and only the drmh2 finish counts them.
	/// </summary>
	bool hedef1yerinegotur;
	
	/// <summary>
	/// Pest count from the previous state-400 check, compared with the new count.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Pest move: the cell it leaves and the cell it enters.
	/// </summary>
	int bocekhucre1,bocekhucre2;
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Pairs for pest-ball shots in drmbocek2, from a completed flower to an adjacent pest, slots
	/// 1..16.
	/// </summary>
	private int[] bocektopnereden=new int[17];
	private int[] bocektopnereye=new int[17];
	/// <summary>
	/// Second neighbour buffer, so the pest check around completed flowers doesn't overwrite
	/// jokercevresi, which the joker sequence still reads.
	/// </summary>
	private int[] jokercevresi2a=new int[9];
	/// <summary>
	/// Caches scene data before play: goal icon and target slot positions, camera presets, the 25
	/// flower and 5 pest materials and each cell position, then parks all c-objects and hides the
	/// score HUD.
	/// </summary>
	void Awake(){
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11f,-10);
		dizicamera[2]=new Vector3(0.3f,15f,-10);
		dizicamera[3]=new Vector3(0.3f,-5f,-10f);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10f);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10f);
		dizicamera[6]=new Vector3(0.3f,15f,-10f);				
		// The camera starts at a fixed point away from the board; state 2 or the intro pan later
		// moves it onto the board.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10f);
		hamlezamani=false;
		renksayisi=3;
		hiz=0f;
		sayac=0;
		drmh2=0;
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
		tamamlananciceklerinyerleri();
		// Cell positions come from c1..c32 where the scene places them; the objects are then
		// parked at (1000,1000,1000), the hidden spot used throughout.
		for(int i=1;i<=hs;i++){
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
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
	/// Reads target slots 1..4 from the htc1..htc4 markers. Called again in state 4 and after each
	/// section pan, so the slots match where those markers are at that time.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}

		

	// Use this for initialization
	void Start () {
		
		// Unity runs Start after every Awake, so the lookups made in Awake happen before this
		// object is destroyed.
		Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan for section 1, one step per frame. Step 1 lerps dizicamera[1]→[2] with t rising
	/// 0.5 per second (2 s), step 2 holds for 11 frames, step 3 lerps [2]→[3] in 0.5 s and then
	/// moves drm from 3 to 4. Vector3.Lerp clamps t at 1, so the equality checks are met once t
	/// reaches 1.
	/// </summary>
	void kamerayihareketettir(){
		switch(ky){
		case 1:hiz+=Time.deltaTime/2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0f;
			}
			break;
		case 2:sayac++;
			if(sayac>10){
				ky=3;
				hiz=0f;
			}
			break;
		case 3:hiz+=Time.deltaTime*2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				drm++;
			}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Main state machine; each state runs once per frame, and most move on after one frame or
		// when their animation reaches its end.
		switch(drm){
		// State 1 spends a life; without one it goes to the wait-for-life screen at 200.
		case 1:if(cansayisinibirAzalt()){
				drm=2;
				}
			else{
				drm=200;
				}
			break;
		// State 2 shows the HUD; section 1 plays the intro pan (3), any other section puts the
		// camera straight at dizicamera[0] and continues at 4.
		case 2:GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
			if(bolum==1){
				hiz=0f;
				ky=1;
				drm=3;
			}
			else{
			drm=4;
			GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;
		case 3:kamerayihareketettir();
			break;
		// State 4 resets the retry, extra-move and ad components and re-reads the slots before
		// input opens.
		case 4:GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level54kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		// States 5 and 6 open input and wait for a swipe direction.
		case 5:hamlezamani=true;
			drm=6;
			break;
		case 6:if(myonu>0){
				hamlezamani=false;
				drm=7;
				}
			break;
		case 7://cicegi v nereden nereye gidecek bulunuyor
			hareketlicicekneredennereye();
			// hc2 of 0 means the swipe leaves the board, so it is dropped without spending a move.
			if(hc2==0){
				myonu=0;
				drm=5;
				}
			else{
				drm=8;
				}
			break;

		case 8:
			// State 8 tints and plays the particles of both cells, then pushes the destination
			// flower 1 unit back in z so the moving flower passes in front; state 10 undoes this.
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0f;
			drm=9;
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
		break;

		// State 9 advances to 10 when the moving flower reaches hc2.
		case 9:cicegih1denh2hareketettir();
			break;
		// Restores the depth changed in state 8.
		case 10:GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);

			// Pest cells also have code 0, so they must be tested before the empty-cell case; a
			// move onto a pest bounces back (35).
			if(hucrebocek[hc2]==1){
				drm=35;
			}
			else if(hucrekod[hc2]==0){
				drm=40;
			}
			else{
				drm=15;
				}
			break;
		// hamleyikontrolet may run twice here. When the first call finds a joker only at hc2, it
		// copies hc1's code into hc2 and swaps their objects, so the second call sees two equal
		// codes and still returns 1.
		case 15:if(hamleyikontrolet()==2){
				drm=300;
				}
			else if(hamleyikontrolet()==1){
				drm=16;
				}
			else{
				drm=35;
			}
			break;
		// State 16 merges hc1 into hc2; a result of 31..49 is a completed flower and starts the
		// fly-to-slot sequence, anything else goes on to the spawn step at 41.
		case 16:cicegibirlestir();
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
				}
			else{
				drm=41;
				}
			break;
		// In goal mode 2, a completed flower on a matching goal cell also starts the hedef2
		// animation.
		case 17:if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
					}
				drm=18;
				}
			else{
				drm=18;
				}
			break;
		// tamamlanancicekyerinegit sets drm to 19 once both its flight and its pest check are
		// done.
		case 18:tamamlanancicekyerinegit();
			break;

		// State 19 picks the section check. In goal mode 2 each branch waits here while drmh2 is
		// not 0; section 0 goes to the goal test at 24, sections 1..4 go to 500, 502, 504 and 506.
		case 19:switch(bolum){
		case 0:if(hangihedef==2){
					if(drmh2==0){
						drm=24;
					}
				}
				else{
					drm=24;
				}
			break;
		case 1:if(hangihedef==2){
				if(drmh2==0){
					drm=500;
					}
				}
				else{
					drm=500;
				}
			break;
		case 2:if(hangihedef==2){
				if(drmh2==0){
					drm=502;
					}
				}
				else{
					drm=502;
				}
			break;
		case 3:if(hangihedef==2){
				if(drmh2==0){
					drm=504;
					}
				}
				else{
					drm=504;
				}
			break;
		case 4:if(hangihedef==2){
				if(drmh2==0){
					drm=506;
					}
				}
				else{
					drm=506;
				}
			break;

				
				}
			break;

		// Section 1 is passed when cells 23, 25, 26 and 28 are free of pests; the game then moves
		// to section 2 and pans the camera.
		case 500:if(bolum1kontrolet()){
					bolum=2;
					hiz=0f;
					drm=501;
				}
			else{
				drm=24;
			}
			break;
		case 501:kamerabolum1denbolum2ye();
			break;
		// Section 2 is passed when cells 17, 19, 20 and 22 are free of pests, then the camera pans
		// to section 3.
		case 502:if(bolum2kontrolet()){
				bolum=3;
				hiz=0f;
				drm=503;
				}
			else{
				drm=24;
			}
			break;
		case 503:kamerabolum2denbolum3ye();
			break;
		case 504:drm=24;
			break;
		case 505:
			break;
		case 506:break;
		case 507:
			break;

		case 22:drm=24;
			break;
		// State 24: goals met leads to a 91-frame pause and the win screen; otherwise play
		// continues through the pest and spawn steps at 41.
		case 24:if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac=0;
			}else{
				drm=41;
			}
			break;
		case 25:sayac++;
			if(sayac>90){
				drm++;
			}
			break;
		// drm 0 has no case, so the machine stops after the win screen.
		case 26:hedeftamamlandi();
			drm=0;
			break;
		// States 35 to 37 send the flower back from hc2 to hc1; a bounced move costs no move.
		case 35:
			hiz=0f;
			drm=36;
			break;
		case 36:cicegih2denh1hareketettir();
			break;
		case 37:drm=5;
			break;
		case 40:
			// State 40: the move went into an empty cell, so code and object number move with the
			// flower.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		// State 41 routes through the pest step (400) before spawning while pests remain.
		case 41:if(bocekvar){
				drm=400;}
			else{
				drm=42;
				}
			break;
		case 42:boshucreyeyenicicekata();
			drm=43;
			break;
		// Each finished move spends one; at 0 the out-of-moves window opens after a 46-frame wait
		// in state 51, and the machine then rests in 52, which has no case.
		case 43:hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();

			if(hamlesayisi<=0){
				sayac=0;
				drm=50;
				}

			else{
				drm=5;
				}
			break;
		case 50:sayac=0;
			drm=51;
			break;
		case 51:sayac++;
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			// State 60 resumes play after extra moves: the camera returns to the saved point and
			// the move count is taken from the arti1hamle component.
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;



		// States 200..202 show the no-lives screen and count down to the next life.
		case 200:ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
			GameObject.Find("script").GetComponent<level54kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		// State 202 runs each frame: fark1 is the seconds left until sure seconds have passed
		// since canzaman. Below zero it refreshes lives and retries state 1, which comes back here
		// if still no life is left.
		case 202:		string dkbs="a";
			string dkblan="b";
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level54kodReklam>().reklam=0;
				drm=1;
				}
			else{if(fark1>=600){
					// Formats minutes:seconds. Example: 125 seconds left gives minutes (125-5)/60
					// = 2, shown as 02, and seconds 5, shown as 05, so 02:05; 725 left gives
					// 12:05.
					dkbs=((fark1-fark1%60)/60).ToString();
				}
				else if(fark1>=60){
					dkbs="0"+((fark1-fark1%60)/60).ToString();
				}
				else{
				dkbs="00";
				}
				if(fark1%60<10){
					dkblan="0"+(fark1%60).ToString();
					}
				else{
				dkblan=(fark1%60).ToString();
				
					}
				
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dkbs+":"+dkblan;
			}
			break;
		case 300:
			// State 300, two jokers met: the chain queue is cleared, hc2's neighbours become the
			// blast area, both joker flowers are hidden and both cells emptied.
			for(int i=1;i<=15;i++){
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0f;
			sayac=0;
			drm=301;
			break;
		// State 301 animates the blast effects from hc2 to each neighbour and then advances.
		case 301:jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// State 302 raises each flower around the blast by one level; pests around it are
			// removed by the drmbocek1 sub-machine.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;	
			}
			drm=303;
			break;
		// State 303: completed neighbours (31..49) are gathered for the fly-to-slot animation;
		// without any it goes to the chain check at 315.
		case 303:hiz=0f;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
					drm=304;
				}
			else{
				drm=315;
				}
			break;
		case 304:
			// Matching completed neighbours start the hedef2 animation, then the flowers are
			// spread in z for the flight.
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		// With pests, this waits until drmbocek1 is idle, then checks for pests next to the
		// completed flowers, which drmbocek2 removes with shots.
		case 3040:if(bocekvar){
				if(drmbocek1==0){
				if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
					drmbocek2=1;
					}
				drm=305;
				}
				
				}
			else{
				drm=305;
				}
			break;
		// States 305..308 grow the completed flowers past scale 6, fly them to their slots when
		// counting, shrink them below 0, then count or clear them.
		case 305:jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){
					hiz=0f;
					drm=306;
				}
			break;
		case 306:if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
				}
			else{
				drm=307;
				}
			break;
		case 307:jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0f){
				drm=308;
				}
			break;
		case 308:			
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
				}
			else{
				jokercevresinihucrekodsifirla();
				}
			// After a 56-frame pause the goal particles are reset; state 309 then waits for any
			// hedef2 animation.
			sayac1=0;
			drm=3090;
			break;
		case 3090:sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
				}
			break;
		case 309:if(drmh2==0){
					drm=315;
				}
			break;
		case 315:
			// State 315 waits for both pest sub-machines; jokers among the blast neighbours start
			// a chain (320), otherwise the move ends at 19.
			if(drmbocek1==0 && drmbocek2==0){
				if(jokercevresindejokervarmi()){
					drm=320;
				}
				else{
					drm=19;
				}
				}
			break;
		case 320:
			// State 320 clears the per-blast lists before the next joker in the queue explodes.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int i=1;i<9;i++){
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			drm=321;
			break;
		// State 321 takes the first queued joker, removes it from the queue and empties its cell,
		// so state 350 can't queue it again; with the queue empty it waits 56 frames and ends at
		// 19.
		case 321:for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0){
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					
					ikijokerbirlesti(jhucresi,false);
					hiz=0f;
					drm=322;
					break;
					}
				else if(i==15){
					sayac1=0;
					drm=3210;
				}
				}
			break;
		case 3210:sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm=19;
				}
			break;
		// States 322..330 repeat the two-joker steps for one chained joker, with a wait for
		// drmbocek1 at 3230 and a deeper shrink (below -2) before counting.
		case 322:jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
				drm=3230;
			}
			else{
				drm=324;
			}
			break;
		case 3230:	if(drmbocek1==0){
				drm=324;
				}
			break;
		case 324:hiz=0f;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
					drm=3250;
				}
			else{
				drm=350;
				}
			break;
		case 3250:if(bocekvar){
				if(drmbocek1==0){
				if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
					drmbocek2=1;
					}
				drm=325;
				}
				
				}
			else{
				drm=325;
				}
			break;
		case 325:if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}	
			jokercevresindekicicekleriyerinegoturayar();
		drm=326;
			break;
		case 326:jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){
					hiz=0f;
					drm=327;
				}
			break;
		case 327:if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
				}
			else{
				drm=328;
				}
			break;
		case 328:jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<-2f){
				drm=329;
				}
			break;
		case 329:			
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
				}
			else{
				jokercevresinihucrekodsifirla();
				}
			drm=330;
			break;
		// State 330 waits until the hedef2 and both pest sub-machines are idle.
		case 330:if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;
					
					}
			break;
		// State 350 puts each joker among this blast's neighbours into the first free queue slot,
		// then loops back to 320.
		case 350:for(int i=1;i<=jokerchs;i++){

				if(hucrekod[jokercevresi[i]]==100){
					for(int j=1;j<15;j++){
						if(jokercevjoker[j]==0){
							jokercevjoker[j]=jokercevresi[i];
							break;
							}
						}	
					}
				}
			// Of two equal entries in slots 1..14 only the earlier stays; pairs of 0 are
			// unaffected.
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
			// State 400: when the pest count equals the one from the last check, the pests level
			// up and change colour. Example: 3 pests at level 2 and none removed since the last
			// check gives level 3; at level 5 a pest moves.
			int bs=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(bs==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
			if(bocekseviye==5){
				sayac=0;
				drm=401;
			}
			else{
					drm=42;
				}
			break;

		// States 401..408: after 13 frames a random pest goes to a random neighbour cell, the
		// flower there shrinks away, the pest's object number moves with it, and the level resets
		// to 1 before spawning.
		case 401:sayac++;
			if(sayac>12){
				drm=402;
				}
			break;
		case 402:bocekbaskabirhucreyegitayar();
			break;
		case 403:bocekbaskabirhucreyegit();
			break;
		// State 404 brings the eaten flower 1 unit forward in z and starts its shrink from the
		// resting scale.
		case 404:GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:bocekcicegiyesin();
			break;
		case 406:GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000f,1000f,1000f);
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			// The pest's object number follows it to the new cell; hucrebocek was already moved in
			// bocekbaskabirhucreyegitayar.
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;

			sayac=0;
			drm=407;
			break;
		case 407:sayac++;
			if(sayac>12){
				drm=408;
				}
			break;
		case 408:bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}

		// drmbocek1 removes pests next to an exploding joker: it checks jokercevresi, shrinks
		// those pests from scale 1 at 1.5 per second (about 0.67 s), parks them, clears their
		// cells and recomputes bocekvar. States 3040, 3230 and 3250 wait for it.
		switch(drmbocek1){
			case 1:bool varmi=false;
				for(int i=1;i<9;i++){
					// Slots past the last neighbour are 0 and hucrebocek[0] is never set, so they
					// never count as a pest.
					if(hucrebocek[jokercevresi[i]]==1){
						varmi=true;
						}
					}
				if(varmi){
					drmbocek1=2;
				}
				else{
					drmbocek1=0;
					}				
				break;
			case 2:hizbocek=1f;
				drmbocek1=3;
				break;
			case 3:hizbocek-=Time.deltaTime*1.5f;
				for(int i=1;i<9;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0f){
					drmbocek1=4;
				}
				break;
			case 4:
				for(int i=1;i<9;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					}
				}
				drmbocek1=5;
				break;
				
			// Pest data is cleared only after the objects are parked, then bocekvar is recomputed
			// over all cells.
			case 5:for(int i=1;i<9;i++){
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

		// drmbocek2 fires a ball from each recorded completed flower to its adjacent pest over 1
		// second, then shrinks and removes those pests and recomputes bocekvar.
		switch(drmbocek2){
			case 1:
				int k=0;
				
				for(int i=1;i<17;i++){
					if(bocektopnereden[i]>0){
						k++;
						GameObject.Find("bocektopgonder"+k.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
						GameObject.Find("bocektopgonder"+k.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];						
					}	
				}

				hizbocek2=0f;
				drmbocek2++;
				break;
			case 2:k=0;
				hizbocek2+=Time.deltaTime*1f;
				for(int i=1;i<17;i++){
					if(bocektopnereden[i]>0){
						k++;
						GameObject.Find("bocektopgonder"+k.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
					}	
				}
				// All balls share one t and ball 1 belongs to pair 1, so the arrival of ball 1
				// means each ball has arrived.
				if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
					drmbocek2++;
				}
				break;
			case 3:
				for(int i=1;i<17;i++){

					// All 16 ball objects are parked, used or not.
					GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
					}
				hizbocek2=1f;
				drmbocek2++;
				break;
				
			case 4:hizbocek2-=Time.deltaTime*1.5f;
				for(int i=1;i<17;i++){
					if(bocektopnereye[i]>0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
				if(hizbocek2<=0f){
					drmbocek2++;
				}
				break;
			case 5:for(int i=1;i<17;i++){
					// A pest can be listed by several flowers; the non-zero name check skips one
					// already removed in this loop.
					if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000f,1000f,1000f);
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
		// drmh2 animates matched hedef2 goals: the board flowers are hidden, the goal icons grow
		// from 1 past 5 at 9 per second, fly to their slots over 0.2 s while shrinking, shrink
		// below 0, are marked finished (1) with the goal particles playing, and the state returns
		// to 0 after 56 frames.
		switch(drmh2){
			case 1:
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000f,1000f,1000f);
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
						GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,10f);
						GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
					}
				}
				h2buyukluk=1f;
				h2hiz=0f;
				drmh2=2;
				break;
			case 2:
				h2buyukluk+=Time.deltaTime*9f;
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						}
					}
				if(h2buyukluk>5f) {
					h2hiz=0f;
					drmh2=3;
					}
				break;
			case 3:h2hiz+=Time.deltaTime*5f;
				h2buyukluk-=Time.deltaTime*4f;
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						// The flight starts from gecicibaslangicnokta, not the current position;
						// since all icons share h2hiz, the first arrival ends the flight for all.
						GameObject.Find("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
						if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]]){
							drmh2=4;
						}
					}
				}
				break;
			case 4:h2buyukluk-=Time.deltaTime*10f;
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						}
					}
				if(h2buyukluk<0) {
					h2hiz=0f;
					drmh2=5;
					}
				break;
			case 5:
				bool efek1=false,efek2=false,efek3=false,efek4=false;
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						hedef2kontrol[i]=1;
						GameObject.Find("hedef2cicek"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
						// Counted here only when flowers aren't flown to slots; otherwise the
						// fly-to-slot paths count them.
						if(hedef1yerinegotur==false){
							hedeftcs[hedef2kontrol1[i]]++;	
							}
						if(hedef2kontrol1[i]==1){
							efek1=true;
						}
						if(hedef2kontrol1[i]==2){
							efek2=true;
						}
						if(hedef2kontrol1[i]==3){
							efek3=true;
						}
						if(hedef2kontrol1[i]==4){
							efek4=true;
						}
						}
					}
				efekpuantablosunda(efek1,efek2,efek3,efek4);				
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
	/// Counts pest cells and writes the number to htext1.
	/// </summary>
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
	/// For each completed flower near the joker, fills jokercevresi2a with its neighbours and
	/// records each (flower, pest) pair in bocektopnereden/bocektopnereye from slot 1; returns
	/// whether any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool donecek=false;
		int bk=0;
		for(int i=1;i<17;i++){
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
			}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			for(int k=1;k<9;k++){
				jokercevresi2a[k]=0;
				}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi2a[j]]==1){
					bk++;
					bocektopnereden[bk]=jokercevresitamamlanancicek[i];
					bocektopnereye[bk]=jokercevresi2a[j];
					donecek=true;
				
				}
			}
		}
		return(donecek);
	}
	/// <summary>
	/// Applies the material of the current pest level to all 12 pest objects, placed or not.
	/// </summary>
	void bocekseviyeRengi(){
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}

	/// <summary>
	/// Shrinks the eaten flower at 5 per second from the resting scale (about 0.26 s), then
	/// advances drm.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5f;
		GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0f){
			drm++;
			}
	}
	/// <summary>
	/// Picks a random pest by counting pests (k), drawing 1..k and walking the cells to the drawn
	/// one, then picks a random neighbour. Only when that cell has no pest is the pest moved in the
	/// data and the cell emptied; otherwise drm stays and the draw repeats next frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int k=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				k++;
				}
			}	
		// Random.Range with int bounds excludes the maximum, so this yields 1..k.
		int sayi=UnityEngine.Random.Range(1,k+1);
		k=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				k++;
				if(k==sayi){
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
			drm++;
			}
	}
	/// <summary>
	/// Moves the pest object at 5 per second (0.2 s); hucrebocekisimleri still lists it at
	/// bocekhucre1 until state 406, so the lookup uses that cell.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5f;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}
	/// <summary>
	/// Chooses a random neighbour of s1 into bocekhucre2, reusing jokercevresi and jokerchs.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
			for(int k=1;k<9;k++){
				if(jokercevresi[k]>0){
					jokerchs++;
					}
			}
		// The draw yields a slot 1..jokerchs, and each cell has at least three neighbours, so a
		// real cell is chosen.
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1, jokerchs+1)];
	}	

	/// <summary>
	/// Pans from dizicamera[3] to [4] in 0.5 s, re-reads the slots, then continues at the goal test
	/// (24).
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same as the section 1 pan, from dizicamera[4] to [5].
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}

	/// <summary>
	/// Checks whether the flower just completed at hc2 sits on an open hedef2 cell whose required
	/// kind equals code % 10; matches go to state 2 for drmh2. hc2 is never 0 here, so hedef2 slots
	/// left at cell 0 can't match.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool donecek=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int i=1;i<=hedef2sayi;i++){

				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i]){
					hedef2kontrol[i]=2;
					donecek=true;
					}
				}
			}
		return(donecek);
	}
	/// <summary>
	/// Sets fixed coordinates for slots 1..3 in sections 1 and 2; other sections keep the current
	/// values.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);		
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
			}
		else if(bolum==2){
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8);		
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
			
			}
			}
	/// <summary>
	/// Switches the HUD to the no-lives screen: board texts and buttons off, retry panel and life
	/// counter on.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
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
	/// Restores the play HUD and hides the out-of-moves panel after extra moves are granted.
	/// </summary>
	void oyunundevamiicinayar(){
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
	/// Opens the out-of-moves window: saves the camera, moves it to the panel, sets the retry label
	/// by the stored language and shows the lives. The extra-move button is offered only while
	/// reklam15saniye is true, and that flag is then cleared; after lives are refreshed, the retry
	/// component gets drm 1 with no lives left and 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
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
		// Any language value not listed keeps the default label.
		string x = PlayerPrefs.GetString("dilsecimi");
			if (x != null)
        	{
			switch(x){
				case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
					break;
				case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
					break;
				case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
					break;
				case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
					break;
				case "rusca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
					break;
				}
			}					
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		if(reklam15saniye){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			// While the offer is shown the extra-move component gets drm1 1 and the retry
			// component 0; without the offer the retry component gets drm1 1.
			GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm1=0;
		}
		else{
			GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
				GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm=1;
			}
		else{
			GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm=50;
			}
	}
	/// <summary>
	/// Adds lives earned since canzaman, capped at maxcansayisi. Whole periods of sure seconds are
	/// counted and canzaman moves to now minus the leftover, so partial progress carries over.
	/// Example: sure 600, 1500 s elapsed, 2 lives, max 5: leftover 300, 2 periods, canzaman = now -
	/// 300 s, lives 4.
	/// </summary>
	void cansayisinihesapla(){
		int maxCanSayisi=PlayerPrefs.GetInt("maxcansayisi");
		// This local sure shadows the field of the same name.
		int sure=PlayerPrefs.GetInt("cansure");
		double fark;
		double kalansure=0f;
		if(PlayerPrefs.GetInt("cansayisi")<maxCanSayisi){
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// With sure 0 the double remainder is NaN, the check below is false and nothing
			// changes.
			kalansure=fark%sure;
			fark-=kalansure;
			fark/=sure;
			if( fark >=1 ){
					PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)kalansure).ToString());
					fark+=PlayerPrefs.GetInt("cansayisi");
					if(fark>maxCanSayisi){
						fark=maxCanSayisi;
					}
					PlayerPrefs.SetInt("cansayisi",(int)fark);
				}
			}
	}
	/// <summary>
	/// Win screen: moves the camera, destroys the board and goal display objects, shows the
	/// completion panel and next button and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position=new Vector3(-231f,3.8f,-10f);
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
	bool bolum1kontrolet(){
		bool xx=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			xx=true;
			}
		return(xx);
		}
	bool bolum2kontrolet(){
		bool xx=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			xx=true;
			}
		return(xx);
		}
	/// <summary>
	/// True when kinds 1..3 each reach their required count. Example: required 4,4,3 with collected
	/// 4,5,3 passes. On success it also spends the move and updates its text, since that path skips
	/// state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool donecek=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3]){
			donecek=true;
			}
		if(donecek==true){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			}
		return(donecek);
	}
	/// <summary>
	/// Fly-to-slot sequence for the flower completed at hc2, driven by drm1, with the pest check
	/// drmbocek advancing in the same call. drm1 state 8 waits for drmbocek to reach 100, then sets
	/// drm to 19 and resets drmbocek.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
			// The kind is the last digit: 32 gives slot 2. The cell is emptied now while its
			// object stays shown, brought 8 units forward in z.
			case 1:tckodu=hucrekod[hc2]%10;
				hucrekod[hc2]=0;
				buyukluk=cicekbuyuklugu;
				GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
				if(hedefyeriaynimi){
					tckodu=1;
				}
				drmbocek=1;
				drm1++;
				break;
			// Grows at 11 per second from 1.3 past 4 (about 0.25 s).
			case 2:buyukluk+=Time.deltaTime*11f;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				if(buyukluk>4f){
					drm1++;
					hiz=0f;
				}
				break;
			case 3:drm1++;
				break;
			// Flies to the slot in 0.2 s while shrinking 4 per second; without counting, the
			// flight is skipped.
			case 4:
				if(hedef1yerinegotur){
					hiz+=Time.deltaTime*5f;
					buyukluk-=Time.deltaTime*4f;
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
					if(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
						drm1=5;
						}
				}
				else{
					drm1=5;
					}
				break;
			// Shrinks at 8 per second, then parks the object and restores its resting scale for
			// reuse; without counting it skips to state 8.
			case 5:buyukluk-=Time.deltaTime*8f;
				if(buyukluk <= 0){
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
					GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur){
						drm1++;
					}
					else{
						drm1=8;
						}
					}
					else{
						GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
					}
				break;
			// Counts the flower and flashes the slot particle for its kind, then waits 56 frames
			// in state 7.
			case 6:hedeftcs[tckodu]++;
				
				bool efek1=false,efek2=false,efek3=false,efek4=false;
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
				if(tckodu==1){
					efek1=true;
					}
				else if(tckodu==2){
					efek2=true;
					}
				if(tckodu==3){
					efek3=true;
					}
				if(tckodu==4){
					efek4=true;
					}
				efekpuantablosunda(efek1,efek2,efek3,efek4);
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
		// drmbocek fills jokercevresi with hc2's neighbours; if any holds a pest, a ball flies
		// from hc2 to each such pest (1 second, all sharing hizbocek), then those pests shrink,
		// are parked, their cells cleared and bocekvar recomputed. State 20 becomes 100, the value
		// drm1 state 8 waits for.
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
				bool bocekvarmi=false;
				for(int i=1;i<9;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						bocekvarmi=true;
					}
					if(jokercevresi[i]>0){
						jokerchs++;
					}
					
				}
				if(bocekvarmi){
					drmbocek=4;
				}
				else{
					drmbocek=20;
					}
				break;
			case 4:
				int bk=0;
				for(int i=1;i<=jokerchs;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						bk++;
						// One ball per pest neighbour, numbered from 1, all starting at the
						// completed flower.
						GameObject.Find("bocektop"+bk.ToString()).transform.position=dizihucrenokta[hc2];
						}
					}
				hizbocek=0f;
				drmbocek=40;
				break;
			case 40:hizbocek+=Time.deltaTime*1f;
				bk=0;
				int hc=0;
				int hy=1;
				for(int i=1;i<=jokerchs;i++){
					
					if(hucrebocek[jokercevresi[i]]==1){
						bk++;
						GameObject.Find("bocektop"+bk.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
						// hc and hy keep the first pest's cell and ball; its arrival is taken as
						// the arrival of all.
						if(hc==0){
							hc=jokercevresi[i];
							hy=bk;
						}
						}
					}
				if(GameObject.Find("bocektop"+hy).transform.position==dizihucrenokta[hc]){
					drmbocek=41;
					
					}
				break;
			case 41:for(int i=1;i<=jokerchs;i++){
						GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
					}
					hizbocek=1f;
					drmbocek=5;
				break;
			case 5:hizbocek-=Time.deltaTime*1.5f;
				for(int i=1;i<9;i++){
					// Shrinks the pest object listed for each neighbour, found by its object
					// number.
					if(hucrebocekisimleri[jokercevresi[i]]>0){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0f){
					drmbocek=6;
				}
				break;
			case 6:
				for(int i=1;i<9;i++){
					if(hucrebocekisimleri[jokercevresi[i]]>0){
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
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
			case 8:bocekvar=false;
				// Scans cells 1..hs to decide whether any pest remains.
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
						bocekvar=true;
						
					}
				}
				drmbocek=20;
				break;
			case 20:drmbocek=100;
				break;
			}		
	}

	/// <summary>
	/// Clears jokercevresi; needed before jokercevresinibul, which writes only the slots of the
	/// given cell.
	/// </summary>
	void jokercevresinisifirla(){
		for(int i=1;i<9;i++){
			jokercevresi[i]=0;
		}
	}

	/// <summary>
	/// Board adjacency: writes the 3 to 7 neighbours of cell s1 into jokercevresi from slot 1.
	/// Slots past the last are left as they were, so callers clear first; values outside 1..32
	/// write nothing.
	/// </summary>
	void jokercevresinibul(int s1){
		switch(s1){
		case 1:jokercevresi[1]=2;
			jokercevresi[2]=6;
			jokercevresi[3]=5;
			break;
		case 2:jokercevresi[1]=7;
			jokercevresi[2]=6;
			jokercevresi[3]=5;
			jokercevresi[4]=1;
				break;
		case 3:jokercevresi[1]=4;
			jokercevresi[2]=10;
			jokercevresi[3]=9;
			jokercevresi[4]=8;
			break;
		case 4:jokercevresi[1]=10;
			jokercevresi[2]=9;
			jokercevresi[3]=3;
			break;
		case 5:jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=6;
			jokercevresi[4]=11;
			break;
		case 6:jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=7;
			jokercevresi[4]=12;
			jokercevresi[5]=11;
			jokercevresi[6]=5;
			break;
		case 7:jokercevresi[1]=2;
			jokercevresi[2]=13;
			jokercevresi[3]=12;
			jokercevresi[4]=11;
			jokercevresi[5]=6;
			break;
		case 8:jokercevresi[1]=3;
			jokercevresi[2]=9;
			jokercevresi[3]=16;
			jokercevresi[4]=15;
			jokercevresi[5]=14;
			break;
		case 9:jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=10;
			jokercevresi[4]=16;
			jokercevresi[5]=15;
			jokercevresi[6]=8;
			break;
		case 10:jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=16;
			jokercevresi[4]=9;
			break;
		case 11:jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=7;
			jokercevresi[4]=12;
			jokercevresi[5]=18;
			jokercevresi[6]=17;
			break;
		case 12:jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=13;
			jokercevresi[4]=19;
			jokercevresi[5]=18;
			jokercevresi[6]=17;
			jokercevresi[7]=11;
			break;
		case 13:jokercevresi[1]=7;
			jokercevresi[2]=14;
			jokercevresi[3]=20;
			jokercevresi[4]=19;
			jokercevresi[5]=18;
			jokercevresi[6]=12;
			break;
		case 14:jokercevresi[1]=8;
			jokercevresi[2]=15;
			jokercevresi[3]=21;
			jokercevresi[4]=20;
			jokercevresi[5]=19;
			jokercevresi[6]=13;
			break;
		case 15:jokercevresi[1]=8;
			jokercevresi[2]=9;
			jokercevresi[3]=16;
			jokercevresi[4]=22;
			jokercevresi[5]=21;
			jokercevresi[6]=20;
			jokercevresi[7]=14;
			break;
		case 16:jokercevresi[1]=8;
			jokercevresi[2]=9;
			jokercevresi[3]=10;
			jokercevresi[4]=22;
			jokercevresi[5]=21;
			jokercevresi[6]=15;
			break;
		case 17:jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=18;
			jokercevresi[4]=25;
			jokercevresi[5]=24;
			jokercevresi[6]=23;
			break;
		case 18:jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=13;
			jokercevresi[4]=19;
			jokercevresi[5]=25;
			jokercevresi[6]=24;
			jokercevresi[7]=17;
			break;
		case 19:jokercevresi[1]=12;
			jokercevresi[2]=13;
			jokercevresi[3]=14;
			jokercevresi[4]=20;
			jokercevresi[5]=25;
			jokercevresi[6]=18;
			break;
		case 20:jokercevresi[1]=13;
			jokercevresi[2]=14;
			jokercevresi[3]=15;
			jokercevresi[4]=21;
			jokercevresi[5]=26;
			jokercevresi[6]=19;
			break;
		case 21:jokercevresi[1]=14;
			jokercevresi[2]=15;
			jokercevresi[3]=16;
			jokercevresi[4]=22;
			jokercevresi[5]=27;
			jokercevresi[6]=26;
			jokercevresi[7]=20;
			break;
		case 22:jokercevresi[1]=15;
			jokercevresi[2]=16;
			jokercevresi[3]=28;
			jokercevresi[4]=27;
			jokercevresi[5]=26;
			jokercevresi[6]=21;
			break;
		case 23:jokercevresi[1]=17;
			jokercevresi[2]=24;
			jokercevresi[3]=30;
			jokercevresi[4]=29;
			break;
		case 24:jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=25;
			jokercevresi[4]=30;
			jokercevresi[5]=29;
			jokercevresi[6]=23;
			break;
		case 25:jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=19;
			jokercevresi[4]=30;
			jokercevresi[5]=24;
			break;
		case 26:jokercevresi[1]=20;
			jokercevresi[2]=21;
			jokercevresi[3]=22;
			jokercevresi[4]=27;
			jokercevresi[5]=31;
			break;
		case 27:jokercevresi[1]=21;
			jokercevresi[2]=22;
			jokercevresi[3]=28;
			jokercevresi[4]=32;
			jokercevresi[5]=31;
			jokercevresi[6]=26;
			break;
		case 28:jokercevresi[1]=22;
			jokercevresi[2]=32;
			jokercevresi[3]=31;
			jokercevresi[4]=27;
			break;
		case 29:jokercevresi[1]=23;
			jokercevresi[2]=24;
			jokercevresi[3]=30;
			break;
		case 30:jokercevresi[1]=23;
			jokercevresi[2]=24;
			jokercevresi[3]=25;
			jokercevresi[4]=29;
			break;
		case 31:jokercevresi[1]=26;
			jokercevresi[2]=27;
			jokercevresi[3]=28;
			jokercevresi[4]=32;
			break;
		case 32:jokercevresi[1]=27;
			jokercevresi[2]=28;
			jokercevresi[3]=31;
			break;
	}
	}	
	/// <summary>
	/// Same neighbour lists as jokercevresinibul, written to jokercevresi2a.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch(s1){
		case 1:jokercevresi2a[1]=2;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=5;
			break;
		case 2:jokercevresi2a[1]=7;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=5;
			jokercevresi2a[4]=1;
				break;
		case 3:jokercevresi2a[1]=4;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=9;
			jokercevresi2a[4]=8;
			break;
		case 4:jokercevresi2a[1]=10;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=3;
			break;
		case 5:jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=6;
			jokercevresi2a[4]=11;
			break;
		case 6:jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=11;
			jokercevresi2a[6]=5;
			break;
		case 7:jokercevresi2a[1]=2;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=6;
			break;
		case 8:jokercevresi2a[1]=3;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=15;
			jokercevresi2a[5]=14;
			break;
		case 9:jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=16;
			jokercevresi2a[5]=15;
			jokercevresi2a[6]=8;
			break;
		case 10:jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=9;
			break;
		case 11:jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=18;
			jokercevresi2a[6]=17;
			break;
		case 12:jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=18;
			jokercevresi2a[6]=17;
			jokercevresi2a[7]=11;
			break;
		case 13:jokercevresi2a[1]=7;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=18;
			jokercevresi2a[6]=12;
			break;
		case 14:jokercevresi2a[1]=8;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=21;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=19;
			jokercevresi2a[6]=13;
			break;
		case 15:jokercevresi2a[1]=8;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=22;
			jokercevresi2a[5]=21;
			jokercevresi2a[6]=20;
			jokercevresi2a[7]=14;
			break;
		case 16:jokercevresi2a[1]=8;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=22;
			jokercevresi2a[5]=21;
			jokercevresi2a[6]=15;
			break;
		case 17:jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=18;
			jokercevresi2a[4]=25;
			jokercevresi2a[5]=24;
			jokercevresi2a[6]=23;
			break;
		case 18:jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=25;
			jokercevresi2a[6]=24;
			jokercevresi2a[7]=17;
			break;
		case 19:jokercevresi2a[1]=12;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=14;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=25;
			jokercevresi2a[6]=18;
			break;
		case 20:jokercevresi2a[1]=13;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=15;
			jokercevresi2a[4]=21;
			jokercevresi2a[5]=26;
			jokercevresi2a[6]=19;
			break;
		case 21:jokercevresi2a[1]=14;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=22;
			jokercevresi2a[5]=27;
			jokercevresi2a[6]=26;
			jokercevresi2a[7]=20;
			break;
		case 22:jokercevresi2a[1]=15;
			jokercevresi2a[2]=16;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=27;
			jokercevresi2a[5]=26;
			jokercevresi2a[6]=21;
			break;
		case 23:jokercevresi2a[1]=17;
			jokercevresi2a[2]=24;
			jokercevresi2a[3]=30;
			jokercevresi2a[4]=29;
			break;
		case 24:jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=30;
			jokercevresi2a[5]=29;
			jokercevresi2a[6]=23;
			break;
		case 25:jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=19;
			jokercevresi2a[4]=30;
			jokercevresi2a[5]=24;
			break;
		case 26:jokercevresi2a[1]=20;
			jokercevresi2a[2]=21;
			jokercevresi2a[3]=22;
			jokercevresi2a[4]=27;
			jokercevresi2a[5]=31;
			break;
		case 27:jokercevresi2a[1]=21;
			jokercevresi2a[2]=22;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=32;
			jokercevresi2a[5]=31;
			jokercevresi2a[6]=26;
			break;
		case 28:jokercevresi2a[1]=22;
			jokercevresi2a[2]=32;
			jokercevresi2a[3]=31;
			jokercevresi2a[4]=27;
			break;
		case 29:jokercevresi2a[1]=23;
			jokercevresi2a[2]=24;
			jokercevresi2a[3]=30;
			break;
		case 30:jokercevresi2a[1]=23;
			jokercevresi2a[2]=24;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=29;
			break;
		case 31:jokercevresi2a[1]=26;
			jokercevresi2a[2]=27;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=32;
			break;
		case 32:jokercevresi2a[1]=27;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=31;
			break;
	}
	}	


	/// <summary>
	/// True when hc2 holds a completed flower (31..49).
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool donecek=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			donecek=true;
			}
		return(donecek);
		}
	/// <summary>
	/// Merges hc1 into hc2: hc1's object is parked and its code cleared, hc2 gains one level (+10)
	/// and the material for it. Example: 13 becomes 23 and takes mat[3+12] = mat[15]; codes of 40
	/// or more keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000f,1000f,1000f);		
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
			}
		else if(hucrekod[hc2]<30){
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
			}
		else if(hucrekod[hc2]<40){
			GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
			}
		}
	/// <summary>
	/// Judges a move onto an occupied cell: 2 when both are jokers, 1 when either is a joker or the
	/// codes are equal (merge), 0 otherwise (bounce). With a joker only at hc2, hc1's code is
	/// copied into hc2 and their objects swapped, so the merge keeps the moving flower and uses up
	/// the joker.
	/// </summary>
	int hamleyikontrolet(){
		int donecek=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			donecek=2;
			}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int r=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=r;
				}
			donecek=1;
			}
		else if(hucrekod[hc1]==hucrekod[hc2]){
			donecek=1;
			}
		return(donecek);
	}
	/// <summary>
	/// Matches completed joker neighbours against open hedef2 cells of the required kind. Empty
	/// slots on both lists are cell 0, but hucrekod[0] is 0 and each required kind set in
	/// ciceklerinilkhali is at least 1, so cell 0 never matches.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool donecek=false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					donecek=true;
					}
				}
			}
		return(donecek);
		}
	/// <summary>
	/// Packs the completed neighbours of the current joker into jokercevresitamamlanancicek and
	/// their slot positions into dizijokertcy; tamamlananciceksayisi is only written when one is
	/// found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		//tüm çevreyi kontrol ediyor

		bool donecek=false;
		// This local sayac shadows the frame-counter field.
		int sayac=1;
		for(int j=1;j<9;j++){
			jokercevresitamamlanancicek[j]=0;
			}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				donecek=true;
				jokercevresitamamlanancicek[sayac]=jokercevresi[i];
				tamamlananciceksayisi=sayac;
				sayac++;
				}
			}
		if(donecek){
			for(int i=1;i<=tamamlananciceksayisi;i++){
				// Slot by kind: a neighbour with code 33 flies to dizitcy[3].
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
				}
			}
		return(donecek);
		}
	
	/// <summary>
	/// Removes completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				hucrekod[jokercevresi[i]]=0;
				}
			}		
		}
	/// <summary>
	/// Counts each completed neighbour toward its kind (kind 1 when hedefyeriaynimi), empties its
	/// cell and flashes the matching slot particles.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool efek1=false,efek2=false,efek3=false,efek4=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				if(hedefyeriaynimi){
					efek1=true;
					hedeftcs[1]++;
					}
				else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1){
						efek1=true;
						}
					if(hucrekod[jokercevresi[i]]%10==2){
						efek2=true;
						}
					if(hucrekod[jokercevresi[i]]%10==3){
						efek3=true;
						}
					if(hucrekod[jokercevresi[i]]%10==4){
						efek4=true;
						}
					}
				hucrekod[jokercevresi[i]]=0;
				}
			}
		efekpuantablosunda(efek1,efek2,efek3,efek4);		
	}
	/// <summary>
	/// Moves the three goal particles onto slots 1..3, plays the flagged ones and refreshes the
	/// required/collected texts.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
			}
		if(efek2){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3){
			
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();	
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();	
	}
	/// <summary>
	/// Moves queued jokers toward the front of jokercevjoker, counts them, and appends each joker
	/// (code 100) among the current neighbours after them. Returns true only when this call finds a
	/// neighbour joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool donecek=false;
			// This local sayac shadows the frame-counter field.
			int sayac=0;
			for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0){
					sayac++;
					jokercevjoker[sayac]=jokercevjoker[i];
				}
			}
			sayac=0;
			for(int i=1;i<15;i++){
				if(jokercevjoker[i]>0){
					sayac++;
				}
			}

			for(int i=1;i<9;i++){
				if(hucrekod[jokercevresi[i]]==100){
					sayac++;
					jokercevjoker[sayac]=jokercevresi[i];
					donecek=true;
					}
				}
		return(donecek);
	}
	/// <summary>
	/// Moves the completed flowers toward their slots (all to slot 1 when hedefyeriaynimi) while
	/// shrinking 7 per second. Each step lerps from the current position with a rising t; the state
	/// advances when the first flower lands, once t reaches 1 (about 0.14 s).
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false){
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);				
				}
			else{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);	
			}
		}
		if(hedefyeriaynimi==false){
			if(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){
				drm++;
				}
			}
		else{
			if(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
				drm++;
				}
			}
		}	
	/// <summary>
	/// Resets scale and progress and moves flower i by -i in z, so stacked flowers sit at different
	/// depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
		hiz=0f;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f,0f,(float)(-i));

			}		
		}	
	/// <summary>
	/// Grows the completed flowers at 11 per second; from 1.3 past 6 takes about 0.43 s.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk+=Time.deltaTime*11f;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}			
		}
	/// <summary>
	/// Shrinks at 9 per second and parks each flower once the scale is 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk-=Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk <=0){
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000f,1000f,1000f);
				}
			}		
		}
	/// <summary>
	/// Moves one effect object per neighbour from s1 toward it with t rising 1 per second; when
	/// effect 1 arrives all are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
			hiz+=Time.deltaTime;
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
			}
			if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
				for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
					}
				drm++;
				}
			
	}
	/// <summary>
	/// Prepares a joker blast at s1: finds and counts its neighbours, puts effects 1..jokerchs on
	/// s1, hides the joker flowers (both hc1 and hc2 when s2, else s1's) and plays the blast
	/// particle.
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
			GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
			}
		// Effects past the neighbour count are parked, so none stays from a larger earlier blast.
		for(int j=jokerchs+1;j<=8;j++){
			GameObject.Find("jokerefek"+j.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			}
		if(s2){
			GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position=new Vector3(1000f,1000f,1000f);
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
			}
		else{
			GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position=new Vector3(1000f,1000f,1000f);
			}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
			
		}
	/// <summary>
	/// Raises each neighbour holding a flower (code 1..49) by one level; empty cells and jokers are
	/// skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
				}
			}
		}
	/// <summary>
	/// Adds one level and sets the material as in cicegibirlestir: 12 becomes 22 with mat[14];
	/// codes of 40 or more keep their material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
			}
		else if(hucrekod[s1]<30){
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
			}
		else if(hucrekod[s1]<40){
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];
			}
	}
	/// <summary>
	/// Spawns one flower in a random empty cell of the current section: section 0 uses every cell,
	/// 1 cells 23..32, 2 cells 17..22, 3 cells 1..16. With pests, pest cells are excluded. Nothing
	/// spawns unless at least two candidates exist.
	/// </summary>
	void boshucreyeyenicicekata(){
		int k=0;
		int hn=0,hk=0;
		if(bolum==0){
			hn=1;
			hk=hs;
			}
		if(bolum==1){
			hn=23;
			hk=32;
			}
		if(bolum==2){
			hn=17;
			hk=22;
			}
		if(bolum==3){
			hn=1;
			hk=16;
			}
		for(int i=0;i<=hs;i++){
			boshucrelerisec[i]=0;
			}
		for(int i=hn;i<=hk;i++){
			if(bocekvar==false){
				if(hucrekod[i]==0){
					k++;
					boshucrelerisec[k]=i;
					}
				}
			else{
				if(hucrekod[i]==0 && hucrebocek[i]==0){
					k++;
					boshucrelerisec[k]=i;
				}
			}
		}
		if(k>1){
			// Picks one candidate, then a colour 1..renksayisi. Half the draws (yrs 2) raise
			// jokersirasi, and each fourth raise turns the spawn into a joker: jokersirasi going
			// 3→4 gives 4 % 4 == 0.
			k=UnityEngine.Random.Range(1,k+1);
			k=boshucrelerisec[k];
			hucrekod[k]=UnityEngine.Random.Range(1,renksayisi+1);

			int yrs=UnityEngine.Random.Range(1,3);
			switch(yrs){
			case 1:break;
			case 2:jokersirasi=jokersirasi+1;
				if(jokersirasi%4==0){
					hucrekod[k]=100;
				}
				break;
			}
			if(hucrekod[k]==100){
				GameObject.Find("c" + hucrecicekisimleri[k]).GetComponent<Renderer>().material = mat[0];
				}
			else{
				GameObject.Find("c" + hucrecicekisimleri[k]).GetComponent<Renderer>().material=mat[hucrekod[k]];
				}
			GameObject.Find("c" + hucrecicekisimleri[k]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			// Particle tint by colour code; jokers (100) keep their previous tint.
			switch(hucrekod[k]){
				case 1:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
					break;
				case 2:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
					break;
				case 3:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
					break;
				case 4:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
					break;
				case 5:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
					break;
				case 6:GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
					break;
			}
			
			// The cell's own parked object is reused and placed at the cell.
			GameObject.Find("c" + hucrecicekisimleri[k].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c" + hucrecicekisimleri[k].ToString()).transform.position=dizihucrenokta[k];
			
		}
	}
	/// <summary>
	/// Moves the flower from hc1 into the empty hc2: code and object number go to hc2, and hc1
	/// takes hc2's parked object and code 0.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int s1;
		s1=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=s1;
	}
	/// <summary>
	/// Moves the swiped flower from hc1 to hc2 with t rising 11 per second (about 0.09 s), then
	/// advances drm.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm++;
			}
		}
	/// <summary>
	/// Reverse flight for a bounced move, from hc2 back to hc1.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm++;
			}
		}
	/// <summary>
	/// Tints the cell's particles by colour (code % 10) and plays them only for base and level-2
	/// flowers (code below 20).
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
			case 1:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
				break;
			case 2:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
				break;
			case 3:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
				break;
			case 4:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
				break;
			case 5:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
				break;
			case 6:GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
				break;
		}
		if(hucrekod[s1]<20){
			GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Turns the swipe into cells: hc1 is the cell whose object name equals hareketlicicek, hc2 the
	/// neighbour in direction myonu, or 0 at the board edge. Example: from cell 12, directions 1..4
	/// give 7, 18, 13 and 11; from cell 2, direction 3 gives 0. hc1 is only written on a match, hc2
	/// only for directions 1..4, and myonu is cleared at the end.
	/// </summary>
	void hareketlicicekneredennereye(){
	for(int i=1;i<=hs;i++){
		if(hareketlicicek == "c" + hucrecicekisimleri[i].ToString()){
			hc1=i;
			}
		}
	switch(hc1){
	case 1:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=5;
			break;
		case 3:hc2=2;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 2:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=6;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=1;
			break;
		}
		break;
	case 3:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=9;
			break;
		case 3:hc2=4;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 4:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=10;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=3;
			break;
		}
		break;
	case 5:switch(myonu){
		case 1:hc2=1;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=6;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 6:switch(myonu){
		case 1:hc2=2;
			break;
		case 2:hc2=11;
			break;
		case 3:hc2=7;
			break;
		case 4:hc2=5;
			break;
		}
		break;
	case 7:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=12;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=6;
			break;
		}
		break;
	case 8:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=15;
			break;
		case 3:hc2=9;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 9:switch(myonu){
		case 1:hc2=3;
			break;
		case 2:hc2=16;
			break;
		case 3:hc2=10;
			break;
		case 4:hc2=8;
			break;
		}
		break;
	case 10:switch(myonu){
		case 1:hc2=4;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=9;
			break;
		}
		break;
	case 11:switch(myonu){
		case 1:hc2=6;
			break;
		case 2:hc2=17;
			break;
		case 3:hc2=12;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 12:switch(myonu){
		case 1:hc2=7;
			break;
		case 2:hc2=18;
			break;
		case 3:hc2=13;
			break;
		case 4:hc2=11;
			break;
		}
		break;
	case 13:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=19;
			break;
		case 3:hc2=14;
			break;
		case 4:hc2=12;
			break;
		}
		break;
	case 14:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=20;
			break;
		case 3:hc2=15;
			break;
		case 4:hc2=13;
			break;
		}
		break;
	case 15:switch(myonu){
		case 1:hc2=8;
			break;
		case 2:hc2=21;
			break;
		case 3:hc2=16;
			break;
		case 4:hc2=14;
			break;
		}
		break;
	case 16:switch(myonu){
		case 1:hc2=9;
			break;
		case 2:hc2=22;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=15;
			break;
		}
		break;
	case 17:switch(myonu){
		case 1:hc2=11;
			break;
		case 2:hc2=24;
			break;
		case 3:hc2=18;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 18:switch(myonu){
		case 1:hc2=12;
			break;
		case 2:hc2=25;
			break;
		case 3:hc2=19;
			break;
		case 4:hc2=17;
			break;
		}
		break;
	case 19:switch(myonu){
		case 1:hc2=13;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=20;
			break;
		case 4:hc2=18;
			break;
		}
		break;
	case 20:switch(myonu){
		case 1:hc2=14;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=21;
			break;
		case 4:hc2=19;
			break;
		}
		break;
	case 21:switch(myonu){
		case 1:hc2=15;
			break;
		case 2:hc2=26;
			break;
		case 3:hc2=22;
			break;
		case 4:hc2=20;
			break;
		}
		break;
	case 22:switch(myonu){
		case 1:hc2=16;
			break;
		case 2:hc2=27;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=21;
			break;
		}
		break;
	case 23:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=29;
			break;
		case 3:hc2=24;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 24:switch(myonu){
		case 1:hc2=17;
			break;
		case 2:hc2=30;
			break;
		case 3:hc2=25;
			break;
		case 4:hc2=23;
			break;
		}
		break;
	case 25:switch(myonu){
		case 1:hc2=18;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=24;
			break;
		}
		break;
	case 26:switch(myonu){
		case 1:hc2=21;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=27;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 27:switch(myonu){
		case 1:hc2=22;
			break;
		case 2:hc2=31;
			break;
		case 3:hc2=28;
			break;
		case 4:hc2=26;
			break;
		}
		break;
	case 28:switch(myonu){
		case 1:hc2=0;
			break;
		case 2:hc2=32;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=27;
			break;
		}
		break;
	case 29:switch(myonu){
		case 1:hc2=23;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=30;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 30:switch(myonu){
		case 1:hc2=24;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=29;
			break;
		}
		break;
	case 31:switch(myonu){
		case 1:hc2=27;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=32;
			break;
		case 4:hc2=0;
			break;
		}
		break;
	case 32:switch(myonu){
		case 1:hc2=28;
			break;
		case 2:hc2=0;
			break;
		case 3:hc2=0;
			break;
		case 4:hc2=31;
			break;
		}
		break;
	}
	myonu=0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs. When the count drops from the maximum, canzaman is set to
	/// now, starting the regeneration timer. Example: max 5, 5 lives → 4 and the timer starts; 0
	/// lives → -1, nothing is saved and it returns false. On success the board is rebuilt and the
	/// HUD shown.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool donecek=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can ==PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();

			oyununoynanmasiniayarla();
		}
		else{
			donecek=false;
		}
		return(donecek);
	}
	/// <summary>
	/// Resets the retry, extra-move and ad components and shows the HUD with the move count and
	/// required/collected texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level54kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level54kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level54kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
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
	/// Parks the three goal particles; the Stop/Play calls end with all three stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000,1000,1000);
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
	/// Builds a fresh board: 33 moves, goals 4/4/3/4 with nothing collected, section 0, goal mode
	/// 1, joker counter and pest level reset, all sub-machines idle. Each cell gets a random colour
	/// 1..renksayisi, fixed cells become jokers, and each cell gets its material and is shown, so
	/// the board starts with no empty cell.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=33;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs[1]=4;
		hedefcs[2]=4;
		hedefcs[3]=3;
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		hedef2[1]=1;hedef2[2]=8;hedef2[3]=11;hedef2[4]=14;hedef2[5]=27;hedef2[6]=30;
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;hedef2kontrol[5]=0;hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=3;hedef2kontrol1[4]=3;hedef2kontrol1[5]=1;hedef2kontrol1[6]=1;hedef2kontrol1[7]=3;hedef2kontrol1[8]=2;
		if(hangihedef==2){
			for(int i=1;i<=hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,-1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0f,0f,0.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		
		for(int i=1;i<=hs;i++){
			GameObject.Find("c" + i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++){
			GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c" + i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			hucrekod[i]=0;
			// Cell i starts with object c-i.
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
			}
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++){
			hucrekod[i]=UnityEngine.Random.Range(1, renksayisi+1);
			}
		if(bocekvar){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;
				}
			hucrebocek[6]=1;hucrebocek[13]=1;hucrebocek[18]=1;hucrebocek[25]=1;hucrebocek[30]=1;hucrebocek[37]=1;
			int s=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					s++;
					hucrebocekisimleri[i]=s;
					}
				}

			}
		// These cells start as jokers, replacing their random colours.
		hucrekod[1]=100;hucrekod[2]=100;hucrekod[3]=100;hucrekod[4]=100;hucrekod[5]=100;
		hucrekod[10]=100;hucrekod[14]=100;hucrekod[15]=100;
		hucrekod[18]=100;hucrekod[19]=100;hucrekod[23]=100;
		hucrekod[28]=100;hucrekod[29]=100;hucrekod[30]=100;hucrekod[31]=100;hucrekod[32]=100;


		// Material as in cicegibirlestir; at setup codes are only 1..renksayisi or 100.
		for(int i=1;i<=hs;i++){
			if(hucrekod[i]==100){
				GameObject.Find("c" + i).GetComponent<Renderer>().material=mat[0];
			}
			else if(hucrekod[i]>20){
				GameObject.Find("c" + i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
				} 
			else if(hucrekod[i]>10){
				GameObject.Find("c" + i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
				} 		
			else{
				GameObject.Find("c" + i).GetComponent<Renderer>().material=mat[hucrekod[i]];
				}
			if(hucrekod[i]>0 && hucrekod[i]!=9){
				GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled=true;
			
				GameObject.Find("c" + i.ToString()).transform.position=dizihucrenokta[i];
			}
		}
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek" + i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int say=1;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+say.ToString()).transform.position=dizihucrenokta[i];
				say++;
				}
		}
		
		// Flight start points for the hedef2 icons; slots 7 and 8 take cell 0's entry.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
	efekleri1000gotur();
		
		}
}
