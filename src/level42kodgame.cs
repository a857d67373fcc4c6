/*
 * Runs one board of a flower-merging puzzle on a 40-cell grid as a per-frame state machine. Update
 * switches on drm, and most helpers either finish in one call or advance drm, or their own
 * sub-state, once a Lerp or scale animation reaches its end. Cell data sits in parallel arrays
 * indexed 1..40: hucrekod is 0 for empty, 1–4 for a fresh color, plus 10 per merge, and 100 for a
 * joker, and hucrecicekisimleri names the "c<n>" object drawn in that cell. A move read from myonu
 * and hareketlicicek is routed through slide, merge, joker-chain, bug and goal-counter steps
 * before a new flower drops and the move count falls. The side switches on drmbocek1, drmbocek2
 * and drmh2 run in the same Update call after the main one, several main states wait for them to
 * return to 0, and lives and their refill clock are kept in PlayerPrefs.
 */
using UnityEngine;

public class level42kodgame : MonoBehaviour {
	/// <summary>
	/// Positions of the four goal counters htc1..htc4, indexed by color 1..4 with slot 0 unused;
	/// finished flowers and goal-2 flowers fly to dizitcy[color].
	/// </summary>
	Vector3[] dizitcy =new Vector3[5];
	/// <summary>
	/// Camera stops: 0 is the direct start view, 1 to 2 to 3 is the intro pan run by
	/// kamerayihareketettir, and 3 to 4 and 4 to 5 are the stage-change pans.
	/// </summary>
	Vector3[] dizicamera =new Vector3[7];
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it jumps to the out-of-moves view;
	/// state 60 puts the camera back here.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// Required count per color in slots 1..4; hedeftcs holds the count collected so far, and the
	/// board is won only when every collected count reaches its requirement.
	/// </summary>
	int[] hedefcs =new int[5];
	int[] hedeftcs =new int[5];
	/// <summary>
	/// Second goal kind, slots 1..hedef2sayi: hedef2 is the target cell, hedef2kontrol is 0 while
	/// pending, 2 while its fly-off animation runs and 1 once done, and hedef2kontrol1 is the color
	/// needed there.
	/// </summary>
	int[] hedef2 =new int[7];
	int[] hedef2kontrol =new int[7];
	int[] hedef2kontrol1 =new int[7];
	Vector3[] hedef2cicekyerleri =new Vector3[7];
	/// <summary>
	/// True while any cell has hucrebocek set to 1; each routine that removes bugs rescans all hs
	/// cells to refresh it.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Resting scale of a flower; grow and shrink animations start from it and parked objects are
	/// reset to it.
	/// </summary>
	float cicekbuyuklugu=1.3f;

	/// <summary>
	/// Sub-state of the intro camera pan, 1 to 3.
	/// </summary>
	int ky=1;
	/// <summary>
	/// Sub-state of the bug clear that tamamlanancicekyerinegit runs beside its own drm1 steps; it
	/// reaches 100 when done, which releases drm1 step 8.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Side machines in Update: drmbocek1 removes bugs sitting in the current jokercevresi cells,
	/// drmbocek2 fires projectiles from finished flowers at bugs next to them; each is idle at 0.
	/// </summary>
	int drmbocek1;
	int drmbocek2;
	/// <summary>
	/// Cell loops run 1..hs; the 41-slot arrays below leave index 0 unused so cell numbers index
	/// them directly.
	/// </summary>
	int hs=40;//<--- hucre sayisi
	int hedef2sayi=6;//<--- hedef 2  sayisi
	Vector3[] dizihucrenokta=new Vector3[41];
	/// <summary>
	/// For each cell, the number n of the "c&lt;n&gt;" object drawn there; moves and merges swap
	/// these entries instead of renaming objects.
	/// </summary>
	int[] hucrecicekisimleri=new int[41];
	int[] hucrekod=new int[41];
	/// <summary>
	/// hucrebocek is 1 where a bug sits; hucrebocekisimleri holds the number n of the
	/// "bocek&lt;n&gt;" object at that cell, 0 for none.
	/// </summary>
	int[] hucrebocek=new int[41];
	int[] hucrebocekisimleri=new int[41];
	/// <summary>
	/// Scratch list of candidate empty cells, filled from slot 1 by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec=new int[41];
	/// <summary>
	/// Queue of joker cells waiting to go off in a chain, slots 1..15, with 0 meaning an empty
	/// slot.
	/// </summary>
	int[] jokercevjoker=new int[41];
	/// <summary>
	/// Destination of each finished flower around a joker, parallel to jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy =new Vector3[9];
	/// <summary>
	/// Neighbour cells of the cell last passed to jokercevresinibul, packed from slot 1 with 0
	/// after the last one; jokerchs holds how many are set.
	/// </summary>
	int[] jokercevresi=new int[9];
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Flower materials: slot 0 is the joker, and a flower of color c after L merges uses slot c +
	/// 6L, so 1..6, 7..12, 13..18 and 19..24 are the four levels.
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Bug materials indexed by bocekseviye, 1..5.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// Start point of each goal-2 flight, the goal cell position moved 10 down in z, filled by
	/// ciceklerinilkhali.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Projectile pairs for drmbocek2: slot k flies from cell bocektopnereden[k] to the bug at
	/// bocektopnereye[k]; slots fill from 1 and 0 marks unused.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	int[] jokercevresi2a=new int[9];
	int bolum;
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Counts the times a new flower takes the joker branch; every fourth such time the flower
	/// becomes a joker.
	/// </summary>
	int jokersirasi=0;
	/// <summary>
	/// Number of finished flowers listed in jokercevresitamamlanancicek by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	int tamamlananciceksayisi;
	int jokerchs;
	/// <summary>
	/// Main state read by Update each frame; being public, it can also be set from other
	/// components.
	/// </summary>
	public int drm;
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// When true, every finished flower counts toward color 1 and flies to dizitcy[1] whatever its
	/// own color.
	/// </summary>
	bool hedefyeriaynimi;
	int drm1;
	/// <summary>
	/// Goal-2 animation state, 0 idle and 1..6 running; main states 19, 309 and 330 hold until it
	/// is back at 0.
	/// </summary>
	public int drmh2;
	int hamlesayisi;
	/// <summary>
	/// True only while state 6 waits for input.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction 1..4 read by hareketlicicekneredennereye, 0 meaning no move pending.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the object the player moved, matched against "c" plus each cell's entry in
	/// hucrecicekisimleri.
	/// </summary>
	public string hareketlicicek;
	int can;
	float buyukluk;
	int tckodu;
	/// <summary>
	/// Goal kind of the board; 2 turns on the goal-2 checks and animation.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Grows by one each time a bug check finds the bug count unchanged; at 5 a bug moves and the
	/// level goes back to 1.
	/// </summary>
	int bocekseviye=1;
	Material matx;
	/// <summary>
	/// New flowers draw colors 1..renksayisi.
	/// </summary>
	int renksayisi=4;
	/// <summary>
	/// Source cell of the current move; hc2 is its target, 0 when that direction leaves the board.
	/// </summary>
	int hc1;
	int hc2;
	/// <summary>
	/// Shared animation value used as Lerp progress or as a shrinking scale depending on the step,
	/// so each step resets it before its animation starts.
	/// </summary>
	float hiz;
	/// <summary>
	/// sayac and sayac1 count frames for fixed pauses.
	/// </summary>
	int sayac=0;
	int sayac1;
	/// <summary>
	/// Whether the out-of-moves screen offers the extra-move button; set for each new board and
	/// cleared after the screen has shown once.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// fark1 holds the seconds left before a life refills, shown as mm:ss in state 202.
	/// </summary>
	private double fark;
	private double fark1;
	int sure;
	/// <summary>
	/// When true, finished flowers fly to their counter and add to hedeftcs; when false they shrink
	/// in place and are only cleared.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Joker cell popped from the chain queue in state 321.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// Bug count from the last bug check, compared with a fresh count in state 400.
	/// </summary>
	int boceksayisi;	
	/// <summary>
	/// bocekhucre1 is the cell of the bug that moves, bocekhucre2 the cell it moves into.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;

