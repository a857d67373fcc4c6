// level62kodgame: level 62's controller, the drm state machine that runs its board, goal, moves, lives and jokers.
using UnityEngine;
using System;

public class level62kodgame : MonoBehaviour {
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the
	/// panel. drm state 60 puts the camera back here when play resumes.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while at least one cell has hucrebocek set. It is recomputed by full scans after bocek
	/// are removed. It sends drm 41 to the bocek states from 400 on, and it turns on the extra
	/// waits in the joker states 3040 and 3250.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Destination for each colour slot 1..4, read from the htc1..htc4 objects. Completed pieces
	/// fly here and the score particles are placed here. Slot 0 is not used.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera waypoints. 0 is the direct play view, 1 to 2 to 3 is the opening pan, and 3 to 4 and
	/// 4 to 5 are the section pans.
	/// </summary>
	Vector3[] dizicamera=new Vector3[7];
	/// <summary>
	/// Resting scale of every c object. It is also the start value of the grow and shrink
	/// animations, and a piece that finishes one is set back to this size.
	/// </summary>
	float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Required count for each colour slot 1..4. The goal is met when every entry is at or below
	/// the matching hedeftcs entry, which counts what has been collected.
	/// </summary>
	int[] hedefcs=new int[5];
	int[] hedeftcs=new int[5];
	/// <summary>
	/// The eight cells of the second goal. hedef2kontrol holds each entry's state (0 open, 2 just
	/// matched and animating, 1 done) and hedef2kontrol1 holds the colour code each cell needs.
	/// </summary>
	int[] hedef2=new int[9];
	int[] hedef2kontrol =new int[9];
	int[] hedef2kontrol1=new int[9];
	Vector3[] hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Step of the opening camera pan in kamerayihareketettir. Update sets it to 1 before the pan
	/// starts.
	/// </summary>
	int ky=1;
	/// <summary>
	/// Sub-state counters for the three bocek animations. drmbocek is stepped inside
	/// tamamlanancicekyerinegit; drmbocek1 and drmbocek2 have their own switches at the end of
	/// every Update.
	/// </summary>
	int drmbocek,drmbocek1,drmbocek2;
	/// <summary>
	/// Number of board cells. Every per-cell array has 41 slots, so cells use 1..40 and slot 0 is
	/// left free.
	/// </summary>
	int hs=40;
	int hedef2sayi=8;
	float h2buyukluk,h2hiz;
	/// <summary>
	/// World position of each cell, read from the c objects in Awake before those objects are moved
	/// away.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[41];
	/// <summary>
	/// Number of the c object that sits on each cell. It starts as the identity and is changed only
	/// by swaps, so each cell always maps to its own object. An empty cell keeps a hidden object,
	/// which boshucreyeyenicicekata reuses.
	/// </summary>
	int[] hucrecicekisimleri=new int[41];
	/// <summary>
	/// Cell code. 0 is empty, 1..renksayisi is a base colour, each merge adds 10, and 100 is a
	/// joker. The colour is code%10, and 31..49 counts as completed. For example, 3 becomes 13,
	/// then 23, then 33 after three merges.
	/// </summary>
	int[] hucrekod=new int[41];
	/// <summary>
	/// 1 where a bocek sits; such a cell holds code 0. A move onto it bounces back.
	/// hucrebocekisimleri gives the number of the bocek object on that cell.
	/// </summary>
	int[] hucrebocek=new int[41];
	int[] hucrebocekisimleri=new int[41];
	/// <summary>
	/// Progress values for the bocek animations. hizbocek is shared by drmbocek (projectile lerp
	/// and shrink) and drmbocek1 (shrink); hizbocek2 is used by drmbocek2.
	/// </summary>
	float hizbocek,hizbocek2;
	/// <summary>
	/// Current board section 0..3. It picks the spawn range in boshucreyeyenicicekata and the next
	/// state at drm 19.
	/// </summary>
	int bolum=0;
	/// <summary>
	/// Candidate cells gathered by boshucreyeyenicicekata, packed from slot 1.
	/// </summary>
	int[] boshucrelerisec=new int[41];
	/// <summary>
	/// Counts the spawns that drew the second coin value. Every fourth of them becomes a joker.
	/// </summary>
	int jokersirasi=0;
	/// <summary>
	/// Queue of joker cells still to burst in a chain, in slots 1..15, with 0 meaning a free slot.
	/// </summary>
	int[] jokercevjoker=new int[41];
	int jokerincevresindeicinde;
	int jokerincevresindeicinde1;
	/// <summary>
	/// Number of completed pieces found next to the current joker. Slots 1..n of
	/// jokercevresitamamlanancicek and dizijokertcy are valid.
	/// </summary>
	int tamamlananciceksayisi;
	Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Count of filled slots in jokercevresi. Neighbour lists are packed from slot 1, so slots
	/// 1..jokerchs cover all of them.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Neighbour list of the cell last passed to jokercevresinibul, in slots 1..8 with 0 for unused
	/// slots. The joker, bocek and completion code all share it, and each clears and refills it
	/// before use.
	/// </summary>
	int[] jokercevresi=new int[9];
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Piece materials. Slot 0 is the joker, followed by six colours per merge level, so colour c
	/// at level L is mat[c + 6L]. Code 23 (level 2, colour 3) takes mat[15].
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Bocek materials indexed by bocekseviye 1..5. Slot 0 is not filled.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Main state of the level, advanced at most one step per frame by Update. States 0 and 52 have
	/// no case, so the level waits there until drm is changed. The field is public.
	/// </summary>
	public int drm=0;
	/// <summary>
	/// Start points of the second-goal fly-out: each goal cell's position with z lowered by 10.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	/// <summary>
	/// When true, every completed piece counts for slot 1 and flies to dizitcy[1], whatever its
	/// colour.
	/// </summary>
	bool hedefyeriaynimi=false;
	/// <summary>
	/// Step of tamamlanancicekyerinegit. drm 16 sets it to 1 for each piece completed by a move.
	/// </summary>
	int drm1=0;
	/// <summary>
	/// Step of the second-goal animation, 0 when idle. drm 19, 309 and 330 wait for it to return to
	/// 0.
	/// </summary>
	public int drmh2=0;
	/// <summary>
	/// Moves left. It drops by one for each finished move: in drm 43, or in
	/// hedeftamamlandimikontrolet on the winning move. A bounce does not spend a move.
	/// </summary>
	int hamlesayisi=0;
	/// <summary>
	/// True only while drm 5 and 6 wait for input. It is cleared as soon as a direction arrives.
	/// </summary>
	public bool hamlezamani=false;
	/// <summary>
	/// Direction of the requested move, 1..4, read by hareketlicicekneredennereye. 0 means no move
	/// is pending. drm 6 advances once it is positive.
	/// </summary>
	public int myonu=0;
	/// <summary>
	/// Name of the moved c object, such as "c12". hareketlicicekneredennereye finds the cell
	/// holding that object by comparing names.
	/// </summary>
	public string hareketlicicek="";
	/// <summary>
	/// Life count after the decrement in cansayisinibirAzalt.
	/// </summary>
	int can;
	/// <summary>
	/// Scale used by the completion and joker grow and shrink animations.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Colour slot (code%10) of the piece completed by a move. It indexes dizitcy and hedeftcs.
	/// </summary>
	int tckodu=0;
	/// <summary>
	/// Either 1 or 2. With 2, the hedef2 cells are checked after each completion.
	/// </summary>
	int hangihedef=1;
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Source and target cells of each projectile in drmbocek2, stored as pairs in slots 1..16.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Rises by one each time a move leaves the bocek count unchanged. At 5 a bocek moves and the
	/// value goes back to 1. It also selects the bocek material.
	/// </summary>
	int bocekseviye=1;
	/// <summary>
	/// Second neighbour buffer, so that looking up a completed piece's neighbours leaves
	/// jokercevresi untouched.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	Material matx;
	/// <summary>
	/// Number of base colours a new piece can draw.
	/// </summary>
	int renksayisi=0;
	/// <summary>
	/// Source (hc1) and target (hc2) cell of the current move. hc2 of 0 means there is no cell in
	/// that direction.
	/// </summary>
	int hc1=0;
	int hc2=0;
	/// <summary>
	/// Shared progress value for most lerps and some scale animations. Each state that starts an
	/// animation sets it back first, because the animations share it.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counters for fixed waits. sayac1 serves the joker waits, so it does not clash with
	/// sayac.
	/// </summary>
	int sayac,sayac1;
	/// <summary>
	/// Allows the extra-moves offer once per attempt. ciceklerinilkhali sets it and the
	/// out-of-moves panel clears it.
	/// </summary>
	bool reklam15saniye=false;
	/// <summary>
	/// Seconds values for the life countdown in drm 202.
	/// </summary>
	double fark;
	double fark1;
	int sure;
	/// <summary>
	/// Joker cell that is currently bursting in a chain (drm 321 to 350).
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed pieces fly to their slot and are added to hedeftcs. When false they are
	/// only cleared, and the second-goal matches are counted in drmh2 step 5 instead.
	/// </summary>
	bool hedef1yerinegotur=false;
	int boceksayisi;
	/// <summary>
	/// Cells of the bocek that moves in drm 402 to 406: from bocekhucre1 to bocekhucre2.
	/// </summary>
	int bocekhucre1,bocekhucre2;
	/// <summary>
	/// Sets fixed camera waypoints, caches materials by object name, and reads every cell position
	/// from the scene. The c positions must be read before those objects are parked at
	/// (1000,1000,1000).
	/// </summary>
	void Awake () {
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;

		hedef2cicekyerleri [1] = GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri [2] = GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri [3] = GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri [4] = GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri [5] = GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri [6] = GameObject.Find ("hedef2cicek6").transform.position;


		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (0.3f, -11, -10f);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10f);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10f);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10f);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10f);
		// The camera starts away from the board; drm 2 or the opening pan later places it.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);
		hamlezamani=false;
		renksayisi=4;
		hiz=0;
		sayac=0;
		drmh2=0;
		// Slots 1..6 are level-0 colours, 7..12 level 1, 13..18 level 2 and 19..24 level 3,
		// matching the mat[c + 6L] rule used by the merge code.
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
		// Only slots 1..5 are filled, one for each bocekseviye.
		matbocek [1] = GameObject.Find ("mbocek1").GetComponent<Renderer> ().material;
		matbocek [2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
		matbocek [3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material;
		matbocek [4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;

		tamamlananciceklerinyerleri ();

		// Each cell's position is read before its object is moved away, so dizihucrenokta keeps
		// the scene layout while the board starts empty.
		for (int i = 1; i <= hs; i++) {
			dizihucrenokta [i] = GameObject.Find ("c" + i).transform.position;
			GameObject.Find ("c" + i).transform.position = new Vector3 (1000, 1000, 1000);
		}
		// The score board and texts stay hidden until drm 2 shows them.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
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
	/// <summary>
	/// Re-reads the four slot targets from the htc objects. It is called again after each section
	/// pan, so the targets follow those objects' current positions.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy [1] = GameObject.Find("htc1").transform.position;
		dizitcy [2] = GameObject.Find("htc2").transform.position;
		dizitcy [3] = GameObject.Find("htc3").transform.position;
		dizitcy [4] = GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Start runs after this object's Awake, by which point mat and matbocek already hold their
	/// materials.
	/// </summary>
	void Start () {
		Destroy (GameObject.Find ("materyaller"));
	}
	/// <summary>
	/// Opening pan, driven from drm 3. It slides from waypoint 1 to 2 over about two seconds, holds
	/// for 11 frames, then slides from 2 to 3 in about half a second and moves drm to 4. Lerp
	/// clamps at 1, so the equality checks succeed once hiz reaches 1.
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
			hiz+=Time.deltaTime*2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				drm++;
			}
			break;
		}
	}
	/// <summary>
	/// Runs one step of the main state machine, then one step of each of the three side machines
	/// (drmbocek1, drmbocek2, drmh2). The side animations therefore advance alongside the main
	/// states that wait for them.
	/// </summary>
	void Update () {
		switch(drm){
		// Starts an attempt: spend a life and reset the board, or show the no-lives countdown.
		case 1:
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		// After the reset in cansayisinibirAzalt, bolum is 0, which takes the second branch to the
		// direct camera view.
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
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
		// Clears the helper components' state and re-reads the slot targets before play begins.
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level62kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		// States 5 and 6 wait for a move. Input is opened, and the first positive myonu closes it
		// again.
		case 5:
			hamlezamani=true;
			drm++;
			break;
		case 6:
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		// Resolves the move. With no cell in that direction, nothing is spent and input reopens.
		case 7:
			hareketlicicekneredennereye();
			if(hc2==0){
				myonu=0;
				drm=5;
			}else{
				drm=8;
			}
			break;
		// Particles are coloured from the current codes before any merge changes them. The target
		// object is shifted one unit along its z while the moving piece slides onto it; drm 10
		// undoes the shift.
		case 8:				
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm++;
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		// Picks the outcome. A bocek target sends the piece back, an empty target is a plain move,
		// and anything else is a merge attempt. The bocek check comes first because bocek cells
		// also hold code 0.
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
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
		// On its first call, hamleyikontrolet can copy hc1's code onto a joker at hc2. The second
		// call then sees equal codes and still returns 1, so both calls agree.
		case 15:
			if(hamleyikontrolet()==2){
				drm=300;
			}else if(hamleyikontrolet()==1){
				drm=16;
			}else{
				drm=35;
			}
			break;
		// Merges the pieces. A result of 31..49 starts the completion animation (drm1=1); any
		// other result skips straight to the bocek and spawn steps at 41.
		case 16:
			cicegibirlestir();
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
			}else{
				drm=41;
			}
			break;
		// This runs before tamamlanancicekyerinegit clears hc2's code in its first step, while the
		// colour can still be read.
		case 17:
			if(hangihedef==2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
				}
				drm=18;
			}else{
				drm=18;
			}
			break;
		// Repeats every frame until tamamlanancicekyerinegit sets drm to 19.
		case 18:			
			tamamlanancicekyerinegit();
			break;
		// Routing after completions. bolum picks the section check. With hangihedef 2, the state
		// holds until the second-goal animation has finished.
		case 19:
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
		// Section 1 ends when its four watched cells are free of bocek. The camera then pans to
		// the next section and the goal check follows.
		case 500:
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
		// Goal check. On success, a 91-frame pause comes before the win screen; otherwise the move
		// ends through 41.
		case 24:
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
		// drm 0 has no case afterwards, so the main switch stays idle.
		case 26:
			hedeftamamlandi();
			drm=0;
			break;
		// Bounce back. The piece returns to hc1 and input reopens at 5 without spending a move.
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
		// Plain move into an empty cell. Only the data changes here, because the object already
		// sits at hc2.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		// The bocek turn runs before the spawn whenever any bocek remains.
		case 41:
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
		// Last step of a move: spend it, then wait for input again. At zero moves it opens the
		// out-of-moves panel after a 46-frame pause (drm 50 and 51); drm 52 has no case and waits.
		case 43:
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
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
				hamlesifirlandipenceresi ();
				drm=52;
			}
			break;
		// Continue after extra moves. The camera returns to kameranokta and the move count comes
		// from the artipuan field of arti1hamle.
		case 60:
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		// No lives left. The panel is built once, then drm 202 refreshes the countdown every
		// frame.
		case 200:
			ilkAcilisCanSayisiSifir();
			drm++;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level62kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		// Countdown to the next life. Both times pass through their string form, so only whole
		// seconds remain and fark1 (cansure minus elapsed) is a whole number. With cansure 1200
		// and 446 s elapsed, 754 s are left and it shows "12:34". 125 s shows "02:05" and 45 s
		// shows "00:45". Once fark1 is negative, lives are recomputed and drm 1 retries.
		case 202:
			string a="a";
			string b="b";
			DateTime dat = DateTime.Parse(DateTime.Now.ToString());
			DateTime dat2 = DateTime.Parse(PlayerPrefs.GetString("canzaman"));
			fark1 = (dat - dat2).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level62kodReklam>().reklam=0;
				drm=1;
			}else{
				if(fark1>=600){
					a=((fark1-(fark1%60))/60).ToString();
				}else if(fark1>=60){
					a="0"+((fark1-(fark1%60))/60).ToString();
				}else{
					a="00";
				}
				if((fark1%60)<10){
					b="0"+(fark1%60).ToString();
				}else{
					b=(fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=a+":"+b;
			}
			break;
		// Two jokers met. The chain queue is cleared, the burst happens at hc2, and both cells are
		// emptied.
		case 300:
			for(int ı=1;ı<=15;ı++){
				jokercevjoker[ı]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm++;
			break;
		// Effect objects fly from hc2 to every neighbour; jokerincevresineefekgonder moves drm on
		// when they arrive.
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		// Every neighbour holding a piece (code 1..49) goes up one level. Removal of the bocek
		// around the joker starts in parallel.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
			}
			drm++;
			break;
		// Any neighbour that reached 31..49 is collected. Otherwise the flow skips to the chain
		// check at 315.
		case 303:
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm++;
			}else{
				drm=315;
			}
			break;
		// Second-goal matches are marked now, while the completed codes still exist; drm 308
		// clears them later.
		case 304:
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		// Waits until drmbocek1 has cleared the bocek around the joker. It then looks for bocek
		// next to the completed pieces, which starts drmbocek2.
		case 3040:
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
		// Grows at 11 per second from 1.3 past 6, which takes about 0.43 s.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6){
				hiz=0;
				drm++;
			}
			break;
		// The fly step moves drm on itself when the pieces arrive. With hedef1yerinegotur false,
		// the pieces shrink in place instead.
		case 306:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm++;
			}
			break;
		// Shrinks at 9 per second until the scale is below 0.
		// jokercevresindekicicekleriyerinegoturkucut parks each piece once its scale reaches 0.
		case 307:				
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm++;
			}
			break;
		// Counts and clears the completed neighbours, or only clears them. A 56-frame pause then
		// comes before the score particles are cleared.
		case 308:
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
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		// Holds while the second-goal animation runs.
		case 309:
			if(drmh2==0){
				drm=315;	
			}
			break;
		// Once both bocek machines are idle, a joker among the neighbours starts a chain at 320;
		// otherwise the move ends at 19.
		case 315:
			if(drmbocek1==0 && drmbocek2==0){
				if(jokercevresindejokervarmi()){
					drm=320;
				}else{
					drm=19;
				}				
			}
			break;
		// Start of each chain step: the previous joker's completion data is forgotten.
		case 320:
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int j=1;j<9;j++){
				jokercevresitamamlanancicek[j]=0;
				jokercevresi[j]=0;
			}
			drm++;
			break;
		// Takes the first queued joker, empties its cell and bursts it. An empty queue ends the
		// chain after a 56-frame pause. The inner break leaves only the for loop.
		case 321:
			for(int j=1;j<=15;j++){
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
		// States 322 to 330 repeat the 301 to 309 sequence for the chained joker. The waits are
		// merged into 3230 and 330, and the shrink runs down to -2.
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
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
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;
			}
			break;
		// Queues any joker among this joker's neighbours into free slots 1..14, then zeroes
		// repeats so each cell appears once. For example, [7, 12, 7] becomes [7, 12, 0].
		case 350:
			for(int j=1;j<=jokerchs;j++){
				if(hucrekod[jokercevresi[j]]==100){
					for(int k=1;k<15;k++){
						if(jokercevjoker[k]==0){
							jokercevjoker[k]=jokercevresi[j];
							break;
						}
					}
				}
			}
			for(int j=1;j<15;j++){
				for(int k=j+1;k<15;k++){
					if(jokercevjoker[j]==jokercevjoker[k]){
						jokercevjoker[k]=0;
					}
				}
			}
			drm=320;
			break;
		// Bocek turn. If the bocek count, kept in boceksayisi across moves, did not change,
		// bocekseviye rises. At level 5 one bocek moves to a neighbour and takes that cell's
		// piece; otherwise play goes on to the spawn.
		case 400:
			int ox=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(ox==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
			if(bocekseviye==5){
				sayac=0;
				drm++;
			}else{
				drm=42;
			}
			break;
		// After a 13-frame pause, bocekbaskabirhucreyegitayar runs every frame until it finds a
		// free target.
		case 401:
			sayac++;
			if(sayac>12){
				drm++;
			}
			break;
		case 402:
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		// The eaten piece's object is moved one unit on z, and its shrink starts from the resting
		// scale.
		case 404:
			GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		// The bocek object number moves with the bocek only at this point, because the slide in
		// drm 403 looks the object up through bocekhucre1.
		case 406:
			GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.position =new Vector3(1000,1000,1000);
			GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm++;
			break;
		case 407:
			sayac++;
			if(sayac>12){
				drm=408;
			}
			break;
		// The level goes back to 1 after each bocek move.
		case 408:
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;

		}
		// Started by a joker burst, this machine shrinks and removes every bocek listed in
		// jokercevresi over about two thirds of a second, then recomputes bocekvar. It reads
		// jokercevresi every frame; the main states wait for it to reach 0 before refilling that
		// list.
		switch(drmbocek1){
		case 1:
			bool bx=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bx=true;
				}
			}
			if(bx){		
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
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek1++;
			}
			break;
		case 4:
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position =new Vector3(1000,1000,1000);
				}
			}
			drmbocek1++;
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
		// Sends projectiles from completed pieces to neighbouring bocek, using the pairs from
		// jokercevresindetamamlanancicekcevresindebocekvarmi. The flight takes about one second,
		// judged by projectile 1. The target bocek then shrink and are removed, and bocekvar is
		// recomputed.
		switch(drmbocek2){
		case 1:
			int sayı=0;
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					sayı++;
					GameObject.Find("bocektopgonder"+sayı.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+sayı.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			sayı=0;
			hizbocek2+=Time.deltaTime;
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					sayı++;
					GameObject.Find("bocektopgonder"+sayı.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);				
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2++;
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
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i=1;i<17;i++){
				if(bocektopnereye[i]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		case 5:
			for(int i=1;i<17;i++){
				if(bocektopnereye[i]>0){
					// A bocek hit by two projectiles is cleared on the first pass. This check
					// keeps the second pass from looking up an object named "bocek0".
					if(hucrebocekisimleri[bocektopnereye[i]]!=0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position =new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[i]]=0;
						hucrebocekisimleri[bocektopnereye[i]]=0;
					}
				}
			}
			drmbocek2++;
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
		// Second-goal animation for every hedef2 entry marked 2. It hides the board piece, grows
		// the marker past 5, flies it to its colour slot while shrinking, shrinks it out, marks
		// the entry done and plays the slot particles. A 56-frame pause ends it.
		switch(drmh2){
		case 1:
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find ("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("hedef2cicek" + i).transform.Translate (0, 0, 10);
					GameObject.Find ("hedef2zemincicek" + i).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			h2buyukluk+=Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find ("hedef2cicek"+i).transform.localScale =new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;
			}
			break;
		// Moves to step 4 as soon as any marker reaches its slot. The markers share h2hiz, so they
		// all reach their slots on the same frame.
		case 3:
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4f;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find ("hedef2cicek"+i).transform.localScale =new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find ("hedef2cicek"+i).transform.position = Vector3.Lerp (gecicibaslangicnokta [i], dizitcy [hedef2kontrol1 [i]], h2hiz);
					if(GameObject.Find ("hedef2cicek"+i).transform.position== dizitcy [hedef2kontrol1[i]]){

						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10f;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find ("hedef2cicek"+i).transform.localScale =new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		// Counts here only when hedef1yerinegotur is false. Otherwise the same piece was already
		// counted on its way to a slot.
		case 5:
			bool cmn=false;
			bool cmn1=false;
			bool cmn2=false;
			bool cmn3=false;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;
					GameObject.Find ("hedef2cicek"+i).transform.position= new Vector3 (1000, 1000, 1000);
					if(hedef1yerinegotur==false){
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i]==1){
						cmn=true;
					}
					if(hedef2kontrol1[i]==2){
						cmn1=true;
					}
					if(hedef2kontrol1[i]==3){
						cmn2=true;
					}
					if(hedef2kontrol1[i]==4){
						cmn3=true;
					}
				}
			}
			efekpuantablosunda(cmn,cmn1,cmn2,cmn3);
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
	/// Writes the current bocek count to htext1.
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
	/// For each completed joker neighbour, lists its bocek neighbours as projectile pairs in
	/// bocektopnereden and bocektopnereye, and returns whether any pair exists. jokercevresi2a is
	/// cleared for each piece because jokercevresinibul1 writes only the slots that cell has. A
	/// completed cell 17 with a bocek on 25 gives the pair 17 to 25.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool temp=false;
		int sayı=0;
		for(int i=1;i<17;i++){
			bocektopnereden [i] = 0;
			bocektopnereye [i] = 0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			for(int j=1;j<9;j++){
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi2a[j]]==1){
					sayı++;
					bocektopnereden[sayı]=jokercevresitamamlanancicek[i];
					bocektopnereye[sayı]=jokercevresi2a[j];
					temp=true;
				}
			}
		}
		return temp;
	}
	/// <summary>
	/// Gives all twelve bocek objects the material for the current bocekseviye. Valid for levels
	/// 1..5.
	/// </summary>
	void bocekseviyeRengi(){
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten piece at 5 per second from 1.3, which takes about a quarter second, then
	/// moves drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5f;		
		GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz,hiz);
		if(hiz<=0){
			drm++;
		}
	}
	/// <summary>
	/// Picks the n-th bocek cell for a random n in 1..count; the int overload of Range excludes its
	/// upper bound, hence the +1. It then picks a random neighbour of that cell. If the neighbour
	/// already holds a bocek, nothing changes and the next frame tries again; otherwise the target
	/// is taken and its code set to 0.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int sayı=0;
		int ox;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				sayı++;
			}
		}
		ox=UnityEngine.Random.Range(1,sayı+1);
		sayı=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				sayı++;
				if(sayı==ox){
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
			hiz=0;
			drm++;
		}		
	}
	/// <summary>
	/// Slides the bocek object at 5 per second (about 0.2 s) and moves drm on when it arrives.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5;
		GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position =Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm++;
		}
	}
	/// <summary>
	/// Neighbours are packed from slot 1, so Range(1, jokerchs+1) always picks a real cell; for
	/// cell 1 (neighbours 2 and 9) it yields 2 or 9. It overwrites the shared jokercevresi and
	/// jokerchs.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}
	/// <summary>
	/// Half-second pan from waypoint 3 to 4. It then re-reads the slot targets and goes to the goal
	/// check.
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
	/// Half-second pan from waypoint 4 to 5, followed by the same re-read and the goal check.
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
	/// True when the piece just completed at hc2 sits on an open hedef2 cell of the needed colour;
	/// that entry is then marked 2. hc2 of 14 with code 33 matches entry 3 (cell 14, colour 3).
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool temp=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			for(int i=1;i<=hedef2sayi;i++){
				if(hc2==hedef2[i]){
					if(hedef2kontrol[i]==0){
						if(hucrekod[hc2]%10==hedef2kontrol1[i]){
							hedef2kontrol[i]=2;
							temp=true;
						}
					}
				}
			}
		}
		return temp;
	}
	/// <summary>
	/// Sets fixed slot targets for sections 1 and 2; any other section keeps the current values.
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
	/// <summary>
	/// Out-of-lives layout: hides the board UI and shows the retry panel with the lives counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Undoes the hamlesifirlandipenceresi layout once extra moves have been granted.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Out-of-moves panel. It remembers the camera position, moves the camera to the panel and
	/// shows the retry button. The extra-moves button appears only while reklam15saniye is set, and
	/// the flag is then cleared. After lives are recomputed, the retry component gets drm 1 when no
	/// lives are left and 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";

		string dil=PlayerPrefs.GetString("dilsecimi");
		switch(dil){

		case "ingilizce":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
			break;
		case "isponyalca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
			break;
		case "almanca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
			break;
		case "cince":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="再试一次";
			break;
		case "rusca":
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text="Заново";
			break;
		}

		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		if(reklam15saniye){
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1=0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		cansayisinihesapla();
		if(PlayerPrefs.GetInt ("cansayisi")<=0){
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm=1;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds the lives earned since canzaman, one per cansure seconds, capped at maxcansayisi. It
	/// moves canzaman forward so the leftover seconds still count. With cansure 600, 1500 s
	/// elapsed, 2 lives and a maximum of 5: 300 s are left over and 2 lives earned, giving 4 lives
	/// and canzaman set to now minus 300 s.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		int sure=PlayerPrefs.GetInt("cansure");
		double fark;
		double fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi){
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) -System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%sure;
			fark-=fark1;
			fark=fark/sure;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)fark1).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcansayisi){
					fark=maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
	/// <summary>
	/// Win screen: the camera moves to the panel, board objects are destroyed and the win UI is
	/// shown.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		Destroy (GameObject.Find ("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// True when cells 23, 25, 26 and 28 hold no bocek.
	/// </summary>
	bool bolum1kontrolet(){
		bool temp=false;
		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			temp = true;
		}

		return temp;
	}
	/// <summary>
	/// True when cells 17, 19, 20 and 22 hold no bocek.
	/// </summary>
	bool bolum2kontrolet(){
		bool temp=false;
		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			temp = true;
		}
		return temp;
	}
	/// <summary>
	/// The goal is met when each slot's required count is at or below its collected count. On
	/// success the move is spent here, because this path never reaches drm 43.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool temp=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3] && hedefcs[4]<=hedeftcs[4]){
			temp=true;
		}
		if(temp){
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return temp;
	}
	/// <summary>
	/// Completion animation for the piece at hc2, one step per frame from drm 18. drmbocek runs in
	/// the same call to clear bocek next to that piece. It sets drm 19 only after both are
	/// finished: drm1 step 8 waits for drmbocek to reach 100.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// Reads the colour slot before the code is cleared; code 33 gives slot 3.
			tckodu=hucrekod [hc2]%10;
			hucrekod [hc2] = 0;
			buyukluk = cicekbuyuklugu;
			// Moves the object 8 units along -z for the animation.
			GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.position =new Vector3(GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
			if(hedefyeriaynimi){
				tckodu=1;
			}
			drmbocek = 1;
			drm1++;
			break;
		// Grows at 11 per second from 1.3 past 4, which takes about a quarter second.
		case 2:
			buyukluk += Time.deltaTime*11;
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk,buyukluk);
			if(buyukluk>4){
				drm1++;
				hiz=0;
			}
			break;
		case 3:
			drm1++;
			break;
		// Flies to the slot while shrinking. Step 5 keeps lowering the scale until it reaches 0.
		case 4:
			if(hedef1yerinegotur){
				hiz += Time.deltaTime*5f;
				buyukluk-=Time.deltaTime*4;
				GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk,buyukluk);
				GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
				if (GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy [tckodu]) {
					drm1=5;
				}
			}else{
				drm1=5;
			}
			break;
		case 5:
			buyukluk -= Time.deltaTime*8;
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3 (1000, 1000, 1000);
				GameObject.Find ("c" + hucrecicekisimleri[hc2].ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1++;
				}else{
					drm1=8;
				}
			}else{
				GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			}
			break;
		// Adds the piece to its slot's count and plays the particle for that slot.
		case 6:
			hedeftcs[tckodu]++;
			bool xxx=false;
			bool xxx1=false;
			bool xxx2=false;
			bool xxx3=false;
			GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString ()).transform.position =new Vector3(1000,1000,1000);
			if(tckodu==1){
				xxx=true;
			}else if(tckodu==2){
				xxx1=true;
			}
			if(tckodu==3){
				xxx2=true;
			}
			if(tckodu==4){
				xxx3=true;
			}
			efekpuantablosunda(xxx,xxx1,xxx2,xxx3);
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
		// Finds hc2's neighbours. If any holds a bocek, a projectile goes from hc2 to each one
		// over about one second; those bocek then shrink out and are cleared, and bocekvar is
		// recomputed. Steps 20 and then 100 tell drm1 step 8 that this machine has finished.
		switch(drmbocek){
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul (hc2);
			drmbocek=3;
			break;
		case 3:
			jokerchs = 0;
			bool bnm=false;
			for (int i = 1; i < 9; i++) {
				if(hucrebocek[jokercevresi[i]]==1){
					bnm=true;
				}
				if(jokercevresi[i]>0){
					jokerchs++;
				}
			}
			if(bnm){
				drmbocek++;
			}else{
				drmbocek=20;
			}
			break;
		case 4:
			int sayı=0;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					sayı++;
					GameObject.Find("bocektop"+sayı.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		// All projectiles share hizbocek, so the arrival of the first one (object sayı2 at cell
		// sayı1) stands for all of them.
		case 40:
			hizbocek+=Time.deltaTime;
			sayı=0;
			int sayı1=0;
			int sayı2=1;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					sayı++;
					GameObject.Find("bocektop"+sayı.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					if(sayı1==0){
						sayı1=jokercevresi[i];
						sayı2=sayı;
					}
				}
			}
			if(GameObject.Find("bocektop"+sayı2).transform.position==dizihucrenokta[sayı1]){
				drmbocek++;
			}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0){
				drmbocek=6;
			}
			break;
		case 6:
			for(int i=1;i<9;i++){
				if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position =new Vector3(1000,1000,1000);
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
			// This loop uses i<=hs, so cell 40 is included in the bug check.
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					bocekvar=true;;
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
	/// Clears the neighbour slots so that a shorter list does not keep entries left over from a
	/// longer one.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i = 1; i < 9; i++) {
			jokercevresi [i] = 0;
		}
	}
	/// <summary>
	/// Fixed neighbour table for the 40 cells, written packed from slot 1 with at most seven
	/// entries; cell 10 gives 3, 4, 5, 11, 17, 16, 15. Callers clear the list first, because only
	/// the listed slots are written.
	/// </summary>
	void jokercevresinibul(int s1){
		switch(s1){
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
	/// The same table, written into jokercevresi2a for the projectile search. It is a separate
	/// copy, so an edit to one table leaves the other unchanged.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch(s1){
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
	/// True when hc2 holds a completed piece (31..49).
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool temp=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			temp=true;
		}
		return temp;
	}
	/// <summary>
	/// Merges into hc2. The hc1 object is parked, hc1 is emptied, and hc2 goes up one level with
	/// the matching material; 12 becomes 22 and takes mat[14]. Codes of 40 and up get no new
	/// material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material =mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material =mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer> ().material =mat[hucrekod[hc2]%10+18];
		}
	}
	/// <summary>
	/// Returns 2 when both cells are jokers, 1 when a merge is allowed (one joker, or equal codes
	/// meaning the same colour and level), and 0 otherwise. When hc2 is the joker, it takes hc1's
	/// code and the two object numbers swap, so the moving piece's object stays at hc2 and
	/// cicegibirlestir parks the joker's object.
	/// </summary>
	int hamleyikontrolet(){
		int temp = 0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			temp = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int ox = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = ox;
			}
			temp = 1;
		} else if(hucrekod[hc1]==hucrekod[hc2]){
			temp=1;
		}
		return temp;
	}
	/// <summary>
	/// Marks the open hedef2 entries whose cell is a completed joker neighbour of the required
	/// colour, and returns whether any was marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool temp=false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j]){
					if(hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j]){
						if(hedef2kontrol[j]==0){
							hedef2kontrol[j]=2;
							temp=true;
						}
					}
				}
			}
		}
		return temp;
	}
	/// <summary>
	/// Collects the completed neighbours (31..49) into slots 1..n and gives each one its
	/// destination slot. The local sayac hides the field, so the frame counter is left alone. With
	/// neighbours 16 (code 32) and 24 (code 5), only 16 is taken, and it flies to dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool temp=false;
		int sayac=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				temp=true;
				jokercevresitamamlanancicek[sayac]=jokercevresi[i];
				tamamlananciceksayisi=sayac;
				sayac++;
			}
		}
		if(temp){
			for(int i=1;i<=tamamlananciceksayisi;i++){
				dizijokertcy[i]=dizitcy[ hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return temp;
	}
	/// <summary>
	/// Clears the completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	/// <summary>
	/// Counts each completed neighbour toward its colour slot (or slot 1 with hedefyeriaynimi),
	/// clears it, and plays the particles of the slots that changed.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool cmn=false;
		bool cmn1=false;
		bool cmn2=false;
		bool cmn3=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				if(hedefyeriaynimi){
					cmn=true;
					hedeftcs[1]++;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1){
						cmn=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2){
						cmn1=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3){
						cmn2=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4){
						cmn3=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda (cmn,cmn1,cmn2,cmn3);
	}
	/// <summary>
	/// Places the four slot particles at the slot targets, plays the flagged ones, and writes each
	/// slot as required/collected, such as "4/2".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){

		GameObject.Find ("particlecicektamamlandi").transform.position  = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy [4];

		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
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
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString() + "/" + hedeftcs [1].ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString() + "/" + hedeftcs [2].ToString();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString() + "/" + hedeftcs [3].ToString();
		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString() + "/" + hedeftcs [4].ToString();
	}
	/// <summary>
	/// Packs the queue toward slot 1, counts its entries, and appends every joker among the current
	/// neighbours. It returns true only when this neighbour list holds a joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool temp=false;
		int sayı=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				sayı++;
				jokercevjoker[sayı]=jokercevjoker[i];
			}
		}
		sayı = 0;
		for (int i = 1; i < 15; i++) {		
			if(jokercevjoker[i]>0){
				sayı++;
			}
		}
		for (int i = 1; i < 9; i++) {
			if(hucrekod[jokercevresi[i]]==100){
				sayı++;
				jokercevjoker[sayı]=jokercevresi[i];
				temp=true;
			}
		}	
		return temp;
	}
	/// <summary>
	/// Lerps each piece from its current position toward its target with a t that grows by 7 per
	/// second. The pieces close in and land exactly once t reaches 1, after about 0.14 s. All share
	/// t, so the first piece's arrival moves drm on.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if(hedefyeriaynimi==false){
				GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
			}else{
				GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy[1], hiz);
			}
		}
		if(hedefyeriaynimi==false){
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
				drm++;
			}
		}else{
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position ==dizitcy[1]) {
				drm++;
			}
		}
	}
	/// <summary>
	/// Moves completed piece i by i units along -z, giving each piece its own depth, and resets the
	/// scale and progress for the animation.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk =cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate (0, 0, -i);
		}
	}
	/// <summary>
	/// Grows all collected pieces together at 11 per second; the calling state decides when to
	/// stop.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}
	/// <summary>
	/// Shrinks at 9 per second and parks a piece once its scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}
	}
	/// <summary>
	/// Effects move from the joker to its neighbours over about one second. They share hiz, so the
	/// arrival of effect 1 parks them all and moves drm on.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find ("jokerefek" + i).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [i]], hiz);
		}
		if(GameObject.Find ("jokerefek1").transform.position ==dizihucrenokta [jokercevresi [1]]){
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find ("jokerefek" + i).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Fills jokercevresi for s1, places one effect per neighbour at s1 and parks the rest of the
	/// eight. It then hides the burst object or objects and plays the burst particle. With s2 true
	/// both move objects (hc1 and hc2) are hidden; with false only the chained joker's object is.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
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
			GameObject.Find ("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3 (1000, 1000, 1000);
		}else{
			GameObject.Find ("c" + hucrecicekisimleri[s1]).transform.position = new Vector3 (1000, 1000, 1000);
		}

		GameObject.Find ("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Raises every neighbour holding a piece by one level. Jokers (100) and empty cells are left
	/// unchanged.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Adds 10 and picks the material for the new level; 23 becomes 33 and takes mat[21], and the
	/// piece then counts as completed.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material =mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material =mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){
			GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer> ().material =mat[hucrekod[s1]%10+18];
		}
	}
	/// <summary>
	/// Spawns one piece in a random empty cell of the current section (section 0: 1..40, 1: 23..40,
	/// 2: 17..22, 3: 1..16), skipping bocek cells while any bocek remain. It places a piece only
	/// when at least two candidate cells exist. The object reused is the hidden one already mapped
	/// to that cell.
	/// </summary>
	void boshucreyeyenicicekata(){
		int sayac=0;
		int sayac1=0;
		int sayac2=0;
		if(bolum==0){
			sayac1=1;
			sayac2=hs;
		}else if(bolum==1){
			sayac1=23;
			sayac2=hs;
		}else if(bolum==2){
			sayac1=17;
			sayac2=22;
		}else if(bolum==3){
			sayac1=1;
			sayac2=16;
		}
		for(int i=0;i<=hs;i++){
			boshucrelerisec[i]=0;
		}
		for(int i=sayac1;i<=sayac2;i++){
			if(bocekvar==false){
				if(hucrekod[i]==0){
					sayac++;
					boshucrelerisec[sayac]=i;
				}
			}else{
				if(hucrekod[i]==0 && hucrebocek[i]==0){
					sayac++;
					boshucrelerisec[sayac]=i;
				}
			}
		}
		// Random.Range with ints excludes its upper bound, hence the +1s; the colour falls in
		// 1..renksayisi.
		if(sayac>1){
			sayac=UnityEngine.Random.Range(1,sayac+1);
			sayac=boshucrelerisec[sayac];
			hucrekod[sayac]=UnityEngine.Random.Range(1,renksayisi+1);
			// A coin of 1 or 2. Each 2 raises jokersirasi, and every fourth of those turns the new
			// piece into a joker.
			int candurumu=UnityEngine.Random.Range(1,3);
			switch(candurumu){
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%4==0){
					hucrekod[sayac]=100;
				}
				break;
			}
			if(hucrekod[sayac]==100){
				GameObject.Find("c"+hucrecicekisimleri[sayac]).GetComponent<Renderer>().material=mat[0];
			}else{
				GameObject.Find("c"+hucrecicekisimleri[sayac]).GetComponent<Renderer>().material=mat[hucrekod[sayac]];
			}
			GameObject.Find("c"+hucrecicekisimleri[sayac]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[sayac]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);
				break;
			}
			GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[sayac].ToString()).transform.position=dizihucrenokta[sayac];
		}
	}
	/// <summary>
	/// Swaps the data so hc2 holds the moved piece and hc1 takes hc2's hidden object. Moving from
	/// cell 5 (object 5, code 3) to empty cell 6 (object 6) leaves cell 6 with object 5 and code 3,
	/// and cell 5 with object 6 and code 0.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int sayac=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=sayac;
	}
	/// <summary>
	/// Slides at 11 per second, about 0.09 s, then moves drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position =Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm++;
		}
	}
	/// <summary>
	/// The same slide in reverse, moving drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position =Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle colour from code%10 and plays the particle only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
			break;
		}
		if(hucrekod[s1]<20){
			GameObject.Find ("c" + hucrecicekisimleri[s1].ToString ()).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds the cell holding the moved object, then maps myonu to a neighbour. 3 goes to the next
	/// cell number and 4 to the previous one, 1 and 2 cross to lower and higher numbered rows, and
	/// 0 means the board has no cell there. From cell 10, myonu 2 gives 16 and 1 gives 4. myonu is
	/// cleared afterwards.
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
	/// Spends a life. If the count stays at 0 or above, it is saved; the refill clock starts when
	/// the count has just dropped from the maximum; and the board and UI are reset. From 0 lives it
	/// returns false and saves nothing. With a maximum of 5, going from 5 to 4 sets canzaman, while
	/// going from 3 to 2 leaves it.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool x=true;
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
			x=false;
		}
		return x;
	}
	/// <summary>
	/// Clears the helper states and refreshes the move and goal texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level62kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level62kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level62kodReklam>().reklam=0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString() + "/" + hedeftcs [1].ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString() + "/" + hedeftcs [2].ToString();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString() + "/" + hedeftcs [3].ToString();
		GameObject.Find ("htext4").GetComponent<TextMesh> ().text = hedefcs [4].ToString() + "/" + hedeftcs [4].ToString();
	}
	/// <summary>
	/// Parks the first three slot particles and leaves them stopped.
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
	/// Full reset of a level attempt: 60 moves, goals of 4/4/4/3, random colours, and fixed joker
	/// cells.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=60;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs [1] = 4;
		hedefcs [2] = 4;
		hedefcs [3] = 4;
		hedefcs [4] = 3;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye=true;
		hedef2 [1] = 10;
		hedef2 [2] = 11;
		hedef2 [3] = 14;
		hedef2 [4] = 19;
		hedef2 [5] = 22;
		hedef2 [6] = 27;
		hedef2 [7] = 30;
		hedef2 [8] = 31;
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
		// Places the hedef2 markers and their backgrounds on their cells when hangihedef is 2.
		if (hangihedef == 2) {
			for (int i = 1; i <= hedef2sayi; i++) {
				GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2zemincicek" + i).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2cicek" + i).transform.Translate(0,0,-1);
				GameObject.Find ("hedef2zemincicek" + i).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++){
			GameObject.Find ("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Every cell is emptied and hidden, with object i placed on cell i.
		for(int i=1;i<=hs;i++){
			GameObject.Find ("c" + i).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + i).transform.position = new Vector3 (1000,1000,1000);
			hucrekod [i] = 0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		// Slot 0 stays 0 so that reads through empty neighbour slots see an empty cell.
		hucrekod [0] = 0;
		// Random base colour 1..renksayisi for every cell.
		for(int i=1;i<=hs;i++){
			hucrekod [i] = UnityEngine.Random.Range (1, renksayisi + 1);
		}
		// Bocek layout: these cells get no piece, and their bocek objects are numbered in cell
		// order.
		if(bocekvar){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;
			}		
			hucrebocek [6] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [25] = 1;
			hucrebocek [30] = 1;
			hucrebocek [37] = 1;
			int sayı=0;
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					sayı++;
					hucrebocekisimleri[i]=sayı;
				}
			}
		}
		// The fixed joker cells overwrite the random codes drawn above.
		hucrekod [4] = 100;
		hucrekod [5] = 100;
		hucrekod [13] = 100;
		hucrekod [14] = 100;
		hucrekod [15] = 100;
		hucrekod [26] = 100;
		hucrekod [27] = 100;
		hucrekod [36] = 100;
		hucrekod [37] = 100;
		hucrekod [28] = 100;
		// Material follows the code's level. A cell is shown only when its code is positive and
		// not 9.
		for(int i=1;i<=hs;i++){
			if(hucrekod[i]==100){
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [0];
			} else if(hucrekod[i]>20){
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material =mat[hucrekod[i]%10+12];
			}else if(hucrekod[i]>10){
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material =mat[hucrekod[i]%10+6];
			}else{
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material =mat[hucrekod[i]];
			}
			if (hucrekod [i] > 0 && hucrekod [i] != 9) {
				GameObject.Find ("c" + i.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + i.ToString ()).transform.position = dizihucrenokta [i];
			}
		}
		for (int i = 1; i <= 12; i++) {
			GameObject.Find ("bocek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
		// Bocek objects are placed in cell order, matching the numbering given in the layout step
		// above.
		int sayı1 = 1;
		for (int i = 1; i <= hs; i++) {
			if(hucrebocek[i]==1){
				GameObject.Find ("bocek" + sayı1).transform.position = dizihucrenokta [i];
				sayı1++;
			}
		}
		// Start points for the second-goal markers: each goal cell's position with z lowered by
		// 10.
		for (int i = 1; i <= hedef2sayi; i++) {
			gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
			gecicibaslangicnokta [i].z-=10;
		}
		efekleri1000gotur();
	}
}
