/*
 * Runs a grid puzzle in which 48 cells, indexed 1 to 48 in parallel arrays, each hold a piece
 * code, a joker (100) or a bocek mark, and scene objects are moved to mirror them. Update takes
 * the main state in drm one step per frame: wait for a direction in myonu, slide a piece, merge
 * equal codes by adding ten, fly codes from 31 to 49 to the dizitcy spots, detonate jokers in
 * chains, let a bocek take a piece after quiet turns, spawn a piece and lower hamlesayisi. Side
 * machines in drmbocek1, drmbocek2 and drmh2 run after it every frame, and the main machine waits
 * in set states for them to return to zero.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Random = UnityEngine.Random;

/// <summary>
/// Keeps all board and animation state in fields, because each multi-frame step resumes on the next
/// Update; hc1 and hc2, the source and target cells of the current slide, are read by most steps
/// instead of being passed in.
/// </summary>
public class level78kodgame : MonoBehaviour {

	/// <summary>
	/// Spots that completed pieces fly to, indexed by color code 1 to 4 with slot 0 unused;
	/// tamamlananciceklerinyerleri re-reads them from the htc objects.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5];	
	/// <summary>
	/// Camera stops: slot 0 is where play starts when the intro pan is skipped, 1 to 3 form the
	/// intro pan, and 3 to 4 and 4 to 5 are the pans made after a bolum check passes.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Required completions per color code; hedeftamamlandimikontrolet compares only slots 1 and 2
	/// against hedeftcs.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Completions counted so far per color code, raised by the fly-away steps and shown as
	/// required/done text.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Cells for the hedef2 goal, slots 1 to hedef2sayi; for each slot hedef2kontrol is 0 while
	/// open, 2 while its animation runs and 1 when done, and hedef2kontrol1 holds the color code
	/// that must complete on that cell.
	/// </summary>
	int[] hedef2 = new int[9];
    int[] hedef2kontrol = new int[9];
    int[] hedef2kontrol1 = new int[9];
    /// <summary>
    /// Positions read in Awake from the hedef2cicek objects.
    /// </summary>
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Base scale of every piece; grow and shrink steps start from it and restore it after a piece
    /// is parked.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// Camera position saved when the hamlesifirlandi window opens and restored by state 60.
    /// </summary>
    Vector3 kameranokta;
	/// <summary>
	/// drm is the main Update state, drm1 the step inside tamamlanancicekyerinegit and drmh2 the
	/// hedef2 animation; any value without a case leaves its machine idle, so drm simply rests at 0
	/// and at 52.
	/// </summary>
	int drm1; public int drm; public int drmh2;
	
	/// <summary>
	/// Phase of the intro pan in kamerayihareketettir: 1 pans, 2 holds, 3 pans down to the board.
	/// </summary>
	int ky=1; 
	/// <summary>
	/// Turns left; state 43 lowers it after every slide that ends in a move, a merge or a burst,
	/// and play ends at zero or below.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// When true, every completed piece flies to slot 1 instead of the slot for its own color.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// True while any cell is marked in hucrebocek; recomputed after every removal and consulted
	/// before spawning so marked cells stay empty.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Board section; selects the spawn range in boshucreyeyenicicekata and the check that state 19
	/// routes to.
	/// </summary>
	int bolum;
	/// <summary>
	/// Counts spawns that land on the second side of the coin toss; every fourth of them becomes a
	/// joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// Number of completed pieces found around the current joker, listed in
	/// jokercevresitamamlanancicek from slot 1.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Count of filled slots in jokercevresi after a neighbour lookup: 3 at corners, 5 on edges, 8
	/// inside.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// hs is the cell count and the upper bound of every per-cell loop; hedef2sayi is the number of
	/// hedef2 slots.
	/// </summary>
	int hs=48;int hedef2sayi=8;
	/// <summary>
	/// Per-cell arrays are used from index 1 to hs; the shown steps never give index 0 a code or a
	/// mark, so an empty neighbour slot (0) reads as an empty, unmarked cell.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[49];
	/// <summary>
	/// Number n of the scene object "c"+n shown on each cell; it starts as i on cell i and only
	/// ever swaps between two cells, so it stays a permutation of 1 to hs and every cell owns one
	/// object, parked while the cell is empty.
	/// </summary>
	int[] hucrecicekisimleri = new int[49];
	/// <summary>
	/// Cell code: 0 empty, a color from 1 to renksayisi plus ten per merge, 100 for a joker; 31 to
	/// 49 counts as completed and leaves the board. Example: two 12s merge into 22, and two 22s
	/// into 32, a completion in color 2.
	/// </summary>
	int[] hucrekod = new int[49];
	/// <summary>
	/// 1 where a bocek mark sits; such cells hold code 0, receive no spawn and bounce any slide
	/// aimed at them.
	/// </summary>
	int[] hucrebocek = new int[49];
	/// <summary>
	/// Number n of the "bocek"+n object on each marked cell, 0 elsewhere.
	/// </summary>
	int[] hucrebocekisimleri = new int[49];
	/// <summary>
	/// Scratch list of spawnable cells, filled from slot 1 by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec = new int[49];
	/// <summary>
	/// Queue of joker cells waiting to burst, slots 1 to 15 with 0 meaning free; state 321 pops
	/// from it, and 315 and 350 add to it.
	/// </summary>
	int[] jokercevjoker = new int[49];
	/// <summary>
	/// Flight target of each completed neighbour, parallel to jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the last lookup, filled from slot 1 in a fixed order; callers zero it
	/// first because the lookup leaves unused slots untouched.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed pieces among the joker's neighbours, slots 1 to tamamlananciceksayisi.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Set in state 5 and cleared in state 6 once myonu holds a direction.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Piece materials: slot 0 is the joker, then color code plus six per merge level, so code c
	/// uses slot c, 1c uses c+6, 2c uses c+12 and 3c uses c+18.
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// bocek materials for levels 1 to 5; slot 0 is unused.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Start points of the hedef2 flights: each cell position moved 10 along -z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// drmbocek runs inside tamamlanancicekyerinegit and reports 100 when done; drmbocek1 and
	/// drmbocek2 run at the end of Update and return to 0 when done.
	/// </summary>
	int drmbocek; int drmbocek1; int drmbocek2;
	/// <summary>
	/// Scale and Lerp progress of the drmh2 animation.
	/// </summary>
	float h2buyukluk; float h2hiz;
	/// <summary>
	/// Scales used while bocek objects shrink in the side machines.
	/// </summary>
	float hizbocek;float hizbocek2;
	/// <summary>
	/// When true, completed pieces fly to dizitcy and count into hedeftcs; when false they vanish
	/// in place, and only the drmh2 path counts them.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// bocek count from the previous check in state 400; a turn that leaves it unchanged raises
	/// bocekseviye.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Slide direction 1 to 4; state 6 waits for it to turn positive and
	/// hareketlicicekneredennereye resets it to 0.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the sliding scene object, matched against "c"+hucrecicekisimleri[i] to find hc1.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// jhucresi is the joker bursting in a chain; can is the count read by cansayisinibirAzalt.
	/// </summary>
	int jhucresi;int can;
	
	/// <summary>
	/// Shared scale for the grow and shrink steps of completed pieces.
	/// </summary>
	float buyukluk;
	int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// dizitcy slot the current completed piece flies to: its color code, unless hedefyeriaynimi
	/// forces 1.
	/// </summary>
	int tckodu;
	
	
	/// <summary>
	/// 1 or 2; only with 2 do the hedef2 checks and the waits on drmh2 take effect.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Level 1 to 5; at 5 a bocek moves onto a neighbour and the level returns to 1.
	/// </summary>
	int bocekseviye;
	
	Material matx;
	
	/// <summary>
	/// Number of base colors a spawned or initial piece can take.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Pairs for drmbocek2: a completed cell and a marked neighbour of it, slots 1 to 16, zero
	/// where unused.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Neighbour slots written by jokercevresinibul1, kept apart from jokercevresi so scanning
	/// around several pieces does not overwrite the joker's own list.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Source and target cells of the current slide; hc2 of 0 means the direction is blocked.
	/// </summary>
	int hc1;int hc2; 
	/// <summary>
	/// Lerp progress shared by nearly every animation; each state that starts one sets it to 0
	/// first, since a leftover value would make the next Lerp jump straight to its end.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counters for fixed waits; they count frames, not seconds, so wait lengths follow the
	/// frame rate.
	/// </summary>
	int sayac;int sayac1;
	/// <summary>
	/// True from the start of a game until the first hamlesifirlandi window, which alone offers the
	/// arti1hamle button.
	/// </summary>
	bool reklam15saniye;
	
	/// <summary>
	/// Seconds left in the countdown shown by state 202.
	/// </summary>
	double fark;double fark1;
	/// <summary>
	/// bocek move: the cell it leaves and the neighbour it takes.
	/// </summary>
	int bocekhucre1;int bocekhucre2;
	
		
	/// <summary>
	/// Maps the dilsecimi value to a case; static, so it is built once and shared by every
	/// instance.
	/// </summary>
	static Dictionary<string,int> dilsirasi;
	/// <summary>
	/// Full countdown length in seconds, read from cansure.
	/// </summary>
	int sure;
	
	/// <summary>
	/// Reads scene positions and materials before anything moves; all later steps use
	/// dizihucrenokta rather than object positions, and the cell objects are parked as soon as they
	/// are read.
	/// </summary>
	void Awake () {
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		// Camera stops in slot order; see dizicamera.
		dizicamera[0] = new Vector3(0.33f,-5.1f,-10);
        dizicamera[1] = new Vector3(0.30f,-11, -10);
        dizicamera[2] = new Vector3(0.30f, 15, -10);
        dizicamera[3] = new Vector3(0.30f, -5, -10);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.30f, 11.50f, -10);
        dizicamera[6] = new Vector3(0.30f, 15, -10);
        // Starting camera view, held until a state moves the camera.
        GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;renksayisi=2;
		hiz=0;sayac=0;
		drmh2=0;
		// Slots follow code value rather than object name: slot c is base color c and each merge
		// level adds six.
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
        
        
		// Cache the dizitcy spots from the htc objects before those objects are hidden below.
		tamamlananciceklerinyerleri();
		// Record each cell's position from its c object, then park the object; ciceklerinilkhali
		// later shows only the cells that get a code.
		for(int i=1;i<=hs;i++){
			dizihucrenokta[i]=GameObject.Find("c"+i).transform.position;
			GameObject.Find("c"+i).transform.position=new Vector3(1000,1000,1000);
		}
		
		       
		// Hide the puantablosu sprite and goal texts until state 2 shows them.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Copies the positions of htc1 to htc4 into dizitcy slots 1 to 4; called again after every
	/// camera pan.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	
	
	/// <summary>
	/// Destroys the holder of the source materials; Awake always runs before Start, so mat and
	/// matbocek already hold them.
	/// </summary>
	void Start(){
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Plays the intro pan: ky 1 lerps dizicamera[1] to [2] at half speed (two seconds), ky 2 holds
	/// for more than ten frames, ky 3 lerps [2] to [3] at double speed (half a second) and then
	/// raises drm from 3 to 4. Vector3.Lerp clamps its parameter to 1, so the camera lands exactly
	/// on each stop and the equality test ends the leg.
	/// </summary>
	void kamerayihareketettir(){
		switch(ky){
			case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
            if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;ky=2;hiz=0;
				}
			break;
			case 2:
				sayac++;
				if(sayac>10){
					ky=3;hiz=0;
				}
			break;
			case 3:
				hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
            	if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){drm++;}
			break;
		}
		
	}
	// Update is called once per frame
	void Update () {
		switch(drm){
			
			case 1:// oyun acıldım da can1 belirlediğim süre kadar oyunum beklemesi gerekiyordu normalde hayat 35 witch ge
				// cansayisinibirAzalt also resets the board and UI when a count is available;
				// otherwise the countdown path from 200 runs.
				if(cansayisinibirAzalt()){drm=2;}else{
					drm=200;
				}break;
			
			case 2:
				// Show the board texts; bolum 1 plays the intro pan, and any other bolum jumps the
				// camera to dizicamera[0].
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
				if(bolum==1){hiz=0;ky=1;drm=3;}else{
					drm=4;
					GameObject.Find("Main Camera").transform.position=dizicamera[0];
				}
				
			break;
			case 3:
				kamerayihareketettir();
			break;	
			case 4:
				// Return the arti1hamle, Tekraroyna and reklam components to their idle values
				// before input opens.
				GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1=0;
				GameObject.Find("script").GetComponent<level78kodReklam>().reklam=0;
				tamamlananciceklerinyerleri();
				drm=5;
			break;	
			
			case 5:
					// Open input; state 6 holds until myonu turns positive.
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
					// Finds hc1 from hareketlicicek and hc2 from myonu; a blocked direction
					// returns to 5 with no turn spent.
					hareketlicicekneredennereye();
					
				if(hc2==0){myonu=0;drm=5;}else{
					
					drm=8;
				}
				break;
			case 8:
				// Color both cells' particles from their codes before the slide; particles play
				// only for codes below 20.
				cicekparticlerenkbelirle(hc1);
				if(hc2>0){
					cicekparticlerenkbelirle(hc2);
				}
				hiz=0;drm=9;
				// Push the target cell's object one unit along z while the piece slides over it;
				// state 10 takes it back by the same unit.
				GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
			case 9:
				// hareketlicicegin hc1 den hc2 ye hareketetettir
				cicegih1denh2hareketettir();
				
			break;
			case 10:
				// A marked target bounces the piece back, an empty one receives it, and an
				// occupied one is tested for a merge.
				GameObject.Find("c"+ hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
				if(hucrebocek[hc2]==1){
					drm=35;
				}else if(hucrekod[hc2]==0){drm=40;}// haraketlici cicegi boş bir hakreye tasıyor hucrekodu,hucrecicekisimleri yi değiştiriyor çiçek renk tasıyor
				
				else{
					drm=15;
				}
			break;
			case 15:
				// hamleyikontrolet runs twice here: when a color slides onto a joker, the first
				// call copies the color into hc2 and swaps object numbers, so the second call sees
				// equal codes and returns 1 as well.
				if(hamleyikontrolet()==2){// joker joker birleşti
					drm=300;
				}else
				if(hamleyikontrolet()==1){drm=16;}else{
					drm=35;// cicekyienrine gonder geri donsun
				}
			break;
			case 16:
				// Codes from 31 to 49 complete and fly away; anything lower ends the turn through
				// 41. Example: 21 onto 21 gives 31 and goes to 17.
				cicegibirlestir();//ciceklerin kodunu +10 yapıyor ve renklerini de değiştiriyor.
				if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
					drm=17;
					drm1=1;
					
				}else{
					drm=41;
				}
			break;
			case 17:
				// With hangihedef 2, a completion on a matching hedef2 cell also starts the drmh2
				// animation.
				if(hangihedef==2){// hedef2 acık mı? acık ise hedef 2 icinde mi çicek
				 // çiçek hedef1 de
				 if(tamamlanancicekhedef2icindemi()){
					drmh2=1;	
				 }
				 drm=18;
				}else{
					
					drm=18;
				}
				
				
			break;
			case 18:
				//tamamlanan cicege animasyon gönder
				tamamlanancicekyerinegit();
				
			break;
			case 19:
				// Each bolum routes to its own check, first waiting for drmh2 to finish when
				// hangihedef is 2; bolum 0 goes straight to the win test.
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
				
			case 500:// bolum1 in kontrolunu yapacak
				// bolum 1 is cleared when none of its listed cells is marked; the camera then pans
				// on and spawning moves to the bolum 2 range.
				if(bolum1kontrolet()){
					bolum=2;hiz=0;drm=501;
				}else{drm=24;}
				break;
			case 501:
				kamerabolum1denbolum2ye();
				break;
			case 502:
				if(bolum2kontrolet()){
					bolum=3;hiz=0;drm=503;
				}else{drm=24;}
				break;
			case 503:
				kamerabolum2denbolum3ye();
				break;	
			case 504:
				// bolum 3 has no check and goes straight to the win test.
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
				// hedef2 kapalı ise
				//hedef1 tamamlanma kontrolü
				if(hedeftamamlandimikontrolet()){
					// tebrikler hedef tamamlandı
					drm=25;
					// sayac restarts so that state 25 waits 90 frames before the end screen.
					sayac=0;
				}else{
					//boshucrelerdenrastgele bir cicek ata hamle bir eksilsin
					drm=41;
				}
				break;
			case 25:
				sayac++;
				if(sayac>90){drm++;}
			break;
			case 26:
				// hedeftamamlandi destroys the board objects, so drm goes to 0, a value with no
				// case, and no later state looks them up.
				hedeftamamlandi();
				drm=0;
			break;	
			
			case 35://cicekler iki hucre arasında gidip gelecek en son işlem terslenecek
				// A slide onto a marked cell or a non-matching code plays back from hc2 to hc1;
				// the state after the bounce returns to input without spending a turn.
				hiz=0;drm=36;
				break;
			case 36:
				cicegih2denh1hareketettir();
				break;
			case 37:
				drm=5;
				break;
			case 40:
				// Code and object number move to the empty hc2, so the object that slid now
				// belongs to hc2.
				haraketlicicekbilgileriniboshucreyetasi();
				sayac=0;drm=41;
				break;
			case 41:
				// While marks remain, state 400 updates bocekseviye before the spawn.
				if(bocekvar){// eger boshucre boş değilse böcek animasını yapacak
					drm=400;
				}else{
					drm=42;
				}
				break;
			case 42:
				// Spawning runs on every accepted turn, before the counter drops.
				boshucreyeyenicicekata();
				drm=43;
				break;
			case 43:// hareket sayısı azalır
				
				// At zero the machine waits 45 frames in 51, opens the hamlesifirlandi window and
				// rests at 52, which has no case.
				hamlesayisi--;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				
				if(hamlesayisi<=0){
					sayac=0;drm=50;
				}else{
					drm=5;
				}
				break;
			case 50:
				//oyun bitti keriye de verebilirsin deyip 
				sayac=0;drm=51;
				break;
			case 51:
				sayac++;
				if(sayac>45){
					hamlesifirlandipenceresi();
					drm=52;
				}
				break;
			case 60:
				
				// No state here moves to 60; drm is public, so another component can enter it. It
				// restores the saved camera, takes the new counter from artipuan and shows the
				// board again.
				GameObject.Find("Main Camera").transform.position=kameranokta;
								
				hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().artipuan;
				
				oyunundevamiicinayar();
				drm=5;
				
				break;	
				
			case 200:
				// Hide the play UI and show the countdown window.
				ilkAcilisCanSayisiSifir();
				drm=201;
				break;
			case 201://can sayısı sıfır ise reklamı oynatip, youtubedan reklam çıktıktan sonr canımı arttıracak
				// Move the camera to the countdown window and switch the reklam component on.
				GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
				GameObject.Find("script").GetComponent<level78kodReklam>().reklam=1;// reklamla bağlantı
				// sure is the full refill period; state 202 subtracts the time already elapsed.
				sure=PlayerPrefs.GetInt("cansure");
				drm=202;
				break;
			case 202://bana geri sayım yapıyor testte oyuna 30 saniyede bir hakkımı tekrar ekliyor
				
					string skk="a";string skk1="b";
				// DateTime.Now.ToString() drops fractions of a second, as the stored canzaman
				// string does, so the difference is whole seconds. Example with sure 600 and 475
				// seconds elapsed: fark1 is 125, the minutes part is "0"+2, the seconds 5 become
				// "05", and the text reads 02:05.
				fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1=sure-fark1;
				// Once the period has passed, cansayisinihesapla adds the earned counts and state
				// 1 tries to start a game again.
				if(fark1<0){cansayisinihesapla();GameObject.Find("script").GetComponent<level78kodReklam>().reklam=0;drm=1;}else{
					if(fark1>=600){
					skk=((fark1-fark1%60)/60).ToString();
					}else if(fark1>=60){
					skk="0"+((fark1-fark1%60)/60).ToString();
					}else{skk="00";}
					
					if(fark1%60<10){
					skk1="0"+(fark1%60).ToString();
					}else{skk1=(fark1%60).ToString();}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=skk+":"+skk1;
			}
			break;
			case 300:// joker joker birleşim sonrasıları burda kodluyorum jokerı rastgele bir cicekle birlestirip boombuk olsun istedim
				// A joker slid onto a joker: clear the queue, burst at hc2 and zero both cells so
				// the chain cannot queue either of them again.
				for(int i=1;i<=15;i++){jokercevjoker[i]=0;}
					ikijokerbirlesti(hc2,true);
				hucrekod[hc1]=0;hucrekod[hc2]=0;
				hiz=0;sayac=0;
				drm=301;
				break;
			case 301:
				// Moves the jokerefek objects out to the neighbours and raises drm to 302 on
				// arrival.
				jokerincevresineefekgonder(hc2);
				break;
				
			case 302:// jokerın kaçıncı haklede patladıgını seciyor sonrasında boom efekt oyunlaman gerkıyor
				// Raises every neighbour with code 1 to 49 by ten, as if merged once; jokers and
				// empty cells are left as they are.
				ikijokerbirlesticevredekiyapraksayisiniartir();// joker patlatınca bomba efektı belirdı joker pat

				// Marked neighbours of the burst are handled by drmbocek1 in the same frame.
				if(bocekvar){drmbocek1=1;}
				drm=303;
				break;
			case 303:// joker cicegi yok et
				hiz=0;
				// buyukluk starts from base scale for the grow in 305.
				buyukluk=cicekbuyuklugu;
				if(jokerincevresindetamamlanancicekvarmi()){
					drm=304;
				}else{
					
					drm=315;
				}
				break;
			case 304:
				// Mark matching hedef2 cells among the completed neighbours before the flight
				// starts.
				if(hangihedef==2){// hedef2 kontrol
					if(tamamlananciceklerhedef2icindemi()){
						drmh2=1;
					}
				}
				// Stagger the completed pieces along z so their flights overlap in a fixed order.
				jokercevresindekicicekleriyerinegoturayar();
				drm=3040;
			break;
			case 3040:
					// Wait for drmbocek1 to finish, then check for marks next to each completed
					// neighbour; any found start drmbocek2.
					if(bocekvar){
					if(drmbocek1==0){
						if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;
					}
						drm=305;
					}
				}else{drm=305;}break;
			case 305:
				// Grow until scale passes 6, then fly (or skip the flight) and shrink.
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk>6){
					hiz=0;
					drm=306;
				}
				
			break;
			case 306:// yada boş yerlere ucusan cicek
				// The flight raises drm to 307 when the first piece lands.
				if(hedef1yerinegotur){
					jokercevresindekicicekleriyerinegoturhareket();
				}else{drm=307;}
			break;
			case 307:
				
				jokercevresindekicicekleriyerinegoturkucut();
				if(buyukluk<0){
				
				
					drm=308;
				}
			break;
			case 308:
				// Count the completed neighbours into hedeftcs, or just clear their codes when
				// pieces do not fly.
				if(hedef1yerinegotur){
					jokercevresindekitamamlanancicekleriyaz();
				}else{
					jokercevresinihucrekodsifirla();
				}sayac1=0;
				drm=3090;
				break;
			case 3090:
				// Wait 55 frames for the completion effects, then reset them.
				sayac1++;
				if(sayac1>55){
					efekleri1000gotur();
					drm=309;
				}
				break;
			case 309://joker hedef2 istediğim cicek yapmadığım için sillediğimiz kodlar 
					// Hold while the drmh2 animation runs.
					if(drmh2==0){
						drm=315;
					}
				
			break;
			case 315:	// joker yokmu?
				// Only after both side machines finish: queue any jokers among the neighbours, or
				// end the turn through 19.
				if(drmbocek1==0 && drmbocek2==0){
					if(jokercevresindejokervarmi()){//jokerin cevresindeki jokerleri buluyor 
						drm=320;
					}else{
						drm=19;
					}
				}
				break;
			case 320:// jokerler birlesmeden önce tasiraları yapıyorum boom oyunu olarak 
				
				
					// Clear the completed-piece lists before the next joker in the chain.
					tamamlananciceksayisi=0;hc1=0;hc2=0;
					for(int i=1;i<9;i++){
						jokercevresitamamlanancicek[i]=0;
						jokercevresi[i]=0;
					}
					
					drm=321;
				
				break;
			case 321:// bulduğum jokerler birlesti
				// Pop the first nonzero queue entry, zero its code so it cannot be queued again,
				// and burst it; an empty queue waits 55 frames in 3210 and ends the turn.
				for(int i=1;i<=15;i++){
					if(jokercevjoker[i]>0){
						jhucresi=jokercevjoker[i];
						jokercevjoker[i]=0;
						hucrekod[jhucresi]=0;
						ikijokerbirlesti(jhucresi,false);
						hiz=0;
						drm=322;
						break;
					}else{
						if(i==15){sayac1=0;
						drm=3210;}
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
				// Same burst flight as 301, centred on jhucresi; arrival raises drm to 323.
				jokerincevresineefekgonder(jhucresi);
				break;
			case 323:
				// Chain bursts raise neighbours the same way and wait for drmbocek1 before going
				// on.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar){drmbocek1=1;
				drm=3230;
				}
				else{
					drm=324;
				}
				break;
			case 3230:
					if(drmbocek1==0){
						drm=324;
					}
			break;
			case 324:// joker cicegi yok et
				hiz=0;buyukluk=cicekbuyuklugu;
				
				// From here the chain repeats the steps of 303 to 309, except that the shrink runs
				// down to -2 before it ends.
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
				}else{drm=325;}break;
			case 325:
				
					if(hangihedef==2){// hedef2 kontrol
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
				}else{drm=328;}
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
					// Wait for the hedef2 animation and both side machines before scanning for the
					// next jokers.
					if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
						drm=350;
					}
				break;
			case 350:
				
				// kendi içindeki joker haraket ettirilebilir artık joker haraket ettiremiyor 
				for(int i=1;i<=jokerchs;i++){
					if(hucrekod[jokercevresi[i]]==100){
						for(int J=1;J<15;J++){
							if(jokercevjoker[J]==0){
								jokercevjoker[J]=jokercevresi[i];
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
				
				// Back to 320 to reset and pop the next joker; the chain ends because each burst
				// zeroes its own joker code before its neighbours are scanned.
				drm=320;
				break;
				
			case 400:// böcek yenildi mı bak!
				// Compare the mark count with the last check: a turn that leaves it unchanged
				// raises bocekseviye and recolours every bocek, so from level 1 four such turns
				// reach 5 and a bocek moves.
				int bocekad=boceksayisi; 
				boceksayisi=0;
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){boceksayisi++;}
				}
				if(bocekad==boceksayisi){
					bocekseviye++;// böcekseviyesinin rengini değiştiriyor
					bocekseviyeRengi();
				} 
				if(bocekseviye==5){sayac=0;drm=401;}else{
					drm=42;}
				break;
			case 401:
					sayac++;
					if(sayac>12){drm=402;}
				break;
			case 402:
				// Picks a random marked cell and a random neighbour; a marked neighbour leaves drm
				// at 402, so the next frame draws again.
				bocekbaskabirhucreyegitayar();
				break;
			case 403:
				bocekbaskabirhucreyegit();
				break; 
			case 404:
				// Bring the taken cell's object forward one unit and start its shrink from base
				// scale.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
				hiz=cicekbuyuklugu;drm++;
				break;
			case 405:
				bocekcicegiyesin();
				break;
			case 406:
				// Park the taken object, restore its scale for reuse, then move the bocek number
				// to its new cell.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
				hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1]=0;
				sayac=0;drm=407;
				break;
			case 407:
				sayac++;
				if(sayac>12){drm=408;}
				break;
			case 408:
				// After the move the level returns to 1 and the turn goes on to spawning.
				bocekseviye=1;	
				bocekseviyeRengi();
				drm=42;
				break;
		}
		
		// Removes marks among jokercevresi, the neighbours of the last burst: 1 checks for any, 2
		// and 3 shrink their objects from scale 1 over about two thirds of a second, 4 parks them,
		// 5 clears the marks and recomputes bocekvar. Empty slots read index 0, which is never
		// marked.
		switch(drmbocek1){
			case 1:
				bool dbk=false;
				for(int i=1;i<9;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						dbk=true;
					}
				}
				if(dbk){
					drmbocek1=2;
				}else{drmbocek1=0;}
				break;
			case 2:
					hizbocek=1;
					drmbocek1=3;
				break;
			case 3:
					hizbocek-=Time.deltaTime*1.5f;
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
							hucrebocek[jokercevresi[i]]=0;hucrebocekisimleri[jokercevresi[i]]=0;
						}
					}
				bocekvar=false;
						for(int i=1;i<=hs;i++){
							if(hucrebocek[i]==1){bocekvar=true;}
						}
					drmbocek1=0;
				break;
		 }// bocekbirlesmeleri
		
		// Sends a bocektopgonder object along each pair in bocektopnereden and bocektopnereye,
		// then shrinks and removes the bocek at each target. Arrival is judged on pair 1 only; all
		// pairs share hizbocek2, so they land together.
		switch(drmbocek2){
			case 1:
						int bt=0;
						for(int i=1;i<17;i++){
							if(bocektopnereden[i]>0){
								bt++;
								GameObject.Find("bocektopgonder"+bt.ToString()).transform.localScale=new Vector3(0.2f,0.2f,0.2f);
								
								GameObject.Find("bocektopgonder"+bt.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
							}
						}
						hizbocek2=0;
						drmbocek2++;
				break;
			case 2:
						bt=0;
						hizbocek2+=Time.deltaTime;
						for(int i=1;i<17;i++){
							if(bocektopnereden[i]>0){
								bt++;
								GameObject.Find("bocektopgonder"+bt.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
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
							GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
						}
					}
					if(hizbocek2<=0){
						drmbocek2++;
					}
				break;
			case 5:
					for(int i=1;i<17;i++){
						// A bocek next to two completed pieces appears in two pairs; the nonzero
						// check on its object number skips the second one.
						if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0){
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
							if(hucrebocek[i]==1){bocekvar=true;}
						}
					drmbocek2=0;
				break;
		}
		
		// Animates hedef2 slots marked 2: hide the piece, grow the hedef2cicek object past 5, fly
		// it from gecicibaslangicnokta to the dizitcy slot of its color while shrinking, shrink it
		// away, then mark the slot done and play the effects.
		switch(drmh2){
			case 1:
				for(int i=1;i<=hedef2sayi;i++){
					if(hedef2kontrol[i]==2){
						GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
						GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
						GameObject.Find("hedef2cicek"+i).transform.Translate(0,0,10);
						GameObject.Find("hedef2zemincicek"+i).transform.position=new Vector3(1000,1000,1000);
					}
				}
				h2buyukluk=1;
				h2hiz=0;
				drmh2=2;
				break;
			case 2:
				h2buyukluk+=Time.deltaTime*9f;
				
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
			case 3:
					
					h2hiz+=Time.deltaTime*5;
					h2buyukluk-=Time.deltaTime*4;
					
					for(int i=1;i<=hedef2sayi;i++){
						if(hedef2kontrol[i]==2){
							GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
							// Lerp clamps at 1, so each flight ends exactly on its slot.
							GameObject.Find("hedef2cicek"+i).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
							if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]]){
								drmh2=4;
							}
						}
					}
					
					
				break;
			case 4:
					
					h2buyukluk-=Time.deltaTime*10;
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
			case 5:
					
					 bool hs1=false;
					bool hs2=false;
					bool hs3=false;
					bool hs4=false;
					for(int i=1;i<=hedef2sayi;i++){
						if(hedef2kontrol[i]==2){
							hedef2kontrol[i]=1;
						GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000,1000,1000);
						 if(!hedef1yerinegotur){
							 // Counted here only when hedef1yerinegotur is false; otherwise the
							 // piece's own flight has already counted it.
							 hedeftcs[hedef2kontrol1[i]]++;
						 }
							if(hedef2kontrol1[i]==1){
								hs1=true;
							}
							if(hedef2kontrol1[i]==2){
								hs2=true;
							}
							if(hedef2kontrol1[i]==3){
								hs3=true;
							}
							if(hedef2kontrol1[i]==4){
								hs4=true;
							}
						}
					}
					efekpuantablosunda(hs1,hs2,hs3,hs4);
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
	/// Counts marked cells into boceksayisi and writes the count to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){boceksayisi++;}
		}
		
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	
	/// <summary>
	/// Builds the drmbocek2 pairs: for each completed piece next to the joker, every marked
	/// neighbour of it is added as a pair from slot 1; returns true when any pair exists. Slots
	/// after the last pair stay zero, and drmbocek2 skips them.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool b=false;int qs=0;
		for(int i=1;i<17;i++){
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			for(int j=1;j<9;j++){
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++){
				if (hucrebocek[jokercevresi2a[j]]==1){
				qs++;
				bocektopnereden[qs]=jokercevresitamamlanancicek[i];
				bocektopnereye[qs]=jokercevresi2a[j];
				b=true;
				}
			}
		}
		
		return b;
	}
	
	/// <summary>
	/// Gives bocek objects 1 to 12 the material of the current level.
	/// </summary>
	void bocekseviyeRengi(){
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the taken piece at 5 per second from base scale, about a quarter second, then raises
	/// drm to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5;
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
				if(hiz<=0f){drm++;}
	}
	/// <summary>
	/// Picks the k-th marked cell, with k uniform from 1 to the mark count (Random.Range with int
	/// bounds excludes the upper one, hence the +1), then a random neighbour. Only a free neighbour
	/// is taken: the mark moves, the neighbour's code drops to 0 and drm goes to 403.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int qs=0;
		int si;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				qs++;
			}
		}
		si = Random.Range(1,qs+1);
		qs=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				qs++;
				if(qs==si){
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
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5;
				GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
				if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
					drm++;
				}
	}
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1 and picks one uniformly; the lookup fills slots
	/// from 1 without gaps, so the pick is never an empty slot.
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
	/// Pans from dizicamera[3] to [4] at double speed, then re-reads the htc spots so later flights
	/// aim at their current positions, and goes to the win test.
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
	/// Same pan from [4] to [5] after bolum 2 is cleared.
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
	/// True when the just-completed hc2 is an open hedef2 cell whose color matches, and that slot
	/// moves to 2 for drmh2. Example: hc2 11 with code 31 matches slot 1, which needs color 1.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool b=false;
		
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				for(int i=1;i<=hedef2sayi;i++){
						if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i]){
							hedef2kontrol[i]=2;
							
							b=true;
						}
				}
		
		}
		return b;
	}
	/// <summary>
	/// Sets dizitcy slots 1 to 3 to fixed points for bolum 1 or 2; other bolum values leave them as
	/// they are.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		
		if(bolum==1){
			 dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			 dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			 dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
			
		}else if(bolum==2){
			
			 dizitcy[1]=new Vector3(-5.87f,10.4f, -8);
			 dizitcy[2]=new Vector3(-5.87f,8.74f, -8);
			 dizitcy[3]=new Vector3(-5.87f,7.16f, -8);
		}
	}
	/// <summary>
	/// Hides the play UI and shows the countdown window used when no count is left.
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
		/// Reverses hamlesifirlandipenceresi so that play can go on: shows the counter and goal
		/// texts, and hides and disables the window and its buttons.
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
	/// Opens the window shown when hamlesayisi runs out: saves the camera for state 60, moves the
	/// camera to the window, sets the button text from dilsecimi, and enables the arti1hamle button
	/// only for the first window of a game. It then brings the stored count up to date and sets
	/// Tekraroyna's mode from it.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
				kameranokta=GameObject.Find("Main Camera").transform.position;
				GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
				
				
						
				// An unknown dilsecimi value leaves the text as set above; the table is built on
				// first use.
				string dil = PlayerPrefs.GetString("dilsecimi");
				Dictionary<string,int> x;
				int dil1;
				if (dil!=null){ 
					if(dilsirasi==null){
						x = new Dictionary<string,int>(5);
						x.Add("ingilizce",0);
						x.Add("isponyalca",1);
						x.Add("almanca",2);
						x.Add("cince",3);
						x.Add("rusca",4);
						dilsirasi = x;
					}
					if(dilsirasi.TryGetValue(dil, out dil1)){
						switch (dil1) {
						case 0:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
						break;
							case 1:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
							break;
						case 2:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
							break;
						case 3:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
							break;
						case 4:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повтор игру";
							break;
						
						}
					}
				}
				GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
				GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
				
				// reklam15saniye is cleared right after, so the extra offer appears once per game.
				if(reklam15saniye){
					GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
					GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
					GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
					GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
					
					GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
					GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
					GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm1=1;// reklama yeni başladı buton aktive oldu
					GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1=0;
				}else{
					GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1=1;// hakkım varken pencere daha açılmamış harket oynat aktive ettim
					
				}
				reklam15saniye=false;
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
				// Bring the stored count up to date before choosing Tekraroyna's mode from it.
				cansayisinihesapla();
				if(PlayerPrefs.GetInt("cansayisi")<=0){
						GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm=1;		
						
				}else{
						GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm=50;		
				}
				
				
	}
	
	
	/// <summary>
	/// Adds one count per full cansure period since canzaman, capped at maxcansayisi, and moves
	/// canzaman to now minus the leftover so that a partial period carries over. Example: cansure
	/// 600 and 1500 seconds elapsed give two counts and set canzaman 300 seconds back.
	/// </summary>
	void cansayisinihesapla(){
			int cs=PlayerPrefs.GetInt("maxcansayisi");int cscs;
					cscs=PlayerPrefs.GetInt("cansure");
				// Nothing accrues while the count is at or above the cap.
				if(PlayerPrefs.GetInt("cansayisi")<cs){
				
					double fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
					double fark2=fark1%cscs;
					fark1-=fark2;
					fark1/=cscs;
					if(fark1>=1d){
						PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-((int)fark2)).ToString());
						fark1+=PlayerPrefs.GetInt("cansayisi");
						if(fark1>cs){fark1=cs;}
						PlayerPrefs.SetInt("cansayisi",(int)fark1);
					}
			
				}
			
	}
	/// <summary>
	/// Switches to the end view, destroys the board and score objects, and shows the finished
	/// screen with its forward button.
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
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
			
	}
	/// <summary>
	/// bolum 1 is cleared when cells 23, 25, 26 and 28 carry no mark.
	/// </summary>
	bool bolum1kontrolet(){
		bool s=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			s=true;
		}
		return s;
		
	}
	/// <summary>
	/// bolum 2 is cleared when cells 17, 19, 20 and 22 carry no mark.
	/// </summary>
	bool bolum2kontrolet(){
		bool s=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			s=true;
		}
		return s;
	}
	
	
	/// <summary>
	/// The goal holds when the color 1 and color 2 counts both reach hedefcs; with 4 and 4
	/// required, four completions of each are needed.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool s=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2]){
			s=true;
		}
		if(s){
			hamlesayisi--;// hedef ilk tamamlandıgında hamle artacktı fakat unuttum onu buraya koydum
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		
		return s;
	}
	
	/// <summary>
	/// Sends the completed piece on hc2 away in drm1 steps while drmbocek, in the same call, clears
	/// marks next to hc2; state 19 follows only once drm1 is 8 and drmbocek is 100, so both must
	/// finish.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
			case 1:// cicegin boyutunu buyuttum kendi renk koduna gore resimlerin başka yere gitmesini sagladım
				// Take the color slot and empty the cell first; the object keeps its number and is
				// moved 8 along -z, the side the camera sits on at z -10.
				tckodu=hucrekod[hc2]%10;hucrekod[hc2]=0;buyukluk=cicekbuyuklugu;
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
				if(hedefyeriaynimi){tckodu=1;}// hepsi aynı yere gidecek
				drmbocek=1;
				drm1++;
			break;
			case 2:
				// Grow at 11 per second from base scale until past 4, about a quarter second.
				buyukluk+=Time.deltaTime*11;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				if(buyukluk>4f){
					drm1++;
					hiz=0;
				}
			break;
			
		case 3:// testler
			
			drm1++;
			break;
			case 4:
			if(hedef1yerinegotur){
				// Fly in 0.2 seconds while shrinking; the Lerp is clamped, so the landing is
				// exact.
				hiz+=Time.deltaTime*5;
				buyukluk-=Time.deltaTime*4;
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
					// Shrink to nothing, park the object and reset its scale for reuse; without a
					// flight, counting is skipped and step 8 follows.
					buyukluk-=Time.deltaTime*8;
					if(buyukluk<=0){
						GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
						GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
						if(hedef1yerinegotur){
						drm1++;}else{drm1=8;}
					}else{
						GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
					}
			break;
			case 6:
					// Count the completion and play the effect at its slot.
					hedeftcs[tckodu]++;
					
					bool cicek1=false;
					bool cicek2=false;
					bool cicek3=false;
					bool cicek4=false;
					
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
					if(tckodu==1){cicek1=true;}else if(tckodu==2){
						cicek2=true;
					}if(tckodu==3){cicek3=true;}
					
					if(tckodu==4){
						cicek4=true;
					}
					efekpuantablosunda(cicek1,cicek2,cicek3,cicek4);
					sayac=0;drm1++;
				break;
			case 7:
				sayac++;
					if(sayac>55){
						efekleri1000gotur();
						drm1++;
					}
					break;
			case 8:
					if(drmbocek==100){drm=19;drm1++;
					 drmbocek=0;
					}
				break;
		}	
		// drmbocek: 1 and 2 look up the neighbours of hc2, 3 checks them for marks, 4 to 41 fly
		// bocektop objects out to the marked ones, 5 to 8 shrink, park and clear the marks, and 20
		// then reports 100.
		switch(drmbocek){ // joker cevresindeki cicekleri yok sayıyor
			case 1:
				jokercevresinisifirla();
				drmbocek=2;
				break;
			case 2:
				jokercevresinibul(hc2);
				
				drmbocek=3;
				break;
			case 3:
				jokerchs=0;bool isb=false;
				for(int i=1;i<9;i++){
					if(hucrebocek[jokercevresi[i]]==1){
						isb=true;
					}
					if(jokercevresi[i]>0){
						jokerchs++;
					}
				}
				if(isb){
					drmbocek=4;
				}else{
					drmbocek=20;
				}
				break;
			case 4:// bocek animasyonları için kopyaları acıyor
				int bt=0;
					for(int i=1;i<=jokerchs;i++){
						if(hucrebocek[jokercevresi[i]]==1){
							bt++;
							// One bocektop per marked neighbour, numbered in the order found.
							GameObject.Find("bocektop"+bt.ToString()).transform.position=dizihucrenokta[hc2];
						}
					}
					hizbocek=0;
					drmbocek=40;
				break;
			case 40:
						hizbocek+=Time.deltaTime;bt=0;int jsd=0;int bt1=1;
						for(int i=1;i<=jokerchs;i++){
						if(hucrebocek[jokercevresi[i]]==1){
							bt++;
							GameObject.Find("bocektop"+bt.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
							
							if(jsd==0){
								jsd=jokercevresi[i];bt1=bt;
							}
						}
					}
					// All balls share hizbocek, so the first one's arrival stands for all of them.
					if(GameObject.Find("bocektop"+bt1).transform.position==dizihucrenokta[jsd]){
					drmbocek=41;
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
							if(hucrebocek[i]==1){bocekvar=true;}
						}
					drmbocek=20;
						
						break;
			case 20:
						drmbocek=100;
				break;
		}
	}
	/// <summary>
	/// Zeroes jokercevresi slots 1 to 8; the lookups write only the slots they need.
	/// </summary>
	void jokercevresinisifirla(){
		for(int i=1;i<9;i++){
			jokercevresi[i]=0;
		}
	}
	/// <summary>
	/// Writes the 8-neighbourhood of cell s1 on an 8-wide, 6-row grid numbered row by row: for an
	/// inner cell c the order is c-9, c-8, c-7, c+1, c+9, c+8, c+7, c-1. Edge cells get 5 slots and
	/// corners 3, filled from slot 1; other slots keep their old values. Example: 10 gives 1, 2, 3,
	/// 11, 19, 18, 17, 9.
	/// </summary>
	void jokercevresinibul(int s1){//jokerin cevresindeki hucreler
		switch(s1){
			case 1:
				jokercevresi[1]=2;jokercevresi[2]=10;jokercevresi[3]=9;
				break;
			case 2:
				jokercevresi[1]=3;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=9;jokercevresi[5]=1;
				break;
			case 3:
				jokercevresi[1]=4;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=10;jokercevresi[5]=2;
				break;
			case 4:
				jokercevresi[1]=5;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=11;jokercevresi[5]=3;
				break;
			case 5:
				jokercevresi[1]=6;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=12;jokercevresi[5]=4;
				break;
			case 6:
				jokercevresi[1]=7;jokercevresi[2]=15;jokercevresi[3]=14;jokercevresi[4]=13;jokercevresi[5]=5;
				break;
			case 7:
				jokercevresi[1]=8;jokercevresi[2]=16;jokercevresi[3]=15;jokercevresi[4]=14;jokercevresi[5]=6;
				break;
			case 8:
				jokercevresi[1]=16;jokercevresi[2]=15;jokercevresi[3]=7;
				break;
				
				
			case 9:
				jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=10;jokercevresi[4]=18;jokercevresi[5]=17;
				break;
			case 10:
				jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=11;jokercevresi[5]=19;jokercevresi[6]=18;jokercevresi[7]=17;jokercevresi[8]=9;
				break;
			case 11:
				jokercevresi[1]=2;jokercevresi[2]=3;jokercevresi[3]=4;jokercevresi[4]=12;jokercevresi[5]=20;jokercevresi[6]=19;jokercevresi[7]=18;jokercevresi[8]=10;
				break;
			case 12:
				jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=13;jokercevresi[5]=21;jokercevresi[6]=20;jokercevresi[7]=19;jokercevresi[8]=11;
				break;
			case 13:
				jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=14;jokercevresi[5]=22;jokercevresi[6]=21;jokercevresi[7]=20;jokercevresi[8]=12;
				break;
			case 14:
				jokercevresi[1]=5;jokercevresi[2]=6;jokercevresi[3]=7;jokercevresi[4]=15;jokercevresi[5]=23;jokercevresi[6]=22;jokercevresi[7]=21;jokercevresi[8]=13;
				break;
			case 15:
				jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=8;jokercevresi[4]=16;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=22;jokercevresi[8]=14;
				break;
			case 16:
				jokercevresi[1]=7;jokercevresi[2]=8;jokercevresi[3]=24;jokercevresi[4]=23;jokercevresi[5]=15;
				break;
				
			case 17:
				jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=18;jokercevresi[4]=26;jokercevresi[5]=25;
				break;
			case 18:
				jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=11;jokercevresi[4]=19;jokercevresi[5]=27;jokercevresi[6]=26;jokercevresi[7]=25;jokercevresi[8]=17;
				break;	
			case 19:
				jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=12;jokercevresi[4]=20;jokercevresi[5]=28;jokercevresi[6]=27;jokercevresi[7]=26;jokercevresi[8]=18;
				break;
			case 20:
				jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=13;jokercevresi[4]=21;jokercevresi[5]=29;jokercevresi[6]=28;jokercevresi[7]=27;jokercevresi[8]=19;
				break;
			case 21:
				jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=14;jokercevresi[4]=22;jokercevresi[5]=30;jokercevresi[6]=29;jokercevresi[7]=28;jokercevresi[8]=20;
				break;
			case 22:
				jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=15;jokercevresi[4]=23;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=29;jokercevresi[8]=21;
				break;
			case 23:
				jokercevresi[1]=14;jokercevresi[2]=15;jokercevresi[3]=16;jokercevresi[4]=24;jokercevresi[5]=32;jokercevresi[6]=31;jokercevresi[7]=30;jokercevresi[8]=22;
				break;
			case 24:
				jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=32;jokercevresi[4]=31;jokercevresi[5]=23;
				break;
				
				
			case 25:
				jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=26;jokercevresi[4]=34;jokercevresi[5]=33;
				break;
			case 26:
				jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=27;jokercevresi[5]=35;jokercevresi[6]=34;jokercevresi[7]=33;jokercevresi[8]=25;
				break;
			case 27:
				jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=28;jokercevresi[5]=36;jokercevresi[6]=35;jokercevresi[7]=34;jokercevresi[8]=26;
				break;
			case 28:
				jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=21;jokercevresi[4]=29;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=35;jokercevresi[8]=27;
				break;
			case 29:
				jokercevresi[1]=20;jokercevresi[2]=21;jokercevresi[3]=22;jokercevresi[4]=30;jokercevresi[5]=38;jokercevresi[6]=37;jokercevresi[7]=36;jokercevresi[8]=28;
				break;
			case 30:
				jokercevresi[1]=21;jokercevresi[2]=22;jokercevresi[3]=23;jokercevresi[4]=31;jokercevresi[5]=39;jokercevresi[6]=38;jokercevresi[7]=37;jokercevresi[8]=29;
				break;
			case 31:
				jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=24;jokercevresi[4]=32;jokercevresi[5]=40;jokercevresi[6]=39;jokercevresi[7]=38;jokercevresi[8]=30;
				break;
			case 32:
				jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=40;jokercevresi[4]=39;jokercevresi[5]=31;
				break;
				
				
			case 33:
				jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=34;jokercevresi[4]=42;jokercevresi[5]=41;
				break;
			case 34:
				jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=27;jokercevresi[4]=35;jokercevresi[5]=43;jokercevresi[6]=42;jokercevresi[7]=41;jokercevresi[8]=33;
				break;
			case 35:
				jokercevresi[1]=26;jokercevresi[2]=27;jokercevresi[3]=28;jokercevresi[4]=36;jokercevresi[5]=44;jokercevresi[6]=43;jokercevresi[7]=42;jokercevresi[8]=34;
				break;
			case 36:
				jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=29;jokercevresi[4]=37;jokercevresi[5]=45;jokercevresi[6]=44;jokercevresi[7]=43;jokercevresi[8]=35;
				break;
			case 37:
				jokercevresi[1]=28;jokercevresi[2]=29;jokercevresi[3]=30;jokercevresi[4]=38;jokercevresi[5]=46;jokercevresi[6]=45;jokercevresi[7]=44;jokercevresi[8]=36;
				break;
			case 38:
				jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=31;jokercevresi[4]=39;jokercevresi[5]=47;jokercevresi[6]=46;jokercevresi[7]=45;jokercevresi[8]=37;
				break;
			case 39:
				jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=32;jokercevresi[4]=40;jokercevresi[5]=48;jokercevresi[6]=47;jokercevresi[7]=46;jokercevresi[8]=38;
				break;
			case 40:
				jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=48;jokercevresi[4]=47;jokercevresi[5]=39;
				break;
				
				
			case 41:
				jokercevresi[1]=33;jokercevresi[2]=34;jokercevresi[3]=42;
				break;
			case 42:
				jokercevresi[1]=33;jokercevresi[2]=34;jokercevresi[3]=35;jokercevresi[4]=43;jokercevresi[5]=41;
				break;
			case 43:
				jokercevresi[1]=34;jokercevresi[2]=35;jokercevresi[3]=36;jokercevresi[4]=44;jokercevresi[5]=42;
				break;
			case 44:
				jokercevresi[1]=35;jokercevresi[2]=36;jokercevresi[3]=37;jokercevresi[4]=45;jokercevresi[5]=43;
				break;
			case 45:
				jokercevresi[1]=36;jokercevresi[2]=37;jokercevresi[3]=38;jokercevresi[4]=46;jokercevresi[5]=44;
				break;
			case 46:
				jokercevresi[1]=37;jokercevresi[2]=38;jokercevresi[3]=39;jokercevresi[4]=47;jokercevresi[5]=45;
				break;
			case 47:
				jokercevresi[1]=38;jokercevresi[2]=39;jokercevresi[3]=40;jokercevresi[4]=48;jokercevresi[5]=46;
				break;
			case 48:
				jokercevresi[1]=39;jokercevresi[2]=40;jokercevresi[3]=47;
				break;
		}
	}
	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a so the joker's own list in
	/// jokercevresi survives.
	/// </summary>
	void jokercevresinibul1(int s1){//jokerin cevresindeki hucreler
		switch(s1){
			case 1:
				jokercevresi2a[1]=2;jokercevresi2a[2]=10;jokercevresi2a[3]=9;
				break;
			case 2:
				jokercevresi2a[1]=3;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=9;jokercevresi2a[5]=1;
				break;
			case 3:
				jokercevresi2a[1]=4;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=10;jokercevresi2a[5]=2;
				break;
			case 4:
				jokercevresi2a[1]=5;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=11;jokercevresi2a[5]=3;
				break;
			case 5:
				jokercevresi2a[1]=6;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=12;jokercevresi2a[5]=4;
				break;
			case 6:
				jokercevresi2a[1]=7;jokercevresi2a[2]=15;jokercevresi2a[3]=14;jokercevresi2a[4]=13;jokercevresi2a[5]=5;
				break;
			case 7:
				jokercevresi2a[1]=8;jokercevresi2a[2]=16;jokercevresi2a[3]=15;jokercevresi2a[4]=14;jokercevresi2a[5]=6;
				break;
			case 8:
				jokercevresi2a[1]=16;jokercevresi2a[2]=15;jokercevresi2a[3]=7;
				break;
				
				
			case 9:
				jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=10;jokercevresi2a[4]=18;jokercevresi2a[5]=17;
				break;
			case 10:
				jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=11;jokercevresi2a[5]=19;jokercevresi2a[6]=18;jokercevresi2a[7]=17;jokercevresi2a[8]=9;
				break;
			case 11:
				jokercevresi2a[1]=2;jokercevresi2a[2]=3;jokercevresi2a[3]=4;jokercevresi2a[4]=12;jokercevresi2a[5]=20;jokercevresi2a[6]=19;jokercevresi2a[7]=18;jokercevresi2a[8]=10;
				break;
			case 12:
				jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=13;jokercevresi2a[5]=21;jokercevresi2a[6]=20;jokercevresi2a[7]=19;jokercevresi2a[8]=11;
				break;
			case 13:
				jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=14;jokercevresi2a[5]=22;jokercevresi2a[6]=21;jokercevresi2a[7]=20;jokercevresi2a[8]=12;
				break;
			case 14:
				jokercevresi2a[1]=5;jokercevresi2a[2]=6;jokercevresi2a[3]=7;jokercevresi2a[4]=15;jokercevresi2a[5]=23;jokercevresi2a[6]=22;jokercevresi2a[7]=21;jokercevresi2a[8]=13;
				break;
			case 15:
				jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=8;jokercevresi2a[4]=16;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=22;jokercevresi2a[8]=14;
				break;
			case 16:
				jokercevresi2a[1]=7;jokercevresi2a[2]=8;jokercevresi2a[3]=24;jokercevresi2a[4]=23;jokercevresi2a[5]=15;
				break;
				
			case 17:
				jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=18;jokercevresi2a[4]=26;jokercevresi2a[5]=25;
				break;
			case 18:
				jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=11;jokercevresi2a[4]=19;jokercevresi2a[5]=27;jokercevresi2a[6]=26;jokercevresi2a[7]=25;jokercevresi2a[8]=17;
				break;	
			case 19:
				jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=12;jokercevresi2a[4]=20;jokercevresi2a[5]=28;jokercevresi2a[6]=27;jokercevresi2a[7]=26;jokercevresi2a[8]=18;
				break;
			case 20:
				jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=13;jokercevresi2a[4]=21;jokercevresi2a[5]=29;jokercevresi2a[6]=28;jokercevresi2a[7]=27;jokercevresi2a[8]=19;
				break;
			case 21:
				jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=14;jokercevresi2a[4]=22;jokercevresi2a[5]=30;jokercevresi2a[6]=29;jokercevresi2a[7]=28;jokercevresi2a[8]=20;
				break;
			case 22:
				jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=15;jokercevresi2a[4]=23;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=29;jokercevresi2a[8]=21;
				break;
			case 23:
				jokercevresi2a[1]=14;jokercevresi2a[2]=15;jokercevresi2a[3]=16;jokercevresi2a[4]=24;jokercevresi2a[5]=32;jokercevresi2a[6]=31;jokercevresi2a[7]=30;jokercevresi2a[8]=22;
				break;
			case 24:
				jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=32;jokercevresi2a[4]=31;jokercevresi2a[5]=23;
				break;
				
				
			case 25:
				jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=26;jokercevresi2a[4]=34;jokercevresi2a[5]=33;
				break;
			case 26:
				jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=27;jokercevresi2a[5]=35;jokercevresi2a[6]=34;jokercevresi2a[7]=33;jokercevresi2a[8]=25;
				break;
			case 27:
				jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=28;jokercevresi2a[5]=36;jokercevresi2a[6]=35;jokercevresi2a[7]=34;jokercevresi2a[8]=26;
				break;
			case 28:
				jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=21;jokercevresi2a[4]=29;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=35;jokercevresi2a[8]=27;
				break;
			case 29:
				jokercevresi2a[1]=20;jokercevresi2a[2]=21;jokercevresi2a[3]=22;jokercevresi2a[4]=30;jokercevresi2a[5]=38;jokercevresi2a[6]=37;jokercevresi2a[7]=36;jokercevresi2a[8]=28;
				break;
			case 30:
				jokercevresi2a[1]=21;jokercevresi2a[2]=22;jokercevresi2a[3]=23;jokercevresi2a[4]=31;jokercevresi2a[5]=39;jokercevresi2a[6]=38;jokercevresi2a[7]=37;jokercevresi2a[8]=29;
				break;
			case 31:
				jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=24;jokercevresi2a[4]=32;jokercevresi2a[5]=40;jokercevresi2a[6]=39;jokercevresi2a[7]=38;jokercevresi2a[8]=30;
				break;
			case 32:
				jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=40;jokercevresi2a[4]=39;jokercevresi2a[5]=31;
				break;
				
				
			case 33:
				jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=34;jokercevresi2a[4]=42;jokercevresi2a[5]=41;
				break;
			case 34:
				jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=27;jokercevresi2a[4]=35;jokercevresi2a[5]=43;jokercevresi2a[6]=42;jokercevresi2a[7]=41;jokercevresi2a[8]=33;
				break;
			case 35:
				jokercevresi2a[1]=26;jokercevresi2a[2]=27;jokercevresi2a[3]=28;jokercevresi2a[4]=36;jokercevresi2a[5]=44;jokercevresi2a[6]=43;jokercevresi2a[7]=42;jokercevresi2a[8]=34;
				break;
			case 36:
				jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=29;jokercevresi2a[4]=37;jokercevresi2a[5]=45;jokercevresi2a[6]=44;jokercevresi2a[7]=43;jokercevresi2a[8]=35;
				break;
			case 37:
				jokercevresi2a[1]=28;jokercevresi2a[2]=29;jokercevresi2a[3]=30;jokercevresi2a[4]=38;jokercevresi2a[5]=46;jokercevresi2a[6]=45;jokercevresi2a[7]=44;jokercevresi2a[8]=36;
				break;
			case 38:
				jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=31;jokercevresi2a[4]=39;jokercevresi2a[5]=47;jokercevresi2a[6]=46;jokercevresi2a[7]=45;jokercevresi2a[8]=37;
				break;
			case 39:
				jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=32;jokercevresi2a[4]=40;jokercevresi2a[5]=48;jokercevresi2a[6]=47;jokercevresi2a[7]=46;jokercevresi2a[8]=38;
				break;
			case 40:
				jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=48;jokercevresi2a[4]=47;jokercevresi2a[5]=39;
				break;
				
				
			case 41:
				jokercevresi2a[1]=33;jokercevresi2a[2]=34;jokercevresi2a[3]=42;
				break;
			case 42:
				jokercevresi2a[1]=33;jokercevresi2a[2]=34;jokercevresi2a[3]=35;jokercevresi2a[4]=43;jokercevresi2a[5]=41;
				break;
			case 43:
				jokercevresi2a[1]=34;jokercevresi2a[2]=35;jokercevresi2a[3]=36;jokercevresi2a[4]=44;jokercevresi2a[5]=42;
				break;
			case 44:
				jokercevresi2a[1]=35;jokercevresi2a[2]=36;jokercevresi2a[3]=37;jokercevresi2a[4]=45;jokercevresi2a[5]=43;
				break;
			case 45:
				jokercevresi2a[1]=36;jokercevresi2a[2]=37;jokercevresi2a[3]=38;jokercevresi2a[4]=46;jokercevresi2a[5]=44;
				break;
			case 46:
				jokercevresi2a[1]=37;jokercevresi2a[2]=38;jokercevresi2a[3]=39;jokercevresi2a[4]=47;jokercevresi2a[5]=45;
				break;
			case 47:
				jokercevresi2a[1]=38;jokercevresi2a[2]=39;jokercevresi2a[3]=40;jokercevresi2a[4]=48;jokercevresi2a[5]=46;
				break;
			case 48:
				jokercevresi2a[1]=39;jokercevresi2a[2]=40;jokercevresi2a[3]=47;
				break;
		}
	}
	
	/// <summary>
	/// True when hc2 holds a completed code, 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool bm=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){// haraket ettirdiğim cicek tamamlandı mı?
				bm=true;
		}
		return bm;
	}
	/// <summary>
	/// Empties hc1, parks its object and adds ten to hc2, then picks the material for the new
	/// level. Example: 12 becomes 22, which takes mat[14].
	/// </summary>
	void cicegibirlestir(){//haraket ettirdim ve rengi aynıymış birleştirdim
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
		}
	}
	/// <summary>
	/// Returns 2 for a joker onto a joker, 1 for a joker with any code or for equal codes, and 0
	/// otherwise. A joker on hc2 takes hc1's code and the cells swap object numbers, so the sliding
	/// object stays visible on hc2 while cicegibirlestir parks the joker object now on hc1.
	/// </summary>
	int hamleyikontrolet(){//hamle yapılabilir mi benim yazlım koluma göre kontrolediyor
		int s=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			s=2;//iki joker birleştirdi
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){hucrekod[hc2]=hucrekod[hc1];
				int g=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=g;
				}// cicek joker birleştirdi
			s=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){s=1;// aynı cicek birleştirdi
		}
		return s;
	}
	/// <summary>
	/// Marks open hedef2 slots whose cell is among the joker's completed neighbours and whose color
	/// matches; returns true when any were marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool bm=false;
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					bm=true;
				}
			}
		}
		return bm;
	}
	/// <summary>
	/// Lists the joker's completed neighbours from slot 1, sets tamamlananciceksayisi to their
	/// count when any are found, and takes each one's flight target from dizitcy by color.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool b=false; int s=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		
		for(int i=1;i<=jokerchs;i++){ 
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){// eğer cevresindeki cicekler tamamlanan cicekse
				b=true;
				jokercevresitamamlanancicek[s]=jokercevresi[i];// cicegin yerini tanımlıyorum
				tamamlananciceksayisi=s;
				s++;
				
			}
		}
		
		if(b){
		for(int i=1;i<=tamamlananciceksayisi;i++){
			dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];// ile gidecegi cicegi tanımladım++
		}
		}
		return b;
	}
	
	/// <summary>
	/// Clears completed neighbours without counting them; used when pieces do not fly.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			// jokerin cevresinde halesinde tamamlanan cicek varmı
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	
	/// <summary>
	/// Counts each completed neighbour into hedeftcs by its color, or into slot 1 when
	/// hedefyeriaynimi, clears its code, then plays the effects for the colors seen.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		// renklerini tespit edip sayısını kapatıyorum
		bool cicek1=false;
		bool cicek2=false;
		bool cicek3=false;
		bool cicek4=false;
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				if(hedefyeriaynimi){
					cicek1=true;
					hedeftcs[1]++;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1){
						cicek1=true;						
					}
					if(hucrekod[jokercevresi[i]]%10==2){
						cicek2=true;						
					}
					if(hucrekod[jokercevresi[i]]%10==3){
						cicek3=true;						
					}
					if(hucrekod[jokercevresi[i]]%10==4){
						cicek4=true;						
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(cicek1,cicek2,cicek3,cicek4);
		
	}
	/// <summary>
	/// Moves three effects to dizitcy slots 1 to 3, plays the flagged ones and rewrites htext1 and
	/// htext2 as required/done, such as 4/1.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
	GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
	GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
	GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
				if(efek1){
					GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
				}if(efek2){
					GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
				}if(efek3){
					GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
				}
				
				GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
				GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Copies nonzero queue entries of slots 1 to 15 toward the front, counts the entries in 1 to
	/// 14, and appends every joker neighbour after them; returns true only if a joker neighbour was
	/// found.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool b=false; int s=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				s++;
				jokercevjoker[s]=jokercevjoker[i];
			}
		}
		s=0;
		for(int i=1;i<15;i++){
			if(jokercevjoker[i]>0){
				s++;
			}
		}
		
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				s++;
				jokercevjoker[s]=jokercevresi[i];
				b=true;
			}
		}
		return b;
	}
	
	
	/// <summary>
	/// Each frame raises hiz by 7 per second and lerps every piece from where it is toward its
	/// target, so the motion eases in and snaps once hiz reaches 1; the first piece's arrival
	/// raises drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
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
	/// <summary>
	/// Resets scale and progress, then moves piece i by -i along z so each later piece sits further
	/// toward -z.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);
		}
	}
	/// <summary>
	/// Grows all completed neighbours together at 11 per second; the caller stops it past 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		
			// cicegin buyumesi
			buyukluk+=Time.deltaTime*11;
			for(int i=1;i<=tamamlananciceksayisi;i++){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
		
	}
	/// <summary>
	/// Shrinks at 9 per second and parks each piece once scale reaches zero; the caller chooses the
	/// end point.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		
			buyukluk-=Time.deltaTime*9;
			for(int i=1;i<=tamamlananciceksayisi;i++){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
			}
		
	}
	/// <summary>
	/// Moves jokerefek 1 to jokerchs from s1 toward each neighbour over one second; they share hiz,
	/// so the first one's arrival ends the flight and parks them all.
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
	/// Looks up the neighbours of s1, places one jokerefek per neighbour at s1, hides the joker
	/// objects and plays the burst effect at s1. s2 true parks both hc1 and hc2 for a pair the
	/// player slid together; false parks only the object on s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){// jokerjokerbirleştirdi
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
		// Effects past the neighbour count are parked, so a corner burst shows three.
		for(int i=jokerchs+1;i<=8;i++){// btıkları alanlar için
			GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		if(s2){// güzel hareket etsin diye
		GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	
	/// <summary>
	/// Raises each neighbour with code 1 to 49 by ten.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){ // joker iki tane aynıyı boom patlatıp yokettiği için
		
		for(int i=1;i<=jokerchs;i++){
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Adds ten to s1 and sets the material for the new level. Example: 23 becomes 33 and takes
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
	/// Collects spawnable cells in the bolum's range (empty and, while marks exist, unmarked) and
	/// gives a random one a random base color. A coin toss of 1 or 2, since the upper bound is
	/// excluded, plus every fourth 2 makes a joker, so about one spawn in eight is a joker. The
	/// cell's parked object is recoloured, rescaled and placed.
	/// </summary>
	void boshucreyeyenicicekata(){// boş hucreleri buluyor ve rastgele cicek atıyor
		int bsc=0;int bs1=0;int bs2=0;
		// Ranges: bolum 0 all cells, 1 cells 23 to 48, 2 cells 17 to 22, 3 cells 1 to 16.
		if(bolum==0){bs1=1;bs2=hs;}else if(bolum==1){bs1=23;bs2=hs;}
		else if(bolum==2){bs1=17;bs2=22;}else if(bolum==3){bs1=1;bs2=16;}
		for(int i=0;i<=hs;i++){boshucrelerisec[i]=0;}
		for(int i=bs1;i<=bs2;i++){
			 if(!bocekvar){
				 if(hucrekod[i]==0){
				bsc++;
				boshucrelerisec[bsc]=i;
			}
			 }else {
				 if(hucrekod[i]==0 && hucrebocek[i]==0){
				bsc++;
				boshucrelerisec[bsc]=i;
			 }
			}
		}
		
		if(bsc>1){
		bsc=UnityEngine.Random.Range(1, bsc + 1);
		bsc=boshucrelerisec[bsc];
		hucrekod[bsc]=UnityEngine.Random.Range(1, renksayisi + 1);
		
		switch(UnityEngine.Random.Range(1,3)){
			case 1:break;
			case 2:
				
				jokersirasi++;
				//joker geçmişten gelen sıraya göre yaptığım için joker üçte bir çıkıyordu onu 4e böldüm bu kod ile sadece jokerlerin çıkma şansını sürekli arttırdım
				if(jokersirasi%4==0){// jokeral kestirdim  150 harekette 18 joker gırdı
					hucrekod[bsc]=100;
				}break;
		}
		// Jokers use mat[0]; a base color c uses mat[c].
		if(hucrekod[bsc]==100){
			GameObject.Find("c"+hucrecicekisimleri[bsc]).GetComponent<Renderer>().material=mat[0];
		}else{
			GameObject.Find("c"+hucrecicekisimleri[bsc]).GetComponent<Renderer>().material=mat[hucrekod[bsc]];
		}
		// gelen cicek her oyuna baslandıgında l==1 olan yere gidip beliriyor
		GameObject.Find("c"+hucrecicekisimleri[bsc]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		switch(hucrekod[bsc]){
			case 1:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f, 0f, 0f,0.6f);
				break;
			case 2:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f, 255f, 0f,0.6f);
				break;
			case 3:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0f, 255f, 0f,0.6f);
				break;
			case 4:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0f, 255f, 255f,0.6f);
				break;
			case 5:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0f, 0f, 255f,0.6f);
				break;
			case 6:
			GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f, 0f, 255f,0.6f);
				break;
		}
		GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("c"+hucrecicekisimleri[bsc].ToString()).transform.position=dizihucrenokta[bsc];
		}
	}
	/// <summary>
	/// Moves code and object number from hc1 to the empty hc2 and gives hc1 the parked object that
	/// hc2 held, keeping one object per cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int gbsc=hucrecicekisimleri[hc2];
			hucrekod[hc2]=hucrekod[hc1];
			hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
			hucrekod[hc1]=0;
			hucrecicekisimleri[hc1]=gbsc;
	}
	/// <summary>
	/// Slides the named object from hc1 to hc2 at 11 per second, about a tenth of a second, raising
	/// drm on landing.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=Time.deltaTime*11;
			GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
			if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
				drm++;
			}
	}
	
	/// <summary>
	/// Reverse slide used for a bounce; raises drm to 37 on landing.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=Time.deltaTime*11;
			GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
			if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
				drm++;
			}
	}
	/// <summary>
	/// Sets the particle color from the color code and plays it only for codes under 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f, 0f, 0f,0.6f);
			break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f, 255f, 0f,0.6f);
			break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0f, 255f, 0f,0.6f);
			break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0f, 255f, 255f,0.6f);
			break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0f, 0f, 255f,0.6f);
			break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f, 0f, 255f,0.6f);
			break;
		}
		if(hucrekod[s1]<20){
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object is named hareketlicicek, then reads hc2 from a fixed
	/// table: myonu 1 is c-8, 2 is c+8, 3 is c+1, 4 is c-1, and 0 where the table blocks the move,
	/// at the grid edge or between cells it keeps apart. Example: from 18 direction 2 gives 26;
	/// from 12 direction 4 gives 0. Values outside 1 to 4 leave hc2 as it was.
	/// </summary>
	void hareketlicicekneredennereye(){
		for(int i=1;i<=hs;i++){
			if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString()){hc1=i;}
		}
	
		switch(hc1){// yukarı aşağı sağ sol haraketlici çiçeğin çıkış noktasına göre gidecek boş yerleri tayin edıyorum
			case 1:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=2;
						break;
					case 4:hc2=0;
						break;
					}
				break;
			case 2:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=3;
						break;
					case 4:hc2=1;
						break;
				}
				
				break;
			case 3:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=4;
						break;
					case 4:hc2=2;
						break;
				}
				
				break;
			case 4:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=12;
						break;
					case 3:hc2=5;
						break;
					case 4:hc2=3;
						break;
				}
				
				break;
			case 5:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=13;
						break;
					case 3:hc2=6;
						break;
					case 4:hc2=4;
						break;
				}
				
				break;
			case 6:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=7;
						break;
					case 4:hc2=5;
						break;
				}
				
				break;
			case 7:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=8;
						break;
					case 4:hc2=6;
						break;
				}
				
				break;
			case 8:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=7;
						break;
				}
				
				break;
				
				
			case 12:
				switch(myonu){
					case 1:hc2=4;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=13;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 13:
				switch(myonu){
					case 1:hc2=5;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=12;
						break;
				}
				
				
				break;
				
			case 9:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=17;
						break;
					case 3:hc2=10;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 10:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=18;
						break;
					case 3:hc2=11;
						break;
					case 4:hc2=9;
						break;
				}
				
				break;
			case 11:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=19;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=10;
						break;
				}
				
				break;
				
				
			case 14:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=22;
						break;
					case 3:hc2=15;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 15:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=23;
						break;
					case 3:hc2=16;
						break;
					case 4:hc2=14;
						break;
				}
				
				
				break;
			case 16:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=24;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=15;
						break;
				}
				
				break;
				
			case 17:
				switch(myonu){
					case 1:hc2=9;
						break;
					case 2:hc2=25;
						break;
					case 3:hc2=18;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 18:
				switch(myonu){
					case 1:hc2=10;
						break;
					case 2:hc2=26;
						break;
					case 3:hc2=19;
						break;
					case 4:hc2=17;
						break;
				}
				
				break;
				
				
			case 19:
				switch(myonu){
					case 1:hc2=11;
						break;
					case 2:hc2=27;
						break;
					case 3:hc2=20;
						break;
					case 4:hc2=18;
						break;
				}
				
				break;
			case 20:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=28;
						break;
					case 3:hc2=21;
						break;
					case 4:hc2=19;
						break;
				}
				
				
				
				break;
				
				
			case 21:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=29;
						break;
					case 3:hc2=22;
						break;
					case 4:hc2=20;
						break;
				}
				
				
				
				break;
				
				
			case 22:
				switch(myonu){
					case 1:hc2=14;
						break;
					case 2:hc2=30;
						break;
					case 3:hc2=23;
						break;
					case 4:hc2=21;
						break;
				}
				
				
				
				break;
			case 23:
				switch(myonu){
					case 1:hc2=15;
						break;
					case 2:hc2=31;
						break;
					case 3:hc2=24;
						break;
					case 4:hc2=22;
						break;
				}
				
				
				
				break;
			case 24:
				switch(myonu){
					case 1:hc2=16;
						break;
					case 2:hc2=32;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=23;
						break;
				}
				
				
				
				break;
				
			case 25:
				switch(myonu){
					case 1:hc2=17;
						break;
					case 2:hc2=33;
						break;
					case 3:hc2=26;
						break;
					case 4:hc2=0;
						break;
				}
				
				
				
				break;
			case 26:
				switch(myonu){
					case 1:hc2=18;
						break;
					case 2:hc2=34;
						break;
					case 3:hc2=27;
						break;
					case 4:hc2=25;
						break;
				}
				
				
				
				break;
				
				
			case 27:
				switch(myonu){
					case 1:hc2=19;
						break;
					case 2:hc2=35;
						break;
					case 3:hc2=28;
						break;
					case 4:hc2=26;
						break;
				}
				
				
				
				break;
			case 28:
				switch(myonu){
					case 1:hc2=20;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=29;
						break;
					case 4:hc2=27;
						break;
				}
				
				
				
				break;
				
				
			case 29:
				switch(myonu){
					case 1:hc2=21;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=30;
						break;
					case 4:hc2=28;
						break;
				}
				
				
				
				break;
			case 30:
				switch(myonu){
					case 1:hc2=22;
						break;
					case 2:hc2=38;
						break;
					case 3:hc2=31;
						break;
					case 4:hc2=29;
						break;
				}
				
				
				
				break;
			case 31:
				switch(myonu){
					case 1:hc2=23;
						break;
					case 2:hc2=39;
						break;
					case 3:hc2=32;
						break;
					case 4:hc2=30;
						break;
				}
				
				
				
				break;
			case 32:
				switch(myonu){
					case 1:hc2=24;
						break;
					case 2:hc2=40;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=31;
						break;
				}
				
				
				
				break;
			case 33:
				switch(myonu){
					case 1:hc2=25;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=34;
						break;
					case 4:hc2=0;
						break;
				}
				
				
				break;
			case 34:
				switch(myonu){
					case 1:hc2=26;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=35;
						break;
					case 4:hc2=33;
						break;
				}
				
				break;
			case 35:
				switch(myonu){
					case 1:hc2=27;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=34;
						break;
				}
				
				break;
			
			
			case 38:
				switch(myonu){
					case 1:hc2=30;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=39;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 39:
				switch(myonu){
					case 1:hc2=31;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=40;
						break;
					case 4:hc2=38;
						break;
				}
				
				break;
			case 40:
				switch(myonu){
					case 1:hc2=32;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=39;
						break;
				}
				
				break;
				
				
			case 36:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=44;
						break;
					case 3:hc2=37;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 37:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=45;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=36;
						break;
				}
				
				break;
			
			case 41:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=42;
						break;
					case 4:hc2=0;
						break;
				}
				
				break;
			case 42:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=43;
						break;
					case 4:hc2=41;
						break;
				}
				
				break;
			case 43:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=44;
						break;
					case 4:hc2=42;
						break;
				}
				
				break;
			case 44:
				switch(myonu){
					case 1:hc2=36;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=45;
						break;
					case 4:hc2=43;
						break;
				}
				
				break;
			case 45:
				switch(myonu){
					case 1:hc2=37;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=46;
						break;
					case 4:hc2=44;
						break;
				}
				
				break;
			case 46:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=47;
						break;
					case 4:hc2=45;
						break;
				}
				
				break;
			case 47:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=48;
						break;
					case 4:hc2=46;
						break;
				}
				
				break;
			case 48:
				switch(myonu){
					case 1:hc2=0;
						break;
					case 2:hc2=0;
						break;
					case 3:hc2=0;
						break;
					case 4:hc2=47;
						break;
				}
				
				break;
			
			
			
			
					
		}
		myonu=0;
	}
	/// <summary>
	/// Takes one from cansayisi: at zero or above it stores the value, restarts canzaman when the
	/// count has just left the cap, and resets board and UI; below zero nothing is stored and false
	/// sends drm to 200. Example: cap 5, stored 5 becomes 4 and starts the clock; stored 0 gives -1
	/// and returns false.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool b=true;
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
				
				b=false;
			}
			return b;
	}
	/// <summary>
	/// Idles the button and reklam components and shows the counter and goal texts for a new game.
	/// </summary>
	void oyununoynanmasiniayarla(){
		
				GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level78kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level78kodtektaroyna>().drm1=0;
				GameObject.Find("script").GetComponent<level78kodReklam>().reklam=0;
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
				GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
				
			
	}
	/// <summary>
	/// Parks four completion effects and leaves each one stopped after a Stop, Play, Stop sequence.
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
	/// Resets one game: counter, goals, hedef2 slots, bocekseviye and every cell's code, object
	/// number and mark, then lays out random base colors, fixed marks and fixed jokers and shows
	/// the result.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=35;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=true;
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
		// Set so that the first window of this game offers the arti1hamle button.
		reklam15saniye=true;
		hedef2[1]=11;
		hedef2[2]=12;
		hedef2[3]=13;
		hedef2[4]=14;
		hedef2[5]=27;
		hedef2[6]=28;
		hedef2[7]=29;
		hedef2[8]=30;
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
		hedef2kontrol1[3]=1;
		hedef2kontrol1[4]=2;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=2;
		hedef2kontrol1[7]=1;
		hedef2kontrol1[8]=2;
		// Only with hangihedef 2 are the hedef2 objects placed on their cells.
		if(hangihedef==2){
			for(int i=1;i<=hedef2sayi;i++){
			GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
			GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
			GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,-1);
			GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0,0,0.5f);
			}
			
		}
		jokersirasi=0;bocekseviye=1;bocekseviyeRengi();
		// Every object back to base scale before the codes are drawn.
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			// Object numbers return to the identity, so cell i shows "c"+i.
			hucrekod[i]=0;hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		hucrekod[0]=0;
		
		for(int i=1;i<=hs;i++){
			// A random base color on every cell; marks and jokers below overwrite some of them.
			hucrekod[i]=UnityEngine.Random.Range(1, renksayisi + 1);
		}
		
		// Marked cells are emptied and numbered in cell order, so bocek n belongs to the n-th
		// marked cell; the placement loop further down walks the same order.
		if(bocekvar){
			for(int i=1;i<=hs;i++){ hucrebocekisimleri[i]=0;}
		hucrebocek[6]=1;
		hucrebocek[13]=1;
		hucrebocek[18]=1;
		hucrebocek[25]=1;
		hucrebocek[30]=1;
		hucrebocek[37]=1;
		int asd=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				hucrekod[i]=0;
				asd++;
				hucrebocekisimleri[i]=asd;
			}
		}
		}
		
		// Fixed jokers, set after the colors so they override them.
		hucrekod[1]=100;
		hucrekod[8]=100;
		hucrekod[9]=100;
		hucrekod[16]=100;
		hucrekod[33]=100;
		hucrekod[41]=100;
		hucrekod[40]=100;
		hucrekod[48]=100;
		hucrekod[21]=100;
		hucrekod[28]=100;
		
		
	// Choose each material from its code and show every nonempty cell at its stored position.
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
		GameObject.Find("bocek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
	}
	// Place bocek objects in marked-cell order, matching hucrebocekisimleri.
	int bt=1;
	for(int i=1;i<=hs;i++){
		if(hucrebocek[i]==1){
			GameObject.Find("bocek"+bt.ToString()).transform.position=dizihucrenokta[i];
			bt++;
		}
	}
	
	// Flight start points for the hedef2 objects, taken from their cells and moved 10 along -z.
	for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10f;
		}
		
		efekleri1000gotur();
	}
}