	/// <summary>
	/// Caches scene positions and materials once, then parks every "c&lt;n&gt;" object at
	/// (1000,1000,1000); each cell's position must be read before its object moves, since later
	/// code places objects only from dizihucrenokta.
	/// </summary>
	void Awake(){
	drmbocek=0;
	drmbocek1=0;
	drmbocek2=0;		

	hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
	hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
	hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
	hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
	hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
	hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;

		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10f);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10f);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10f);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10f);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10f);
		// The camera starts far from the board; state 2 or the pan from state 3 brings it to a
		// board view.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);

	hamlezamani=false;
	renksayisi=4;
	hiz=0; 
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

		// Counter positions are read now so they are set before any state runs.
		tamamlananciceklerinyerleri ();
	for(int sy=1;sy<=hs;sy++){
		dizihucrenokta[sy]=GameObject.Find("c"+sy.ToString()).transform.position;		
		GameObject.Find("c"+sy.ToString()).transform.position=new Vector3(1000,1000,1000); 	
	}
	
	// The score panel and its texts stay hidden until state 2 turns them on.
	GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
	GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=false;

	GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;
	}
	void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	// Use this for initialization
	void Start () {
		// Start runs after Awake, so the material lookups above are already made before this
		// object is removed.
		Destroy(GameObject.Find("materyaller"));
	}

	/// <summary>
	/// Intro pan: ky 1 lerps dizicamera[1] to [2] at half speed, two seconds in all, ky 2 waits 11
	/// frames, and ky 3 lerps [2] to [3] in half a second. Vector3.Lerp clamps progress at 1, so
	/// the camera lands exactly on the end point and the equality test ends each leg; the last leg
	/// raises drm from 3 to 4.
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
				drm++;
			}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		// Main states: 1–4 start a board, 5–10 take and slide a move, 15–18 merge and send off a
		// finished flower, 19 and 500–503 check stage changes, 24–26 end a won board, 35–37 slide
		// a refused move back, 40–43 finish a move, 50–60 handle running out of moves, 200–202
		// count down to the next life, 300–350 run joker chains and 400–408 let a bug move.
		switch(drm){
		case 1:
			// Spending a life also rebuilds the board; with no life left the no-lives countdown
			// starts at 200.
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=true;
			// Stage 1 runs the intro pan through state 3, which ends in state 4; any other stage
			// jumps straight to dizicamera[0].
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
			// Puts the companion components on arti1hamle, Tekraroyna and script back to their
			// starting values before play begins.
			GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level42kodReklam>().reklam=0;
			
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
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
			// hareketlicicekneredennereye sets hc1 and hc2 and clears myonu; an hc2 of 0 means no
			// cell lies that way, so the move is dropped without cost and state 5 waits again.
			hareketlicicekneredennereye();
			if(hc2==0){
				myonu=0;
				drm=5;
			}else{
				drm=8;
			}
			break;
		case 8:
			// Tints and plays the particles of the moving flower and of the flower at the target,
			// using each cell's base color.
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			// Shifts the target cell's object by 1 along its local z for the slide; state 10
			// shifts it back.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
			break;
		case 9:
			// Runs each frame until the flower reaches hc2, which raises drm to 10.
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);
			// A bug at the target refuses the move and the flower slides back; an empty target
			// just takes the flower; anything else goes to the merge check.
			if(hucrebocek[hc2]==1){
				drm=35;
			}else{
				if(hucrekod[hc2]==0){
					drm=40;
				}else{
					drm=15;
				}
			}
			break;
		case 15:
			// hamleyikontrolet may swap cell data on its first call when the target is a joker;
			// after that swap both cells hold the same code, so the second call also returns 1.
			if(hamleyikontrolet()==2){//<--joker + joker
				drm=300;
			}else{
				if(hamleyikontrolet()==1){
					drm=16;
				}else{//1 renk oynanamadi
					drm=35;
				}
			}
			break;			
		case 16:
			//cicekler birlesme 1
			cicegibirlestir();
			// After the merge a code of 31..49 means the flower is finished and leaves through
			// drm1 step 1; a lower code ends the move at 41.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
			}else{
				drm=41;
			}
			break;
		case 17://arttir
			// For goal kind 2, a finished flower standing on a matching goal-2 cell is marked and
			// drmh2 starts its animation.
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
			// Runs each frame; it sets drm to 19 once both its own steps and its bug-clear steps
			// are done.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Each stage waits for a running goal-2 animation to end; stage 0 goes to the win
			// check, and stages 1 and 2 first check whether the stage's bug cells are clear.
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
				}				break;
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
		case 500://kontrolet
			// Stage 1 ends once cells 23, 25, 26 and 28 hold no bug; the camera then pans to the
			// stage-2 view and the pan returns to state 24.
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
			// Stage 2 ends the same way once cells 17, 19, 20 and 22 are free of bugs.
			if(bolum2kontrolet()){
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
			
			// hedeftamamlandimikontrolet also takes one move off the count when it returns true.
			if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac=0;
			}else{
				drm=41;
			}
			break;
		case 25:
			// Holds 91 frames before the win screen.
			sayac++;
			if(sayac>90){
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			// State 0 has no case, so the main machine idles here.
			drm=0;
			break;
		case 35:
		//1 e dön
		hiz=0;
		// Resets the shared progress before the slide back.
		drm=36;
			break;
		case 36:
			// Slides the flower from hc2 back to hc1, then raises drm to 37, which returns to
			// input without spending a move.
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		case 40:
			// The empty target takes over the moving flower's code and object, and hc1 becomes
			// empty.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// While any bug is on the board, the bug check at 400 runs before the new flower.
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
		// Each finished move costs one; at 0 or below the out-of-moves path starts.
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
			//sifirlandi penceresi
			break;
		case 51:
			sayac++;
			// Waits 46 frames before showing the out-of-moves screen.
			if(sayac>45){
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			// Returns from the out-of-moves screen: the camera goes back to the view saved by
			// hamlesifirlandipenceresi and the move count comes from the artipuan field on
			// arti1hamle.
			GameObject.Find ("Main Camera").transform.position = kameranokta;

			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:
			// Moves the camera to the no-lives view and reads the refill period, in seconds, from
			// cansure.
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200, -10f);
			GameObject.Find("script").GetComponent<level42kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			
			string myStr="a";
			string myStr1="b";

			// Both times go through ToString and Parse, so the elapsed value is in whole seconds;
			// fark1 then becomes the seconds left in the current refill period.
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;


			fark1= sure-fark1;
			
			// Once the period has passed, lives are recounted and state 1 tries again to spend
			// one.
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level42kodReklam>().reklam=0;
				drm=1;
			}else{
				
				// Formats fark1 as mm:ss: 775 gives minutes 12 and seconds 55, shown "12:55"; 245
				// gives "04:05"; under 60 seconds the minutes show "00".
				if(fark1>=600){
					myStr=((fark1-(fark1%60))/60).ToString();
				}else if(fark1>=60){
					myStr="0"+((fark1-(fark1%60))/60).ToString();
				}else {
					myStr="00";
				}
				if((fark1%60)<10){
					myStr1="0"+(fark1%60).ToString();
				}else{
					myStr1=(fark1%60).ToString();
				}
				
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=myStr+":"+myStr1;
			}
			break;
			//joker kodlari
		case 300:
			// Clears the chain queue before the two jokers go off.
			for(int z=1;z<=15;z++){
				jokercevjoker[z]=0;
			}

			// Two jokers met: hc2's neighbours become jokercevresi, both joker objects are hidden
			// and both cells become empty.
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm=301;
			break;
		case 301:
			// Moves effect objects from hc2 out to each neighbour; arrival raises drm to 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Each neighbour holding a flower rises one level; with bugs on the board, drmbocek1
			// then removes bugs in those neighbour cells.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			
			if(bocekvar){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			//kod gönder cevredeki cicekleri 1.hedefe götür 
			hiz=0;
			// Starts the shared scale from rest for the grow step.
			buyukluk=cicekbuyuklugu;
			
			// The finished neighbours are listed here; with none, the flow goes straight to the
			// chain check at 315.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;
			}else{
				drm=315;
			}
			break;
		case 304:
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
					drmh2=1;
				}
			}
			
			// Sets each listed flower at its own depth and resets scale and progress.
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			//bocek drm sifir ile fark etmemin nedeni birkaç kez boceklerin saklanacak yere gitmeyi durdurmak!
			if(bocekvar){
				// Waits for drmbocek1 to finish; bugs next to the finished flowers are then shot
				// by drmbocek2.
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
			// Grows the finished flowers until their scale passes 6.
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f){
				hiz=0;
				drm=306;
			}
			break;
		case 306:
			if(hedef1yerinegotur){
				// The move step raises drm to 307 when the first listed flower reaches its target;
				// with flights off it skips ahead.
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=307;
			}
			break;
		case 307:
			// Shrinks until the scale is below 0; objects are parked as soon as the scale reaches
			// 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm=308;
			}
			break;
		case 308:
				// Counts the flowers toward their goals, or only clears their codes when flights
				// are off.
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
			// After 56 frames the counter particles are parked and stopped.
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			// Waits for the goal-2 animation started in state 304.
			if(drmh2==0){
			drm=315;
			}
			break;
		case 315:
			// Waits for both bug side machines; jokers among the neighbours are queued and the
			// chain starts at 320, otherwise the stage check at 19 runs.
			if(drmbocek1==0 && drmbocek2==0){
				if(jokercevresindejokervarmi()){
					drm=320;
				}else{
					drm=19;
				}
			}
			break;
		case 320:
			// Clears the per-joker lists and the move cells before each chained joker.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int cs=1;cs<9;cs++){
				jokercevresitamamlanancicek[cs]=0;
				jokercevresi[cs]=0;
			}
			drm=321;
			break;
		case 321:
		// Pops the first queued joker, empties its cell and sets it off, and the break leaves the
		// loop at once; an empty queue reaches slot 15 without a hit and ends the chain after a
		// 56-frame pause.
		for(int cs=1;cs<=15;cs++){
				if(jokercevjoker[cs]>0){							
					jhucresi=jokercevjoker[cs];
					jokercevjoker[cs]=0;							
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);	
					hiz=0;							
					
					drm=322;
					break;
				}else if(cs==15){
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
			// Same effect flight as state 301, here from the popped joker; arrival raises drm to
			// 323.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			// Same upgrade as 302, but here the flow waits at 3230 until drmbocek1 is idle.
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
			// Steps 324 to 330 repeat 303 to 309 for the chained joker; the shrink here runs on
			// until the scale is below -2.
			buyukluk=(float)(cicekbuyuklugu);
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
			if(hangihedef==2)
			if(tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f){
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
			if(buyukluk<-2f){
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
			// Waits until the goal-2 animation and both bug machines are idle.
			if(drmh2==0&&drmbocek2==0&&drmbocek1==0){
				drm=350;
			}
			break;
		case 350:
			// Adds each neighbour that is still a joker to the first empty queue slot among 1..14;
			// the popped joker's own cell was emptied in 321, so it is not queued again.
			for(int cs=1;cs<=jokerchs;cs++){
				if(hucrekod[jokercevresi[cs]]==100){
					for(int sf=1;sf<15;sf++){
						if(jokercevjoker[sf]==0){
							jokercevjoker[sf]=jokercevresi[cs];
							break;
						}
					}
				}
			}
			
				// Zeroes later copies of any repeated queue entry, so a joker next to several
				// others goes off once; state 320 then pops the next one.
				for(int cs=1;cs<15;cs++){
					for(int cs2=cs+1;cs2<15;cs2++){
						if(jokercevjoker[cs]==jokercevjoker[cs2]){
							jokercevjoker[cs2]=0;
						}
					}
				}
			drm=320;	
			break;
			//bocek
		case 400:
			// esa1 keeps the count from the last check; if 6 bugs were counted then and 6 now,
			// bocekseviye goes up by one and every bug is recolored.
			int esa1=boceksayisi;
			boceksayisi=0;
			for(int ts=1;ts<=hs;ts++){
				if(hucrebocek[ts]==1){
					boceksayisi++;
				}
			}
			if(esa1==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
				
			}
			// At level 5 a bug moves after a 13-frame pause; otherwise the new flower is placed.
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
			// Runs each frame until it finds a bug-free neighbour, picking a new random bug and
			// neighbour on each try.
			bocekbaskabirhucreyegitayar();
			break;
		case 403://bocek baska bir hucreye git
			// Slides the bug object, then raises drm to 404.
			bocekbaskabirhucreyegit();
			break;
		case 404:
			//1den2ye eriyip gitsin
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			// hiz now holds the eaten flower's scale for the shrink in state 405.
			hiz=(float)(cicekbuyuklugu);
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// Parks the eaten flower's object at rest scale and moves the bug's object number to
			// its new cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3((float)(cicekbuyuklugu),(float)(cicekbuyuklugu),1);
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
			// The move resets the bug level and recolors the bugs before the new flower.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		//bocek1
		switch(drmbocek1){
		case 1:
			// Step 1 checks whether any current neighbour cell holds a bug; later steps shrink
			// those bugs from 1 to 0 at 1.5 per second, park them, clear their cell data and
			// rescan bocekvar.
			bool drm2=false;
			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					drm2=true;
				}
			}
			if(drm2){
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
			hizbocek-=(Time.deltaTime*1.5f);
			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek1=4;
			}
			break;
		case 4:
			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.position=new Vector3(1000,1000,1000);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					hucrebocek[jokercevresi[s1]]=0;
					hucrebocekisimleri[jokercevresi[s1]]=0;
				}
			}
			bocekvar=false;
			for(int s1=1;s1<=hs;s1++){
				if(hucrebocek[s1]==1){
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		//bocek2
		switch(drmbocek2){
		case 1:
			// Shows one "bocektopgonder<k>" object per listed pair, numbered like the pairs, at
			// its source cell.
			int sysysy=0;
			for(int s1=1;s1<17;s1++){
				if(bocektopnereden[s1]>0){
					sysysy++;
					GameObject.Find("bocektopgonder"+(sysysy.ToString())).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+(sysysy.ToString())).transform.position=dizihucrenokta[bocektopnereden[s1]];
				}
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			 sysysy=0;
			// All projectiles share hizbocek2, so they arrive in the same frame and testing pair 1
			// is enough; the flight takes one second.
			hizbocek2+=(Time.deltaTime);
			for(int s1=1;s1<17;s1++){
				if(bocektopnereden[s1]>0){
					sysysy++;
					GameObject.Find("bocektopgonder"+(sysysy.ToString())).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[s1]],dizihucrenokta[bocektopnereye[s1]],hizbocek2);
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2++;
			}
			break;
		case 3:
			for(int s1=1;s1<17;s1++){
					// Parks all 16 projectile objects; the hit bugs then shrink from 1 at 1.5 per
					// second.
					GameObject.Find("bocektopgonder"+(s1.ToString())).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2-=(Time.deltaTime*1.5f);
			for(int s1=1;s1<17;s1++){
				if(bocektopnereye[s1]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[s1]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		case 5:
			for(int s1=1;s1<17;s1++){
				// Removes each hit bug once; a bug listed twice already has number 0 on the second
				// visit and is skipped.
				if(bocektopnereye[s1]>0 && hucrebocekisimleri[bocektopnereye[s1]]!=0){
				GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[s1]]).transform.position=new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[s1]]=0;
					hucrebocekisimleri[bocektopnereye[s1]]=0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			// Rescans the board so bocekvar reflects the bugs that remain.
			bocekvar=false;
			for(int s1=1;s1<=hs;s1++){
				if(hucrebocek[s1]==1){
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		//cicek hedef2 hareket
		switch(drmh2){
		case 1:
			// Step 1 hides the grid flower at each goal-2 slot marked 2, lifts the goal flower 10
			// in z and parks its ground marker.
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hedef2kontrol[s1]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[s1]]).transform.position=new Vector3 (1000, 1000, 1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[s1]]).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.Translate(0f,0f,10f);
					GameObject.Find("hedef2zemincicek"+s1.ToString()).transform.position=new Vector3 (1000, 1000, 1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			// Grows the goal flowers from 1 at 9 per second until past 5.
			h2buyukluk+=Time.deltaTime*9f;
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hedef2kontrol[s1]==2){
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f){
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3:
			// Flies each from gecicibaslangicnokta to the counter of its color at 5 per second
			// while shrinking at 4 per second; the first to arrive moves all on to step 4.
			h2hiz+=Time.deltaTime*5f;
			h2buyukluk-=Time.deltaTime*4f;
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hedef2kontrol[s1]==2){
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[s1],dizitcy[hedef2kontrol1[s1]],h2hiz);
					if(GameObject.Find("hedef2cicek"+s1.ToString()).transform.position==dizitcy[hedef2kontrol1[s1]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			// Shrinks fast until the scale goes below 0.
			h2buyukluk-=Time.deltaTime*10f;
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hedef2kontrol[s1]==2){
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5:
			bool s1s1=false;
			bool s2s2=false;
			bool s3s3=false;
			bool s4s4=false;
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hedef2kontrol[s1]==2){
					// Marks each animated slot done; only when flights are off is the flower also
					// counted here.
					hedef2kontrol[s1]=1;
					GameObject.Find("hedef2cicek"+s1.ToString()).transform.position=new Vector3(1000,1000,1000);
					
					//sadece 2 de
					if(hedef1yerinegotur==false){
						hedeftcs[hedef2kontrol1[s1]]++;
					}
					if(hedef2kontrol1[s1]==1){
						s1s1=true;
					}
					if(hedef2kontrol1[s1]==2){
						s2s2=true;
					}
					if(hedef2kontrol1[s1]==3){
						s3s3=true;
					}
					if(hedef2kontrol1[s1]==4){
						s4s4=true;
					}
				}
			}
			// Plays the counter particles of each color reached and refreshes the counter texts,
			// then waits 56 frames before stopping them.
			efekpuantablosunda(s1s1,s2s2,s3s3,s4s4);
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
	/// Recounts the bugs and writes the count into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		
		boceksayisi=0;
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
				boceksayisi++;						
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	
	/// <summary>
	/// Builds projectile pairs: for each listed finished neighbour, each of its own neighbours
	/// holding a bug gives one pair from the flower cell to the bug cell, filled from slot 1. A bug
	/// next to two finished flowers gets two pairs. Returns whether any pair was made.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool sonuc=false;
		
		int w1=0;
		for(int s2=1;s2<17;s2++){
			bocektopnereden[s2]=0;
			bocektopnereye[s2]=0;
		}
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			//jokercevresi2 sifirlaniyor
			for(int s2=1;s2<9;s2++){
				jokercevresi2a[s2]=0;
			}
			//bulunuyor
			jokercevresinibul1(jokercevresitamamlanancicek[s1]);
			for(int s2=1;s2<9;s2++){
				if(hucrebocek[jokercevresi2a[s2]]==1){
					
					w1++;
					bocektopnereden[w1]=jokercevresitamamlanancicek[s1];
					bocektopnereye[w1]=jokercevresi2a[s2];
					sonuc=true;
				}
			}
		}
	return sonuc;
	}
	
	/// <summary>
	/// All 12 bug objects take the material of the current level, so bocekseviye must stay within
	/// 1..5.
	/// </summary>
	void bocekseviyeRengi(){
		for(int s1=1;s1<=12;s1++){
			GameObject.Find("bocek"+s1.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}
	
	/// <summary>
	/// hiz is the flower's scale here, shrinking 5 per second from cicekbuyuklugu; at 0 drm
	/// advances to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=(Time.deltaTime*5);
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0){
			drm++;
		}
	}

	/// <summary>
	/// Picks a bug at random and one of its neighbours; counting first and taking Random.Range(1,
	/// arti+1), whose int form excludes the top, gives each bug equal odds. Bugs at 6, 13 and 18
	/// give arti 3, and an l1 of 2 picks cell 13. The move happens only when the neighbour has no
	/// bug: the flag moves, the neighbour's flower code is cleared and drm goes to 403.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int arti=0;
		int l1=0;
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
				arti++;
			}
		}
		l1=Random.Range(1,(arti+1));
		arti=0;
		for(int s1=1;s1<=hs;s1++){
			if(hucrebocek[s1]==1){
				arti++;
				if(arti==l1){
					bocekhucre1=s1;
					break;
				}
			}
		}
		//bocekhucre2 buluyor
		bocegincevresinibul(bocekhucre1);
			
		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			//cicegi disari cikar
			hiz=0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bug object at 5 per second, about a fifth of a second, then drm goes to 404.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=(Time.deltaTime*5);
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm++;
		}
	}
	
	/// <summary>
	/// Picks a random neighbour of s1; jokercevresinibul fills slots from 1 without gaps, so any
	/// index 1..jokerchs is a real cell. It overwrites jokercevresi and jokerchs.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
			jokercevresinisifirla ();
			//jokercevresine bak
			jokercevresinibul(s1);
		jokerchs=0;
		for(int s2=1;s2<9;s2++){
			if(jokercevresi[s2]>0){
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[Random.Range(1,(jokerchs+1))];
}

	/// <summary>
	/// Pans from the stage-1 to the stage-2 view in half a second; counter positions are read again
	/// after the pan so flights go where htc1..htc4 now stand.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same pan from the stage-2 to the stage-3 view.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}

	/// <summary>
	/// Marks each pending goal-2 slot at hc2 whose required color equals the finished flower's ones
	/// digit; code 32 at cell 9 matches slot 2, which needs color 2 at cell 9. Only codes 31..49
	/// qualify.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool drm=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int s1=1;s1<=hedef2sayi;s1++){
				if(hc2==hedef2[s1] && hedef2kontrol[s1]==0 && hucrekod[hc2]%10==hedef2kontrol1[s1]){
					hedef2kontrol[s1]=2;
					drm=true;
				}
			}
		}
		return drm;
	}

	/// <summary>
	/// Sets fixed counter positions for stages 1 and 2 in the first three slots; other stages leave
	/// dizitcy as it is.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8f);
		}else if(bolum==2){
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8f);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8f);
		}
	}

	// kontrol
	bool bolum1kontrolet(){
		bool drm=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			drm=true;
		}
		return drm;
	}
	bool bolum2kontrolet(){
		bool drm=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			drm=true;
		}
		return drm;
	}
	/// <summary>
	/// Met when the collected count reaches the requirement for all four colors; a met goal also
	/// costs one move, shown at once.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool rrr=false;
		
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3] && hedefcs[4]<=hedeftcs[4]){
			rrr=true;
		}
		if(rrr==true){
			
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return rrr;
	}
	/// <summary>
	/// drm1 sends the finished flower at hc2 off: 1 records its color and clears the cell, 2 grows
	/// it past 4, 4 flies it to its counter while shrinking, 5 shrinks it to 0 and parks it, 6
	/// counts it and plays the counter effect, 7 waits 56 frames, and 8 waits for the bug clear
	/// below to reach 100 before drm goes to 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:

			// The ones digit is the color, so code 43 goes to counter 3.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3 (
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
			if(hedefyeriaynimi){
				tckodu=1;
			}		
			
				// Starts the bug clear around hc2, which runs in the same frames as the flight.
				drmbocek=1;
				drm1++;
			break;
		case 2:
			buyukluk+=(Time.deltaTime*11f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4f){
				drm1++;
				hiz=0;
			}
			break;
		case 3:
			drm1++;
			
			break;
		case 4:
			// With flights off the flower skips straight to the shrink.
			if(hedef1yerinegotur){
				hiz+=(Time.deltaTime*5);
			buyukluk-=(Time.deltaTime*4f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
				drm1=5;
			}
				}else{
					drm1=5;
				}
			break;
		case 5:
			buyukluk-=(Time.deltaTime*8f);
			
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				// Without flights the flower is not counted and step 8 follows directly.
				if(hedef1yerinegotur){
				drm1++;
				}else{
					drm1=8;
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
						hedeftcs[tckodu]++;
						bool efek1=false;
						bool efek2=false;
						bool efek3=false;
						bool efek4=false;
						GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
						if(tckodu==1){
							efek1=true;
						}else if(tckodu==2){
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
			if(sayac>55)	{
				efekleri1000gotur();
				drm1++;
			}
			break;
		case 8:
			// Releases drm only once the bug clear has reached 100, then sets it back to idle.
			if(drmbocek==100){
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// Bug clear around the finished flower: finds hc2's neighbours and, when any holds a bug,
		// sends a "bocektop<k>" object from hc2 to each, shrinks and parks those bugs, clears
		// their flags and rescans bocekvar; with no bug it jumps to 20, and 20 then reports 100.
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
			bool smmc1=false;
			for(int jl=1;jl<9;jl++){
				if(hucrebocek[jokercevresi[jl]]==1){
					smmc1=true;
				}
				if(jokercevresi[jl]>0){
					jokerchs++;
				}

			}
			if(smmc1){
				drmbocek=4;
			}else{

		    drmbocek=20;
			}
			break;
		case 4:
			int jjjjjj=0;
			for(int s1=1;s1<=jokerchs;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					jjjjjj++;
					GameObject.Find("bocektop"+jjjjjj.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek+=(Time.deltaTime);
			int jjjjjjg=0;
			// xxx and s remember the first bug neighbour and its projectile; all share hizbocek,
			// so that one arriving means all have.
			int xxx=0;
			int s=1;
			for(int s1=1;s1<=jokerchs;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					jjjjjjg++;
					GameObject.Find("bocektop"+jjjjjjg.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[(jokercevresi[s1])],hizbocek);
					if(xxx==0){
						xxx=jokercevresi[s1];
						s=jjjjjjg;
					}
				}
			}
			if(GameObject.Find("bocektop"+s).transform.position==dizihucrenokta[xxx]){
				drmbocek=41;
			}
			break;
		case 41:
			for(int s1=1;s1<=jokerchs;s1++){
				GameObject.Find("bocektop"+s1.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek-=(Time.deltaTime*1.5f);
			for(int s1=1;s1<9;s1++){
				// Bugs are found here by their object number, since their flags are cleared only
				// in step 6.
				if(hucrebocekisimleri[jokercevresi[s1]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek=6;
			}
			break;
		case 6:
			for(int s1=1;s1<9;s1++){
				if(hucrebocekisimleri[jokercevresi[s1]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[s1]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}

			for(int s1=1;s1<9;s1++){
				if(hucrebocek[jokercevresi[s1]]==1){
					hucrebocek[jokercevresi[s1]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for(int s1=1;s1<=hs;s1++){
				if(hucrebocek[s1]==1){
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
	/// Needed before each lookup, because jokercevresinibul writes only as many slots as the cell
	/// has neighbours and older values would stay in the rest.
	/// </summary>
	void jokercevresinisifirla(){
		for(int s1=1;s1<9;s1++){
			jokercevresi[s1]=0;
		}
	}
	
	/// <summary>
	/// Fixed neighbour table of the 40 cells, three to seven per cell, written into jokercevresi
	/// from slot 1 without gaps; a number outside 1..40 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1){		
		switch(s1){
		case 1:
			jokercevresi[1]=2;
			jokercevresi[2]=10;
			jokercevresi[3]=9;			
			break;
		case 2:
			jokercevresi[1]=3;
			jokercevresi[2]=11;
			jokercevresi[3]=10;
			jokercevresi[4]=9;
			jokercevresi[5]=1;
			break;
		case 3:
			jokercevresi[1]=4;
			jokercevresi[2]=11;
			jokercevresi[3]=10;
			jokercevresi[4]=2;
			break;
		case 4:
			jokercevresi[1]=5;
			jokercevresi[2]=11;
			jokercevresi[3]=3;
			break;
		case 5:
			jokercevresi[1]=6;
			jokercevresi[2]=12;
			jokercevresi[3]=4;
			break;
		case 6:
			jokercevresi[1]=7;
			jokercevresi[2]=13;
			jokercevresi[3]=12;
			jokercevresi[4]=5;
			break;
		case 7:
			jokercevresi[1]=8;
			jokercevresi[2]=14;
			jokercevresi[3]=13;
			jokercevresi[4]=12;
			jokercevresi[5]=6;
			break;
		case 8:
			jokercevresi[1]=14;
			jokercevresi[2]=13;
			jokercevresi[3]=7;
			break;
		case 9:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=10;
			jokercevresi[4]=15;
			break;
		case 10:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=3;
			jokercevresi[4]=11;
			jokercevresi[5]=16;
			jokercevresi[6]=15;
			jokercevresi[7]=9;
			break;
		case 11:
			jokercevresi[1]=2;
			jokercevresi[2]=3;
			jokercevresi[3]=4;
			jokercevresi[4]=17;
			jokercevresi[5]=16;
			jokercevresi[6]=10;
			break;
		case 12:
			jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=7;
			jokercevresi[4]=13;
			jokercevresi[5]=19;
			jokercevresi[6]=18;
			break;
		case 13:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=8;
			jokercevresi[4]=14;
			jokercevresi[5]=20;
			jokercevresi[6]=19;
			jokercevresi[7]=12;
			break;
		case 14:
			jokercevresi[1]=7;
			jokercevresi[2]=8;
			jokercevresi[3]=20;
			jokercevresi[4]=13;
			break;
		case 15:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=21;
			break;
		case 16:
			jokercevresi[1]=10;
			jokercevresi[2]=11;
			jokercevresi[3]=17;
			jokercevresi[4]=23;
			jokercevresi[5]=22;
			break;
		case 17:
			jokercevresi[1]=11;
			jokercevresi[2]=18;
			jokercevresi[3]=24;
			jokercevresi[4]=23;
			jokercevresi[5]=22;
			jokercevresi[6]=16;
			break;
		case 18:
			jokercevresi[1]=12;
			jokercevresi[2]=19;
			jokercevresi[3]=25;
			jokercevresi[4]=24;
			jokercevresi[5]=23;
			jokercevresi[6]=17;
			break;
		case 19:
			jokercevresi[1]=12;
			jokercevresi[2]=13;
			jokercevresi[3]=25;
			jokercevresi[4]=24;
			jokercevresi[5]=18;
			break;
		case 20:
			jokercevresi[1]=13;
			jokercevresi[2]=14;
			jokercevresi[3]=26;
			break;
		case 21:
			jokercevresi[1]=15;
			jokercevresi[2]=28;
			jokercevresi[3]=27;
			break;
		case 22:
			jokercevresi[1]=16;
			jokercevresi[2]=17;
			jokercevresi[3]=23;
			jokercevresi[4]=29;
			jokercevresi[5]=28;
			break;
		case 23:
			jokercevresi[1]=16;
			jokercevresi[2]=17;
			jokercevresi[3]=18;
			jokercevresi[4]=24;
			jokercevresi[5]=29;
			jokercevresi[6]=22;
			break;
		case 24:
			jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=19;
			jokercevresi[4]=25;
			jokercevresi[5]=30;
			jokercevresi[6]=23;
			break;
		case 25:
			jokercevresi[1]=18;
			jokercevresi[2]=19;
			jokercevresi[3]=31;
			jokercevresi[4]=30;
			jokercevresi[5]=24;
			break;
		case 26:
			jokercevresi[1]=20;
			jokercevresi[2]=32;
			jokercevresi[3]=31;
			break;
		case 27:
			jokercevresi[1]=21;
			jokercevresi[2]=28;
			jokercevresi[3]=34;
			jokercevresi[4]=33;
			break;
		case 28:
			jokercevresi[1]=21;
			jokercevresi[2]=22;
			jokercevresi[3]=29;
			jokercevresi[4]=35;
			jokercevresi[5]=34;
			jokercevresi[6]=33;
			jokercevresi[7]=27;
			break;
		case 29:
			jokercevresi[1]=22;
			jokercevresi[2]=23;
			jokercevresi[3]=36;
			jokercevresi[4]=35;
			jokercevresi[5]=34;
			jokercevresi[6]=28;
			break;
		case 30:
			jokercevresi[1]=24;
			jokercevresi[2]=25;
			jokercevresi[3]=31;
			jokercevresi[4]=39;
			jokercevresi[5]=38;
			jokercevresi[6]=37;
			break;
		case 31:
			jokercevresi[1]=25;
			jokercevresi[2]=26;
			jokercevresi[3]=32;
			jokercevresi[4]=40;
			jokercevresi[5]=39;
			jokercevresi[6]=38;
			jokercevresi[7]=30;
			break;
		case 32:
			jokercevresi[1]=26;
			jokercevresi[2]=40;
			jokercevresi[3]=39;
			jokercevresi[4]=31;
			break;
		case 33:
			jokercevresi[1]=27;
			jokercevresi[2]=28;
			jokercevresi[3]=34;
			break;
		case 34:
			jokercevresi[1]=27;
			jokercevresi[2]=28;
			jokercevresi[3]=29;
			jokercevresi[4]=35;
			jokercevresi[5]=33;
			break;
		case 35:
			jokercevresi[1]=28;
			jokercevresi[2]=29;
			jokercevresi[3]=36;
			jokercevresi[4]=34;
			break;
		case 36:
			jokercevresi[1]=29;
			jokercevresi[2]=37;
			jokercevresi[3]=35;
			break;
		case 37:
			jokercevresi[1]=30;
			jokercevresi[2]=38;
			jokercevresi[3]=36;
			break;
		case 38:
			jokercevresi[1]=30;
			jokercevresi[2]=31;
			jokercevresi[3]=39;
			jokercevresi[4]=37;
			break;
		case 39:
			jokercevresi[1]=30;
			jokercevresi[2]=31;
			jokercevresi[3]=32;
			jokercevresi[4]=40;
			jokercevresi[5]=38;
			break;
		case 40:
			jokercevresi[1]=31;
			jokercevresi[2]=32;
			jokercevresi[3]=39;
			break;
		}
	}

	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a instead.
	/// </summary>
	void jokercevresinibul1(int s1){		
		switch(s1){
		case 1:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=9;			
			break;
		case 2:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=9;
			jokercevresi2a[5]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=3;
			break;
		case 5:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=4;
			break;
		case 6:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=5;
			break;
		case 7:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=6;
			break;
		case 8:
			jokercevresi2a[1]=14;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=7;
			break;
		case 9:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=15;
			break;
		case 10:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=3;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=16;
			jokercevresi2a[6]=15;
			jokercevresi2a[7]=9;
			break;
		case 11:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=3;
			jokercevresi2a[3]=4;
			jokercevresi2a[4]=17;
			jokercevresi2a[5]=16;
			jokercevresi2a[6]=10;
			break;
		case 12:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=13;
			jokercevresi2a[5]=19;
			jokercevresi2a[6]=18;
			break;
		case 13:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=8;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=20;
			jokercevresi2a[6]=19;
			jokercevresi2a[7]=12;
			break;
		case 14:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=13;
			break;
		case 15:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=21;
			break;
		case 16:
			jokercevresi2a[1]=10;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=17;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=22;
			break;
		case 17:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=24;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=22;
			jokercevresi2a[6]=16;
			break;
		case 18:
			jokercevresi2a[1]=12;
			jokercevresi2a[2]=19;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=23;
			jokercevresi2a[6]=17;
			break;
		case 19:
			jokercevresi2a[1]=12;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=18;
			break;
		case 20:
			jokercevresi2a[1]=13;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=26;
			break;
		case 21:
			jokercevresi2a[1]=15;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=27;
			break;
		case 22:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=17;
			jokercevresi2a[3]=23;
			jokercevresi2a[4]=29;
			jokercevresi2a[5]=28;
			break;
		case 23:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=17;
			jokercevresi2a[3]=18;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=29;
			jokercevresi2a[6]=22;
			break;
		case 24:
			jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=19;
			jokercevresi2a[4]=25;
			jokercevresi2a[5]=30;
			jokercevresi2a[6]=23;
			break;
		case 25:
			jokercevresi2a[1]=18;
			jokercevresi2a[2]=19;
			jokercevresi2a[3]=31;
			jokercevresi2a[4]=30;
			jokercevresi2a[5]=24;
			break;
		case 26:
			jokercevresi2a[1]=20;
			jokercevresi2a[2]=32;
			jokercevresi2a[3]=31;
			break;
		case 27:
			jokercevresi2a[1]=21;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=34;
			jokercevresi2a[4]=33;
			break;
		case 28:
			jokercevresi2a[1]=21;
			jokercevresi2a[2]=22;
			jokercevresi2a[3]=29;
			jokercevresi2a[4]=35;
			jokercevresi2a[5]=34;
			jokercevresi2a[6]=33;
			jokercevresi2a[7]=27;
			break;
		case 29:
			jokercevresi2a[1]=22;
			jokercevresi2a[2]=23;
			jokercevresi2a[3]=36;
			jokercevresi2a[4]=35;
			jokercevresi2a[5]=34;
			jokercevresi2a[6]=28;
			break;
		case 30:
			jokercevresi2a[1]=24;
			jokercevresi2a[2]=25;
			jokercevresi2a[3]=31;
			jokercevresi2a[4]=39;
			jokercevresi2a[5]=38;
			jokercevresi2a[6]=37;
			break;
		case 31:
			jokercevresi2a[1]=25;
			jokercevresi2a[2]=26;
			jokercevresi2a[3]=32;
			jokercevresi2a[4]=40;
			jokercevresi2a[5]=39;
			jokercevresi2a[6]=38;
			jokercevresi2a[7]=30;
			break;
		case 32:
			jokercevresi2a[1]=26;
			jokercevresi2a[2]=40;
			jokercevresi2a[3]=39;
			jokercevresi2a[4]=31;
			break;
		case 33:
			jokercevresi2a[1]=27;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=34;
			break;
		case 34:
			jokercevresi2a[1]=27;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=29;
			jokercevresi2a[4]=35;
			jokercevresi2a[5]=33;
			break;
		case 35:
			jokercevresi2a[1]=28;
			jokercevresi2a[2]=29;
			jokercevresi2a[3]=36;
			jokercevresi2a[4]=34;
			break;
		case 36:
			jokercevresi2a[1]=29;
			jokercevresi2a[2]=37;
			jokercevresi2a[3]=35;
			break;
		case 37:
			jokercevresi2a[1]=30;
			jokercevresi2a[2]=38;
			jokercevresi2a[3]=36;
			break;
		case 38:
			jokercevresi2a[1]=30;
			jokercevresi2a[2]=31;
			jokercevresi2a[3]=39;
			jokercevresi2a[4]=37;
			break;
		case 39:
			jokercevresi2a[1]=30;
			jokercevresi2a[2]=31;
			jokercevresi2a[3]=32;
			jokercevresi2a[4]=40;
			jokercevresi2a[5]=38;
			break;
		case 40:
			jokercevresi2a[1]=31;
			jokercevresi2a[2]=32;
			jokercevresi2a[3]=39;
			break;
		}
	}

	
	/// <summary>
	/// True when the flower at hc2 is finished, code 31..49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool drm=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			drm=true;
		}
		return drm;
	}
	
	/// <summary>
	/// Merges hc1 into hc2: hc1's object is parked and its cell emptied, and hc2 gains a level.
	/// Color 3 becomes 13 and takes mat[9], then 23 takes mat[15], then 33 takes mat[21]; codes 40
	/// and up keep their material.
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
	/// Returns 2 for joker on joker, 1 when one joker is involved or both codes match, 0 otherwise.
	/// When the target is the joker, it takes the mover's code and the two cells swap object names,
	/// so the moving flower's object, now at hc2, is the one cicegibirlestir keeps and the joker's
	/// object is the one it parks.
	/// </summary>
	int hamleyikontrolet(){
		int ss=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			ss=2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			//jokersa her türlü girebiliyor
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int kkkkk=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=kkkkk;
			}
			ss=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){//normal olarakta aynilari giriyor
			ss=1;
		}
		return ss;
	}
	
	/// <summary>
	/// Goal-2 check over each listed finished neighbour: a pending slot whose cell and color match
	/// is marked 2; empty list slots hold 0, which no goal cell equals.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
			bool drm=false;
		
			for(int s2=1;s2<9;s2++){
				for(int s1=1;s1<=hedef2sayi;s1++){
					if(jokercevresitamamlanancicek[s2]==hedef2[s1]){
						if(hucrekod[jokercevresitamamlanancicek[s2]]%10==hedef2kontrol1[s1]){
							if(hedef2kontrol[s1]==0){
								hedef2kontrol[s1]=2;
								drm=true;
							}
						}
					}
				}
			}
			return drm;
		
	}
	
	/// <summary>
	/// Packs the neighbours with codes 31..49 into jokercevresitamamlanancicek from slot 1 and sets
	/// tamamlananciceksayisi to their count, which changes only when one is found. Each gets its
	/// color's counter as target: neighbours 10 with 32 and 16 with 41 get dizitcy[2] and
	/// dizitcy[1].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		
		bool drm = false;
		int s2=1;
		for(int s1=1;s1<9;s1++){
			jokercevresitamamlanancicek[s1]=0;
		}
		for(int s1=1;s1<=jokerchs;s1++){
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				drm=true;
				jokercevresitamamlanancicek[s2]=jokercevresi[s1];
				tamamlananciceksayisi=s2;
				s2++;
			}
		}
		if(drm){
			for(int s1=1;s1<=tamamlananciceksayisi;s1++){
				dizijokertcy[s1]=dizitcy[hucrekod[jokercevresitamamlanancicek[s1]]%10];
			}	
		}
		return drm;
	}
	
	/// <summary>
	/// Clears finished neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int s1=1;s1<=jokerchs;s1++){
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				hucrekod[jokercevresi[s1]]=0;
			}
		}
		}
	/// <summary>
	/// Counts each finished neighbour toward its color, or toward color 1 when hedefyeriaynimi is
	/// set, flags that color's particle and empties the cell.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool s1s1=false;
		bool s2s2=false;
		bool s3s3=false;
		bool s4s4=false;
		for(int s1=1;s1<=jokerchs;s1++){
			if(hucrekod[jokercevresi[s1]]>30 && hucrekod[jokercevresi[s1]]<50){
				if(hedefyeriaynimi){
					s1s1=true;
					hedeftcs[1]++;
				}else{
				hedeftcs[hucrekod[jokercevresi[s1]]%10]++;
				if(hucrekod[jokercevresi[s1]]%10==1){
					s1s1=true;
				}
				if(hucrekod[jokercevresi[s1]]%10==2){
					s2s2=true;
				}
				if(hucrekod[jokercevresi[s1]]%10==3){
					s3s3=true;
				}
				if(hucrekod[jokercevresi[s1]]%10==4){
					s4s4=true;
				}
				}
				hucrekod[jokercevresi[s1]]=0;
			}
		}
		efekpuantablosunda(s1s1,s2s2,s3s3,s4s4);
	}
	
	/// <summary>
	/// Moves the four counter particle systems onto the counters, plays the flagged ones and
	/// rewrites each counter text as required/collected.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3, bool efek4){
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
	/// Moves the nonzero queue entries of slots 1..15 toward the front in order, counts the nonzero
	/// entries in slots 1..14, and appends each neighbour holding a joker, code 100, after them.
	/// Returns whether any neighbour is a joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool drm=false;
		int s4=0;
		for(int s1=1;s1<=15;s1++){
			if(jokercevjoker[s1]>0){
					s4++;
				jokercevjoker[s4]=jokercevjoker[s1];
			}
		}
		s4=0;
		for(int s1=1;s1<15;s1++){
			if(jokercevjoker[s1]>0){
				s4++;
			}
		}
		for(int s1=1;s1<9;s1++){
			if(hucrekod[jokercevresi[s1]]==100){
				s4++;
				jokercevjoker[s4]=jokercevresi[s1];
				drm=true;
			}
		}
		return drm;
	}
	
	/// <summary>
	/// Lerps each flower from its current position, not a fixed start, with progress rising 7 per
	/// second, so it slows as it nears and lands exactly once progress reaches 1, after about a
	/// seventh of a second; scale falls at the same rate, and the first flower's arrival raises
	/// drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=(Time.deltaTime*7);
		buyukluk-=(Time.deltaTime*7);
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position,dizijokertcy[s1],hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position,dizitcy[1],hiz);
				
			}
		}
		if(hedefyeriaynimi==false){
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){
				drm++;
			}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
				drm++;
			}
		}
		
	}
	/// <summary>
	/// Each listed flower moves a different distance in z, 1, 2, 3 and so on, so no two share a
	/// depth while they overlap.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.Translate(0f,0f,(0-s1));
		}
	}
	
	/// <summary>
	/// Scale grows 11 per second; the caller stops it past 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk+=(Time.deltaTime*11);

		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	
	/// <summary>
	/// Scale falls 9 per second; once it reaches 0 the objects are parked, and the caller moves on
	/// below 0 or -2.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk-=(Time.deltaTime*9);
		for(int s1=1;s1<=tamamlananciceksayisi;s1++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[s1]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	
	/// <summary>
	/// Flies effect objects 1..jokerchs from cell s1 to each neighbour over one second, parks them
	/// on arrival and raises drm, which is how both 301 and 322 advance.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz+=(Time.deltaTime);
		for(int s2=1;s2<=jokerchs;s2++){
			GameObject.Find("jokerefek"+s2.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[s2]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for(int s2=1;s2<=jokerchs;s2++){
				GameObject.Find("jokerefek"+s2.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			//kapat
			drm++;
		}
	}
	
	/// <summary>
	/// Sets up a joker blast at s1: its neighbours go into jokercevresi and jokerchs, which the
	/// following upgrade, completion and chain steps read; effect objects 1..jokerchs start at s1
	/// and the rest up to 8 are parked. With the bool argument true both hc1 and hc2 objects are
	/// hidden, else only s1's; the blast particle then plays at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool drm){
		jokerchs=0;
			jokercevresinisifirla ();
			//jokercevresine bak
			jokercevresinibul(s1);
		jokerchs=0;
		for(int s2=1;s2<9;s2++){
			if(jokercevresi[s2]>0){
				jokerchs++;
			}
		}
		for(int s3=1;s3<=jokerchs;s3++){
			GameObject.Find("jokerefek"+s3.ToString()).transform.position=dizihucrenokta[s1];
		}

		for(int s3=jokerchs+1;s3<=8;s3++){
			GameObject.Find("jokerefek"+s3.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		if(drm){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}	
	
	/// <summary>
	/// Upgrades each neighbour holding a flower, code 1..49, leaving empty cells and jokers alone.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int s1=1;s1<=jokerchs;s1++){
			if(jokercevresi[s1]>0 && hucrekod[jokercevresi[s1]]<50 && hucrekod[jokercevresi[s1]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[s1]);
			}
		}
	}
	
	/// <summary>
	/// Adds one level and sets the material for codes under 40; 23 becomes 33 and is finished, and
	/// a finished 33 becomes 43, which still counts as finished.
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
	
	//yeni cicek
	void boshucreyeyenicicekata(){
		int boshucrearti=5;
		int boshucreb1=0;
		int hkjhjk=0,hfggg=0;
		if(bolum==0){
			        hkjhjk=1;
			hfggg=hs;
		}else
			if(bolum==1){
			hkjhjk=23;
			hfggg=hs;
			}else
				if(bolum==2){
					hkjhjk=17;
					hfggg=22;
				}else
					if(bolum==3){
						hkjhjk=1;
						hfggg=16;
					}
		for(int s1=0;s1<=hs;s1++){
			boshucrelerisec[s1]=0;
		}
		for(int s1=hkjhjk;s1<=hfggg;s1++){
			if(bocekvar==false){
				if(hucrekod[s1]==0){
					boshucreb1++;
					boshucrelerisec[boshucreb1]=s1;
				}
			}else{
				if(hucrekod[s1]==0 && hucrebocek[s1]==0){
					boshucreb1++;
					boshucrelerisec[boshucreb1]=s1;
				}
			}
		}
		if(boshucreb1>1){
			// The int form of Random.Range excludes the top, so this picks a slot 1..boshucreb1
			// and a color 1..renksayisi.
			boshucreb1=(Random.Range(1,boshucreb1+1));
			boshucreb1=boshucrelerisec[boshucreb1];
			hucrekod[boshucreb1]=Random.Range(1,renksayisi+1);
			// A coin flip of 1 or 2; on 2 jokersirasi rises, and when it reaches a multiple of 4
			// the flower becomes a joker, about one new flower in eight on average.
			switch(Random.Range(1,3)){
			case 1:
				//normal devam
				break;
			case 2:
				//jokerli
				jokersirasi++;
				if((jokersirasi%4)==0){
					hucrekod[boshucreb1]=100;
				}
				break;
			}
			
			if(hucrekod[boshucreb1]==100){
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1]).GetComponent<Renderer>().material=mat[0];
			}else{
				// Fresh colors 1..4 use mat[1] to mat[4].
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1]).GetComponent<Renderer>().material=mat[hucrekod[boshucreb1]];
			}
			GameObject.Find("c"+hucrecicekisimleri[boshucreb1]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			// Particle color by the new code; a joker, code 100, keeps the particle color it had.
			switch(hucrekod[boshucreb1]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);		
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
				break;
			}
			
			GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).GetComponent<MeshRenderer>().enabled=true;
			// The object already named for this cell is reused and placed on it.
			GameObject.Find("c"+hucrecicekisimleri[boshucreb1].ToString()).transform.position=dizihucrenokta[boshucreb1];
		}
	}
	
	/// <summary>
	/// Moves the flower's code and object name from hc1 to hc2 and hands hc2's old object name to
	/// hc1, so each cell keeps a distinct object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int znz=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=znz;
	}
	
	/// <summary>
	/// Progress rises 11 per second, so the slide takes about a tenth of a second; arrival raises
	/// drm to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=(Time.deltaTime*11);
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm++;
		}
	}
	/// <summary>
	/// Same slide from hc2 back to hc1; arrival raises drm to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=(Time.deltaTime*11);
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm++;
		}
	}
	
	/// <summary>
	/// Tints a cell's particles by its base color, the ones digit, and plays them only for codes
	/// under 20; a joker's ones digit is 0, so it gets no tint.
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
	
	/// <summary>
	/// Finds the move's source cell from the object name in hareketlicicek, keeping the last hc1 if
	/// no cell matches, then looks up the target for direction myonu in a fixed table, 0 where the
	/// board ends that way. From cell 1, direction 2 gives 9 and direction 3 gives 2. myonu is
	/// cleared at the end, so each direction is used once.
	/// </summary>
	void hareketlicicekneredennereye(){
		for(int s1=1;s1<=hs;s1++){
			if(hareketlicicek=="c"+hucrecicekisimleri[s1].ToString()){
				hc1=s1;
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
				hc2=11;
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
				hc2=0;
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
				hc2=0;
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
				hc2=12;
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
				hc2=15;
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
				hc2=0;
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
				hc2=3;
				break;
			case 2:
				hc2=16;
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
				hc2=6;
				break;
			case 2:
				hc2=19;
				break;
			case 3:
				hc2=13;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
			
		case 13:

				switch(myonu){
			case 1:
				hc2=7;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=14;
				break;
			case 4:
				hc2=12;
				break;
			}
			break;
			
		case 14:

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
				hc2=13;
				break;
			}
			break;
			
		case 15:

			switch(myonu){
			case 1:
				hc2=9;
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
			
		case 16:

			switch(myonu){
			case 1:
				hc2=11;
				break;
			case 2:
				hc2=22;
				break;
			case 3:
				hc2=17;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
			
		case 17:

			switch(myonu){
			case 1:
				hc2=0;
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
				hc2=0;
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
				hc2=12;
				break;
			case 2:
				hc2=25;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=18;
				break;
			}
			break;
			
		case 20:

			switch(myonu){
			case 1:
				hc2=14;
				break;
			case 2:
				hc2=26;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
			
		case 21:

			switch(myonu){
			case 1:
				hc2=15;
				break;
			case 2:
				hc2=27;
				break;
			case 3:
				hc2=0;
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
				hc2=17;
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
				hc2=18;
				break;
			case 2:
				hc2=0;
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
				hc2=30;
				break;
			case 3:
				hc2=0;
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
				hc2=32;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
			
		case 27:

			switch(myonu){
			case 1:
				hc2=21;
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
				hc2=0;
				break;
			case 2:
				hc2=34;
				break;
			case 3:
				hc2=29;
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
				hc2=35;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=28;
				break;
			}
			break;
			
		case 30:

			switch(myonu){
			case 1:
				hc2=25;
				break;
			case 2:
				hc2=38;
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
				hc2=0;
				break;
			case 2:
				hc2=39;
				break;
			case 3:
				hc2=32;
				break;
			case 4:
				hc2=30;
				break;
			}
			break;
			
		case 32:

			switch(myonu){
			case 1:
				hc2=26;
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
				hc2=29;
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
				hc2=0;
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
				hc2=0;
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
				hc2=30;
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
		myonu=0;
	}
	
	/// <summary>
	/// Spends one life from PlayerPrefs: 5 becomes 4 and is saved, and because 4 is one below a
	/// maximum of 5 the refill clock canzaman starts now. From 0 the count would be -1, so nothing
	/// is saved, the board is not rebuilt and false is returned.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool a1=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		
		if(can>=0){
		PlayerPrefs.SetInt("cansayisi",can);
		if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
			PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
		}
		ciceklerinilkhali ();
		oyununoynanmasiniayarla ();


		}else{
			a1=false;
		}
		
		return a1;
		}
	
	/// <summary>
	/// Puts the companion components back to start, shows the HUD and writes the move count and
	/// counter texts.
	/// </summary>
	void oyununoynanmasiniayarla(){

		GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level42kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=true;
		
		
		
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text=hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();
		}
	
	/// <summary>
	/// Builds the no-lives screen: hides the HUD and extra-move parts and shows the retry panel and
	/// life display.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){

		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		efekleri1000gotur ();
		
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
	/// Hides the out-of-moves panel and shows the HUD again with the current move count.
	/// </summary>
	void oyunundevamiicinayar(){
		
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=true;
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
	/// Builds the out-of-moves screen after saving the camera position for state 60, with the retry
	/// label picked by the stored language key. The extra-move button is offered only while
	/// reklam15saniye is set, which is then cleared; otherwise the retry component gets drm1 1.
	/// Lives are recounted, and the retry component's drm becomes 1 with no lives left or 50
	/// otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;

		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200, -10f);
		
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=false;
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

		string drmd=PlayerPrefs.GetString("dilsecimi");
		if(drmd != null){
			switch(drmd){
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
		
		if(reklam15saniye){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			
			GameObject.Find("arti1hamle").GetComponent<level42kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1=0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm=1;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level42kodtektaroyna>().drm=50;
		}
		}
	
	/// <summary>
	/// Adds the lives refilled since canzaman, in whole periods of cansure seconds, capped at
	/// maxcansayisi. With 600-second periods, 2 lives, a maximum of 5 and 1500 seconds elapsed: tm
	/// 300, ee 2, lives become 4 and canzaman moves to now minus 300, so the partial period carries
	/// over. Less than one period changes nothing.
	/// </summary>
	void cansayisinihesapla(){
		int us=0;
		int mn=PlayerPrefs.GetInt("maxcansayisi");

		us=PlayerPrefs.GetInt("cansure");
		
		double ee;
		double tm=0;
		
		if(PlayerPrefs.GetInt("cansayisi")<mn){
		ee=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		
		tm=ee%us;
		ee=ee-tm;
		ee=ee/us;
			if(ee>=1){		
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(0-tm)).ToString());
				
				ee=ee+PlayerPrefs.GetInt("cansayisi");
				if(ee>mn){
					ee=mn;
				}
				PlayerPrefs.SetInt("cansayisi",((int)ee) );
			}
		}
	}
	/// <summary>
	/// Win screen: moves the camera, removes the board and counter objects, shows the win panel and
	/// next button and plays the star particles.
	/// </summary>
	void hedeftamamlandi() {
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10f);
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
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Parks the four counter particle systems and leaves them stopped.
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
	/// Resets a board: 55 moves, 2 flowers needed per color, goal-2 data, every flower object
	/// hidden and each cell mapped back to its own "c&lt;n&gt;" object. Cells then get random
	/// colors 1..renksayisi and twelve fixed cells become jokers.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=55;
		
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		
		hedefcs[1]=2;
		hedefcs[2]=2;
		hedefcs[3]=2;
		hedefcs[4]=2;
		
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		
		//hedef2
		hedef2[1]=6;
		hedef2[2]=9;
		hedef2[3]=12;
		hedef2[4]=21;
		hedef2[5]=24;
		hedef2[6]=27;
		
		hedef2kontrol[1]=0;
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;
		hedef2kontrol[6]=0;
		
		hedef2kontrol1[1]=1;
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=2;
		// For goal kind 2, each goal flower and its ground marker sit on their cell, nudged apart
		// in z.
		if(hangihedef==2){
			for(int s1=1;s1<=hedef2sayi;s1++){
			GameObject.Find("hedef2cicek"+s1.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2zemincicek"+s1.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2cicek"+s1.ToString()).transform.position=dizihucrenokta[hedef2[s1]];
			GameObject.Find("hedef2zemincicek"+s1.ToString()).transform.position=dizihucrenokta[hedef2[s1]];
			GameObject.Find("hedef2cicek"+s1.ToString()).transform.Translate(0f,0f,-1f);						
			GameObject.Find("hedef2zemincicek"+s1.ToString()).transform.Translate(0f,0f,0.5f);						
			}
		}

		jokersirasi=0;
		//bocek
		bocekseviye=1;
		bocekseviyeRengi();
		for(int s1=1;s1<=hs;s1++){
			GameObject.Find("c"+s1.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int s1=1;s1<=hs;s1++){
			GameObject.Find("c"+s1.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+s1.ToString()).transform.position=new Vector3(1000,1000,1000);	
			hucrekod[s1]=0;
			hucrecicekisimleri[s1]=s1;
			hucrebocek[s1]=0;		
		}
		hucrekod[0]=0;		
		for(int s1=1;s1<=hs;s1++){
			hucrekod[s1]=Random.Range(1,renksayisi+1);
		}
			hucrekod[1]=100;
			hucrekod[8]=100;
			hucrekod[11]=100;
			hucrekod[12]=100;
			hucrekod[29]=100;
			hucrekod[30]=100;
			hucrekod[33]=100;
			hucrekod[40]=100;
		hucrekod[15]=100;
		hucrekod[20]=100;
		hucrekod[21]=100;
		hucrekod[26]=100;
		// With bugs, six fixed cells get a bug, lose their flower and get bug numbers 1..6 in cell
		// order.
		if(bocekvar){
			for(int s1=1;s1<=hs;s1++){
				hucrebocekisimleri[s1]=0;
			}
			hucrebocek[6]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[25]=1;
			hucrebocek[30]=1;
			hucrebocek[37]=1;
			int yh=0;
			for(int s1=1;s1<=hs;s1++){
				if(hucrebocek[s1]==1){
					hucrekod[s1]=0;
					yh++;
					hucrebocekisimleri[s1]=yh;
				}
			}
		}
		
		// Material by code: a joker uses mat[0], over 20 adds 12, over 10 adds 6, otherwise the
		// color's own slot.
		for(int s5=1;s5<=hs;s5++){
			if(hucrekod[s5]==100){
				GameObject.Find("c"+s5).GetComponent<Renderer>().material=mat[0];
			}else
				if(hucrekod[s5]>20){
					GameObject.Find("c"+s5).GetComponent<Renderer>().material=mat[hucrekod[s5]%10+12];
				}else if(hucrekod[s5]>10){
					GameObject.Find("c"+s5).GetComponent<Renderer>().material=mat[hucrekod[s5]%10+6];
				}else{
					GameObject.Find("c"+s5).GetComponent<Renderer>().material=mat[hucrekod[s5]];
				}
			if(hucrekod[s5]>0 && hucrekod[s5]!=9){
				GameObject.Find("c"+s5.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+s5.ToString()).transform.position=dizihucrenokta[s5];
			}
		}
		
		//bocek 1-12
		for(int s7=1;s7<=12;s7++){
			GameObject.Find("bocek"+s7.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		// Bug objects are placed in cell order, matching the numbers given above.
		int sf=1;
		for(int s7=1;s7<=hs;s7++){
			if(hucrebocek[s7]==1){
				GameObject.Find("bocek"+sf.ToString()).transform.position=dizihucrenokta[s7];
				sf++;
			}
		}
		// Start points of goal-2 flights lie 10 below their cell in z.
		for(int s1=1;s1<=hedef2sayi;s1++){
			gecicibaslangicnokta[s1]=dizihucrenokta[hedef2[s1]];
			gecicibaslangicnokta[s1].z-=10;
		}
		efekleri1000gotur();
		}
}
