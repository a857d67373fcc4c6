/*
 * Runs one level of a board puzzle on 42 cells as frame-stepped state machines inside one
 * MonoBehaviour. Update moves the main state drm forward at most one step per frame. It then steps
 * three side machines: one removes bugs, one fires bug projectiles and one animates target cells,
 * and several main states wait for these to return to 0. All board data sits in parallel
 * cell-indexed arrays that nearly every method reads and writes: cell codes, the scene object
 * shown in each cell, and bug flags. A move starts when the public myonu and hareketlicicek are
 * written from outside, and lives persist in PlayerPrefs with a time-based refill.
 */
using UnityEngine;
using System.Collections.Generic;

public class level39kodgame : MonoBehaviour {
	/// <summary>
	/// Positions of collection slots 1 to 4, copied from the htc1..htc4 objects. A completed flower
	/// with code c flies to dizitcy[c % 10], so index 0 is left unused.
	/// </summary>
	private Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera waypoints. Entries 1→2→3 are the intro pan in kamerayihareketettir, and 3→4 and 4→5
	/// are the section pans. Entry 0 is where state 2 puts the camera when play starts without the
	/// intro.
	/// </summary>
	private Vector3[] dizicamera=new Vector3[7];
	private Vector3 kameranokta;
	/// <summary>
	/// True while any cell carries a bug. It is recomputed from hucrebocek after every removal and
	/// decides two things: whether state 41 runs the bug step, and whether new flowers avoid bug
	/// cells.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the bug check that runs alongside tamamlanancicekyerinegit. It reaches 100 to
	/// tell that method's state 8 it has finished.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Sub-state of the machine that shrinks and removes bugs standing next to a fired joker. 0
	/// means idle, and states 3040, 3230, 315 and 330 wait for it to return to 0.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Sub-state of the projectile sequence from completed flowers to neighbouring bugs, which uses
	/// the pairs in bocektopnereden and bocektopnereye; 0 means idle.
	/// </summary>
	private int drmbocek2;
	private float h2buyukluk;
	private float h2hiz;
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Board section in play. It picks the cell range that receives new flowers in
	/// boshucreyeyenicicekata and the branch taken in state 19. ciceklerinilkhali resets it to 0,
	/// and states 500 and 502 advance it.
	/// </summary>
	private int bolum;
	
	/// <summary>
	/// Indexes 1 to 4 hold the count asked for per colour slot (hedefcs) and the count collected
	/// (hedeftcs). The level is won once slots 1 and 2 both reach their targets.
	/// </summary>
	private int[] hedefcs=new int[5];
	private int[] hedeftcs=new int[5];
	
