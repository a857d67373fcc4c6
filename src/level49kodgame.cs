/*
 * Runs one level of a sliding puzzle on a 48-cell board. The player slides a flower one cell, and
 * equal flowers merge and grow one stage. A flower merged three times flies to a score slot,
 * jokers blast their neighbours up one stage, and bugs spread and eat flowers. Update steps a main
 * state number, drm, once per frame and then runs three side machines (drmbocek1, drmbocek2,
 * drmh2), which the main states start and later wait on. Board data lives in parallel arrays
 * indexed by cell, lives and their refill clock live in PlayerPrefs, and scene objects are reached
 * by name through GameObject.Find.
 */
using UnityEngine;

/// <summary>
/// Arrays are used from index 1. Index 0 stays 0, so neighbour slots that hold 0 read as an empty,
/// bug-free cell without any bounds test.
/// </summary>
public class level49kodgame : MonoBehaviour {
	/// <summary>
	/// Score slot positions, indexed by flower colour 1 to 4; completed flowers and target-2
	/// markers fly to these points.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens, and restored by state 60.
	/// </summary>
	private Vector3 kameranokta;
	/// <summary>
	/// True while any cell holds a bug. It is recomputed by scanning hucrebocek after bugs are
	/// removed, and it gates the bug branch of state 41 and the waits on drmbocek1.
	/// </summary>
	private bool bocekvar=false;
	/// <summary>
	/// Sub-state of the bug clearing around one completed flower, stepped inside
	/// tamamlanancicekyerinegit; 100 signals that it has finished.
	/// </summary>
	private int drmbocek=0;
	/// <summary>
	/// Side machine that shrinks and removes bugs next to the latest joker blast; 0 means idle.
	/// </summary>
	private int drmbocek1=0;
	/// <summary>
	/// Side machine that sends balls from completed flowers to touching bugs and removes those
	/// bugs; 0 means idle.
	/// </summary>
	private int drmbocek2=0;
	/// <summary>
	/// Scale of the target-2 markers during their grow, fly and shrink animation in drmh2.
	/// </summary>
	private float h2buyukluk;
	/// <summary>
	/// Lerp progress of the target-2 marker flight.
	/// </summary>
	private float h2hiz;
	/// <summary>
	/// Shared by drmbocek and drmbocek1: lerp progress while balls fly, then a scale falling from 1
	/// to 0 while bugs shrink.
	/// </summary>
	private float hizbocek;
	/// <summary>
	/// Same role as hizbocek, for the drmbocek2 machine only.
	/// </summary>
	private float hizbocek2;
	/// <summary>
	/// Board section in play. It picks the refill range in boshucreyeyenicicekata and the section
	/// check in state 19, and each new game resets it to 0.
	/// </summary>
	private int bolum = 0;
	/// <summary>
	/// Counts the spawns that took the joker branch; every fourth one becomes a joker.
	/// </summary>
	private int jokersirasi=0;
	/// <summary>
	/// Number of valid entries in jokercevresitamamlanancicek.
	/// </summary>
	private int tamamlananciceksayisi=0;
	/// <summary>
	/// Number of filled entries in jokercevresi, recounted after each neighbour lookup; neighbour
	/// loops run from 1 to this value.
	/// </summary>
	private int jokerchs = 0;
	/// <summary>
	/// Main state, stepped once per frame in Update. Values with no case, such as 0, leave the main
	/// switch idle; the field is public.
	/// </summary>
	public int drm=0;
	/// <summary>
	/// When true, every completed flower goes to slot 1 and counts there, whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi=false;
	/// <summary>
	/// Sub-state of the single completed-flower animation; state 16 sets it to 1.
	/// </summary>
	private int drm1=0;
	/// <summary>
	/// Target-2 animation state. State 19 and states 309 and 330 hold until it returns to 0.
	/// </summary>
	public int drmh2=0;
	/// <summary>
	/// Moves left. It is 25 after a reset and is lowered in state 43 or on a win.
	/// </summary>
	private int hamlesayisi=0;
	/// <summary>
	/// Public flag raised while state 6 waits for a move.
	/// </summary>
	public bool hamlezamani=false;
	/// <summary>
	/// Move direction: 1 left, 2 right, 3 up, 4 down. State 6 waits for it to become positive, and
	/// hareketlicicekneredennereye clears it.
	/// </summary>
	public int myonu=0;
	/// <summary>
	/// Name of the moved flower's object, compared with "c" plus each cell's object number to find
	/// the source cell.
	/// </summary>
	public string hareketlicicek="";
	private int can=0;
	/// <summary>
	/// Scale of flowers as they grow and shrink in the completion animations.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Score slot that the single completed flower flies to, taken from its colour digit.
	/// </summary>
	private int tckodu=0;
	/// <summary>
	/// Goal mode; the value 2 turns on the target-2 cells listed in hedef2.
	/// </summary>
	private int hangihedef=0;
	/// <summary>
	/// Bug level, 1 to 5. It rises after a move that removes no bug; at 5 a bug moves and eats a
	/// flower, and the level then drops back to 1. It indexes matbocek.
	/// </summary>
	private int bocekseviye=0;
	private Material matx;
	/// <summary>
	/// Number of flower colours; new codes are drawn from 1 to this value.
	/// </summary>
	private int renksayisi=0;
	/// <summary>
	/// Source cell of the current move.
	/// </summary>
	private int hc1=0;
	/// <summary>
	/// Destination cell of the current move, or 0 when the direction is blocked.
	/// </summary>
	private int hc2=0;
	/// <summary>
	/// Shared lerp progress or scale for whichever animation is running; each state that starts one
	/// sets it first.
	/// </summary>
	private float hiz=0;
	/// <summary>
	/// Camera stops: 0 is the board view, 1 to 3 the intro pan, 4 and 5 the section pans.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Resting scale of a flower, used to restore the scale after animations.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Frame counter for the fixed pauses of the main machine, drm1 and drmh2.
	/// </summary>
	private int sayac=0;
	/// <summary>
	/// Frame counter for the pauses after joker blasts.
	/// </summary>
	private int sayac1=0;
	/// <summary>
	/// Lets the extra-move offer appear once per game: set at reset, cleared when the out-of-moves
	/// window opens.
	/// </summary>
	private bool reklam15saniye=false;
	private double fark=0;
	/// <summary>
	/// Seconds left until the next life, recomputed every frame in state 202.
	/// </summary>
	private double fark1=0;
	/// <summary>
	/// Refill period in seconds, read from PlayerPrefs "cansure".
	/// </summary>
	private int sure=0;
	/// <summary>
	/// Step of the intro camera pan in kamerayihareketettir.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Joker cell exploding in the current step of a chain reaction.
	/// </summary>
	private int jhucresi=0;
	/// <summary>
	/// When true, completed flowers fly to their slot and count there. When false, they only
	/// vanish, and only target-2 hits add to the counts.
	/// </summary>
	private bool hedef1yerinegotur=false;
	/// <summary>
	/// Required count per score slot.
	/// </summary>
	private int[] hedefcs = new int[5];
	/// <summary>
	/// Collected count per score slot; the level is won once slots 1 to 3 reach hedefcs.
	/// </summary>
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Number of board cells.
	/// </summary>
	private int hs=48;
	/// <summary>
	/// Bug count at the last check in state 400, used to see whether the move removed a bug.
	/// </summary>
	private int boceksayisi=0;
	/// <summary>
	/// Cells that carry a target-2 marker.
	/// </summary>
	private int[] hedef2 = new int[9];
	/// <summary>
	/// Per target-2 entry: 0 pending, 2 just hit and animating, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour a completed flower needs to hit that target-2 cell; it is also the score slot the
	/// marker flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	/// <summary>
	/// Number of target-2 entries in use.
	/// </summary>
	private int hedef2sayi=8;
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// World position of each cell, read from objects c1 to c48 in Awake.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[49];
	/// <summary>
	/// Number N of the flower object cN owned by each cell. Moves only swap entries, so every cell
	/// owns exactly one object and the mapping stays one-to-one.
	/// </summary>
	private int[] hucrecicekisimleri = new int[49];
	/// <summary>
	/// Cell content: 0 empty, colour 1 to 6 plus 10 per merge, or 100 for a joker; 31 to 49 counts
	/// as completed. For example, colour 2 becomes 12, then 22, then 32 after three merges.
	/// </summary>
	private int[] hucrekod = new int[49];
	/// <summary>
	/// 1 where a cell holds a bug.
	/// </summary>
	private int[] hucrebocek = new int[49];
	/// <summary>
	/// Number of the bocekN object standing on each bug cell.
	/// </summary>
	private int[] hucrebocekisimleri = new int[49];
	/// <summary>
	/// Scratch list of empty cells that can receive a new flower.
	/// </summary>
	private int[] boshucrelerisec = new int[49];
	/// <summary>
	/// Queue of joker cells waiting to explode in a chain reaction; 0 marks a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[49];
	/// <summary>
	/// Target slot position for each entry of jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last given to jokercevresinibul, packed from index 1. The joker
	/// blast, the bug move and the bug clearing all share it.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed flowers found among the current joker's neighbours.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Index 0 is the joker, 1-6 base colours, 7-12 one merge, 13-18 two merges, 19-24 three
	/// merges.
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// One material per bug level, 1 to 5.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Cell a bug leaves when it moves.
	/// </summary>
	private int bocekhucre1=0;
	/// <summary>
	/// Cell a bug moves into and whose flower it eats.
	/// </summary>
	private int bocekhucre2=0;
	/// <summary>
	/// Start point of each target-2 marker flight: the cell position moved 10 units along negative
	/// z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Completed-flower cell of each pair found for drmbocek2, up to 16 pairs.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	/// <summary>
	/// Bug cell of each pair, matched by index with bocektopnereden.
	/// </summary>
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// This second buffer lets the scan around completed flowers leave jokercevresi as the joker
	/// states left it.
	/// </summary>
	private int[] jokercevresi2a = new int[9];//joker etrafindaki yerler siralandiriliyor