	/// <summary>
	/// Counts the spawns that pass the one-in-two joker roll, and every fourth of them becomes a
	/// joker. With counts 1, 2, 3, 4, only the fourth spawn gets code 100.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// How many completed flowers jokerincevresindetamamlanancicekvarmi found around the current
	/// joker. Loops over jokercevresitamamlanancicek and dizijokertcy stop at this count.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Number of filled entries at the front of jokercevresi, between 3 and 8 for a board cell. It
	/// is recounted after each neighbour lookup.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state of Update. No case handles 0 or 52, so leaving either of them needs a write to
	/// this public field from outside.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower goes to slot 1 and counts toward hedeftcs[1] whatever its
	/// colour. ciceklerinilkhali sets it false.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before handing over to state
	/// 17.
	/// </summary>
	private int drm1;
	/// <summary>
	/// State of the target-cell animation; 0 is idle. States 19, 309 and 330 hold the main machine
	/// until it returns to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Second kind of target. hedef2[k] is a board cell and hedef2kontrol1[k] the colour (code %
	/// 10) that must complete there. hedef2kontrol[k] is 0 while open, 2 while its animation is
	/// pending and 1 once done.
	/// </summary>
	private int[] hedef2=new int[9];
	private int[] hedef2kontrol=new int[9];
	private int[] hedef2kontrol1=new int[9];
	private Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Resting scale of a flower object. Shrink and grow animations start from it, and it is
	/// restored whenever an object is parked.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Phase of the intro camera pan in kamerayihareketettir: 1 pans, 2 holds, and 3 pans on and
	/// then advances drm.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Number of board cells. Arrays sized 43 index cells 1 to 42 directly. The neighbour tables
	/// show six rows of seven, with cell 1 at one corner and cell 42 at the opposite one.
	/// </summary>
	private int hs=42;
	private int hedef2sayi=8;
	/// <summary>
	/// Moves left. State 43 takes one per finished move and shows the count in hamletext, and a
	/// successful win check also takes one.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// This class sets it in state 5 and clears it in state 6 once a direction arrives, so it marks
	/// the time spent waiting for a move.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction written from outside. hareketlicicekneredennereye reads 1 as the cell seven
	/// lower, 2 as seven higher, 3 as the next cell and 4 as the previous one, then resets it to 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Scene name of the flower being moved, in the form "c" plus its object number.
	/// hareketlicicekneredennereye finds its cell by matching this against hucrecicekisimleri.
	/// </summary>
	public string hareketlicicek;
	private int can;
	private float buyukluk;
	private int tckodu;
	/// <summary>
	/// Kind of target in play: 1 counts colours in the slots only, and 2 also tracks the hedef2
	/// cells.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Bug colour level, used as the matbocek index 1 to 5. It rises in state 400 on each bug step
	/// where no bug was removed. At 5 a bug moves and eats a flower, after which the level drops
	/// back to 1.
	/// </summary>
	private int bocekseviye;
	/// <summary>
	/// Centre of each cell, read from objects c1..c42 in Awake before those objects are parked. All
	/// slides lerp between these points.
	/// </summary>
	private Vector3[] dizihucrenokta=new Vector3[43];
	/// <summary>
	/// Number of the c-object shown in each cell. It starts as the identity and only ever changes
	/// by swapping two entries. It therefore stays a permutation, and each object belongs to
	/// exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri=new int[43];
	/// <summary>
	/// Cell code: 0 is empty, 1 to renksayisi is a fresh colour, and 100 is a joker. Each merge
	/// adds 10, and codes 31 to 49 count as completed; for example, colour 2 goes 2, 12, 22, 32.
	/// </summary>
	private int[] hucrekod=new int[43];
	/// <summary>
	/// Bug flag per cell, where 1 means a bug. In hucrebocekisimleri the same cell holds the number
	/// N of the bocekN object standing there.
	/// </summary>
	private int[] hucrebocek=new int[43];
	private int[] hucrebocekisimleri=new int[43];
	/// <summary>
	/// Scratch list, filled from index 1, of the cells that may receive a new flower.
	/// </summary>
	private int[] boshucrelerisec=new int[43];
	/// <summary>
	/// Queue of joker cells waiting to fire after a joker merge, kept in slots 1 to 15 with 0 for
	/// an empty slot.
	/// </summary>
	private int[] jokercevjoker=new int[43];
	/// <summary>
	/// Flower materials. Entry 0 is the joker; for colour c, entries c, c+6, c+12 and c+18 are used
	/// after zero, one, two and three merges.
	/// </summary>
	private Material[] mat=new Material[25];
	private Material[] matbocek=new Material[6];
	/// <summary>
	/// Destination slot position for each completed flower around a joker, parallel to
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbour cells of the cell last looked up, filled from index 1 with zeros after the last
	/// neighbour.
	/// </summary>
	private int[] jokercevresi=new int[9];
	private int[] jokercevresitamamlanancicek=new int[9];
	private Material matx;
	private int renksayisi;
	private int hc1;
	private int hc2;
	private float hiz;
	private int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Start point of each hedef2 marker flight: the target cell's centre moved 10 units toward
	/// negative z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta=new Vector3[10];
	private int sayac;
	/// <summary>
	/// Up to 16 pairs, each made of a completed flower's cell and a neighbouring bug's cell, with
	/// one projectile per pair.
	/// </summary>
	private int[] bocektopnereden=new int[17];
	private int[] bocektopnereye=new int[17];
	private int[] jokercevresi2a=new int[9];
	private int sayac1;
	/// <summary>
	/// True from a level start until the first out-of-moves window. While true, that window offers
	/// the extra-move button.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	private double fark1;
	private int sure;
	private int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their slots and are counted. When false, they are
	/// removed where they stand and tamamlanancicekyerinegit skips the counting step.
	/// </summary>
	private bool hedef1yerinegotur;
	private int boceksayisi;
	/// <summary>
	/// A bug's move in states 402 to 406 goes from bocekhucre1 to bocekhucre2.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	/// <summary>
	/// Maps the stored language choice to a case in hamlesifirlandipenceresi. It is built once on
	/// first use and shared by every instance.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;
	/// <summary>
	/// Gathers scene references before any Start runs: target positions, camera waypoints,
	/// materials and cell centres. It then hides the board objects and the score UI until a level
	/// starts.
	/// </summary>
	void Awake () {
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		hedef2cicekyerleri [1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10.0f);
		dizicamera[1]=new Vector3(0.3f,-11.0f,-10.0f);
		dizicamera[2]=new Vector3(0.3f,15f,-10.0f);
		dizicamera[3]=new Vector3(0.3f,-5f,-10.0f);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10.0f);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10.0f);
		dizicamera[6]=new Vector3(0.3f,15f,-10.0f);
		// Parks the camera away from the board; state 2 or the intro pan moves it back.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);
		hamlezamani=false;
		renksayisi = 2;
		hiz=0;
		sayac=0;
		drmh2=0;
		mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;//joker
		mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
		
		mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
		
		mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;

		mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
		
		matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		
		tamamlananciceklerinyerleri ();
		// Each cell centre is read before its object is moved away, so dizihucrenokta keeps the
		// layout built in the scene. Swapping the two lines would store (1000,1000,1000) for every
		// cell.
		for (int k=1; k<=hs; k++) {
						dizihucrenokta [k] = GameObject.Find ("c" + k).transform.position;
			GameObject.Find ("c" + k).transform.position = new Vector3(1000,1000,1000);
				}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Copies the slot positions from htc1..htc4 into dizitcy. It is called again in state 4 and
	/// after each section pan, so the slots follow those objects' current place.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
		dizitcy [3] = GameObject.Find ("htc3").transform.position;
		dizitcy [4] = GameObject.Find ("htc4").transform.position;
	}
	/// <summary>
	/// Start runs after every Awake in the scene, so the lookups made there have already happened
	/// when materyaller is destroyed.
	/// </summary>
	void Start () {
		Destroy (GameObject.Find ("materyaller"));
	}

	/// <summary>
	/// Drives the intro pan. Vector3.Lerp clamps its factor at 1, so each equality test turns true
	/// once hiz reaches 1. The first pan takes about two seconds at deltaTime/2, the hold lasts
	/// eleven frames, and the second pan takes about half a second, after which drm goes from 3 to
	/// 4.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;
				ky=2;
				hiz=0;
			}
			break;
		case 2:
			sayac+=1;
			if(sayac>10){
				ky=3;
				hiz=0;
			}
			break;
		case 3:
			hiz+=Time.deltaTime*2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				drm+=1;
			}
			break;
		}
	}
	/// <summary>
	/// Runs one step of the main machine per frame, then one step each of drmbocek1, drmbocek2 and
	/// drmh2 in the same frame. They advance in lock step with the main states that wait for them
	/// to reach 0.
	/// </summary>
	void Update () {
		switch (drm) {
		case 1:
			// State 1 spends a life, and the board and UI reset happens inside
			// cansayisinibirAzalt. With no life left, the game goes to the waiting screen at 200.
			if(cansayisinibirAzalt ()==true){
				drm=2;
			} else {
				drm=200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			// ciceklerinilkhali has just set bolum to 0, so after a life is spent the camera jumps
			// to dizicamera[0] and play opens at state 4.
			if(bolum==1){
				hiz = 0;
				ky = 1;
				drm = 3;
			}else {
				drm=4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Clears the states of the extra-move, retry and ad components before the first move.
			GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level39kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			// myonu is written from outside. Closing hamlezamani first keeps a second direction
			// from being taken while this move is resolved.
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			hareketlicicekneredennereye();
			// An hc2 of 0 means the move leaves the board or the table refuses it. The move is
			// dropped without spending anything, and input reopens.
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
			// The target cell's object is moved one unit along z for the length of the slide;
			// state 10 moves it back by the same amount.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// After the slide, a bug in the target sends the flower back and an empty target takes
			// the flower. Anything else is tried as a merge.
			if(hucrebocek[hc2]==1){
				drm=35;
			}else if(hucrekod[hc2]==0){
				drm=40;
			}
			else{
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet is called twice, and its first call may already have swapped a
			// joker target with the moving flower. Both calls still agree: after that swap the two
			// cells hold the same code, so the second call returns 1, and for different colours
			// both calls return 0.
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
			// The merged code falls in 31..49 once a colour has merged three times; for example,
			// 22 plus 10 gives 32. That flower then leaves the board through state 17.
			if((hucrekod[hc2]>30)&&(hucrekod[hc2]<50)){
				drm=17;
				drm1 =1;
			}else{
				drm=41;
			}
			break;
		case 17:
			// With the hedef2 kind of target, a completed flower standing on its matching target
			// cell also starts the drmh2 animation.
			if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
				}
				drm=18;
			} else {
				drm=18;
			}
			break;
		case 18:
			// tamamlanancicekyerinegit runs every frame and itself sets drm to 19 once the flower
			// removal and the bug check are both done.
			tamamlanancicekyerinegit();
			break;
		case 19:
			
			// Section step after a clearing. When hedef2 is in play, the machine stays here until
			// drmh2 returns to 0. Sections 1 and 2 check whether their bugs are gone and pan to
			// the next section; the others go on toward the win check.
			switch (bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){
						drm=24;
					}
				}
				else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){
						drm=500;
					}
				}
				else{
					drm=500;
				}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){
						drm=502;
					}
				}
				else{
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
			// Section 1 counts as cleared once none of its four listed cells holds a bug. hiz is
			// zeroed for the pan in 501.
			if(bolum1kontrolet ()==true){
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
			if(bolum2kontrolet ()==true){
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
			drm=24;
			break;
		// States 505 to 507 change nothing, so the machine rests in them until drm is written from
		// outside.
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
			// hedeftamamlandimikontrolet also spends one move when it reports a win, and it
			// updates hamletext.
			if(hedeftamamlandimikontrolet()==true){
				drm=25;
				sayac=0;
			}else{
				drm=41;
			}
			break;
		case 25:
			// Waits 91 frames, sayac running from 1 to 91, before moving on to 26.
			sayac+=1;
			if(sayac>90){
				drm+=1;
			}
			break;
		case 26:
			// Setting drm to 0 stops the main machine, since no case handles 0.
			hedeftamamlandi();
			drm=0;
			break;
		case 35:
			// A refused move: the flower slides back from hc2 to hc1 in state 36, and state 37
			// reopens input without spending a move.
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
			// Moving into an empty cell swaps the data of the two cells; the objects are already
			// in place after the slide.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// With bugs on the board, state 400 runs the bug step before a new flower spawns.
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
			// Each finished move costs one. At 0, the out-of-moves window opens after a pause.
			hamlesayisi-=1;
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
			sayac+=1;
			// Waits 46 frames, then opens the window and rests at 52, which has no case.
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			// Continues after extra moves. The camera returns to the position saved in
			// hamlesifirlandipenceresi, and the move count comes from the extra-move component's
			// artipuan.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir ();
			drm=201;
			break;
		case 201:
			// No lives left: the camera goes to the panel and the countdown to the next life
			// starts.
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10);
			GameObject.Find ("script").GetComponent<level39kodReklam> ().reklam = 1;
			
			sure = PlayerPrefs.GetInt ("cansure");
			drm=202;break;
		case 202:
			string s1="a";string s2="b";
			// Seconds until the next life are sure minus the time since canzaman. Now goes through
			// ToString and Parse, which drops the fraction of a second, so fark1 stays a whole
			// number. For sure 1200 and 500 seconds passed, fark1 is 700 and the text reads 11:40;
			// for 125 seconds left it reads 02:05.
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString()) -
			         System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			// Once the wait has run out, lives are recalculated from PlayerPrefs and the game
			// tries state 1 again.
			if (fark1 < 0) {
				cansayisinihesapla ();
				GameObject.Find ("script").GetComponent<level39kodReklam> ().reklam = 0;
				drm=1;
			} else {
				
				if (fark1 >= 600) {
					s1=((fark1 - (fark1 % 60))/60).ToString();
				} else if (fark1 >= 60) {
					s1="0"+((fark1 - (fark1 % 60))/60).ToString();
				} else {
					s1="00";
				}
				if ((fark1 % 60) < 10) {
					s2="0"+(fark1 % 60).ToString ();
				} else {
					s2 = (fark1 % 60).ToString ();
				}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text =s1 + ":" + s2;
			}
			break;
		case 300:
			// Two jokers met. The queue is cleared, both objects are hidden and both cells are
			// emptied before the effects fly out to the neighbours of hc2.
			for(int o=1;o<=15;o+=1){
				jokercevjoker[o]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz = 0;
			sayac=0;
			drm=301;
			break;
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Every coloured neighbour gains one merge level. If bugs exist, drmbocek1 starts
			// removing those next to the joker in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0;
			buyukluk = cicekbuyuklugu;
			// buyukluk is reset here because the grow, move and shrink steps that follow all work
			// from it.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;
			}else{
				drm=315;
			}
			break;
		case 304:
			if(hangihedef==2){
				// Completed neighbours lying on an open hedef2 cell of their own colour start the
				// drmh2 animation.
				if(tamamlananciceklerhedef2icindemi()){
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			if(bocekvar==true){
				// Waits until drmbocek1 has finished before looking for bugs next to the completed
				// flowers, which may then start drmbocek2.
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
			// The completed flowers grow past scale 6 before they move.
			if(buyukluk>6){
				hiz=0;
				drm=306;
			}
			break;
		case 306:
			// Without hedef1yerinegotur, the flowers skip the flight and only shrink.
			if(hedef1yerinegotur == true){
				jokercevresindekicicekleriyerinegoturhareket();
			} else {
				drm = 307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm=308;
			}
			break;
		case 308:
			if(hedef1yerinegotur == true){
				// Counts the completed flowers into their slots, or just empties their cells when
				// they are not counted.
				jokercevresindekitamamlanancicekleriyaz();
			} else {
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			sayac1+=1;
			// After 56 frames, the slot particle systems are parked again.
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			// Waits for the hedef2 animation to end.
			if(drmh2==0){
				drm=315;
			}
			break;
		case 315:
			// Only when both bug machines are idle does the joker step check for further jokers
			// among the neighbours. Finding one starts the chain at 320.
			if(drmbocek1==0 && drmbocek2==0){
			if(jokercevresindejokervarmi()){
				drm=320;
			}else{
				drm=19;
			}
			}
			break;
		case 320:
			// Resets the per-joker lists before the next queued joker fires.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int z=1;z<9;z+=1){
				jokercevresitamamlanancicek[z]=0;
				jokercevresi[z]=0;
			}
			drm=321;
			break;
		case 321:
			// Takes the first queued joker, empties its slot and its cell code so that state 350
			// cannot queue it again, and fires it; the break leaves only the for loop. An empty
			// queue ends the chain through 3210 and state 19.
			for(int o=1;o<=15;o+=1){
				if(jokercevjoker[o]>0){
					jhucresi=jokercevjoker[o];
					jokercevjoker[o]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz = 0;
					drm=322;
					break;
				}else{
					if(o==15){
						sayac1=0;
						drm=3210;
					}
				}
			}
			break;
		case 3210:
			sayac1+=1;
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
			// Unlike the two-joker path, this path waits in 3230 for drmbocek1 to finish before
			// checking for completed flowers.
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
			hiz=0;
			buyukluk = cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=3250;
			}else{
				drm=350;
			}
			break;
		case 3250:
			if(bocekvar==true){
                if(drmbocek1==0){
                    if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
                    {
                        drmbocek2 = 1;
                    }
                    drm = 325;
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
			if(buyukluk>6){
				hiz=0;
				drm=327;
			}
			break;
		case 327:
			if(hedef1yerinegotur == true){
				jokercevresindekicicekleriyerinegoturhareket();
			} else {
				drm = 328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// Shrinking goes on until buyukluk is below -2, where state 307 stops below 0. The
			// flowers are already parked once the scale reaches 0.
			if(buyukluk<-2){
				drm=329;
			}
			break;
		case 329:
			if(hedef1yerinegotur == true){
				jokercevresindekitamamlanancicekleriyaz();
			} else {
				jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// Continues only once the hedef2 animation and both bug machines are idle.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;
			}
			break;
		case 350:
			// Queues each joker among the current neighbours into the first free slot 1 to 14. It
			// then zeroes later duplicates so each joker is queued once, and returns to 320 to
			// fire the next one.
			for(int o=1;o<=jokerchs;o+=1){
				if(hucrekod[jokercevresi[o]]==100){
					for(int p=1;p<15;p+=1){
						if(jokercevjoker[p]==0){
							jokercevjoker[p]=jokercevresi[o];
							break;
						}
					}
				}
			}
			for(int p=1;p<15;p+=1){
				for(int u=p+1;u<15;u+=1){
					if(jokercevjoker[p]==jokercevjoker[u]){
						jokercevjoker[u]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// hucresayisi keeps the bug count from the previous bug step. If no bug was removed
			// since then, the bug level rises; for example, six bugs before and six now moves
			// level 2 to 3. At level 5 a bug moves; otherwise a new flower spawns.
			int hucresayisi=boceksayisi;
			boceksayisi=0;
			for(int o=1;o<=hs;o+=1){
				if(hucrebocek[o]==1){
					boceksayisi+=1;
				}
			}
			if(hucresayisi==boceksayisi){
				bocekseviye+=1;
				bocekseviyeRengi ();
			}if(bocekseviye==5){
				sayac=0;
				drm=401;
			}else{
				drm=42;
			}
			break;
		case 401:
			sayac+=1;
			if(sayac>12){
				drm=402;
			}
			break;
		case 402:
			// bocekbaskabirhucreyegitayar picks a random bug and a random neighbour of it. It
			// moves on to 403 only when that neighbour is free of bugs; otherwise it tries again
			// next frame.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// The eaten flower's object is moved one unit toward negative z. hiz is reused as its
			// scale for the shrink in 405.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz = cicekbuyuklugu;
			drm+=1;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// The eaten flower is parked at its resting scale, and the bug's object number moves
			// from the old cell to the new one.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac+=1;
			if(sayac>12){
				drm=408;
			}
			break;
		case 408:
			// After a bug move, the bug level drops back to 1 and a new flower spawns.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		//----------------------------------------------------------- jokerbireslestikten sonra boceklerin doverek oldugu kısım ---------------------------------------
		switch (drmbocek1) {
		case 1:
			// Looks for bugs among the eight neighbour slots. Empty slots hold 0, and cell 0 is
			// never flagged in this class, so they do not count. With no bug found, the machine
			// stops at once.
			bool x2bocek=false;
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi[p]]==1){
					x2bocek=true;
				}
			}
			if(x2bocek==true){
				drmbocek1=2;
			}else{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1;drmbocek1=3;
			break;
		case 3:
			// Bugs shrink from scale 1 at 1.5 per second, about two thirds of a second, before
			// being parked.
			hizbocek-=Time.deltaTime*1.5f;
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi[p]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[p]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek1=4;
			}
			break;
		case 4:
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi[p]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[p]]).transform.position = new Vector3(1000,1000,1000);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi[p]]==1){
					// Flags and object numbers are cleared only after the shrink, because steps 3
					// and 4 find the bug objects through them.
					hucrebocek[jokercevresi[p]]=0;
					hucrebocekisimleri[jokercevresi[p]]=0;
				}
			}
			// bocekvar is recounted over the whole board because bugs elsewhere may remain.
			bocekvar=false;
			for(int o=1;o<=hs;o+=1){
				if(hucrebocek[o]==1){
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		//bocekler topnereden topnereye
		switch (drmbocek2) {
		case 1:
			int sayi1=0;
			// Places one projectile per recorded pair, numbering them 1, 2, ... in pair order so
			// that step 2 finds the same objects.
			for (int k=1; k<17; k+=1) {
				if(bocektopnereden[k]>0){
					sayi1+=1;
					GameObject.Find("bocektopgonder"+sayi1.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find ("bocektopgonder" + sayi1.ToString()).transform.position = dizihucrenokta[bocektopnereden[k]];
				}
			}
		hizbocek2 = 0;
		drmbocek2 += 1;
			break;
		case 2:
			sayi1=0;
			// All projectiles share hizbocek2, so they arrive together, and the first one reaching
			// its bug ends the flight.
			hizbocek2+=Time.deltaTime;
			for (int k=1; k<17; k+=1) {
				if(bocektopnereden[k]>0){
					sayi1+=1;
					GameObject.Find("bocektopgonder"+sayi1.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k]], dizihucrenokta[bocektopnereye[k]], hizbocek2);
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]){
				drmbocek2+=1;
			}
			break;
		case 3:
			for (int k=1; k<17; k+=1) {
				GameObject.Find ("bocektopgonder"+ k.ToString()).transform.position = new Vector3(1000,1000,1000);
			}
			// Parks all 16 projectile objects whatever their count, and restarts hizbocek2 at 1
			// for the shrink.
			hizbocek2=1;
			drmbocek2+=1;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			for (int k=1; k<17; k+=1) {
				if(bocektopnereye[k]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2+=1;
			}
			break;
		case 5:
			for (int k=1; k<17; k+=1) {
				// A bug hit from two flowers appears in two pairs. The check on hucrebocekisimleri
				// skips the second pair after the first has cleared that bug.
				if(bocektopnereye[k]>0 && hucrebocekisimleri[bocektopnereye[k]]!=0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.position = new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[k]]=0;
					hucrebocekisimleri[bocektopnereye[k]]=0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int o=1;o<=hs;o+=1){
				if(hucrebocek[o]==1){
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		//---------------------------------drmh2 hedefte sayilan cicekler ve toplanan cicekler ---------------------------------------
		switch (drmh2) {
		case 1:
			// Every target cell just marked 2 hides the flower object that completed it. Its
			// hedef2cicek marker is sent 10 units along z, and its background object is parked.
			for (int k=1; k<=hedef2sayi; k+=1) {
				if (hedef2kontrol[k]==2) {
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [k]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [k]]).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("hedef2cicek" + k.ToString ()).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek" + k.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			// Markers grow from 1 at 9 per second until they pass 5, which takes about 0.44
			// seconds.
			h2buyukluk+=Time.deltaTime*9;
			for (int z=1; z<=hedef2sayi; z+=1) {
				if(hedef2kontrol[z]==2){
					GameObject.Find("hedef2cicek"+z.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3:
			// Markers fly from their start point to the slot of their colour while shrinking.
			// h2hiz grows at 5 per second, so the flight takes about 0.2 seconds, and since all
			// markers share it, the first arrival ends the step.
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4;
			for (int z=1; z<=hedef2sayi; z+=1) {
				if(hedef2kontrol[z]==2){
					GameObject.Find("hedef2cicek"+z.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+z.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[z], dizitcy[hedef2kontrol1[z]], h2hiz);
					if(GameObject.Find("hedef2cicek"+z.ToString()).transform.position==dizitcy[hedef2kontrol1[z]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10;

			for (int z=1; z<=hedef2sayi; z+=1) {
				if(hedef2kontrol[z]==2){
					GameObject.Find("hedef2cicek"+z.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}

			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5:
			bool anhc=false;
			bool anhc1=false;
			bool anhc2=false;
			bool anhc3=false;
			for (int z=1; z<=hedef2sayi; z+=1) {
				if(hedef2kontrol[z]==2){
					hedef2kontrol[z]=1;
					GameObject.Find("hedef2cicek"+z.ToString()).transform.position = new Vector3(1000,1000,1000);
					// Markers add to hedeftcs only when hedef1yerinegotur is false. When it is
					// true, the completing flower is counted in tamamlanancicekyerinegit or
					// jokercevresindekitamamlanancicekleriyaz instead.
					if(hedef1yerinegotur == false){
					hedeftcs[hedef2kontrol1[z]]+=1;
					}
					if(hedef2kontrol1[z]==1){
						anhc=true;
					}
					if(hedef2kontrol1[z]==2){
						anhc1=true;
					}
					if(hedef2kontrol1[z]==3){
						anhc2=true;
					}
					if(hedef2kontrol1[z]==4){
						anhc3=true;
					}
				}
			}
			// Fires the slot particles for the colours reached, then waits 56 frames before
			// parking them and going idle.
			efekpuantablosunda(anhc,anhc1,anhc2,anhc3);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			sayac+=1;
			if(sayac>55){
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
	}
	/// <summary>
	/// Counts the bugs over the whole board into boceksayisi and writes the count to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for (int o=1; o<=hs; o+=1) {
			if(hucrebocek[o]==1){
				boceksayisi+=1;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	//---------------------------------------- bocek degistirmek -----------------------------------------
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool dn=false;
		int say=0;
		for(int k=1;k<17;k+=1){
			bocektopnereden[k]=0;
			bocektopnereye[k]=0;
		}
		for (int k=1; k<=tamamlananciceksayisi; k+=1) {
			for(int p=1;p<9;p+=1){
				jokercevresi2a[p]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[k]);
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi2a[p]]==1){
					say+=1;
					bocektopnereden[say]=jokercevresitamamlanancicek[k];
					bocektopnereye[say]=jokercevresi2a[p];
					dn=true;
				}
			}
		}
		return dn;
	}
    /// <summary>
    /// Gives all twelve bug objects the material of the current bug level.
    /// </summary>
    void bocekseviyeRengi ()
    {
        for (int k = 1; k <= 12; k += 1)
        {
            GameObject.Find("bocek" + k.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
	/// <summary>
	/// Shrinks the eaten flower at 5 per second; from 1.3 this takes about a quarter second, after
	/// which drm goes from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5.0f;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz<=0){
			drm+=1;
		}
	}
	/// <summary>
	/// Picks the s2-th bug in cell order, with s2 uniform in 1..count because the integer
	/// Random.Range excludes its upper bound, then a random neighbour of it. The move is committed
	/// only when that neighbour has no bug. In that case the flags move, the target's code drops to
	/// 0 so its flower counts as eaten, and drm advances to 403.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int s1=0;
		int s2;
		for(int k=1;k<=hs;k+=1){
			if(hucrebocek[k]==1){
				s1+=1;
			}
		}
		s2=Random.Range(1,s1+1);
		s1=0;
		for(int k=1;k<=hs;k+=1){
			if(hucrebocek[k]==1){
				s1+=1;
				if(s1==s2){
					bocekhucre1=k;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm+=1;
		}
	}
	/// <summary>
	/// Slides the bug's object from the old cell to the new one. hucrebocekisimleri still holds the
	/// bug's number at the old cell until state 406, so the object is found through bocekhucre1.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
			drm+=1;
		}
	}
	/// <summary>
	/// Fills jokercevresi for the bug's cell and picks one of its first jokerchs entries. All of
	/// these are real neighbours because the lookup fills from index 1.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);//mevcut hucreik icin jokercevresi dizisine ciceklerin hucre numaralari gosteriliyor.
		jokerchs=0;
		for(int p=1;p<9;p+=1){
			if(jokercevresi[p]>0){
				jokerchs+=1;
			}
		}
		bocekhucre2 = jokercevresi[Random.Range(1,jokerchs+1)];
	}
	/// <summary>
	/// Pans between section waypoints with hiz rising by 2 per second, about half a second. Once
	/// there, the slot positions are read again and the win check follows.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	void kamerabolum2denbolum3ye(){
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Marks the hedef2 entry for cell hc2 as pending (2) when it is still open and its colour,
	/// code % 10, matches. Only completed codes 31..49 qualify, and it returns true if an entry was
	/// marked.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool dn=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for (int k=1; k<=hedef2sayi; k+=1) {
				if(hc2==hedef2[k]){
					if(hedef2kontrol[k]==0){
						if(hucrekod[hc2]%10==hedef2kontrol1[k]){
							hedef2kontrol[k]=2;
							dn=true;
						}
					}
				}
			}
		}
		return dn;
	}
	/// <summary>
	/// Sets fixed slot positions for sections 1 and 2; any other bolum leaves dizitcy as it is.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1] = new Vector3(-5.87f, -0.11f, -8);
			dizitcy[2] = new Vector3(-5.87f, -1.81f, -8);
			dizitcy[3] = new Vector3(-5.87f, -3.3f, -8);
		} else if(bolum==2){
			dizitcy[1] = new Vector3(-5.87f, 10.4f, -8);
			dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
			dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
		}
	}
	/// <summary>
	/// Switches the screen to the no-lives panel. It hides the board UI and the extra-move button
	/// and shows the retry button and the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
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
	/// Closes the window opened by hamlesifirlandipenceresi after extra moves were granted, and
	/// shows the new move count.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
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
	/// Opens the out-of-moves window. The current camera position is saved in kameranokta so that
	/// state 60 can return to it.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
      GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		// The stored language choice picks the retry caption through dilsirasi; a key not in the
		// map keeps the text set just before.
		string k=PlayerPrefs.GetString ("dilsecimi");
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
		if (k != null) {
			if (dilsirasi == null) {
				dilsirasi = new Dictionary<string, int>(5){
					{"ingilizce",0},
					{"isponyalca",1},
					{"almanca",2},
					{"cince",3},
					{"rusca",4}
				};
			}
			int vx;
			if(dilsirasi.TryGetValue(k,out vx)){
				switch(vx){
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
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
					break;
				case 4:
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
					break;
				}
			}
		}

		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true; 
		
		// The first window in a level offers the extra-move button; later windows arm the retry
		// button instead. Either way, reklam15saniye is false afterwards.
		if (reklam15saniye == true) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1=0;
		} else {
			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1=1;
		}
		
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;

		// Lives are refilled from elapsed time first, so the retry component gets state 1 only
		// when none remain, and 50 otherwise.
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt("cansayisi") <= 0) {

			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm=1;
		} else {
			
			GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds one life per whole cansure seconds since canzaman, up to maxcansayisi, and moves
	/// canzaman forward so the partial period carries over. For cansure 600 and 1500 seconds
	/// passed, fark2 is 300 and fark becomes 2; canzaman is set to now minus 300 seconds and two
	/// lives are added before the cap. Nothing changes while lives are at the maximum.
	/// </summary>
	void cansayisinihesapla(){
		int maxcan = PlayerPrefs.GetInt ("maxcansayisi");
		int cansure = PlayerPrefs.GetInt ("cansure");
		double fark2 = 0;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcan) {
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString()) - 
			        System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			fark2 = fark % cansure;
			fark=fark-fark2;
			fark /= cansure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)fark2).ToString ());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcan){
					fark=maxcan;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);

			}
		}
	}
	/// <summary>
	/// Win screen: the camera moves to it, the board and score objects are destroyed, and the next
	/// button and star particles are shown.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231, 3.8f, -10);
		Destroy (GameObject.Find("cicekler"));
		Destroy (GameObject.Find("hedefiyaz"));
		Destroy (GameObject.Find("hedefyazilari"));
		Destroy (GameObject.Find("puantablosu"));
		Destroy (GameObject.Find("particlecicektamamlandi"));
		Destroy (GameObject.Find("particlecicektamamlandi1"));
		Destroy (GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 is cleared when cells 23, 25, 26 and 28 hold no bug.
	/// </summary>
	bool bolum1kontrolet(){
		bool dn=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			dn=true;
		}
		return dn;
	}
	/// <summary>
	/// Section 2 is cleared when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet(){
		bool dn=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			dn=true;
		}
		return dn;
	}
	/// <summary>
	/// Win test on colour slots 1 and 2 only. On success, one move is taken and hamletext is
	/// updated.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool dn=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2]){
			dn=true;
		}
		if(dn==true){
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return dn;
	}
	/// <summary>
	/// Removes a completed flower at hc2 in drm1 steps while the drmbocek steps check for bugs
	/// around it in the same frames. State 8 hands control back to state 19 only after drmbocek
	/// reaches 100.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
		case 1:
			// The slot comes from the colour digit, so code 32 goes to slot 2. The cell is emptied
			// at once, and the object is brought 8 units toward negative z for its flight.
			tckodu = hucrekod[hc2] % 10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position = 
				new Vector3 (
					GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.x, 
					GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.y, 
					GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position.z - 8);
			if(hedefyeriaynimi==true){
				tckodu = 1;
			}
			// Starts the bug check around hc2 alongside the flight.
			drmbocek=1;
			drm1+=1;
			break;
		case 2:
			// Grows from 1.3 at 11 per second until above 4, about a quarter second.
			buyukluk += Time.deltaTime * 11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){
				drm1+=1;
				hiz=0;
			}
			break;
		case 3:
			drm1+=1;
			break;
		case 4:
			if(hedef1yerinegotur == true){
				// Flies from the cell centre to the slot while shrinking; with hiz rising by 5 per
				// second, the flight takes about 0.2 seconds.
				hiz += Time.deltaTime * 5;buyukluk -= Time.deltaTime * 4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){
					drm1=5;
				}
			} else {
				drm1 = 5;
			}
			break;
		case 5:
			// Shrinks to 0, then parks the object at its resting scale. Uncounted flowers skip to
			// state 8.
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur == true){
					drm1+=1;
				} else {
					drm1 = 8;
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			// Counts the flower into its slot and fires that slot's particles.
			hedeftcs[tckodu]+=1;
			bool vmi=false;
			bool vmi1=false;
			bool vmi2=false;
			bool vmi3=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
			if(tckodu==1){
				vmi=true;
			}else if(tckodu==2){
				vmi1=true;
			}
			if(tckodu==3){
				vmi2=true;
			}
			if(tckodu==4){
				vmi3=true;
			}
			efekpuantablosunda(vmi,vmi1,vmi2,vmi3);
			sayac=0;
			drm1+=1;
			break;
		case 7:
			sayac+=1;
			if(sayac>55){
				efekleri1000gotur();
				drm1+=1;
			}
			break;
		case 8:
			// Waits for the bug check to finish. drm1 then becomes 9, which no case handles, so
			// this part stays still until state 16 sets drm1 to 1 again.
			if(drmbocek==100){
				drm=19;
				drm1+=1;
				drmbocek=0;
			}
			break;
		}

		switch (drmbocek) {
		case 1:
			// Clearing before the lookup matters because jokercevresinibul writes only as many
			// slots as the cell has neighbours.
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			jokerchs=0;
			bool x1bocek=false;
			// Counts the neighbours into jokerchs and notes whether any of them holds a bug;
			// without one, the check ends through 20.
			for(int o=1;o<9;o+=1){
				if(hucrebocek[jokercevresi[o]]==1){
					x1bocek=true;
				}
				if(jokercevresi[o]>0){
					jokerchs+=1;
				}
			}
			if(x1bocek==true){
				drmbocek=4;
			}else{
				drmbocek=20;
			}
			break;
		case 4:
			int minik=0;
			// One bocektop object per neighbouring bug starts at hc2, numbered in neighbour order.
			for(int o=1;o<=jokerchs;o+=1){
				if(hucrebocek[jokercevresi[o]]==1){
					minik+=1;
					GameObject.Find("bocektop"+minik.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek+=Time.deltaTime;
			int minik1=0;
			int h2cdc=0;
			int h2cdc1=1;
			for(int o=1;o<=jokerchs;o+=1){
				if(hucrebocek[jokercevresi[o]]==1){
					minik1+=1;
					GameObject.Find("bocektop"+minik1.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[o]], hizbocek);
					// Remembers the first bug cell and its projectile number. All projectiles
					// share hizbocek, so that projectile's arrival ends the flight.
					if(h2cdc==0){
						h2cdc=jokercevresi[o];
						h2cdc1=minik1;
					}
				}
			}
			if(GameObject.Find("bocektop"+h2cdc1).transform.position == dizihucrenokta[h2cdc]){
				drmbocek=41;
			}
			break;
		case 41:
			for(int o=1;o<=jokerchs;o+=1){
				GameObject.Find("bocektop"+o.ToString()).transform.position = new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:

			// Shrinks the bugs among hc2's neighbours, found through hucrebocekisimleri rather
			// than the flags.
			hizbocek-=Time.deltaTime*1.5f;
			for(int p=1;p<9;p+=1){
				if(hucrebocekisimleri[jokercevresi[p]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[p]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek=6;
			}
			break;
		case 6:
			// Parks those bug objects at scale cicekbuyuklugu and then clears their flags.
			for(int p=1;p<9;p+=1){
				if(hucrebocekisimleri[jokercevresi[p]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[p]]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[p]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int p=1;p<9;p+=1){
				if(hucrebocek[jokercevresi[p]]==1){
					hucrebocek[jokercevresi[p]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			// This loop runs up to hs and also looks at cell 42.
			for(int o=1;o<=hs;o+=1){
				if(hucrebocek[o]==1){
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
		// State 20 lasts one frame before 100, the value that state 8 of drm1 waits for.
		case 20:
			drmbocek=100;
			break;
		}
	}
	void jokercevresinisifirla(){
		for(int k=1;k<9;k+=1){
			jokercevresi[k]=0;
		}
	}
	/// <summary>
	/// Neighbour table for the board of six rows of seven, diagonals included and written from
	/// index 1. Corners list 3 cells, edges 5 and inner cells 8. It writes only that many slots, so
	/// callers clear jokercevresi first; a value outside 1..42 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1){
		
		switch(s1){
		case 1:
			jokercevresi[1]=2;
			jokercevresi[2]=9;
			jokercevresi[3]=8;
			break;
		case 2:
			jokercevresi[1]=3;
			jokercevresi[2]=10;
			jokercevresi[3]=9;
			jokercevresi[4]=8;
			jokercevresi[5]=1;
			break;
		case 3:
			jokercevresi[1]=4;
			jokercevresi[2]=11;
			jokercevresi[3]=10;
			jokercevresi[4]=9;
			jokercevresi[5]=2;
			break;
		case 4:
			jokercevresi[1]=5;
			jokercevresi[2]=12;
			jokercevresi[3]=11;
			jokercevresi[4]=10;
			jokercevresi[5]=3;
			break;
		case 5:
			jokercevresi[1]=6;
			jokercevresi[2]=13;
			jokercevresi[3]=12;
			jokercevresi[4]=11;
			jokercevresi[5]=4;
			break;
		case 6:
			jokercevresi[1]=7;
			jokercevresi[2]=14;
			jokercevresi[3]=13;
			jokercevresi[4]=12;
			jokercevresi[5]=5;
			break;
		case 7:
			jokercevresi[1]=14;
			jokercevresi[2]=13;
			jokercevresi[3]=6;
			break;
			
		case 8:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=9;
			jokercevresi[4]=16;
			jokercevresi[5]=15;
			break;
		case 9:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=3;
			jokercevresi[4]=10;
			jokercevresi[5]=17;
			jokercevresi[6]=16;
			jokercevresi[7]=15;
			jokercevresi[8]=8;
			break;
		case 10:
			jokercevresi[1]=2;
			jokercevresi[2]=3;
			jokercevresi[3]=4;
			jokercevresi[4]=11;
			jokercevresi[5]=18;
			jokercevresi[6]=17;
			jokercevresi[7]=16;
			jokercevresi[8]=9;
			break;
		case 11:
			jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=5;
			jokercevresi[4]=12;
			jokercevresi[5]=19;
			jokercevresi[6]=18;
			jokercevresi[7]=17;
			jokercevresi[8]=10;
			break;
		case 12:
			jokercevresi[1]=4;
			jokercevresi[2]=5;
			jokercevresi[3]=6;
			jokercevresi[4]=13;
			jokercevresi[5]=20;
			jokercevresi[6]=19;
			jokercevresi[7]=18;
			jokercevresi[8]=11;
			break;
		case 13:
			jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=7;
			jokercevresi[4]=14;
			jokercevresi[5]=21;
			jokercevresi[6]=20;
			jokercevresi[7]=19;
			jokercevresi[8]=12;
			break;
		case 14:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=21;
			jokercevresi[4]=20;
			jokercevresi[5]=13;
			break;
			
		case 15:
			jokercevresi[1]=8;
			jokercevresi[2]=9;
			jokercevresi[3]=16;
			jokercevresi[4]=23;
			jokercevresi[5]=22;
			break;
		case 16:
			jokercevresi[1]=8;
			jokercevresi[2]=9;
			jokercevresi[3]=10;
			jokercevresi[4]=17;
			jokercevresi[5]=24;
			jokercevresi[6]=23;
			jokercevresi[7]=22;
			jokercevresi[8]=15;
			break;
		case 17:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=11;
			jokercevresi[4]=18;
			jokercevresi[5]=25;
			jokercevresi[6]=24;
			jokercevresi[7]=23;
			jokercevresi[8]=16;
			break;
		case 18:
			jokercevresi[1]=10;
			jokercevresi[2]=11;
			jokercevresi[3]=12;
			jokercevresi[4]=19;
			jokercevresi[5]=26;
			jokercevresi[6]=25;
			jokercevresi[7]=24;
			jokercevresi[8]=17;
			break;
		case 19:
			jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=13;
			jokercevresi[4]=20;
			jokercevresi[5]=27;
			jokercevresi[6]=26;
			jokercevresi[7]=25;
			jokercevresi[8]=18;
			break;
		case 20:
			jokercevresi[1]=12;
			jokercevresi[2]=13;
			jokercevresi[3]=14;
			jokercevresi[4]=21;
			jokercevresi[5]=28;
			jokercevresi[6]=27;
			jokercevresi[7]=26;
			jokercevresi[8]=19;
			break;
		case 21:
			jokercevresi[1]=13;
			jokercevresi[2]=14;
			jokercevresi[3]=28;
			jokercevresi[4]=27;
			jokercevresi[5]=20;
			break;
			
		case 22:
			jokercevresi[1]=15;
			jokercevresi[2]=16;
			jokercevresi[3]=23;
			jokercevresi[4]=30;
			jokercevresi[5]=29;
			break;
		case 23:
			jokercevresi[1]=15;
			jokercevresi[2]=16;
			jokercevresi[3]=17;
			jokercevresi[4]=24;
			jokercevresi[5]=31;
			jokercevresi[6]=30;
			jokercevresi[7]=29;
			jokercevresi[8]=22;
			break;
		case 24:
			jokercevresi[1]=16;
			jokercevresi[2]=17;
			jokercevresi[3]=18;
			jokercevresi[4]=25;
			jokercevresi[5]=32;
			jokercevresi[6]=31;
			jokercevresi[7]=30;
			jokercevresi[8]=23;
			break;
		case 25:
			jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=19;
			jokercevresi[4]=26;
			jokercevresi[5]=33;
			jokercevresi[6]=32;
			jokercevresi[7]=31;
			jokercevresi[8]=24;
			break;
		case 26:
			jokercevresi[1]=18;
			jokercevresi[2]=19;
			jokercevresi[3]=20;
			jokercevresi[4]=27;
			jokercevresi[5]=34;
			jokercevresi[6]=33;
			jokercevresi[7]=32;
			jokercevresi[8]=25;
			break;
		case 27:
			jokercevresi[1]=19;
			jokercevresi[2]=20;
			jokercevresi[3]=21;
			jokercevresi[4]=28;
			jokercevresi[5]=35;
			jokercevresi[6]=34;
			jokercevresi[7]=33;
			jokercevresi[8]=26;
			break;
		case 28:
			jokercevresi[1]=20;
			jokercevresi[2]=21;
			jokercevresi[3]=35;
			jokercevresi[4]=34;
			jokercevresi[5]=27;
			break;
			
		case 29:
			jokercevresi[1]=22;
			jokercevresi[2]=23;
			jokercevresi[3]=30;
			jokercevresi[4]=37;
			jokercevresi[5]=36;
			break;
		case 30:
			jokercevresi[1]=22;
			jokercevresi[2]=23;
			jokercevresi[3]=24;
			jokercevresi[4]=31;
			jokercevresi[5]=38;
			jokercevresi[6]=37;
			jokercevresi[7]=36;
			jokercevresi[8]=29;
			break;
		case 31:
			jokercevresi[1]=23;
			jokercevresi[2]=24;
			jokercevresi[3]=25;
			jokercevresi[4]=32;
			jokercevresi[5]=39;
			jokercevresi[6]=38;
			jokercevresi[7]=37;
			jokercevresi[8]=30;
			break;
		case 32:
			jokercevresi[1]=24;
			jokercevresi[2]=25;
			jokercevresi[3]=26;
			jokercevresi[4]=33;
			jokercevresi[5]=40;
			jokercevresi[6]=39;
			jokercevresi[7]=38;
			jokercevresi[8]=31;
			break;
		case 33:
			jokercevresi[1]=25;
			jokercevresi[2]=26;
			jokercevresi[3]=27;
			jokercevresi[4]=34;
			jokercevresi[5]=41;
			jokercevresi[6]=40;
			jokercevresi[7]=39;
			jokercevresi[8]=32;
			break;
		case 34:
			jokercevresi[1]=26;
			jokercevresi[2]=27;
			jokercevresi[3]=28;
			jokercevresi[4]=35;
			jokercevresi[5]=42;
			jokercevresi[6]=41;
			jokercevresi[7]=40;
			jokercevresi[8]=33;
			break;
		case 35:
			jokercevresi[1]=27;
			jokercevresi[2]=28;
			jokercevresi[3]=42;
			jokercevresi[4]=41;
			jokercevresi[5]=34;
			break;
			
		case 36:
			jokercevresi[1]=29;
			jokercevresi[2]=30;
			jokercevresi[3]=37;
			break;
		case 37:
			jokercevresi[1]=29;
			jokercevresi[2]=30;
			jokercevresi[3]=31;
			jokercevresi[4]=38;
			jokercevresi[5]=36;
			break;
		case 38:
			jokercevresi[1]=30;
			jokercevresi[2]=31;
			jokercevresi[3]=32;
			jokercevresi[4]=39;
			jokercevresi[5]=37;
			break;
		case 39:
			jokercevresi[1]=31;
			jokercevresi[2]=32;
			jokercevresi[3]=33;
			jokercevresi[4]=40;
			jokercevresi[5]=38;
			break;
		case 40:
			jokercevresi[1]=32;
			jokercevresi[2]=33;
			jokercevresi[3]=34;
			jokercevresi[4]=41;
			jokercevresi[5]=39;
			break;
		case 41:
			jokercevresi[1]=33;
			jokercevresi[2]=34;
			jokercevresi[3]=35;
			jokercevresi[4]=42;
			jokercevresi[5]=40;
			break;
		case 42:
			jokercevresi[1]=34;
			jokercevresi[2]=35;
			jokercevresi[3]=41;
			break;
		}
	}
	/// <summary>
	/// The same table written into jokercevresi2a. Completed flowers can then be looked up without
	/// overwriting jokercevresi, which the joker sequence still reads.
	/// </summary>
	void jokercevresinibul1(int s1){
		
		switch(s1){
		case 1:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=8;
			break;
		case 2:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=9;
			jokercevresi2a[4]=8;
			jokercevresi2a[5]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=9;
			jokercevresi2a[5]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=11;
			jokercevresi2a[4]=10;
			jokercevresi2a[5]=3;
			break;
		case 5:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=4;
			break;
		case 6:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=5;
			break;
		case 7:
			jokercevresi2a[1]=14;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=6;
			break;
			
		case 8:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=9;
			jokercevresi2a[4]=16;
			jokercevresi2a[5]=15;
			break;
		case 9:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=3;
			jokercevresi2a[4]=10;
			jokercevresi2a[5]=17;
			jokercevresi2a[6]=16;
			jokercevresi2a[7]=15;
			jokercevresi2a[8]=8;
			break;
		case 10:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=3;
			jokercevresi2a[3]=4;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=18;
			jokercevresi2a[6]=17;
			jokercevresi2a[7]=16;
			jokercevresi2a[8]=9;
			break;
		case 11:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=5;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=19;
			jokercevresi2a[6]=18;
			jokercevresi2a[7]=17;
			jokercevresi2a[8]=10;
			break;
		case 12:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=5;
			jokercevresi2a[3]=6;
			jokercevresi2a[4]=13;
			jokercevresi2a[5]=20;
			jokercevresi2a[6]=19;
			jokercevresi2a[7]=18;
			jokercevresi2a[8]=11;
			break;
		case 13:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=21;
			jokercevresi2a[6]=20;
			jokercevresi2a[7]=19;
			jokercevresi2a[8]=12;
			break;
		case 14:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=21;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=13;
			break;
			
		case 15:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=22;
			break;
		case 16:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=17;
			jokercevresi2a[5]=24;
			jokercevresi2a[6]=23;
			jokercevresi2a[7]=22;
			jokercevresi2a[8]=15;
			break;
		case 17:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=11;
			jokercevresi2a[4]=18;
			jokercevresi2a[5]=25;
			jokercevresi2a[6]=24;
			jokercevresi2a[7]=23;
			jokercevresi2a[8]=16;
			break;
		case 18:
			jokercevresi2a[1]=10;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=26;
			jokercevresi2a[6]=25;
			jokercevresi2a[7]=24;
			jokercevresi2a[8]=17;
			break;
		case 19:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=27;
			jokercevresi2a[6]=26;
			jokercevresi2a[7]=25;
			jokercevresi2a[8]=18;
			break;
		case 20:
			jokercevresi2a[1]=12;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=14;
			jokercevresi2a[4]=21;
			jokercevresi2a[5]=28;
			jokercevresi2a[6]=27;
			jokercevresi2a[7]=26;
			jokercevresi2a[8]=19;
			break;
		case 21:
			jokercevresi2a[1]=13;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=27;
			jokercevresi2a[5]=20;
			break;
			
		case 22:
			jokercevresi2a[1]=15;
			jokercevresi2a[2]=16;
			jokercevresi2a[3]=23;
			jokercevresi2a[4]=30;
			jokercevresi2a[5]=29;
			break;
		case 23:
			jokercevresi2a[1]=15;
			jokercevresi2a[2]=16;
			jokercevresi2a[3]=17;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=31;
			jokercevresi2a[6]=30;
			jokercevresi2a[7]=29;
			jokercevresi2a[8]=22;
			break;
		case 24:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=17;
			jokercevresi2a[3]=18;
			jokercevresi2a[4]=25;
			jokercevresi2a[5]=32;
			jokercevresi2a[6]=31;
			jokercevresi2a[7]=30;
			jokercevresi2a[8]=23;
			break;
		case 25:
			jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=19;
			jokercevresi2a[4]=26;
			jokercevresi2a[5]=33;
			jokercevresi2a[6]=32;
			jokercevresi2a[7]=31;
			jokercevresi2a[8]=24;
			break;
		case 26:
			jokercevresi2a[1]=18;
			jokercevresi2a[2]=19;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=27;
			jokercevresi2a[5]=34;
			jokercevresi2a[6]=33;
			jokercevresi2a[7]=32;
			jokercevresi2a[8]=25;
			break;
		case 27:
			jokercevresi2a[1]=19;
			jokercevresi2a[2]=20;
			jokercevresi2a[3]=21;
			jokercevresi2a[4]=28;
			jokercevresi2a[5]=35;
			jokercevresi2a[6]=34;
			jokercevresi2a[7]=33;
			jokercevresi2a[8]=26;
			break;
		case 28:
			jokercevresi2a[1]=20;
			jokercevresi2a[2]=21;
			jokercevresi2a[3]=35;
			jokercevresi2a[4]=34;
			jokercevresi2a[5]=27;
			break;
			
		case 29:
			jokercevresi2a[1]=22;
			jokercevresi2a[2]=23;
			jokercevresi2a[3]=30;
			jokercevresi2a[4]=37;
			jokercevresi2a[5]=36;
			break;
		case 30:
			jokercevresi2a[1]=22;
			jokercevresi2a[2]=23;
			jokercevresi2a[3]=24;
			jokercevresi2a[4]=31;
			jokercevresi2a[5]=38;
			jokercevresi2a[6]=37;
			jokercevresi2a[7]=36;
			jokercevresi2a[8]=29;
			break;
		case 31:
			jokercevresi2a[1]=23;
			jokercevresi2a[2]=24;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=32;
			jokercevresi2a[5]=39;
			jokercevresi2a[6]=38;
			jokercevresi2a[7]=37;
			jokercevresi2a[8]=30;
			break;
		case 32:
			jokercevresi2a[1]=24;
			jokercevresi2a[2]=25;
			jokercevresi2a[3]=26;
			jokercevresi2a[4]=33;
			jokercevresi2a[5]=40;
			jokercevresi2a[6]=39;
			jokercevresi2a[7]=38;
			jokercevresi2a[8]=31;
			break;
		case 33:
			jokercevresi2a[1]=25;
			jokercevresi2a[2]=26;
			jokercevresi2a[3]=27;
			jokercevresi2a[4]=34;
			jokercevresi2a[5]=41;
			jokercevresi2a[6]=40;
			jokercevresi2a[7]=39;
			jokercevresi2a[8]=32;
			break;
		case 34:
			jokercevresi2a[1]=26;
			jokercevresi2a[2]=27;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=35;
			jokercevresi2a[5]=42;
			jokercevresi2a[6]=41;
			jokercevresi2a[7]=40;
			jokercevresi2a[8]=33;
			break;
		case 35:
			jokercevresi2a[1]=27;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=42;
			jokercevresi2a[4]=41;
			jokercevresi2a[5]=34;
			break;
			
		case 36:
			jokercevresi2a[1]=29;
			jokercevresi2a[2]=30;
			jokercevresi2a[3]=37;
			break;
		case 37:
			jokercevresi2a[1]=29;
			jokercevresi2a[2]=30;
			jokercevresi2a[3]=31;
			jokercevresi2a[4]=38;
			jokercevresi2a[5]=36;
			break;
		case 38:
			jokercevresi2a[1]=30;
			jokercevresi2a[2]=31;
			jokercevresi2a[3]=32;
			jokercevresi2a[4]=39;
			jokercevresi2a[5]=37;
			break;
		case 39:
			jokercevresi2a[1]=31;
			jokercevresi2a[2]=32;
			jokercevresi2a[3]=33;
			jokercevresi2a[4]=40;
			jokercevresi2a[5]=38;
			break;
		case 40:
			jokercevresi2a[1]=32;
			jokercevresi2a[2]=33;
			jokercevresi2a[3]=34;
			jokercevresi2a[4]=41;
			jokercevresi2a[5]=39;
			break;
		case 41:
			jokercevresi2a[1]=33;
			jokercevresi2a[2]=34;
			jokercevresi2a[3]=35;
			jokercevresi2a[4]=42;
			jokercevresi2a[5]=40;
			break;
		case 42:
			jokercevresi2a[1]=34;
			jokercevresi2a[2]=35;
			jokercevresi2a[3]=41;
			break;
		}
	}
	/// <summary>
	/// True when hc2 holds a completed code, 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool dn=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			dn=true;
		}
		return dn;
	}
	/// <summary>
	/// Merges hc1 into hc2: the moving object is parked, hc1 is emptied and hc2 gains 10. The
	/// material follows the merge count, so code 12 uses mat[8], 22 uses mat[14] and 32 uses
	/// mat[20]; from 40 up the material is left as it is. When a joker was involved, hc1 holds the
	/// joker's object by now, so the joker is what disappears.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18];
		}
	}
	int hamleyikontrolet(){//2 iki joker, 1 birlesebilir, 0 farkli cicekler
		int dn=0;
		// When hc2 is the joker, it takes hc1's code and the two cells swap objects, so hc2 keeps
		// the coloured flower that slid onto it. A joker at hc1 needs no swap.
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			dn=2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int gc=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=gc;
			}
			dn=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){
			dn=1;
		}
		return dn;
	}
	/// <summary>
	/// For each completed flower found around a joker, marks as pending any open hedef2 entry on
	/// the same cell whose colour matches. Returns true if any entry was marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool dn=false;
		for (int p=1; p<9; p+=1) {
			for (int k=1; k<=hedef2sayi; k+=1) {
				if(jokercevresitamamlanancicek[p]==hedef2[k]){
					if(hucrekod[jokercevresitamamlanancicek[p]]%10==hedef2kontrol1[k]){
						if(hedef2kontrol [k] == 0){
							hedef2kontrol [k] = 2;
							dn=true;
						}
					}
				}
			}
		}
		return dn;
	}
	/// <summary>
	/// Collects the completed neighbours (codes 31..49) into jokercevresitamamlanancicek from index
	/// 1. It sets each one's destination slot from the colour digit, so code 43 takes dizitcy[3].
	/// tamamlananciceksayisi is written only when one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool dn=false;
		int chs=1;
		for(int k=1;k<9;k+=1){
			jokercevresitamamlanancicek[k]=0;
		}
		for(int k=1;k<=jokerchs;k+=1){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				dn=true;
				jokercevresitamamlanancicek[chs]=jokercevresi[k];
				tamamlananciceksayisi=chs;
				chs+=1;
			}
		}
		if(dn==true){
			for(int k=1;k<=tamamlananciceksayisi;k+=1){
				dizijokertcy[k]=dizitcy[hucrekod[jokercevresitamamlanancicek[k]]%10];
			}
		}
		return dn;
	}
	/// <summary>
	/// Empties the completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int k=1;k<=jokerchs;k+=1){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				hucrekod[jokercevresi[k]]=0;
			}
		}
	}
	/// <summary>
	/// Counts each completed neighbour into the slot of its colour, or into slot 1 when
	/// hedefyeriaynimi is set. It then empties the neighbour's cell and fires the matching
	/// particles.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool vmi=false;
		bool vmi1=false;
		bool vmi2=false;
		bool vmi3=false;
		for(int k=1;k<=jokerchs;k+=1){
			if(hucrekod[jokercevresi[k]]>30 && hucrekod[jokercevresi[k]]<50){
				if(hedefyeriaynimi==true){
					vmi=true;
					hedeftcs[1]+=1;
				}else{
					hedeftcs[hucrekod[jokercevresi[k]]%10]+=1;
					if(hucrekod[jokercevresi[k]]%10==1){
						vmi=true;
					}
					if(hucrekod[jokercevresi[k]]%10==2){
						vmi1=true;
					}
					if(hucrekod[jokercevresi[k]]%10==3){
						vmi2=true;
					}
					if(hucrekod[jokercevresi[k]]%10==4){
						vmi3=true;
					}
				}
				hucrekod[jokercevresi[k]]=0;
			}
		}
		efekpuantablosunda(vmi,vmi1,vmi2,vmi3);
	}
	/// <summary>
	/// Puts the three slot particle systems on slots 1 to 3 and plays those whose flag is set. It
	/// then rewrites the score texts as target/collected.
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		if(efek1 == true){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2 == true){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3 == true){
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// First packs the queued jokers toward slot 1, counts the filled slots 1 to 14, and appends
	/// each joker among the current neighbours after them. Returns true only when the current
	/// neighbours hold a joker; earlier queue entries alone do not make it true.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool dn=false;
		int say=0;
		for(int o=1;o<=15;o+=1){
			if(jokercevjoker[o]>0){
				say+=1;
				jokercevjoker[say]=jokercevjoker[o];
			}
		}
		say=0;
		for(int o=1;o<15;o+=1){
			if(jokercevjoker[o]>0){
				say+=1;
			}
		}
		for(int k=1;k<9;k+=1){
			if(hucrekod[jokercevresi[k]]==100){
				say+=1;
				jokercevjoker[say]=jokercevresi[k];
				dn=true;
			}
		}
		return dn;
	}
	/// <summary>
	/// Each frame lerps from the flower's current position rather than a fixed start, with hiz
	/// rising by 7 per second, and shrinks the flower. The step ends when the first flower sits
	/// exactly on its target, which Lerp gives once hiz reaches 1.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
		for(int k=1;k<=tamamlananciceksayisi;k+=1){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false){
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.position = Vector3.Lerp (
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.position, dizijokertcy [k], hiz);
			}else{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = Vector3.Lerp(
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position, dizitcy[1], hiz);
			}
		}
		if(hedefyeriaynimi==false){
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){
				drm+=1;
			}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
				drm+=1;
			}
		}
	}
	/// <summary>
	/// Brings completed flower k forward by k units toward negative z, so each one gets its own
	/// depth.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int k=1; k<=tamamlananciceksayisi; k+=1) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [k]]).transform.Translate (0, 0, -k);
		}
	}
	/// <summary>
	/// Grows the completed flowers at 11 per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime * 11;
		for (int k=1; k<=tamamlananciceksayisi; k+=1) {
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks them at 9 per second and parks each one once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime * 9;
		for(int k=1;k<=tamamlananciceksayisi;k+=1){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Slides the jokerefek objects from the joker cell to its neighbours. All share hiz, so when
	/// jokerefek1 arrives they all have; they are then parked and drm advances to the next state.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz += Time.deltaTime;
		for (int p=1; p<=jokerchs; p+=1) {
			GameObject.Find("jokerefek"+p.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[p]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for (int p=1; p<=jokerchs; p+=1) {
				GameObject.Find("jokerefek"+p.ToString()).transform.position = new Vector3(1000,1000,1000);
			}
			drm+=1;
		}
	}
	/// <summary>
	/// Sets up a joker firing at cell s1. It looks up the neighbours, places the effects on s1 and
	/// parks the spare ones up to 8. It hides the joker objects, both hc1 and hc2 when s2 is true
	/// and only s1's otherwise, and plays the burst particles at s1.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int p=1;p<9;p+=1){
			if(jokercevresi[p]>0){
				jokerchs+=1;
			}
		}
		for (int p=1; p<=jokerchs; p+=1) {
			GameObject.Find ("jokerefek" + p.ToString ()).transform.position = dizihucrenokta [s1];
		}
		for (int p=jokerchs+1; p<=8; p+=1) {
			GameObject.Find ("jokerefek" + p.ToString ()).transform.position = new Vector3(1000,1000,1000);
		}
		if (s2 == true) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3(1000,1000,1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Adds a merge level to each neighbour holding a code from 1 to 49; empty cells and jokers are
	/// skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int p=1;p<=jokerchs;p+=1){
			if(jokercevresi[p]>0 && hucrekod[jokercevresi[p]]<50 && hucrekod[jokercevresi[p]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[p]);
			}
		}
	}
	/// <summary>
	/// Uses the same material rule as cicegibirlestir: below 20, 30 and 40, the offsets are 6, 12
	/// and 18.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18];
		}
	}
	/// <summary>
	/// Spawns one flower per call in a random candidate cell of the current section. bolum 0 uses
	/// cells 1 to 42, 1 uses 23 to 42, 2 uses 17 to 22 and 3 uses 1 to 16. A candidate must be
	/// empty and, while bugs exist, bug-free.
	/// </summary>
	void boshucreyeyenicicekata(){
		int yenicicekyuzdesi=5;
		int boshhucres=0;
		int bashh=0;
		int bashh1=0;
		if(bolum==0){
			bashh=1;
			bashh1=hs;
		}else if(bolum==1){
			bashh=23;
			bashh1=hs;
		}else if(bolum==2){
			bashh=17;
			bashh1=22;
		}else if(bolum==3){
			bashh=1;
			bashh1=16;
		}
		for(int k=0;k<=hs;k+=1){
			boshucrelerisec[k]=0;
		}
		for(int k=bashh;k<=bashh1;k+=1){
			if(bocekvar==false){
				if(hucrekod[k]==0){
					boshhucres+=1;
					boshucrelerisec[boshhucres]=k;
				}

			}else{
				if(hucrekod[k]==0 && hucrebocek[k]==0){
					boshhucres+=1;
					boshucrelerisec[boshhucres]=k;
				}

			}
		}
		if(boshhucres>1){
			// Random.Range with integers excludes its upper bound, so the picks cover 1..count and
			// 1..renksayisi.
			boshhucres = Random.Range(1,boshhucres + 1);
			boshhucres=boshucrelerisec[boshhucres];
			hucrekod[boshhucres] = Random.Range (1, renksayisi + 1);

			// Half of the spawns roll 2 and advance jokersirasi, and one in four of those becomes
			// a joker.
			int jokerurettik=Random.Range(1,3);
			switch(jokerurettik){
			case 1:
				break;
			case 2:
				jokersirasi+=1;
				if(jokersirasi%4==0){
					hucrekod[boshhucres] = 100;
				}

				break;
			}
			
			// The cell's own parked object is reused. It gets its material, resting scale and a
			// particle colour by code, and is shown at the cell centre.
			if (hucrekod [boshhucres] == 100) {
				GameObject.Find("c"+hucrecicekisimleri[boshhucres]).GetComponent<Renderer>().material = mat[0];
			} else {
				GameObject.Find("c"+hucrecicekisimleri[boshhucres]).GetComponent<Renderer>().material = mat[hucrekod[boshhucres]];
			}
			
			GameObject.Find("c"+hucrecicekisimleri[boshhucres]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[boshhucres]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
				break;
				
			}
			GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[boshhucres].ToString()).transform.position = dizihucrenokta[boshhucres];
		}	
		
	}
	/// <summary>
	/// A flower moving into an empty cell takes its code and object to hc2. hc1 keeps hc2's former
	/// parked object, so each cell still owns a distinct object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int ghc=hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = ghc;
	}
	/// <summary>
	/// Slides the moving flower from hc1 to hc2 with hiz rising by 11 per second, under a tenth of
	/// a second. On arrival, drm goes from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2]){
			drm+=1;
		}
	}
	/// <summary>
	/// Same slide back from hc2 to hc1; drm goes from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime * 11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1]){
			drm+=1;
		}
	}
	/// <summary>
	/// Tints the cell's particle system by colour digit and plays it only for codes below 20. A
	/// joker, code 100, has digit 0, so it is neither tinted nor played.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
			break;
		}
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 by matching hareketlicicek to each cell's object name, which is unique because the
	/// object numbers form a permutation. It then reads hc2 from a per-cell direction table: from
	/// cell 9, myonu 1 to 4 give 2, 16, 10 and 8. A 0 means the move is refused, and the table also
	/// refuses some moves inside the board, such as every move from cell 6 except 4 to cell 5.
	/// </summary>
	void hareketlicicekneredennereye(){
		for (int k=1; k<=hs; k+=1) {
			if(hareketlicicek=="c"+hucrecicekisimleri[k].ToString()){
				hc1=k;
			}
		}
		switch(hc1){
		case 1:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=8;break;
			case 3:
				hc2=2;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 2:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=9;break;
			case 3:
				hc2=3;break;
			case 4:
				hc2=1;break;
			}
			break;
		case 3:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=10;break;
			case 3:
				hc2=4;break;
			case 4:
				hc2=2;break;
			}
			break;
		case 4:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=11;break;
			case 3:
				hc2=5;break;
			case 4:
				hc2=3;break;
			}
			break;
		case 5:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=12;break;
			case 3:
				hc2=6;break;
			case 4:
				hc2=4;break;
			}
			break;
		case 6:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=5;break;
			}
			break;
		case 7:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=14;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 8:
			switch(myonu){
			case 1:
				hc2=1;break;
			case 2:
				hc2=15;break;
			case 3:
				hc2=9;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 9:
			switch(myonu){
			case 1:
				hc2=2;break;
			case 2:
				hc2=16;break;
			case 3:
				hc2=10;break;
			case 4:
				hc2=8;break;
			}
			break;
		case 10:
			switch(myonu){
			case 1:
				hc2=3;break;
			case 2:
				hc2=17;break;
			case 3:
				hc2=11;break;
			case 4:
				hc2=9;break;
			}
			break;
		case 11:
			switch(myonu){
			case 1:
				hc2=4;break;
			case 2:
				hc2=18;break;
			case 3:
				hc2=12;break;
			case 4:
				hc2=10;break;
			}
			break;
		case 12:
			switch(myonu){
			case 1:
				hc2=5;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=11;break;
			}
			break;
		case 13:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=20;break;
			case 3:
				hc2=14;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 14:
			switch(myonu){
			case 1:
				hc2=7;break;
			case 2:
				hc2=21;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=13;break;
			}
			break;
		case 15:
			switch(myonu){
			case 1:
				hc2=8;break;
			case 2:
				hc2=22;break;
			case 3:
				hc2=16;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 16:
			switch(myonu){
			case 1:
				hc2=9;break;
			case 2:
				hc2=23;break;
			case 3:
				hc2=17;break;
			case 4:
				hc2=15;break;
			}
			break;
		case 17:
			switch(myonu){
			case 1:
				hc2=10;break;
			case 2:
				hc2=24;break;
			case 3:
				hc2=18;break;
			case 4:
				hc2=16;break;
			}
			break;
		case 18:
			switch(myonu){
			case 1:
				hc2=11;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=17;break;
			}
			break;
		case 19:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=26;break;
			case 3:
				hc2=20;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 20:
			switch(myonu){
			case 1:
				hc2=13;break;
			case 2:
				hc2=27;break;
			case 3:
				hc2=21;break;
			case 4:
				hc2=19;break;
			}
			break;
		case 21:
			switch(myonu){
			case 1:
				hc2=14;break;
			case 2:
				hc2=28;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=20;break;
			}
			break;
		case 22:
			switch(myonu){
			case 1:
				hc2=15;break;
			case 2:
				hc2=29;break;
			case 3:
				hc2=23;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 23:
			switch(myonu){
			case 1:
				hc2=16;break;
			case 2:
				hc2=30;break;
			case 3:
				hc2=24;break;
			case 4:
				hc2=22;break;
			}
			break;
		case 24:
			switch(myonu){
			case 1:
				hc2=17;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=23;break;
			}
			break;
		case 25:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=32;break;
			case 3:
				hc2=26;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 26:
			switch(myonu){
			case 1:
				hc2=19;break;
			case 2:
				hc2=33;break;
			case 3:
				hc2=27;break;
			case 4:
				hc2=25;break;
			}
			break;
		case 27:
			switch(myonu){
			case 1:
				hc2=20;break;
			case 2:
				hc2=34;break;
			case 3:
				hc2=28;break;
			case 4:
				hc2=26;break;
			}
			break;
		case 28:
			switch(myonu){
			case 1:
				hc2=21;break;
			case 2:
				hc2=35;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=27;break;
			}
			break;
		case 29:
			switch(myonu){
			case 1:
				hc2=22;break;
			case 2:
				hc2=36;break;
			case 3:
				hc2=30;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 30:
			switch(myonu){
			case 1:
				hc2=23;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=29;break;
			}
			break;
		case 31:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=38;break;
			case 3:
				hc2=32;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 32:
			switch(myonu){
			case 1:
				hc2=25;break;
			case 2:
				hc2=39;break;
			case 3:
				hc2=33;break;
			case 4:
				hc2=31;break;
			}
			break;
		case 33:
			switch(myonu){
			case 1:
				hc2=26;break;
			case 2:
				hc2=40;break;
			case 3:
				hc2=34;break;
			case 4:
				hc2=32;break;
			}
			break;
		case 34:
			switch(myonu){
			case 1:
				hc2=27;break;
			case 2:
				hc2=41;break;
			case 3:
				hc2=35;break;
			case 4:
				hc2=33;break;
			}
			break;
		case 35:
			switch(myonu){
			case 1:
				hc2=28;break;
			case 2:
				hc2=42;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=34;break;
			}
			break;
		case 36:
			switch(myonu){
			case 1:
				hc2=29;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 37:
			switch(myonu){
			case 1:
				hc2=0;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=38;break;
			case 4:
				hc2=0;break;
			}
			break;
		case 38:
			switch(myonu){
			case 1:
				hc2=31;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=39;break;
			case 4:
				hc2=37;break;
			}
			break;
		case 39:
			switch(myonu){
			case 1:
				hc2=32;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=40;break;
			case 4:
				hc2=38;break;
			}
			break;
		case 40:
			switch(myonu){
			case 1:
				hc2=33;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=41;break;
			case 4:
				hc2=39;break;
			}
			break;
		case 41:
			switch(myonu){
			case 1:
				hc2=34;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=42;break;
			case 4:
				hc2=40;break;
			}
			break;
		case 42:
			switch(myonu){
			case 1:
				hc2=35;break;
			case 2:
				hc2=0;break;
			case 3:
				hc2=0;break;
			case 4:
				hc2=41;break;
			}
			break;
		}
		// myonu is consumed here, so state 6 waits for a fresh direction.
		myonu=0;
	}

	
	/// <summary>
	/// Takes one life from PlayerPrefs and resets the level and its UI. It returns false and writes
	/// nothing when lives are already 0. Dropping from full, for example from 5 to 4 with a maximum
	/// of 5, restarts the refill clock at canzaman.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool dn=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can-=1;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can == (PlayerPrefs.GetInt("maxcansayisi") - 1)){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{
			dn=false;
		}
		return dn;
	}
	/// <summary>
	/// Resets the extra-move, retry and ad components and shows the score UI with its current
	/// values.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level39kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level39kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level39kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Parks the three slot particle systems and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000,1000,1000);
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
	/// Resets all level state: 25 moves, targets of 5 for slots 1 and 2, the hedef2 cells and
	/// colours, and bug level 1. Every cell is emptied and given its own object, then gets a random
	/// colour in 1..renksayisi, with fixed joker cells laid over them.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=25;
		hedef1yerinegotur = true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs[1]=5;
		hedefcs[2]=5;
		hedefcs[3]=3;
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		hedef2[1]=1;
		hedef2[2]=8;
		hedef2[3]=11;
		hedef2[4]=14;
		hedef2[5]=27;
		hedef2[6]=30;
		hedef2[7]=33;
		hedef2[8]=40;
		hedef2kontrol[1]=0;
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;
		hedef2kontrol[6]=0;
		hedef2kontrol[7]=0;
		hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=1;
		hedef2kontrol1[7]=3;
		hedef2kontrol1[8]=2;
		if (hangihedef == 2) {
			for (int k=1; k<=hedef2sayi; k+=1) {
				GameObject.Find ("hedef2cicek" + k.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek" + k.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek" + k.ToString ()).transform.position = dizihucrenokta [hedef2 [k]];
				GameObject.Find ("hedef2zemincicek" + k.ToString ()).transform.position = dizihucrenokta [hedef2 [k]];
				GameObject.Find ("hedef2cicek" + k.ToString ()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek" + k.ToString ()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi ();

		for(int k=1;k<=hs;k+=1){
			GameObject.Find ("c" + k.ToString ()).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Each object is hidden and parked before codes are assigned, so only the cells that end
		// up with a code are shown again below.
		for (int k=1; k<=hs; k+=1) {
			GameObject.Find ("c" + k.ToString ()).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + k.ToString ()).transform.position = new Vector3(1000,1000,1000);
			hucrekod[k]=0;
			hucrecicekisimleri[k]=k;
			hucrebocek[k]=0;
		}
		hucrekod[0]=0;
		for(int k=1;k<=hs;k+=1){
			hucrekod[k]=Random.Range(1,renksayisi+1);
		}
		if(bocekvar==true){
			for(int k=1;k<=hs;k+=1){
				hucrebocekisimleri[k]=0;
			}
			hucrebocek[6]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[25]=1;
			hucrebocek[30]=1;
			hucrebocek[37]=1;
			int sayibocek=0;
			for(int k=1;k<=hs;k+=1){
				if(hucrebocek[k]==1){
					hucrekod[k]=0;
					sayibocek+=1;
					hucrebocekisimleri[k]=sayibocek;
				}
			}
		}
		
		
		// These twelve cells start every level as jokers, whatever colour was rolled for them.
		hucrekod[6]=100;
		hucrekod[7]=100;
		hucrekod[36]=100;
		hucrekod[37]=100;
		hucrekod[18]=100;
		hucrekod[25]=100;
		hucrekod[1]=100;
		hucrekod[2]=100;
		hucrekod[41]=100;
		hucrekod[42]=100;
		hucrekod[16]=100;
		hucrekod[27]=100;
		
		// Initial materials: 100 uses the joker material, codes above 20 and above 10 use the
		// merge groups, and the rest use the base colours. A code of 9 is not shown.
		for(int k=1;k<=hs;k+=1){
			if(hucrekod[k]==100){
				
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[0];
			}else if(hucrekod[k]>20){				
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]%10+12];
			}else if(hucrekod[k]>10){
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]%10+6];
			}else{
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]];
			}
			if(hucrekod[k]>0 && hucrekod[k]!=9){
				GameObject.Find("c"+k.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+k.ToString()).transform.position = dizihucrenokta[k];
			}
		}
		for(int k=1;k<=12;k+=1){
			GameObject.Find("bocek"+k.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}
			// Bug objects are placed in cell order, matching the numbering given in
			// hucrebocekisimleri.
			int sayibocek1=1;
			for(int k=1;k<=hs;k+=1){
				if(hucrebocek[k]==1){
					GameObject.Find("bocek"+sayibocek1.ToString()).transform.position = dizihucrenokta[k];
					sayibocek1+=1;
				}
			}
		// Start points for the hedef2 marker flights in state 3 of drmh2.
		for(int k=1;k<=hedef2sayi;k+=1){
			gecicibaslangicnokta[k] = dizihucrenokta[hedef2[k]];
			gecicibaslangicnokta[k].z -= 10;
		}
		efekleri1000gotur();
	}
}