	// Use this for initialization
	void Awake () {
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		// Camera stops used by the intro and section pans.
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11f,-10);
		dizicamera[2]=new Vector3(0.3f,15f,-10);
		dizicamera[3]=new Vector3(0.3f,-5f,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15f,-10);
		// The camera starts away from the board; state 2 or the intro pan brings it to the board.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;renksayisi=3;hiz=0;sayac=0;drmh2=0;
		// Materials are cached once here; later code only assigns these shared references by
		// index.
		mat[0] =GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1] =GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2] =GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3] =GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4] =GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5] =GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6] =GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat[7] =GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8] =GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9] =GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat[10] =GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11] =GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12] =GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat[13] =GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14] =GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15] =GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat[16] =GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17] =GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18] =GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat[19] =GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20] =GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21] =GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat[22] =GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23] =GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24] =GameObject.Find("mc16").GetComponent<Renderer>().material;
		matbocek[1] =GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2] =GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3] =GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] =GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] =GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// Score slots are read here and reread in state 4 and after each section pan.
		tamamlananciceklerinyerleri();
		for(int i=1;i<=hs;i++){
			// Each cell position comes from its cN object, which is then parked at
			// (1000,1000,1000). Parking far away is how this class hides objects throughout.
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;//0 hucre kapattilar
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		// Score board and counters stay hidden until state 2.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
		
	}
	private void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;//tamamlanan cicekin yeri
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}

	void Start () {
		// Start runs after Awake, so the materials from the mc objects are already cached when
		// this object is destroyed.
		Destroy(GameObject.Find("materyaller"));
	}
	
	/// <summary>
	/// Intro pan driven by ky. It rises from stop 1 to stop 2 over two seconds (deltaTime/2 per
	/// frame) and holds for 11 frames. It then drops to stop 3 in half a second and raises drm so
	/// state 3 ends. Vector3.Lerp clamps its factor at 1, so once hiz passes 1 the camera sits on
	/// the end point and the equality test passes.
	/// </summary>
	private void kamerayihareketettir() {
		switch(ky){
		case 1://yukari cik
			hiz+=Time.deltaTime/2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
				sayac=0;ky=2;hiz=0;
			}
			break;
		case 2:
			sayac++;
			if(sayac>10){
				ky=3;
				hiz=0;
			}
			break;
		case 3://asagi in
			hiz+=Time.deltaTime*2f;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
				drm++;
			}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		switch(drm){
		// Spends a life and resets the board; with no life left it goes to the countdown screen at
		// state 200.
		case 1:if(cansayisinibirAzalt()){drm=2;}else{drm=200;}//bununekadarcanvar
			break;
			
		case 2://oyunu ayarla
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
			// Section 1 plays the intro pan first; otherwise the camera jumps straight to the
			// board view.
			if(bolum==1){
				hiz=0;ky=1;drm=3;
			}else{
				drm=4;
				GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;//bolum1 kontrol icin kamera kaydir
		case 3:
			kamerayihareketettir();//kamera hareket ettiriliyor
			break;
		case 4://ciceklerin ilkalini ata
			// Clears the helper scripts' states and the ad flag for a fresh round, then rereads
			// the score slots.
			GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level49kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// Input is allowed from here until a direction arrives.
			hamlezamani=true;
			drm=6;
			break;//tiklanma bekleniyor
		case 6://tiklanma geliyor
			// myonu is public; any positive value counts as a move request.
			if(myonu>0){
				hamlezamani=false;
				drm=7;//tiklama geldi
			}
			break;
		case 7:
			// A blocked direction (hc2 of 0) clears the input and waits again without using a
			// move.
			hareketlicicekneredennereye();//myon formati 1 sol 2 sag 3 yukari 4 asagi
			if(hc2==0){myonu=0;drm=5;}else{drm=8;}
			break;
		case 8:
			cicekparticlerenkbelirle(hc1);// cicek hareket edecek cicek particle renk acip kapama
			if(hc2>0){cicekparticlerenkbelirle(hc2);}
			// The destination flower is pushed one unit along +z so the moving flower passes over
			// it; state 10 moves it back.
			hiz=0;drm=9;GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9://hareket ettir
			// Advances to 10 on its own once the flower reaches hc2.
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// A bug at the destination sends the flower back, an empty destination swaps, and
			// anything else goes to the merge test.
			if(hucrebocek[hc2]==1){drm=35;}
			else if(hucrekod[hc2]==0){drm=40;}else{drm = 15;}break;//hareket etmis olan cicek hedefe gitmesi gerekli mi yoksa boshucreye mi gitmesi gerekli karar verilir
		case 15://hedef2 vokuldu mu ona karar verilir
			// hamleyikontrolet runs twice. When hc2 held the joker, the first call copies hc1's
			// code into hc2, so the second call sees equal codes and returns 1 again. The result 2
			// means two jokers met, 1 a merge, and 0 no match, in which case the flower returns.
			if(hamleyikontrolet()==2){drm=300;}else if(hamleyikontrolet()==1){drm=16;}else{drm=35;}break;//hamledon
		case 16://tamamlanan cicek ile tamamlanan cicegi birlestir
			// hc2 keeps the grown flower and hc1 is emptied.
			cicegibirlestir();//ilk ciceke bir eklendi ikincini kodu 100 yapildi hangisi joker ise joker kodu 100 yapildi
			// Only a result from 31 to 49 is a completed flower; any other merge ends the move at
			// 41.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){drm=17;drm1=1;}else{drm=41;}break;//gidilen hucrede tamamlanan cicek varmi ona karar veriliyor
		case 17:
			if(hangihedef==2){
				// In target-2 mode, a completed flower on a matching target cell starts the drmh2
				// animation.
				if(tamamlanancicekhedef2icindemi()){drmh2=1;}//tamamlanan cicek hedef etrafindaki herhangibiri mi diye kontrol yardiyor
				drm=18;
			}else{drm=18;}
			break;//hamle yapildi tamamlanan cicek belirlendi
		case 18://tamamlanan cicegi gonder yerine gonder
			// tamamlanancicekyerinegit sets drm to 19 itself once its flight and the bug clearing
			// have both finished.
			tamamlanancicekyerinegit();break;
		case 19://bolum1 oldurukmu kontrolet
			// In every section, when hangihedef is 2 the state holds until drmh2 is back to 0, so
			// the target-2 animation ends before play goes on.
			switch(bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){drm=24;}
				}else{drm=24;}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){drm=500;}
				}else{drm=500;}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){drm=502;}
				}else{drm=502;}
				break;
			case 3:
				if(hangihedef==2){
					if(drmh2==0){drm=504;}
				}else{drm=504;}
				break;
			case 4:
				if(hangihedef==2){
					if(drmh2==0){drm=506;}
				}else{drm=506;}
				break;
			}
			break;

		case 500:
			// Section 1 is cleared when cells 28, 26, 25 and 23 hold no bug; then the camera pans
			// to section 2.
			if(bolum1kontrolet()){bolum=2;hiz=0;drm=501;}else{drm=24;}break;
		case 501:
			kamerabolum1denbolum2ye();break;
		case 502:
			// Section 2 is cleared when cells 17, 19, 20 and 22 hold no bug.
			if(bolum2kontrolet()){bolum=3;hiz=0;drm=503;}else{drm=24;}break;
		case 503:
			kamerabolum2denbolum3ye();break;
		case 504:
			// Section 3 goes straight to the win test; 505 to 507 hold the machine in place.
			drm=24;break;
		case 505:break;
		case 506:break;
		case 507:break;
		case 22://bunu gonder
			drm=24;break;
		case 24://tamamlanan cicek hedef cicekmi
			// When it reports a win, hedeftamamlandimikontrolet also spends the move, because
			// state 43 is skipped on that path.
			if(hedeftamamlandimikontrolet()){drm=25;sayac=0;}else{drm=41;}break;
		case 25:
			sayac++;
			// A pause of 91 frames before the win screen.
			if(sayac>90){drm++;}break;
		case 26://tamamlandi buraya kadar
			// State 0 has no case, so the main machine stops after the win screen.
			hedeftamamlandi();drm=0;break;
		case 35://gitti geri gelsin el yeri de parlayacak
			// A bounced flower returns to hc1 and then goes back to input through 37 without
			// lowering hamlesayisi.
			hiz=0;drm=36;break;
		case 36:
			cicegih2denh1hareketettir();//hucre yoksa geri dondur
			break;
		case 37:
			drm=5;
			break;
		case 40://yeni cicek yerleri araniyor. komsu cicekler yer degistirdi
			// The moved flower takes the empty cell, and the empty cell's hidden object moves to
			// hc1's slot.
			haraketlicicekbilgileriniboshucreyetasi();//degistirme yontemiyle gidiliyor
			sayac=0;drm=41;break;
		case 41:
			// Bugs get their turn before the refill.
			if(bocekvar){drm=400;}else{drm=42;}break;//bocek yoksa bu fonku calistirma
		case 42://cicek kontrolu ve yeni cicek atayan fonksiyon
			boshucreyeyenicicekata();drm=43;break;
		case 43://hamle sayisi azaltiliyor
			hamlesayisi-=1;GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			// At zero moves, it waits 46 frames and then opens the out-of-moves window; state 52
			// has no case.
			if(hamlesayisi<=0){
				sayac=0;drm=50;//oyun bitti hamlesifirlandi
			}else{drm=5;}
			break;
		case 50://hamle sayisi sifriland penceresini ac ve bekle
			sayac=0;drm=51;
			break;
		case 51:
			sayac++;
			if(sayac>45){
				hamlesifirlandipenceresi();drm=52;
			}break;
		case 60:
			// No code in this class sets drm to 60. The state resumes play with the move count
			// taken from the extra-move button's artipuan.
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200://iincanbitti acildigi zaman cikan cevap
			// Out-of-lives screen, then a countdown until the next life.
			ilkAcilisCanSayisiSifir();drm=201;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level49kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string dk="a";
			string saniye="b";
			// Both times pass through DateTime ToString and Parse, which drops fractions of a
			// second, so fark1 holds whole seconds.
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			// Countdown over: lives are refilled and state 1 tries to start the game again.
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level49kodReklam>().reklam=0;
				drm=1;
			}else{
				// For example, 475 seconds left gives 475 % 60 = 55 and (475 - 55) / 60 = 7, shown
				// as 07:55; 725 seconds gives 12:05.
				if(fark1>=600){
					dk=((fark1-(fark1%60))/60).ToString();//dakika
				}else if(fark1>=60){
					dk="0"+((fark1-(fark1%60))/60).ToString();
				}else{
					dk="00";
				}
				if((fark1%60)<10){
					saniye="0"+(fark1%60).ToString();
				}else{
					saniye=(fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dk+":"+saniye;
			}
			break;
		case 300://joker orada patlatir
			// Empties the chain queue, then the two jokers at hc1 and hc2 explode around hc2.
			for(int i=1;i<=15;i++){jokercevjoker[i]=0;}//sifirlanir...............
			ikijokerbirlesti(hc2,true);//jokerler birlesiyor 8 tane joker girdi
			hucrekod[hc1]=0;hucrekod[hc2]=0;hiz=0;sayac=0;drm=301;
			break;
		case 301:
			// Advances to 302 itself when the first effect reaches its neighbour.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Every neighbour holding a flower (code 1 to 49) grows one stage; jokers and empty
			// cells are left alone. A bug next to the blast starts drmbocek1.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){drmbocek1=1;}
			drm=303;
			break;
		case 303:
			hiz=0;buyukluk=cicekbuyuklugu;
			//ciceklerin cevresinde tamamlanan var mi
			if(jokerincevresindetamamlanancicekvarmi()){drm=304;}else{drm=315;}
			break;//cevresindekiara sonlandi
		case 304:
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){drmh2=1;}
			// Each completed flower is pulled toward the camera by its list index so that no two
			// share a depth.
			jokercevresindekicicekleriyerinegoturayar();drm=3040;break;
		case 3040:
			// With bugs present, it waits for drmbocek1 to finish. If a completed flower then
			// touches a bug, drmbocek2 starts and runs during the flight.
			if(bocekvar){
				if(drmbocek1==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;//tamamlanan cicek ile komsu birlesmesi sonucu bocek tamamlanan cicegin uzerinde ise bunu kontrol fonksiyonu
					}
					drm=305;}
			}else{drm=305;}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// Growing from 1.3 at 11 per second past 6 takes about 0.43 seconds.
			if(buyukluk>6f){
				hiz=0;drm=306;
			}break;
		case 306:
			// With hedef1yerinegotur off, the flowers skip the flight and only shrink.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			// Shrinking at 9 per second parks each flower once its scale reaches 0.
			if(buyukluk<0){
				drm=308;//eklendi hedef almadigi durumlarda hedefe gitmediginden sodurmek icin
			}
			break;
		case 308:
			// Either counts the completed neighbours into hedeftcs or only empties their cells.
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;drm=3090;//hedef1'e gitmemesi icin yapıldı
			break;
		case 3090:
			sayac1++;
			// A pause of 56 frames before the effects are reset.
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}break;
		case 309:
			// Holds while a target-2 animation started in 304 is still running.
			if(drmh2==0){
				drm=315;//hedefcs=hedeftcs mi ona bakiyor
			}
			break;
		case 315://tamamlanan varsa bu fonksiyon var tamamlanan yoksa bu else e giriyor
			// Waits for both bug machines to go idle. A joker among the neighbours then queues a
			// chain reaction; otherwise the move ends at 19.
			if(drmbocek1==0 && drmbocek2==0){
				if(jokercevresindejokervarmi()){drm=320;
				}else{drm=19;}
			}
			break;
		case 320:
			// Fresh counters and lists for the next chain step.
			tamamlananciceksayisi=0;//jokerati cicekleri bul
			hc1=0;hc2=0;
			for(int i=1;i<9;i++){jokercevresitamamlanancicek[i]=0;jokercevresi[i]=0;}
			drm=321;//joker ciceleri cevresinde tamamlanan var mi yokmu bak
			break;
		case 321:
			// Takes the first queued joker, removes it and clears its cell so it is not queued
			// again, then explodes it. The break comes before the i == 15 test, so a joker in the
			// last slot still reaches 322. An empty queue ends the chain after a 56-frame pause.
			for(int i=1;i<=15;i++){
				if(jokercevjoker[i]>0){jhucresi=jokercevjoker[i];jokercevjoker[i]=0;hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);hiz=0;drm=322;break;
				}
				if(i==15){sayac1=0;drm=3210;}
			}
			break;
		case 3210:
			sayac1++;
			if(sayac1>55){
				efekleri1000gotur();
				drm=19;//hamle sonlanmis oluyor...............................
			}break;
		case 322://joker efek gonder
			// Advances to 323 itself when the first effect arrives.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();//ikijokerbirlestiyapraksayisiniartir ikisi ayni yapildi
			// With bugs present, the chain holds in 3230 until drmbocek1 has removed the bugs
			// around this joker.
			if(bocekvar){drmbocek1=1;drm=3230;}else{drm=324;}
			break;
		case 3230:
			if(drmbocek1==0){drm=324;}
			break;
		case 324:
			hiz=0;buyukluk=cicekbuyuklugu;
			//ciceklerin cevresinde tamamlanan var mi
			if(jokerincevresindetamamlanancicekvarmi()){drm=3250;}else{drm=350;}break;//bunu dondur
		case 3250:
			// Same bug handling as 3040, for the chained blast.
			if(bocekvar){
				if(drmbocek1==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;//tamamlanan cicek ile komsu birlesmesi sonucu bocek tamamlanan cicegin uzerinde ise bunu kontrol fonksiyonu
					}
					drm=325;}
			}else{drm=325;}
			break;
		case 325:
			// Marks target-2 hits among the completed neighbours, then stacks the flowers in
			// depth.
			if(hangihedef==2 && tamamlananciceklerhedef2icindemi()){drmh2=1;}
			jokercevresindekicicekleriyerinegoturayar();drm=326;break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			// Same growth as 305: from 1.3 past 6 at 11 per second.
			if(buyukluk>6f){
				hiz=0;
				drm=327;
			}break;
		case 327:
			// Advances to 328 itself once the first flower reaches its slot.
			if(hedef1yerinegotur){jokercevresindekicicekleriyerinegoturhareket();}else{drm=328;}break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// This pass keeps shrinking until below -2, longer than the 0 threshold used after the
			// first blast.
			if(buyukluk<-2f){
				drm=329;//eklendi hedef almadigi durumlarda hedefe gitmediginden sodurmek icin
			}break;
		case 329:
			// Counts the completed neighbours, or only empties them when flights are off.
			if(hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}else{jokercevresinihucrekodsifirla();}drm=330;
			break;
		case 330:
			// Waits for all three side machines before looking for the next joker.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;}break;
		case 350://yeni komsu var mi yok yine ayni cicek mi ona bak
			// Any neighbour still coded 100 is added to the first free queue slot. Later
			// duplicates are then zeroed, so a cell appears at most once in slots 1 to 14.
			for(int i=1;i<=jokerchs;i++){
				if(hucrekod[jokercevresi[i]]==100){
					for(int k=1;k<15;k++){if(jokercevjoker[k]==0){jokercevjoker[k]=jokercevresi[i];break;}}
				}
			}
			for(int i=1;i<15;i++){
				for(int k=i+1;k<15;k++){if(jokercevjoker[i]==jokercevjoker[k]){jokercevjoker[k]=0;}}
			}
			drm=320;
			break;
		case 400://400 bocek sayisi kontrolet
			// If the bug count did not drop since the last check, the level rises and the bugs are
			// recoloured. For example, starting at level 1, four checks in a row without a bug
			// removed reach level 5 and trigger a bug move.
			int hcbs=boceksayisi;boceksayisi=0;
			for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){boceksayisi+=1;}}
			if(hcbs==boceksayisi){bocekseviye+=1;bocekseviyeRengi();}
			if(bocekseviye==5){sayac=0;drm=401;}else{drm=42;}break;
		case 401:
			sayac+=1;
			// A pause of 13 frames before the bug moves.
			if(sayac>12){drm=402;}break;
		case 402:
			// Repeats every frame until a random bug draws a neighbour free of bugs.
			bocekbaskabirhucreyegitayar();break;
		case 403:
			// Advances to 404 itself when the bug reaches its new cell.
			bocekbaskabirhucreyegit();break;
		case 404://cicek geri gelsin parlasin
			// The flower under the arriving bug is shifted one unit along -z before being eaten.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu;drm+=1;break;
		case 405:
			// Shrinks the flower and moves to 406 at scale 0.
			bocekcicegiyesin();break;
		case 406:
			// The eaten flower is parked and its scale restored; the bug's object number follows
			// it to the new cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;drm=407;break;
		case 407:
			sayac+=1;
			if(sayac>12){drm=408;}break;
		case 408:
			// After eating, the level returns to 1 and play continues with the refill.
			bocekseviye=1;bocekseviyeRengi();drm=42;break;
		}
		///asagidaki fonksiyonlar kendi kendine calisiyor
		//bocek ust uste geldigindebocekler yok oluyor
		switch(drmbocek1){
		case 1:
			bool bcx1=false;
			// Unused jokercevresi slots hold 0, and hucrebocek[0] is never set, so they never
			// count as a bug.
			for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){bcx1=true;}}//jokera bocek varsa drm2 ye git
			if(bcx1){drmbocek1=2;}else{drmbocek1=0;}
			break;
		case 2:
			hizbocek=1;drmbocek1=3;break;
		case 3:
			// Shrinking from 1 at 1.5 per second takes about 0.67 seconds.
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}}
			if(hizbocek<=0){drmbocek1=4;}
			break;
		case 4:
			for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
				}}
			drmbocek1=5;
			break;
		case 5:
			// Clears the bug cells, then checks whether any bug is left on the board.
			for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){hucrebocek[jokercevresi[i]]=0;hucrebocekisimleri[jokercevresi[i]]=0;}}
			bocekvar=false;
			for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){bocekvar=true;}}
			drmbocek1=0;
			break;
		}
		//bu fonk bocek cicegin ustune geldi bocek topluyor
		switch(drmbocek2){
		case 1:
			int bcp2=0;
			// One ball per (flower, bug) pair, numbered in the order the pairs were stored.
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					bcp2+=1;
					GameObject.Find("bocektopgonder"+bcp2.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+bcp2.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			drmbocek2+=1;
			break;
		case 2:
			bcp2=0;
			hizbocek2+=Time.deltaTime;
			for(int i=1;i<17;i++){
				if(bocektopnereden[i]>0){
					bcp2+=1;
					GameObject.Find("bocektopgonder"+bcp2.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
			}
			// Only ball 1 is tested. All balls share hizbocek2, so they reach their bugs on the
			// same frame.
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2+=1;
			}
			break;
		case 3:
			for(int i=1;i<17;i++){
				// All 16 ball objects are parked, used or not.
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2+=1;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			// The bugs that were hit shrink together at 1.5 per second.
			for(int i=1;i<17;i++){if(bocektopnereye[i]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}}
			if(hizbocek2<=0){drmbocek2+=1;}
			break;
		case 5:
			for(int i=1;i<17;i++){
				if(bocektopnereye[i]>0){
					// A bug cell listed in two pairs is cleared on its first visit, and the
					// object-number check skips the repeat.
					if(hucrebocekisimleri[bocektopnereye[i]]!=0){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[i]]=0;hucrebocekisimleri[bocektopnereye[i]]=0;
				}}}
			drmbocek2=6;break;
		case 6:
			bocekvar=false;
			// bocekvar stays true only if some cell still holds a bug.
			for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){bocekvar=true;}}drmbocek2=0;
			break;
		}

		switch(drmh2){
		case 1://hedefin etrafindaki ciceklerin yok et
			for(int i=1;i<=hedef2sayi;i++){
				// For each target just hit, its cell's flower is parked and hidden, the marker is
				// moved 10 along +z, and the ground marker is parked.
				if(hedef2kontrol[i]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0	,0,10);//hedef cicek en uste cikartildi
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					}}
			h2buyukluk=1;h2hiz=0;drmh2=2;break;
		case 2:
			// Grows at 9 per second from 1 until past 5.
			h2buyukluk+=Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}}
			if(h2buyukluk>5){
				h2hiz=0;
				drmh2=3;//bira bekle sonra hedefe yok
			}break;
		case 3:
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					// Flies from gecicibaslangicnokta to the slot of its required colour while
					// shrinking; any marker that arrives ends the step.
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]]){
						drmh2=4;}
				}
			}
			break;
		case 4:
			// Shrinks at 10 per second until below 0.
			h2buyukluk-=Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);}}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;//tamamlanan hedeflerin sayisin bir arttir
			}break;
		case 5:
			bool mx1=false;bool mx2=false;bool mx3=false;bool mx4=false;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;GameObject.Find("hedef2cicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					// Counts the hit only when completed flowers are not counted on their own
					// flight, so a hit is counted once.
					if(!hedef1yerinegotur){hedeftcs[hedef2kontrol1[i]]+=1;}
					if(hedef2kontrol1[i]==1){mx1=true;}
					if(hedef2kontrol1[i]==2){mx2=true;}
					if(hedef2kontrol1[i]==3){mx3=true;}
					if(hedef2kontrol1[i]==4){mx4=true;}
				}
			}
			efekpuantablosunda(mx1,mx2,mx3,mx4);
			sayac=0;
			drmh2=6;break;
		case 6:
			sayac+=1;
			// A pause of 56 frames, then the effects are reset and the machine goes idle.
			if(sayac>55){
				efekleri1000gotur();
				drmh2=0;
			}break;
		}



	}
	/// <summary>
	/// Counts bug cells into boceksayisi and writes the number to htext1.
	/// </summary>
	private void kalanboceksayisiniyazdir(){
		boceksayisi=0;//1 yazdir
		for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){boceksayisi+=1;}}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}

	/// <summary>
	/// Collects (completed flower, touching bug) pairs for drmbocek2 and returns whether any exist.
	/// It uses jokercevresi2a so that jokercevresi keeps the blast's neighbours.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool mb=false;int sy=0;
		for(int k=1;k<17;k++){bocektopnereden[k]=0;bocektopnereye[k]=0;}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			// The neighbour table writes only 3, 5 or 8 slots, so the buffer is cleared before
			// each lookup.
			for(int i2=1;i2<9;i2++){jokercevresi2a[i2]=0;}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);//komsular geliyor
			for(int k=1;k<9;k++){if(hucrebocek[jokercevresi2a[k]]==1){
					sy+=1;
					bocektopnereden[sy]=jokercevresitamamlanancicek[i];//cicek 
					bocektopnereye[sy]=jokercevresi2a[k];//bocek
					mb=true;
				}}
		}return mb;
	}

	/// <summary>
	/// Gives bug objects 1 to 12 the material for the current level; bocekseviye must stay between
	/// 1 and 5, as matbocek[0] is never set.
	/// </summary>
	private void bocekseviyeRengi(){
		for(int i=1;i<=12;i++){GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material=matbocek[bocekseviye];}
	}
	/// <summary>
	/// Shrinks the eaten flower from 1.3 at 5 per second, about a quarter second, then raises drm.
	/// </summary>
	private void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0){
			drm++;
		}
	}
	/// <summary>
	/// Draws k from 1 to the bug count and takes the k-th bug cell in order, then draws a random
	/// neighbour. It commits only if that neighbour has no bug: the bug flag moves, the target's
	/// flower code is cleared, and drm advances. Otherwise the next frame draws again. The bug
	/// object number stays on bocekhucre1 until state 406.
	/// </summary>
	private void bocekbaskabirhucreyegitayar(){
		int bhsaqy=0;int bhsaqi=0;
		for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){bhsaqy+=1;}}
		bhsaqi=Random.Range(1,bhsaqy+1);bhsaqy=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				bhsaqy+=1;
				if(bhsaqy==bhsaqi){
					bocekhucre1=i;break;
				}
			}}
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2]==0){
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;drm+=1;
		}
	}
	private void bocekbaskabirhucreyegit(){

		// Carries the bug object at 5 per second, a fifth of a second per cell.
		hiz+=Time.deltaTime*5f;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
			drm+=1;
		}
	}
	private void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();//sifirlanir
		jokercevresinibul(s1);// bocekhucre1 
		jokerchs=0;
		for(int i=1;i<9;i++){if(jokercevresi[i]>0){jokerchs+=1;}}
		// Random.Range with an int maximum of jokerchs + 1 picks one of the filled slots 1 to
		// jokerchs.
		bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
	}
	private void kamerabolum1denbolum2ye(){
		// Pans from stop 3 to stop 4 in half a second, then rereads the score slots and resumes at
		// 24.
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();drm=24;
		}
	}
	private void kamerabolum2denbolum3ye(){
		// Pans from stop 4 to stop 5 in half a second, then rereads the score slots and resumes at
		// 24.
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();drm=24;
		}
	}
	private bool tamamlanancicekhedef2icindemi(){
		bool mx=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			// Marks target-2 entries whose cell is hc2, that are still pending, and whose colour
			// matches hc2's last digit. For example, code 32 matches only entries that need colour
			// 2.
			for(int i1=1;i1<=hedef2sayi;i1++){if(hc2==hedef2[i1] && hedef2kontrol[i1]==0){if(hucrekod[hc2]%10==hedef2kontrol1[i1]){hedef2kontrol[i1]=2;mx=true;}}}
		}
		return mx;
	}
	private void tamamlanancicekyerinibelirle(){
		// Fixed slot positions for sections 1 and 2; any other bolum leaves dizitcy unchanged.
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);//tamamlanan cicekin yeri
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
		}else if(bolum==2){
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
		}
	}
	private void ilkAcilisCanSayisiSifir(){
		// Hides every game counter and button and shows the retry panel with the lives count.
		efekleri1000gotur();//canbitti =0 mi onu azalt
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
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
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	private void oyunundevamiicinayar(){
		// Undoes the out-of-moves window and shows the refreshed move count.
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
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
	private void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		// The board view is saved so state 60 can return to it.
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		string dilsecimi= PlayerPrefs.GetString("dilsecimi");
		// The label follows the stored language, keeping the text set above when none matches.
		if(dilsecimi!=null){
			switch(dilsecimi){
			case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";break;
			case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";break;
			case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";break;
			case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";break;
			case "rusca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// The extra-move button appears only once per game, since the flag is cleared just after.
		if(reklam15saniye){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1=0;
		}else{GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1=1;}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
		// Refills lives first; the retry button's state then depends on whether any life remains.
		cansayisinihesapla();//oyun aktif ediliyor
		if(PlayerPrefs.GetInt("cansayisi")<=0){
			GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm=1;//drm=1 vokur
		}else{GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm=50;}
	}
	/// <summary>
	/// Adds one life per full cansure period since canzaman, up to maxcansayisi, and moves canzaman
	/// on by whole periods only, so the partial period is kept. For example, a 600-second period
	/// with 1450 seconds elapsed gives a remainder of 250 and 2 lives, and canzaman becomes now
	/// minus 250 seconds. Nothing happens at or above the maximum.
	/// </summary>
	private void cansayisinihesapla(){
		int s1;
		int s2=PlayerPrefs.GetInt("maxcansayisi");
		s1=PlayerPrefs.GetInt("cansure");
		double s3=0;
		double s4=0;
		if(PlayerPrefs.GetInt("cansayisi")<s2){
			s3=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;s4=s3%s1;s3-=s4;s3=s3/s1;
			if(s3>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-1*s4)).ToString());s3+=PlayerPrefs.GetInt("cansayisi");
				if(s3>s2){s3=s2;}
				PlayerPrefs.SetInt("cansayisi",(int)s3);
			}
		}
	}
	private void hedeftamamlandi(){//oyun devam edecekmi
		// Moves the camera, destroys the board and score objects, shows the completion panels and
		// the next button, and plays the star particles.
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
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
	private bool bolum1kontrolet(){
		bool mx=false;
		// True when cells 28, 26, 25 and 23 are free of bugs.
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			mx=true;
		}return mx;
	}
	private bool bolum2kontrolet(){
		bool mx=false;
		// True when cells 17, 19, 20 and 22 are free of bugs.
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			mx=true;
		}return mx;
	}
	private bool hedeftamamlandimikontrolet(){
		bool tmn=false;
		// Only slots 1 to 3 are compared; a win also spends the move and updates the move text.
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3]){tmn=true;
		}if(tmn){
			hamlesayisi-=1;GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return tmn;
	}
	private void tamamlanancicekyerinegit(){
		// Called every frame in state 18. Two sub-machines advance in the same call: drm1 animates
		// the completed flower at hc2 (grow, fly, shrink, count, pause), and drmbocek clears bugs
		// around hc2. drm1 state 8 waits for drmbocek to reach 100, so the move ends only after
		// both finish.
		switch(drm1){
		// The colour digit is read before the code is cleared; for example, 32 gives slot 2.
		case 1:tckodu=hucrekod[hc2]%10;hucrekod[hc2]=0;buyukluk=cicekbuyuklugu;//tamamlanan cicek
			// Moving 8 units along -z brings the flower in front of the board.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if(hedefyeriaynimi){tckodu=1;}
			drmbocek=1;drm1+=1;break;//cicek boyu acildi
		case 2:
			buyukluk+=Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// Growing from 1.3 past 4 at 11 per second takes about a quarter second.
			if(buyukluk>4){drm1+=1;hiz=0;}break;//cicek boyu acildi bekleniyor
		case 3:drm1+=1;break;
		case 4:
			if(hedef1yerinegotur){
				hiz+=Time.deltaTime*5;
				buyukluk-=Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				// Flies from the cell to the slot at 5 per second while shrinking at 4 per second.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
					drm1=5;}
			}else{
				drm1=5;
			}
			break;//cicek yer degistirdi
		case 5:
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				// Without the flight, the flower is not counted and drm1 jumps straight to the
				// wait in 8.
				if(hedef1yerinegotur){drm1+=1;}else{drm1=8;}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			// Counts the flower and plays the effect of its slot.
			hedeftcs[tckodu]+=1;
			bool mx1=false;bool mx2=false;bool mx3=false;bool mx4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);//ekstra denk geliyor yok edileceginden
			if(tckodu==1){mx1=true;}else if(tckodu==2){mx2=true;}
			if(tckodu==3){mx3=true;}
			if(tckodu==4){mx4=true;}
			efekpuantablosunda(mx1,mx2,mx3,mx4);
			sayac=0;
			drm1+=1;break;//1 arttir
		case 7://hedeflere yok olma efekti
			sayac+=1;
			// A pause of 56 frames, then the effects are reset.
			if(sayac>55){
				efekleri1000gotur();
				drm1+=1;
			}break;
		case 8:
			// Only here does the move end, once the bug clearing reports 100.
			if(drmbocek==100){//tamamlanan cicegin komsularindaki bocekler topladi
				drm=19;//hamle sonlanmis oluyor
				drm1+=1;drmbocek=0;}break;
		}
		switch(drmbocek){
		case 1:
			// The lookup in the next step writes only the cell's real neighbours, so the old ones
			// are cleared first.
			jokercevresinisifirla();//jokercevresi0'lar sifirlaniyor
			drmbocek=2;break;
		case 2:
			jokercevresinibul(hc2);//bir sonraki fokn 1 ekleyecek
			drmbocek=3;break;
		case 3:
			jokerchs=0;
			bool ms=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){ms=true;}
				// Finds whether any neighbour has a bug and counts the filled neighbour slots.
				if(jokercevresi[i]>0){jokerchs+=1;}
			}
			if(ms){drmbocek=4;}else{drmbocek=20;}break;
		case 4:
			int bcp1=0;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bcp1+=1;
					// One ball per touching bug, each starting at hc2.
					GameObject.Find("bocektop"+bcp1.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;break;
		case 40:
			hizbocek+=Time.deltaTime;
			//gonderen cicekler
			int bcp2=0;int bcx1=0;int bcn1=1;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bcp2+=1;
					GameObject.Find("bocektop"+bcp2.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					// bcx1 and bcn1 record the first bug cell and its ball; all balls share
					// hizbocek, so that ball's arrival ends the flight.
					if(bcx1==0){bcx1=jokercevresi[i];bcn1=bcp2;}
				}
			}
			if(GameObject.Find("bocektop"+bcn1).transform.position==dizihucrenokta[bcx1]){
				drmbocek=41;
			}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}
			hizbocek=1;
			drmbocek=5;break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;
			// The bug objects are found by their stored object numbers.
			for(int i=1;i<9;i++){if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}}
			if(hizbocek<=0){drmbocek=6;}
			break;
		case 6:
			for(int i=1;i<9;i++){if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}}//bocek boyutu ayarlaniyor
			// The cells' bug flags are cleared here, after their objects are parked.
			for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){hucrebocek[jokercevresi[i]]=0;}}
			drmbocek=8;
			break;
		// bocekvar is recomputed after the removal.
		case 8:bocekvar=false;for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){bocekvar=true;}}
			drmbocek=20;break;
		// 100 tells drm1 state 8 that bug clearing is finished.
		case 20:drmbocek=100;break;
		}
	}
	private void jokercevresinisifirla(){
		for(int i=1;i<9;i++){jokercevresi[i]=0;}
	}
	/// <summary>
	/// Neighbour table for a board of 6 columns of 8 cells, numbered up each column. n+1 is above n
	/// and n+8 is in the next column, so neighbours are n±1, n±7, n±8 and n±9 where those cells
	/// exist. For example, cell 10 has 1, 2, 3, 11, 19, 18, 17 and 9, while corner cell 1 has only
	/// 2, 10 and 9. Only the listed slots are written.
	/// </summary>
	private void jokercevresinibul(int s1){
		switch(s1){
		case 1:jokercevresi[1]=2;jokercevresi[2]=10;jokercevresi[3]=9;break;
		case 2:jokercevresi[1]=3;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=9;jokercevresi[5]=1;break;
		case 3:jokercevresi[1]=4;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=10;jokercevresi[5]=2;break;
		case 4:jokercevresi[1]=5;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=11;jokercevresi[5]=3;break;
		case 5:jokercevresi[1]=6;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=12;jokercevresi[5]=4;break;
		case 6:jokercevresi[1]=7;jokercevresi[2]=15;jokercevresi[3]=14;jokercevresi[4]=13;jokercevresi[5]=5;break;
		case 7:jokercevresi[1]=8;jokercevresi[2]=16;jokercevresi[3]=15;jokercevresi[4]=14;jokercevresi[5]=6;break;
		case 8:jokercevresi[1]=16;jokercevresi[2]=15;jokercevresi[3]=7;break;
		case 9:jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=10;jokercevresi[4]=18;jokercevresi[5]=17;break;
		case 10:jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=11;jokercevresi[5]=19;jokercevresi[6]=18;jokercevresi[7]=17;jokercevresi[8]=9;break;
		case 11:jokercevresi[1]=2;jokercevresi[2]=3;jokercevresi[3]=4;jokercevresi[4]=12;jokercevresi[5]=20;jokercevresi[6]=19;jokercevresi[7]=18;jokercevresi[8]=10;break;
		case 12:jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=13;jokercevresi[5]=21;jokercevresi[6]=20;jokercevresi[7]=19;jokercevresi[8]=11;break;
		case 13:jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=14;jokercevresi[5]=22;jokercevresi[6]=21;jokercevresi[7]=20;jokercevresi[8]=12;break;
		case 14:jokercevresi[1]=5;jokercevresi[2]=6;jokercevresi[3]=7;jokercevresi[4]=15;jokercevresi[5]=23;jokercevresi[6]=22;jokercevresi[7]=21;jokercevresi[8]=13;break;
		case 15:jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=8;jokercevresi[4]=16;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=22;jokercevresi[8]=14;break;
		case 16:jokercevresi[1]=7;jokercevresi[2]=8;jokercevresi[3]=24;jokercevresi[4]=23;jokercevresi[5]=15;break;
		case 17:jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=18;jokercevresi[4]=26;jokercevresi[5]=25;break;
		case 18:jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=11;jokercevresi[4]=19;jokercevresi[5]=27;jokercevresi[6]=26;jokercevresi[7]=25;jokercevresi[8]=17;break;
		case 19:jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=12;jokercevresi[4]=20;jokercevresi[5]=28;jokercevresi[6]=27;jokercevresi[7]=26;jokercevresi[8]=18;break;
		case 20:jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=13;jokercevresi[4]=21;jokercevresi[5]=29;jokercevresi[6]=28;jokercevresi[7]=27;jokercevresi[8]=19;break;
		case 21:jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=14;jokercevresi[4]=22;jokercevresi[5]=30;jokercevresi[6]=29;jokercevresi[7]=28;jokercevresi[8]=20;break;
		case 22:jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=15;jokercevresi[4]=23;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=29;jokercevresi[8]=21;break;
		case 23:jokercevresi[1]=14;jokercevresi[2]=15;jokercevresi[3]=16;jokercevresi[4]=24;jokercevresi[5]=32;jokercevresi[6]=31;jokercevresi[7]=30;jokercevresi[8]=22;break;
		case 24:jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=32;jokercevresi[4]=31;jokercevresi[5]=23;break;
		case 25:jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=26;jokercevresi[4]=34;jokercevresi[5]=33;break;
		case 26:jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=27;jokercevresi[5]=35;jokercevresi[6]=34;jokercevresi[7]=33;jokercevresi[8]=25;break;
		case 27:jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=28;jokercevresi[5]=36;jokercevresi[6]=35;jokercevresi[7]=34;jokercevresi[8]=26;break;
		case 28:jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=21;jokercevresi[4]=29;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=35;jokercevresi[8]=27;break;
		case 29:jokercevresi[1]=20;jokercevresi[2]=21;jokercevresi[3]=22;jokercevresi[4]=30;jokercevresi[5]=38;jokercevresi[6]=37;jokercevresi[7]=36;jokercevresi[8]=28;break;
		case 30:jokercevresi[1]=21;jokercevresi[2]=22;jokercevresi[3]=23;jokercevresi[4]=31;jokercevresi[5]=39;jokercevresi[6]=38;jokercevresi[7]=37;jokercevresi[8]=29;break;
		case 31:jokercevresi[1]=22;jokercevresi[2]=23;jokercevresi[3]=24;jokercevresi[4]=32;jokercevresi[5]=40;jokercevresi[6]=39;jokercevresi[7]=38;jokercevresi[8]=30;break;
		case 32:jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=40;jokercevresi[4]=39;jokercevresi[5]=31;break;
		case 33:jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=34;jokercevresi[4]=42;jokercevresi[5]=41;break;
		case 34:jokercevresi[1]=25;jokercevresi[2]=26;jokercevresi[3]=27;jokercevresi[4]=35;jokercevresi[5]=43;jokercevresi[6]=42;jokercevresi[7]=41;jokercevresi[8]=33;break;
		case 35:jokercevresi[1]=26;jokercevresi[2]=27;jokercevresi[3]=28;jokercevresi[4]=36;jokercevresi[5]=44;jokercevresi[6]=43;jokercevresi[7]=42;jokercevresi[8]=34;break;
		case 36:jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=29;jokercevresi[4]=37;jokercevresi[5]=45;jokercevresi[6]=44;jokercevresi[7]=43;jokercevresi[8]=35;break;
		case 37:jokercevresi[1]=28;jokercevresi[2]=29;jokercevresi[3]=30;jokercevresi[4]=38;jokercevresi[5]=46;jokercevresi[6]=45;jokercevresi[7]=44;jokercevresi[8]=36;break;
		case 38:jokercevresi[1]=29;jokercevresi[2]=30;jokercevresi[3]=31;jokercevresi[4]=39;jokercevresi[5]=47;jokercevresi[6]=46;jokercevresi[7]=45;jokercevresi[8]=37;break;
		case 39:jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=32;jokercevresi[4]=40;jokercevresi[5]=48;jokercevresi[6]=47;jokercevresi[7]=46;jokercevresi[8]=38;break;
		case 40:jokercevresi[1]=31;jokercevresi[2]=32;jokercevresi[3]=48;jokercevresi[4]=47;jokercevresi[5]=39;break;
		case 41:jokercevresi[1]=33;jokercevresi[2]=34;jokercevresi[3]=42;break;
		case 42:jokercevresi[1]=33;jokercevresi[2]=34;jokercevresi[3]=35;jokercevresi[4]=43;jokercevresi[5]=41;break;
		case 43:jokercevresi[1]=34;jokercevresi[2]=35;jokercevresi[3]=36;jokercevresi[4]=44;jokercevresi[5]=42;break;
		case 44:jokercevresi[1]=35;jokercevresi[2]=36;jokercevresi[3]=37;jokercevresi[4]=45;jokercevresi[5]=43;break;
		case 45:jokercevresi[1]=36;jokercevresi[2]=37;jokercevresi[3]=38;jokercevresi[4]=46;jokercevresi[5]=44;break;
		case 46:jokercevresi[1]=37;jokercevresi[2]=38;jokercevresi[3]=39;jokercevresi[4]=47;jokercevresi[5]=45;break;
		case 47:jokercevresi[1]=38;jokercevresi[2]=39;jokercevresi[3]=40;jokercevresi[4]=48;jokercevresi[5]=46;break;
		case 48:jokercevresi[1]=39;jokercevresi[2]=40;jokercevresi[3]=47;break;
		}
	}
	/// <summary>
	/// The same table as jokercevresinibul, written into jokercevresi2a instead.
	/// </summary>
	private void jokercevresinibul1(int s1){//jokercevresi2
		switch(s1){
		case 1:jokercevresi2a[1]=2;jokercevresi2a[2]=10;jokercevresi2a[3]=9;break;
		case 2:jokercevresi2a[1]=3;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=9;jokercevresi2a[5]=1;break;
		case 3:jokercevresi2a[1]=4;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=10;jokercevresi2a[5]=2;break;
		case 4:jokercevresi2a[1]=5;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=11;jokercevresi2a[5]=3;break;
		case 5:jokercevresi2a[1]=6;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=12;jokercevresi2a[5]=4;break;
		case 6:jokercevresi2a[1]=7;jokercevresi2a[2]=15;jokercevresi2a[3]=14;jokercevresi2a[4]=13;jokercevresi2a[5]=5;break;
		case 7:jokercevresi2a[1]=8;jokercevresi2a[2]=16;jokercevresi2a[3]=15;jokercevresi2a[4]=14;jokercevresi2a[5]=6;break;
		case 8:jokercevresi2a[1]=16;jokercevresi2a[2]=15;jokercevresi2a[3]=7;break;
		case 9:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=10;jokercevresi2a[4]=18;jokercevresi2a[5]=17;break;
		case 10:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=11;jokercevresi2a[5]=19;jokercevresi2a[6]=18;jokercevresi2a[7]=17;jokercevresi2a[8]=9;break;
		case 11:jokercevresi2a[1]=2;jokercevresi2a[2]=3;jokercevresi2a[3]=4;jokercevresi2a[4]=12;jokercevresi2a[5]=20;jokercevresi2a[6]=19;jokercevresi2a[7]=18;jokercevresi2a[8]=10;break;
		case 12:jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=13;jokercevresi2a[5]=21;jokercevresi2a[6]=20;jokercevresi2a[7]=19;jokercevresi2a[8]=11;break;
		case 13:jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=14;jokercevresi2a[5]=22;jokercevresi2a[6]=21;jokercevresi2a[7]=20;jokercevresi2a[8]=12;break;
		case 14:jokercevresi2a[1]=5;jokercevresi2a[2]=6;jokercevresi2a[3]=7;jokercevresi2a[4]=15;jokercevresi2a[5]=23;jokercevresi2a[6]=22;jokercevresi2a[7]=21;jokercevresi2a[8]=13;break;
		case 15:jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=8;jokercevresi2a[4]=16;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=22;jokercevresi2a[8]=14;break;
		case 16:jokercevresi2a[1]=7;jokercevresi2a[2]=8;jokercevresi2a[3]=24;jokercevresi2a[4]=23;jokercevresi2a[5]=15;break;
		case 17:jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=18;jokercevresi2a[4]=26;jokercevresi2a[5]=25;break;
		case 18:jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=11;jokercevresi2a[4]=19;jokercevresi2a[5]=27;jokercevresi2a[6]=26;jokercevresi2a[7]=25;jokercevresi2a[8]=17;break;
		case 19:jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=12;jokercevresi2a[4]=20;jokercevresi2a[5]=28;jokercevresi2a[6]=27;jokercevresi2a[7]=26;jokercevresi2a[8]=18;break;
		case 20:jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=13;jokercevresi2a[4]=21;jokercevresi2a[5]=29;jokercevresi2a[6]=28;jokercevresi2a[7]=27;jokercevresi2a[8]=19;break;
		case 21:jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=14;jokercevresi2a[4]=22;jokercevresi2a[5]=30;jokercevresi2a[6]=29;jokercevresi2a[7]=28;jokercevresi2a[8]=20;break;
		case 22:jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=15;jokercevresi2a[4]=23;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=29;jokercevresi2a[8]=21;break;
		case 23:jokercevresi2a[1]=14;jokercevresi2a[2]=15;jokercevresi2a[3]=16;jokercevresi2a[4]=24;jokercevresi2a[5]=32;jokercevresi2a[6]=31;jokercevresi2a[7]=30;jokercevresi2a[8]=22;break;
		case 24:jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=32;jokercevresi2a[4]=31;jokercevresi2a[5]=23;break;
		case 25:jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=26;jokercevresi2a[4]=34;jokercevresi2a[5]=33;break;
		case 26:jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=27;jokercevresi2a[5]=35;jokercevresi2a[6]=34;jokercevresi2a[7]=33;jokercevresi2a[8]=25;break;
		case 27:jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=28;jokercevresi2a[5]=36;jokercevresi2a[6]=35;jokercevresi2a[7]=34;jokercevresi2a[8]=26;break;
		case 28:jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=21;jokercevresi2a[4]=29;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=35;jokercevresi2a[8]=27;break;
		case 29:jokercevresi2a[1]=20;jokercevresi2a[2]=21;jokercevresi2a[3]=22;jokercevresi2a[4]=30;jokercevresi2a[5]=38;jokercevresi2a[6]=37;jokercevresi2a[7]=36;jokercevresi2a[8]=28;break;
		case 30:jokercevresi2a[1]=21;jokercevresi2a[2]=22;jokercevresi2a[3]=23;jokercevresi2a[4]=31;jokercevresi2a[5]=39;jokercevresi2a[6]=38;jokercevresi2a[7]=37;jokercevresi2a[8]=29;break;
		case 31:jokercevresi2a[1]=22;jokercevresi2a[2]=23;jokercevresi2a[3]=24;jokercevresi2a[4]=32;jokercevresi2a[5]=40;jokercevresi2a[6]=39;jokercevresi2a[7]=38;jokercevresi2a[8]=30;break;
		case 32:jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=40;jokercevresi2a[4]=39;jokercevresi2a[5]=31;break;
		case 33:jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=34;jokercevresi2a[4]=42;jokercevresi2a[5]=41;break;
		case 34:jokercevresi2a[1]=25;jokercevresi2a[2]=26;jokercevresi2a[3]=27;jokercevresi2a[4]=35;jokercevresi2a[5]=43;jokercevresi2a[6]=42;jokercevresi2a[7]=41;jokercevresi2a[8]=33;break;
		case 35:jokercevresi2a[1]=26;jokercevresi2a[2]=27;jokercevresi2a[3]=28;jokercevresi2a[4]=36;jokercevresi2a[5]=44;jokercevresi2a[6]=43;jokercevresi2a[7]=42;jokercevresi2a[8]=34;break;
		case 36:jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=29;jokercevresi2a[4]=37;jokercevresi2a[5]=45;jokercevresi2a[6]=44;jokercevresi2a[7]=43;jokercevresi2a[8]=35;break;
		case 37:jokercevresi2a[1]=28;jokercevresi2a[2]=29;jokercevresi2a[3]=30;jokercevresi2a[4]=38;jokercevresi2a[5]=46;jokercevresi2a[6]=45;jokercevresi2a[7]=44;jokercevresi2a[8]=36;break;
		case 38:jokercevresi2a[1]=29;jokercevresi2a[2]=30;jokercevresi2a[3]=31;jokercevresi2a[4]=39;jokercevresi2a[5]=47;jokercevresi2a[6]=46;jokercevresi2a[7]=45;jokercevresi2a[8]=37;break;
		case 39:jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=32;jokercevresi2a[4]=40;jokercevresi2a[5]=48;jokercevresi2a[6]=47;jokercevresi2a[7]=46;jokercevresi2a[8]=38;break;
		case 40:jokercevresi2a[1]=31;jokercevresi2a[2]=32;jokercevresi2a[3]=48;jokercevresi2a[4]=47;jokercevresi2a[5]=39;break;
		case 41:jokercevresi2a[1]=33;jokercevresi2a[2]=34;jokercevresi2a[3]=42;break;
		case 42:jokercevresi2a[1]=33;jokercevresi2a[2]=34;jokercevresi2a[3]=35;jokercevresi2a[4]=43;jokercevresi2a[5]=41;break;
		case 43:jokercevresi2a[1]=34;jokercevresi2a[2]=35;jokercevresi2a[3]=36;jokercevresi2a[4]=44;jokercevresi2a[5]=42;break;
		case 44:jokercevresi2a[1]=35;jokercevresi2a[2]=36;jokercevresi2a[3]=37;jokercevresi2a[4]=45;jokercevresi2a[5]=43;break;
		case 45:jokercevresi2a[1]=36;jokercevresi2a[2]=37;jokercevresi2a[3]=38;jokercevresi2a[4]=46;jokercevresi2a[5]=44;break;
		case 46:jokercevresi2a[1]=37;jokercevresi2a[2]=38;jokercevresi2a[3]=39;jokercevresi2a[4]=47;jokercevresi2a[5]=45;break;
		case 47:jokercevresi2a[1]=38;jokercevresi2a[2]=39;jokercevresi2a[3]=40;jokercevresi2a[4]=48;jokercevresi2a[5]=46;break;
		case 48:jokercevresi2a[1]=39;jokercevresi2a[2]=40;jokercevresi2a[3]=47;break;
		}
	}
	/// <summary>
	/// True when hc2 holds a completed flower (31 to 49).
	/// </summary>
	private bool tamamlanancicekvarmi(){
		bool mx=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			mx=true;
		}
		return mx;
	}
	/// <summary>
	/// Parks hc1's flower and empties its cell; hc2 grows one stage and takes that stage's
	/// material. For example, 12 + 10 = 22 selects mat[2 + 12] = mat[14]. At 40 or more no branch
	/// matches, and the material is kept.
	/// </summary>
	private void cicegibirlestir(){
		//hc1 ya da hc2 100 u var bu ikisi birlesir iki hucrekod=100 ise hucrecicekisimleri de degistirilecek
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =mat[hucrekod[hc2]%10+18];}
	}
	/// <summary>
	/// When only hc2 is a joker, hc2 takes hc1's code and the two cells swap object numbers.
	/// cicegibirlestir then parks the joker object through hc1 and grows the moved flower at hc2.
	/// When only hc1 is the joker, nothing changes here, and the moved joker is the one parked.
	/// </summary>
	private int hamleyikontrolet(){
		int s1=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			s1=2;//ikijoker birlesmesi
		}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int bybact=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=bybact;
			}
			s1=1;//bircokjoker birlesmesi
		}
		else if(hucrekod[hc1]==hucrekod[hc2]){s1=1;}//2 cicek birlesir
		return s1;
	}
	/// <summary>
	/// The same test as tamamlanancicekhedef2icindemi, run for every completed flower around a
	/// joker.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi(){
		bool mx=false;
		for(int i=1;i<9;i++){
			for(int i1=1;i1<=hedef2sayi;i1++){
				if(jokercevresitamamlanancicek[i]==hedef2[i1] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[i1] && hedef2kontrol[i1]==0){
					hedef2kontrol[i1]=2;mx=true;
				}
			}
		}return mx;
	}
	/// <summary>
	/// Packs the completed neighbours (31 to 49) into jokercevresitamamlanancicek and looks up each
	/// one's slot by colour. tamamlananciceksayisi changes only when at least one is found.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi(){
		bool mx=false;int x=1;
		for(int i=1;i<9;i++){jokercevresitamamlanancicek[i]=0;}
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				mx=true;jokercevresitamamlanancicek[x]=jokercevresi[i];tamamlananciceksayisi=x;x+=1;
			}
		}
		if(mx){
			for(int i=1;i<=tamamlananciceksayisi;i++){dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];}
		}//joker hucrepozlari dizitcy
		return mx;
	}
	private void jokercevresinihucrekodsifirla(){//hedefe gitmediginden sifirlanacak hucreler
		// Empties the completed neighbours without counting them.
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){hucrekod[jokercevresi[i]]=0;}
		}
	}
	private void jokercevresindekitamamlanancicekleriyaz(){
		bool s0=false;bool s1=false;bool s2=false;bool s3=false;//partikle efektleri aktif edildi
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
				// With hedefyeriaynimi set, every completed flower counts in slot 1 and lights the
				// first effect.
				if(hedefyeriaynimi){//hedefe yer varsa
					s0=true;hedeftcs[1]+=1;}
				else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]+=1;
					if(hucrekod[jokercevresi[i]]%10==1){s0=true;}
					if(hucrekod[jokercevresi[i]]%10==2){s1=true;}
					if(hucrekod[jokercevresi[i]]%10==3){s2=true;}
					if(hucrekod[jokercevresi[i]]%10==4){s3=true;}}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(s0,s1,s2,s3);
	}
	/// <summary>
	/// Moves the three score effects to slots 1 to 3, plays the flagged ones (the fourth flag plays
	/// nothing), and writes each label as required/collected, for example 6/2.
	/// </summary>
	private void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1){GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();}
		if(efek2){GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();}
		if(efek3){GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	/// <summary>
	/// Copies queued joker cells forward to the start of jokercevjoker and counts the filled slots
	/// 1 to 14. It then appends every neighbour of the last blast still coded 100 and returns
	/// whether any was found.
	/// </summary>
	private bool jokercevresindejokervarmi(){
		bool mx=false;int x=0;
		for(int i=1;i<=15;i++){if(jokercevjoker[i]>0){x+=1;jokercevjoker[x]=jokercevjoker[i];}}
		x=0;
		for(int i=1;i<15;i++){if(jokercevjoker[i]>0){x+=1;}}
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){x+=1;jokercevjoker[x]=jokercevresi[i];mx=true;}
		}
		return mx;
	}
	/// <summary>
	/// Each frame lerps from the flower's current position toward its slot by hiz, which grows 7
	/// per second. The step widens until hiz reaches 1, when Lerp returns the slot itself, so only
	/// the first flower's arrival is tested.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=Time.deltaTime*7f;
		buyukluk-=Time.deltaTime*7f;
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
				drm+=1;//eklendi
			}}else{
				if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
					drm+=1;
				}
			}
	}
	private void jokercevresindekicicekleriyerinegoturayar(){
		// Resets scale and progress for the grow and fly steps, then stacks the flowers in depth
		// by list index.
		buyukluk=cicekbuyuklugu;hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-1*i);}
	}
	private void jokercevresindekicicekleriyerinegoturbuyut(){
		// Grows all completed flowers around the joker together at 11 per second.
		buyukluk+=Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	private void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk-=Time.deltaTime*9f;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// Each flower is parked once the shared scale reaches 0; the caller decides when to
			// move on.
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Moves one jokerefek object from cell s1 toward each neighbour at 1 per second. When the
	/// first arrives, all are parked and drm advances.
	/// </summary>
	private void jokerincevresineefekgonder(int s1){
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
			for(int i=1;i<=jokerchs;i++){GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}drm+=1;}
	}
	/// <summary>
	/// Sets up a blast at s1. It fills jokercevresi and jokerchs, places one effect per neighbour
	/// at s1 and parks the rest up to 8, parks the exploding objects (both hc1 and hc2 when s2 is
	/// true, else only s1's), and plays the burst at s1.
	/// </summary>
	private void ikijokerbirlesti(int s1, bool s2){//s1 hc2'nin ciceklerini s2 cicekleride tump lat geri getirecek
		jokerchs=0;//grafikleri kaybet
		jokercevresinisifirla();//sifirlanir
		jokercevresinibul(s1);// 2 hucrekodundan hangisi gonderilecek
		jokerchs=0;
		for(int i=1;i<9;i++){if(jokercevresi[i]>0){jokerchs+=1;}}
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];}
		for(int i=jokerchs+1;i<9;i++){GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}
		//jokerefeklerve cicekler gidiyor
		if(s2){GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
		//efek baslatildi
	}
	private void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			// Grows each listed neighbour holding a flower by one stage.
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);}
		}
	}
	/// <summary>
	/// The same stage rule as cicegibirlestir, applied to cell s1.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){//s1 hucreno
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material =mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material =mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material =mat[hucrekod[s1]%10+18];}
	}
	/// <summary>
	/// Spawns one flower in an empty cell of the section range: 1-48, 23-48, 17-22 or 1-16 for
	/// bolum 0 to 3, skipping bug cells while bugs exist. Spawning needs at least two empty cells.
	/// The cell's hidden object receives the code, material, resting scale, particle colour and the
	/// cell position.
	/// </summary>
	private void boshucreyeyenicicekata(){
		int bhs=0;int bhx=0;int bhy=0;
		if(bolum==0){bhx=1;bhy=hs;}
		else if(bolum==1){bhx=23;bhy=hs;}
		else if(bolum==2){bhx=17;bhy=22;}
		else if(bolum==3){bhx=1;bhy=16;}
		// Clears the candidate list before collecting.
		for(int i=0;i<=hs;i++){boshucrelerisec[i]=0;}
		for(int i=bhx;i<=bhy;i++){
			if(!bocekvar){
				if(hucrekod[i]==0){bhs+=1;boshucrelerisec[bhs]=i;}
			}else{if(hucrekod[i]==0 && hucrebocek[i]==0){bhs+=1;boshucrelerisec[bhs]=i;}
			}}
		if(bhs>1){
		// Picks one candidate uniformly; Random.Range with int bounds excludes its maximum.
		bhs=Random.Range(1,bhs+1);bhs=boshucrelerisec[bhs];
		hucrekod[bhs]=Random.Range (1,renksayisi+1);
		// Random.Range(1, 3) returns 1 or 2. On 2 the joker counter rises, and every fourth rise,
		// such as the 4th and 8th, replaces the colour with a joker.
		switch(Random.Range(1,3)){
		case 1:break;
		case 2://joker atama
			jokersirasi+=1;
			if(jokersirasi%4==0){hucrekod[bhs]=100;}
			break;
		}
		if(hucrekod[bhs]==100){
			GameObject.Find("c"+hucrecicekisimleri[bhs]).GetComponent<Renderer>().material =mat[0];
		}else{
			GameObject.Find("c"+hucrecicekisimleri[bhs]).GetComponent<Renderer>().material =mat[hucrekod[bhs]];}
		GameObject.Find("c"+hucrecicekisimleri[bhs]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		// The particle colour follows the base colour; a joker gets no colour here.
		switch(hucrekod[bhs]){
		case 1:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);break;
		case 2:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);break;
		case 3:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);break;
		case 4:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);break;
		case 5:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);break;
		case 6:GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);break;
		}
		GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("c"+hucrecicekisimleri[bhs].ToString()).transform.position=dizihucrenokta[bhs];
		}
	}
	private void haraketlicicekbilgileriniboshucreyetasi(){
		// hc2 takes hc1's code and object; hc1 becomes empty and takes the object that was hidden
		// at hc2, so the cell-to-object map stays one-to-one.
		int fksf=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=fksf;
	}
	private void cicegih1denh2hareketettir(){
		// Moves the dragged flower at 11 per second, about 0.09 seconds per cell.
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm+=1;
		}
	}

	private void cicegih2denh1hareketettir(){
		// The same speed as the forward move, from hc2 back to hc1.
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm+=1;
		}
	}
	/// <summary>
	/// Colours the particle system of the flower at s1 by its colour digit. It plays only for codes
	/// below 20, so base and once-merged flowers play, but not jokers or grown flowers.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);break;
		case 2:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);break;
		case 3:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,0,0.6f);break;
		case 4:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255,255,0.6f);break;
		case 5:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,0,255,0.6f);break;
		case 6:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,255,0.6f);break;
		}
		if(hucrekod[s1]<20){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, then reads hc2 from a
	/// per-cell table in which 0 marks a wall. Where a move is open, up adds 1, down subtracts 1,
	/// right adds 8 and left subtracts 8. For example, cell 4 right gives 12, while cell 1 right
	/// gives 0.
	/// </summary>
	private void hareketlicicekneredennereye(){//0 hareketsiz 1 sol 2sag 3 yukari 4 asagi
		for(int i=1;i<=hs;i++){if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString()){hc1=i;}}//bir cicek cikar
		switch(hc1){//cicek1 neresi
		case 1:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=0;break;	case 3:hc2=2;break;	case 4:hc2=0;break;}break;
		case 2:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=0;break;	case 3:hc2=3;break;	case 4:hc2=1;break;}break;
		case 3:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=0;break;	case 3:hc2=4;break;	case 4:hc2=2;break;		}break;
		case 4:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=12;break;	case 3:hc2=5;break;	case 4:hc2=3;break;	}break;
		case 5:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=13;break;	case 3:hc2=6;break;	case 4:hc2=4;break;	}break;
		case 6:	switch(myonu){case 1:hc2=0;break;		case 2:hc2=0;break;	case 3:hc2=7;break;	case 4:hc2=5;break;	}break;
		case 7:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=0;break;	case 3:hc2=8;break;	case 4:hc2=6;break;	}break;
		case 8:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=0;break;		case 3:hc2=0;break;	case 4:hc2=7;break;	}break;
		case 12:switch(myonu){case 1:hc2=4;break;	case 2:hc2=0;break;	case 3:hc2=13;break;	case 4:hc2=0;break;	}break;
		case 13:switch(myonu){case 1:hc2=5;break;	case 2:hc2=0;break;	case 3:hc2=0;break;case 4:hc2=12;break;}break;
		case 9:switch(myonu){case 1:hc2=0;break;case 2:hc2=17;break;case 3:hc2=10;break;case 4:hc2=0;break;}break;
		case 10:switch(myonu){case 1:hc2=0;break;case 2:hc2=18;break;case 3:hc2=11;break;case 4:hc2=9;break;}break;
		case 11:switch(myonu){case 1:hc2=0;break;case 2:hc2=19;break;	case 3:hc2=0;break;	case 4:hc2=10;break;}break;
		case 14:	switch(myonu){case 1:hc2=0;break;case 2:hc2=22;break;	case 3:hc2=15;break;case 4:hc2=0;break;}break;
		case 15:switch(myonu){case 1:hc2=0;break;case 2:hc2=23;break;case 3:hc2=16;break;case 4:hc2=14;break;}break;
		case 16:switch(myonu){case 1:hc2=0;break;case 2:hc2=24;break;case 3:hc2=0;break;case 4:hc2=15;break;}break;
		case 17:switch(myonu){case 1:hc2=9;break;case 2:hc2=25;break;	case 3:hc2=18;break;case 4:hc2=0;break;}break;
		case 18:switch(myonu){case 1:hc2=10;break;case 2:hc2=26;break;case 3:hc2=19;break;case 4:hc2=17;break;}break;
		case 19:switch(myonu){case 1:hc2=11;break;	case 2:hc2=27;break;case 3:hc2=20;break;case 4:hc2=18;break;}break;
		case 20:	switch(myonu){case 1:hc2=0;break;	case 2:hc2=28;break;case 3:hc2=21;break;	case 4:hc2=19;break;}break;
		case 21:switch(myonu){case 1:hc2=0;break;case 2:hc2=29;break;case 3:hc2=22;break;	case 4:hc2=20;break;}break;
		case 22:	switch(myonu){case 1:hc2=14;break;case 2:hc2=30;break;case 3:hc2=23;break;	case 4:hc2=21;break;}break;
		case 23:	switch(myonu){case 1:hc2=15;break;case 2:hc2=31;break;case 3:hc2=24;break;	case 4:hc2=22;break;}break;
		case 24:switch(myonu){case 1:hc2=16;break;case 2:hc2=32;break;case 3:hc2=0;break;	case 4:hc2=23;break;}break;
		case 25:switch(myonu){case 1:hc2=17;break;case 2:hc2=33;break;case 3:hc2=26;break;	case 4:hc2=0;break;}break;
		case 26:switch(myonu){case 1:hc2=18;break;case 2:hc2=34;break;case 3:hc2=27;break;	case 4:hc2=25;break;}break;
		case 27:switch(myonu){case 1:hc2=19;break;case 2:hc2=35;break;case 3:hc2=28;break;	case 4:hc2=26;break;}break;
		case 28:switch(myonu){case 1:hc2=20;break;case 2:hc2=0;break;case 3:hc2=29;break;	case 4:hc2=27;break;}break;
		case 29:switch(myonu){case 1:hc2=21;break;case 2:hc2=0;break;case 3:hc2=30;break;	case 4:hc2=28;break;}break;
		case 30:switch(myonu){case 1:hc2=22;break;case 2:hc2=38;break;case 3:hc2=31;break;case 4:hc2=29;break;}break;
		case 31:switch(myonu){case 1:hc2=23;break;case 2:hc2=39;break;case 3:hc2=32;break;case 4:hc2=30;break;}break;
		case 32:switch(myonu){case 1:hc2=24;break;case 2:hc2=40;break;case 3:hc2=0;break;case 4:hc2=31;break;}break;
		case 33:switch(myonu){case 1:hc2=25;break;case 2:hc2=0;break;case 3:hc2=34;break;case 4:hc2=0;break;}break;
		case 34:switch(myonu){case 1:hc2=26;break;case 2:hc2=0;break;case 3:hc2=35;break;case 4:hc2=33;break;}break;
		case 35:switch(myonu){case 1:hc2=27;break;case 2:hc2=0;break;case 3:hc2=0;break;	case 4:hc2=34;break;}break;
		case 38:switch(myonu){case 1:hc2=30;break;case 2:hc2=0;break;case 3:hc2=39;break;	case 4:hc2=0;break;}break;
		case 39:switch(myonu){case 1:hc2=31;break;case 2:hc2=0;break;case 3:hc2=40;break;	case 4:hc2=38;break;}break;
		case 40:switch(myonu){case 1:hc2=32;break;case 2:hc2=0;break;case 3:hc2=0;break;	case 4:hc2=39;break;}break;
		case 36:switch(myonu){case 1:hc2=0;break;case 2:hc2=44;break;	case 3:hc2=37;break;case 4:hc2=0;break;}break;
		case 37:switch(myonu){case 1:hc2=0;break;case 2:hc2=45;break;	case 3:hc2=0;break;	case 4:hc2=36;break;}break;
		case 41:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;	case 3:hc2=42;break;case 4:hc2=0;break;}break;
		case 42:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;		case 3:hc2=43;break;	case 4:hc2=41;break;}break;
		case 43:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;	case 3:hc2=44;break;	case 4:hc2=42;break;}break;
		case 44:switch(myonu){case 1:hc2=36;break;case 2:hc2=0;break;	case 3:hc2=45;break;	case 4:hc2=43;break;}break;
		case 45:switch(myonu){case 1:hc2=37;break;case 2:hc2=0;break;	case 3:hc2=46;break;	case 4:hc2=44;break;}break;
		case 46:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;		case 3:hc2=47;break;	case 4:hc2=45;break;}break;
		case 47:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;	case 3:hc2=48;break;	case 4:hc2=46;break;}break;
		case 48:switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;	case 3:hc2=0;break;	case 4:hc2=47;break;}break;
		}
		// The direction is consumed, so state 6 waits for a new one.
		myonu=0;
	}
	/// <summary>
	/// Spends one stored life. If the count was full (5 of 5 becoming 4, say), the refill clock
	/// canzaman starts now. With no life left (0 becoming -1), nothing is written and false is
	/// returned. On success, the board and counters are reset.
	/// </summary>
	private bool cansayisinibirAzalt(){
		bool mx=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can-=1;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{mx=false;}
		return mx;
	}
	private void oyununoynanmasiniayarla(){
		// Clears the helper scripts' states and the ad flag, then shows the move count and the
		// target labels.
		GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level49kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level49kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level49kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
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
	/// Parks the three completion effects and leaves them stopped.
	/// </summary>
	private void efekleri1000gotur(){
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
	/// Starts a new game: 25 moves, a target of 6 for each of slots 1 to 3, and all counts at 0.
	/// Target-2 cells are 11 to 14 and 27 to 30, needing colours 1, 2, 1, 2 in turn. Every cell
	/// gets its own object back (cell i owns ci), a random colour, and the fixed cells listed below
	/// become jokers.
	/// </summary>
	private void ciceklerinilkhali(){
		hamlesayisi=25;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;//bolum 1 ve 2
		hangihedef=1;//yeni oyun mu yoksa eski esak bocege vurulunca olan hareket mi
		hedefcs[1]=6;
		hedefcs[2]=6;
		hedefcs[3]=6;
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		//hedef2
		hedef2[1]=11;hedef2[2]=12;hedef2[3]=13;
		hedef2[4]=14;hedef2[5]=27;
		hedef2[6]=28;hedef2[7]=29;hedef2[8]=30;
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;hedef2kontrol[6]=0;
		hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=1;hedef2kontrol1[4]=2;
		hedef2kontrol1[5]=1;hedef2kontrol1[6]=2;hedef2kontrol1[7]=1;hedef2kontrol1[8]=2;
		// Target-2 markers are placed on their cells only when hangihedef is 2.
		if(hangihedef==2){
			for(int i=1;i<=hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0	,0,-1);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0	,0,0.5f);
			}}
		jokersirasi=0;
		bocekseviye=1;bocekseviyeRengi();
		// Every flower object is reset to its resting scale before the board is rebuilt.
		for(int i=1;i<=hs;i++){GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);}
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		for(int i=1;i<=hs;i++){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			// Cell i gets object ci back, with no flower and no bug.
			hucrekod[i]=0;hucrecicekisimleri[i]=i;hucrebocek[i]=0;	}
		//bolum 1 cicek ilali
		hucrekod[0]=0;
		// Each cell draws a random colour from 1 to renksayisi.
		for(int i=1;i<=hs;i++){hucrekod[i]=Random.Range(1,renksayisi+1);}//joker bocek atamasi
		// Bug placement runs only while bocekvar is true; bug cells lose their flower and get bug
		// numbers in cell order.
		if(bocekvar){
			for(int i=1;i<=hs;i++){hucrebocekisimleri[i]=0;}
			hucrebocek[6]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[25]=1;
			hucrebocek[30]=1;
			hucrebocek[37]=1;
			int bcp1=0;
			for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){hucrekod[i]=0;bcp1+=1;hucrebocekisimleri[i]=bcp1;}}
		}
		// Fixed joker cells override the random colours.
		hucrekod[1]=100;hucrekod[8]=100;
		hucrekod[9]=100;hucrekod[16]=100;
		hucrekod[33]=100;hucrekod[40]=100;
		hucrekod[48]=100;
		hucrekod[11]=100;
		hucrekod[12]=100;hucrekod[13]=100;
		hucrekod[14]=100;
		hucrekod[35]=100;hucrekod[36]=100;
		hucrekod[37]=100;hucrekod[38]=100;
		hucrekod[41]=100;
		
		// At this point every code is either 1 to renksayisi or 100, so every cell is shown with
		// its base or joker material.
		for(int i=1;i<=hs;i++){
			if(hucrekod[i]==100){GameObject.Find("c"+i).GetComponent<Renderer>().material =mat[0];
			}else if(hucrekod[i]>20){GameObject.Find("c"+i).GetComponent<Renderer>().material =mat[hucrekod[i]%10+12];
			}else if(hucrekod[i]>10){GameObject.Find("c"+i).GetComponent<Renderer>().material =mat[hucrekod[i]%10+6];
			}else{GameObject.Find("c"+i).GetComponent<Renderer>().material =mat[hucrekod[i]];}
			if(hucrekod[i]>0 && hucrekod[i]!=9){//bocek varmi
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];
			}
		}
		// Bug objects are scaled and placed on bug cells in order.
		for(int i=1;i<=12;i++){GameObject.Find("bocek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);}
		int bcpy1=1;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+bcpy1.ToString()).transform.position=dizihucrenokta[i];
				bcpy1+=1;
			}}
		// Start points of the target-2 flights, pulled 10 units along -z from each target cell.
		for(int i=1;i<=hedef2sayi;i++){//hedef2 degisirse burasi degisecek
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z -=10;
		}
		// The completion effects start parked and stopped.
		efekleri1000gotur();
	}
}
