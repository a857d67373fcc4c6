/*
 * Runs one level of a tile-merging puzzle on a 42-cell board as a frame-by-frame state machine.
 * Update advances the main state drm once per frame through input, sliding a piece, merging, joker
 * bursts and chain reactions, the bocek turn, spawning a new piece and counting down moves. Longer
 * effects run as sub-machines (drm1 with drmbocek, drmbocek1, drmbocek2, drmh2), and the main
 * state polls each one until it returns to its idle value. Every step reads and writes the same
 * 1-based per-cell arrays and the shared neighbour buffer jokercevresi, so a state must finish its
 * writes before the next state reads them. Lives, their refill clock and the language choice come
 * from PlayerPrefs, and every scene object is reached through GameObject.Find by name.
 */
using UnityEngine;
using System;

public class level44kodgame : MonoBehaviour {	
    /// <summary>
    /// Slot positions 1-4 that finished pieces fly to, indexed by colour (code % 10). They are read
    /// from htc1-htc4, and read again in state 4 and after each section pan.
    /// </summary>
    private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera presets. Index 0 is the direct play view, 1→2→3 is the intro pan used when bolum is
	/// 1, and 3→4 and 4→5 are the pans between board sections.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens and restored by state 60.
	/// </summary>
	private Vector3 kameranokta;
    /// <summary>
    /// Goal count per colour slot 1-4; index 0 is unused.
    /// </summary>
    private int[] hedefcs = new int[5];
    /// <summary>
    /// Progress per colour slot. The level is won when each one reaches its hedefcs value; the HUD
    /// shows both as goal/progress.
    /// </summary>
    private int[] hedeftcs = new int[5];
	/// <summary>
	/// When true, finished pieces fly to their slot and add to hedeftcs. When false, they are only
	/// shrunk away and their cells emptied.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// True while any cell has hucrebocek set. It is recomputed after each removal, and state 41
	/// uses it to decide whether the bocek turn runs.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the bocek check that runs beside drm1 inside tamamlanancicekyerinegit. Reaching
	/// 100 releases drm1 from step 8.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Sub-state that shrinks and removes bocek objects in the current joker neighbourhood. It is 0
	/// when idle, and states 315, 3230, 3250 and 330 wait on it.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Sub-state that flies balls from finished pieces to neighbouring bocek cells and removes
	/// those bocek. States 315 and 330 wait for it to return to 0.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// bocek count from the previous state-400 check. An unchanged count on the next check raises
	/// bocekseviye.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Source cell of the bocek move in states 402-406; bocekhucre2 is its destination.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	/// <summary>
	/// Scale and lerp parameter used only by the drmh2 animation.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Cells carrying second-goal marks, at indexes 1..hedef2sayi.
	/// </summary>
	private int[] hedef2 = new int[9];
	/// <summary>
	/// State of each mark: 0 means open, 2 means matched and animating, 1 means done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour (code % 10) each mark needs. It is also the slot the mark flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Board section. It chooses the spawn range in boshucreyeyenicicekata and the check run in
	/// state 19 after a finished piece.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts spawns that won the coin flip; every fourth one becomes a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Number of valid entries in jokercevresitamamlanancicek.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of non-zero entries in jokercevresi after the last neighbour lookup. Loops over
	/// 1..jokerchs depend on the table filling slots from 1 without gaps.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state; 0 idles. It is public, so code outside this class can set it. State 202 moves to
	/// 1 to retry, but nothing here moves to 60.
	/// </summary>
	public int drm;
	/// <summary>
	/// Normal scale of a board piece; animations restore it after scaling a piece.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// When true, every finished piece goes to slot 1 whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Step of the drm1 sub-machine in tamamlanancicekyerinegit; state 16 sets it to 1.
	/// </summary>
	private int drm1;
    /// <summary>
    /// Second-goal animation step. While it is non-zero, states 19, 309 and 330 hold.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Phase of the intro pan run by kamerayihareketettir; state 2 resets it to 1 before the pan.
    /// </summary>
    private int ky=1;
	/// <summary>
	/// Moves left. State 43 decrements it, and it is decremented once more when the goal completes.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// Number of cells. Loops run 1..hs because every per-cell array leaves index 0 unused.
	/// </summary>
	private int hs=42;
	private int hedef2sayi=8;
	/// <summary>
	/// Public flag that is true only from state 5 until a direction arrives in state 6.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Public swipe direction: 1 is index -7, 2 is +7, 3 is +1 and 4 is -1 in
	/// hareketlicicekneredennereye. This class only ever resets it to 0, and state 6 waits for it
	/// to become positive.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the moved piece's GameObject. It is matched against "c"+object index to find hc1.
	/// </summary>
	public string hareketlicicek;
	private int can;
	private float buyukluk;
	/// <summary>
	/// Shared scale value for the finished-piece grow, fly and shrink animations.
	/// </summary>
	private int tckodu;
	/// <summary>
	/// Goal mode. Value 2 turns on the second-goal match checks.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Level 1-5 that selects the matbocek material. At 5 a bocek moves and eats a piece.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// Number of colours. Spawned codes come from Random.Range(1, renksayisi+1), so they range over
	/// 1..4.
	/// </summary>
	private int renksayisi;
	/// <summary>
	/// Cell the move starts from, found by name in hareketlicicekneredennereye.
	/// </summary>
	private int hc1;
	/// <summary>
	/// Target cell of the move, or 0 when the move is not allowed.
	/// </summary>
	private int hc2;
    /// <summary>
    /// Shared interpolation or scale parameter. Each animation state sets it before use, because
    /// several animations run one after another.
    /// </summary>
    private float hiz;
    /// <summary>
    /// Frame counter for waits. The waits count frames, not seconds.
    /// </summary>
    private int sayac;
	private int sayac1;
	/// <summary>
	/// True once per fresh board. It lets the out-of-moves window offer the extra-move button one
	/// time.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	private double fark1;
	/// <summary>
	/// Countdown length in seconds, read from PlayerPrefs "cansure" in state 201.
	/// </summary>
	private int sure;
	/// <summary>
	/// World position of each cell, read from c1..c42 in Awake before those objects are parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[43];
	/// <summary>
	/// Which c-object sits on each cell. It starts as the identity and is only ever swapped, so
	/// GameObject.Find("c"+hucrecicekisimleri[i]) gives the piece on cell i.
	/// </summary>
	private int[] hucrecicekisimleri = new int[43];
	/// <summary>
	/// Cell content: 0 is empty, 1-4 is a colour, and each merge adds 10 (23 is colour 3 after two
	/// merges). Values 31-49 count as finished and 100 is a joker.
	/// </summary>
	private int[] hucrekod = new int[43];
	/// <summary>
	/// 1 when a bocek sits on the cell.
	/// </summary>
	private int[] hucrebocek = new int[43];
	/// <summary>
	/// Number n of the bocekn object on that cell, or 0 when there is none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[43];
	/// <summary>
	/// Candidate list of empty cells built by boshucreyeyenicicekata, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec = new int[43];
	/// <summary>
	/// Queue of joker cells waiting to fire in the chain states 320-350. Entries 1-15 are used and
	/// 0 marks a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[43];
	/// <summary>
	/// Destination of each finished piece around a joker, matching jokercevresitamamlanancicek
	/// index by index.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Shared neighbour buffer filled by jokercevresinibul. bocek moves, joker bursts and the
	/// finished-piece bocek check all reuse it.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Finished-piece cells around the current joker, listed from index 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	private int jhucresi;
	
	/// <summary>
	/// mat[0] is the joker material. mat[1..6], [7..12], [13..18] and [19..24] hold four merge
	/// levels, each indexed by colour.
	/// </summary>
	private Material[] mat = new Material[25];
	/// <summary>
	/// bocek material for each bocekseviye from 1 to 5; index 0 is left empty.
	/// </summary>
	private Material[] matbocek = new Material[6];
	/// <summary>
	/// Start points for the second-goal marks: the mark's cell position with z reduced by 10.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// From/to cell pairs for the balls in drmbocek2, filled from index 1. Together with
	/// bocektopnereye it holds up to 16 pairs.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour buffer. It lets jokercevresindetamamlanancicekcevresindebocekvarmi look up
	/// neighbours without overwriting jokercevresi.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	
	// Use this for initialization
	
	void Awake () {
		// Clears the sub-machines, caches scene positions and materials, and parks every board
		// piece before play starts.
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;

        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		
		// Fixed camera presets used by state 2 and the section pans.
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.30f,-11f,-10);
		dizicamera[2]=new Vector3(0.30f,15.00f,-10);
		dizicamera[3]=new Vector3(0.30f,-5.00f,-10);
		dizicamera[4]=new Vector3(0.30f,2.22f,-10);
		dizicamera[5]=new Vector3(0.30f,11.50f,-10);
		dizicamera[6]=new Vector3(0.30f,15.00f,-10);
		
		// The camera starts away from the board until state 2 places it.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
        hamlezamani = false;
		renksayisi = 4;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		
		// The index, not the object name, is what cicegibirlestir and the spawner use. Each
		// six-entry block must therefore stay in colour order.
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
		//-------------------------------------------
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		//=-----------
		tamamlananciceklerinyerleri();
		//----------------tum kucelere ait degerler 42 cicek icin
		for(int h=1;h<=hs;h++){
		// The cell position is captured before the piece is parked at (1000,1000,1000). The board
		// layout comes only from where the scene placed c1..c42.
		dizihucrenokta[h]=GameObject.Find("c"+h).transform.position;
        GameObject.Find("c" + h).transform.position = new Vector3(1000, 1000, 1000);
		}
		//---------------
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		// The goal HUD stays hidden until state 2 shows it.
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
	// tamamlanan hedef beraber yeni cicekler icin yeni degerler
	void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	 
    // Use this for initialization
    void Start () {
        // Start runs after every Awake, so all the lookups in Awake have already run when
        // materyaller is destroyed.
        Destroy(GameObject.Find("materyaller"));
    }

	// kamerayi oynat
	void kamerayihareketettir(){
		switch(ky){
        case 1:
            hiz += Time.deltaTime/2;
				GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
                    sayac = 0;
					ky = 2;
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
			drm=drm+1;
		}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		switch(drm){	
		// Spends a life and builds a fresh board; with no life left it goes to the countdown
		// screen at 200.
		case 1:
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		case 2:
			// Shows the HUD. bolum 1 plays the intro pan first, and any other value puts the
			// camera on preset 0 and goes to play.
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=true;
			if(bolum==1){
                hiz = 0;
				ky=1;
				drm=3;
			}
			else{
				drm=4;
				GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
            // Resets the state fields of the helper components before play starts.
            GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm = 0;
            GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm1 = 0;
            GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm = 0;
            GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm1 = 0;
            GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// State 5 opens input and state 6 waits until myonu becomes positive.
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			// A positive direction closes input at once, so only one swipe is taken per move.
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			// hc2 of 0 means the direction leads off the board or is not allowed from that cell.
			// The move is then dropped without costing a move.
			hareketlicicekneredennereye();
			if(hc2==0){
				myonu=0;
				drm=5;
			}
			else{
				drm=8;
			}
			break;	
		case 8:	
			//ikinci cicege gidecek olan particle nin renginin belirlenmesi
			cicekparticlerenkbelirle(hc1);
			// Sets and plays the particle colour of the target as well as the moving piece.
			if(hc2>0){
            cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			
			// Pushes the target's piece 1 unit along +z for the slide; state 10 moves it back.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
			// A target with a bocek makes the piece bounce back (35), an empty target lets it
			// slide in (40), and anything else is tested for a merge (15).
			if(hucrebocek[hc2]==1)
				drm=35;
			else{
			if(hucrekod[hc2]==0)
				drm=40;
			else
			drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet is called twice. For a joker with a normal piece the first call may
			// already copy the colour into hc2 and swap object indexes. The second call then sees
			// equal codes and still returns 1, so the branch taken is the same.
			if(hamleyikontrolet()==2){
				drm=300;
			}
			else{
				if(hamleyikontrolet()==1){
					drm=16;
				}
				else{
					drm=35;
				}
			}
			break;
		case 16:
			// hc1's object is parked and hc2 gains one level.
			cicegibirlestir();
			// yapilan cicek hedef ici ise sinifaayirma hedefi var hedefin id si sinifaayirma
			if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
				drm=17;
				drm1=1;
			}
			else{
				//diger cicege tasir isini bitir
				drm=41;
			}
			break;
		case 17:
			// In second-goal mode, a finished piece on a matching mark cell starts the drmh2
			// animation in parallel.
			if(hangihedef==2){
                if (tamamlanancicekhedef2icindemi()){
                    drmh2 = 1;
                }
				drm=18;
			}
			else{
			drm=18;
			}
			break;
		case 18:
			// Runs the drm1 and drmbocek sub-machines; drm1 step 8 moves the main state to 19.
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Each bolum routes to its own check after a finished piece. While a second-goal
			// animation runs (drmh2 not 0), the state stays at 19 and retries next frame.
			switch(bolum){
			case 0:
				if(hangihedef==2){
                    if (drmh2 == 0)
                    {
					drm=24;
					}
				}
				else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef==2){
                    if (drmh2 == 0)
                    { 
					drm=500;
					}
				}
				else{
					drm=500;
				}
				break;
			case 2:
				if(hangihedef==2){
                    if (drmh2 == 0)
                    {
					drm=502;
					}
				}
				else{
					drm=502;
				}
				break;
			case 3:
				if(hangihedef==2){
                    if (drmh2 == 0)
                    {
					drm=504;
					}
				}
				else{
					drm=504;
				}
				break;
			case 4:
				if(hangihedef==2){
                    if (drmh2 == 0)
                    {
					drm=506;
					}
				}
				else{
					drm=506;
				}
				break;
			}
			break;
		case 500:
			// Section 1 clears once cells 23, 25, 26 and 28 hold no bocek. The camera then pans
			// and the slot positions are read again.
			if(bolum1kontrolet()){
				bolum=2;
                hiz = 0;
				drm=501;
			}
			else{
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			// Section 2 clears once cells 17, 19, 20 and 22 hold no bocek.
			if(bolum2kontrolet()){
						bolum=3;
                        hiz = 0;
						drm=503;
					}
					else{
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
		// eger varsa diger cicege olan yolda hikiyi indeki kodu gonder
		case 22:
			drm=24;
			break;
		case 24:
			// If the goal is reached, waits 91 frames and then shows the result screen. Otherwise
			// the move ends with the bocek turn and spawn.
			if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac=0;
			}
			else{
				drm=41; // drm toplanan1 e gotur
			}
			break;
		case 25:
			sayac++;
			if(sayac>90){
				// Counts 26 only after 91 increments.
				drm++;
			}
			break;
		case 26:
			// hedeftamamlandi destroys the board objects, so drm returns to 0 and the loop stops.
			hedeftamamlandi();
			drm=0;
			break;
		case 35:
            // Refused move: 35 resets hiz, 36 slides the piece back, and 37 reopens input without
            // spending a move.
            hiz = 0;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		case 40:
			// Slide into an empty cell: the cell data follows the piece, then the usual
			// end-of-move steps run.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// bocek var ise boceklerin kontrolu 
			if(bocekvar){
				// The bocek turn runs only while any bocek remains.
				drm=400;
			}
			else{
				drm=42;
			}
			break;
		case 42:
			// One new piece per finished move.
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			// The move counter drops and is shown.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
			//oyun sonu kontrolet
			if(hamlesayisi<=0){
				// At zero moves the loop waits 46 frames and opens the out-of-moves window. drm is
				// left at 52, which no case handles, so the main loop idles there.
				sayac=0;
				drm=50;
			}
			else{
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
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
            // Resume after extra moves. Restores the camera saved by hamlesifirlandipenceresi and
            // takes the move count from the artipuan field of the arti1hamle component.
            GameObject.Find("Main Camera").transform.position=kameranokta;
			//-------
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().artipuan;
			// The window is closed and the HUD shown again before input reopens at 5.
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			// No life left: hides play UI and shows the retry panel once, then switches to the
			// countdown view.
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:
			// Moves the camera to the countdown view, raises the advert flag and reads the period
			// length once.
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level44kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string gelenzaman1a="a";
			string gelenzaman2s="b";
			// Seconds until the next life: elapsed time since canzaman is subtracted from cansure.
			// Both times pass through DateTime.Parse of a ToString, so they compare in whole
			// seconds in the current culture.
			fark1=(DateTime.Parse(System.DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			//zaman suresi bitmis ise 
			if(fark1<0){
				// Countdown over: lives are refilled, the advert flag lowered, and state 1 tries
				// to start play again.
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level44kodReklam>().reklam=0;
				drm=1;
			}
			else{
				// Formats mm:ss. For 754 s the minutes are (754-34)/60 = 12 and the seconds 34,
				// giving "12:34". For 125 s the result is "02:05", and under 60 s the minutes read
				// "00".
				if(fark1>=600)
				gelenzaman1a=((fark1-fark1%60)/60)+"";
				else
				if(fark1>=60)
				gelenzaman1a="0"+((fark1-fark1%60)/60);
				else{
					gelenzaman1a="00";
				}
				if(fark1%60<10)
				{
					gelenzaman2s="0"+(fark1%60);
				}
				else
				{
					gelenzaman2s=(fark1%60)+"";
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=gelenzaman1a+":"+gelenzaman2s;
			}
			break;
		case 300:
			// Joker on joker: clears the chain queue, bursts at hc2 (which also fills jokercevresi
			// and jokerchs for hc2), and empties both cells.
			for(int h=1;h<=15;h++){
				jokercevjoker[h]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
            hiz = 0;
			sayac=0;
			drm=301;
			break;
		case 301: // jokeri ciceke gotur
			// Runs the burst effects out to the neighbours, then moves to 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Each neighbour with code 1-49 gains a level (+10). When bocek exist, drmbocek1 also
			// starts removing bocek objects in this neighbourhood.
			ikijokerbirlesticevredekiyapraksayisiniartir();
             if (bocekvar)
                {
                    drmbocek1 = 1;
                }
			drm=303;
			break;
		case 303:
            // Neighbours that became finished after the level-up are collected next; for example a
            // 23 beside the joker becomes 33 and is listed.
            hiz = 0;
			// cicek 
			buyukluk=cicekbuyuklugu;
			//cevresinde tamamlanan ceciklerinkontrolet
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;

			}
			else{
				drm=315;
			}
			break;
		case 304:

			// In second-goal mode, finished neighbours on matching mark cells start the drmh2
			// animation.
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
                    drmh2 = 1;
				}
			}	
            //jokerin cevsresindeki cicekleri yerine goturuyor
           jokercevresindekicicekleriyerinegoturayar();
            // jokercevresindekicicekleriyerinegoturayar has just reset scale and depth.
            drm = 3040;
            break; 
            case 3040:
			// With bocek present, waits for drmbocek1 to go idle. It then starts drmbocek2 if any
			// finished piece has a bocek next to it.
			if(bocekvar){
				 if(drmbocek1==0){
                if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                    {
                   drmbocek2 = 1;
                   }
                    drm = 305; 
                    }
				}else{
					drm=305;
				}
				break;
		case 305:
			// Grows the finished pieces until the scale passes 6. They then fly (306), or skip to
			// shrinking (307) when hedef1yerinegotur is false.
			jokercevresindekicicekleriyerinegoturbuyut();
            if (buyukluk > 6)
                {
                hiz = 0; drm = 306;
                }
			break;
		case 306:
			// jokercevresindekicicekleriyerinegoturhareket itself advances drm to 307 when the
			// pieces arrive.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else{
				drm=307;
			}
			break;
		case 307:
			// Shrinks until the scale drops below 0; each piece is parked once it reaches 0.
			jokercevresindekicicekleriyerinegoturkucut();
            if (buyukluk < 0)
                {
                    drm = 308;
                }
			break;
		case 308:
			// tamamlanan cicekleri hedef cubuklarina yaz ve hucre hodlarini sifirla
			if(hedef1yerinegotur){
				// Either credits the pieces to the goals or just empties their cells. Both paths
				// set those codes to 0.
				jokercevresindekitamamlanancicekleriyaz();
			}
			else{
	 			jokercevresinihucrekodsifirla();
			}
            // Waits 56 frames for the goal effects before parking them.
            sayac1 = 0;
            drm = 3090;
            break;
        case 3090:
            sayac1++;
            if (sayac1 > 55)
            {
                efekleri1000gotur();
                drm = 309;
            }
                break;
        case 309:
			// Waits for the second-goal animation to finish.
			if(drmh2==0){drm=315;}
			break;
		case 315:
            // Waits until both bocek sub-machines are idle. If the burst neighbourhood holds more
            // jokers they fire in turn (320); otherwise the move finishes at 19.
            if (drmbocek1 == 0 && drmbocek2 == 0)
            {
                if (jokercevresindejokervarmi())
                {
                    drm = 320;
                }
                else
                {
                    drm = 19; 
                }
            }
			break;
		//time
		case 320:
			// Start of one chain step: clears the per-step lists and sets hc1 and hc2 to 0.
			tamamlananciceksayisi=0;
			hc1=0;hc2=0;
			for(int h=1;h<9;h++){
				jokercevresitamamlanancicek[h]=0;
				jokercevresi[h]=0;
			}
			drm=321;
			break;
		case 321:// jokeri cicege gotur
			// Takes the first queued joker, removes it from the queue, empties its cell and bursts
			// it.
			for(int h=1;h<=15;h++){
				if(jokercevjoker[h]>0){
            				jhucresi=jokercevjoker[h];
                        	jokercevjoker[h]=0;
                            hucrekod[jhucresi]=0;
                        	ikijokerbirlesti(jhucresi,false);
                            hiz = 0;
            				drm=322;
                        	break;
         		}
        
			// Reaching entry 15 without finding a queued joker ends the chain after a 56-frame
			// wait.
			if(h==15){
				sayac1 = 0;
				drm = 3210;
				
                }		
			}
            break;
        case 3210:
             sayac1++;
             if (sayac1 > 55)
                {
                efekleri1000gotur();
				drm = 19;
				}
            break;
		case 322:// jokeri cicege gotur
			// Runs the burst effects, then moves to 323.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
            // Unlike state 302, the chain waits here (3230) for drmbocek1 to finish before it
            // checks for finished pieces.
            if (bocekvar)
            {
                drmbocek1 = 1;
                drm = 3230;
            }
            else {
                drm = 324;
            }
            break;
         case 3230:
             if (drmbocek1 == 0)
             {
                 drm = 324;
             }
            break;
		case 324:
            // Same finished-piece check as state 303, but for the chained joker's neighbourhood.
            hiz = 0;
            // cicek 
            buyukluk = cicekbuyuklugu;
            //cevresinde tamamlanan ceciklerinkontrolet
            if (jokerincevresindetamamlanancicekvarmi())
            {
                drm = 3250;
            }
            else
            {
                drm = 350;
            }
            break;
         case  3250:
                // With bocek present, waits for drmbocek1 to go idle and starts drmbocek2 if a
                // finished piece touches a bocek.
                if (bocekvar)
                {
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            drmbocek2 = 1;
                        }
                        drm = 325;
                    }
                }
                else
                {
                    drm = 325;
                }
                break;
			case 325:

			// Second-goal match for the chained burst, as in state 304.
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
                    drmh2 = 1;
				}
			}	
            //jokerin cevsresindeki cicekleri yerine goturuyor
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
            break;
		case 326:
			// Grows the pieces past scale 6, as in state 305.
			jokercevresindekicicekleriyerinegoturbuyut();
            if (buyukluk > 6)
                {
                    hiz = 0;
        			drm = 327;
                }
            break;
		case 327:
			// Flies the pieces when hedef1yerinegotur is set; the move function advances drm to
			// 328.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else{
				drm=328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
            // Shrinks down to -2 here rather than 0 as in state 307, so this shrink lasts longer.
            if (buyukluk < -2)
            {
                drm = 329;
            }
			break;
		case 329:
			// tamamlanan cicekleri hedef cubuklarina yaz ve hucre hodlarini sifirla
			if(hedef1yerinegotur){
				// Credits the pieces or just empties their cells, as in state 308.
				jokercevresindekitamamlanancicekleriyaz();
			}
			else{
	 			jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// Waits for all three sub-machines before looking for further jokers.
			if(drmh2==0&&drmbocek2==0&&drmbocek1==0){
			drm=350;
			}
			break;
		case 350: // yeni joker bulunmasi
			// Queues every joker cell of the last burst neighbourhood into the first free slot. A
			// fired joker's cell was set to 0 in state 321, so it is not queued again.
			for(int h=1;h<=jokerchs;h++){
                if (hucrekod[jokercevresi[h]] == 100)
                {
                for(int i=1;i<15;i++){
						if(jokercevjoker[i]==0){
							jokercevjoker[i]=jokercevresi[h];
							break;
						}
					}
				}
			}
			// Drops later duplicates so that a joker reached from two bursts fires only once.
			for(int h=1;h<15;h++){
				for(int i=h+1;i<15;i++){
						if(jokercevjoker[h]==jokercevjoker[i]){
							jokercevjoker[i]=0;
						}	
				}
			}
			drm=320;
			break;
		case 400:// boceklerin kontrolu
			// bocek turn. If no bocek was removed since the last check (count unchanged),
			// bocekseviye rises and the bocek objects are recoloured. For example counts of 6 then
			// 6 raise the level, while 6 then 5 leave it.
			int ck=boceksayisi;
			boceksayisi=0;
			//bocek var ise boceklerin kontrolu 
			for(int i=1;i<=hs;i++){
				// Counts every bocek cell for the comparison.
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(ck==boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
			// At level 5, after a 13-frame pause, one bocek moves and eats a piece; below 5 the
			// move ends with the spawn.
			if(bocekseviye==5){
				sayac=0;
				drm=401;
			}else{
				drm=42;// son kescirem olan bocek varmi yoksa boshucreye ekleyen fonksiyona gidecek
			}
			break;
		case 401:
			sayac++;
			if(sayac>12){
				drm=402;
			}
			break;
			
		case 402:
			// Retries every frame until the randomly chosen neighbour is free of bocek.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			//diger hücreye birakiyor
			bocekbaskabirhucreyegit();
			// bocekbaskabirhucreyegit advances drm to 404 when the bocek arrives.
			break;
		case 404:
			// Moves the eaten piece 1 unit toward negative z and starts its shrink from normal
			// scale.
			GameObject.Find("c"+hucrecicekisimleri[(bocekhucre2)]).transform.Translate(0,0,-1);
            hiz = cicekbuyuklugu;
			drm=drm+1;
			break;
		case 405:
			// Shrinks the eaten piece; bocekcicegiyesin advances drm to 406.
			bocekcicegiyesin();
			break;
		case 406:
            // Parks the eaten piece, restores its scale and moves the bocek's object number to the
            // new cell.
            GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
            GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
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
			// The level resets to 1 after a bocek has eaten, and the turn ends with the usual
			// spawn.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		// ---------------------------------- bocek yiyen cicegin varsa bocegini yiyor
		switch(drmbocek1){
		case 1:
			bool cs=false;
			for(int i=1;i<9;i++){
				// Empty neighbour slots hold 0, and hucrebocek[0] is 0, so they are not counted.
				if(hucrebocek[jokercevresi[i]]==1){
					cs=true;
				}
			}
			if(cs){
				drmbocek1=2;
			}
			else{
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
		// --------------------------------------------------------------
		
		// bocek topu tamamlanan yadaki boceline giden ve bokeci yiyen top
		switch(drmbocek2){
			case 1:
				int s1=0;
				for(int i=1;i<17;i++){
					if(bocektopnereden[i]>0){
						s1++;
                        // Balls are numbered by pair order, so ball s1 belongs to the s1-th
                        // non-empty pair.
                        GameObject.Find("bocektopgonder"+s1).transform.localScale=new Vector3(0.2f,0.2f,0.2f);
						GameObject.Find("bocektopgonder"+s1).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
				}
                hizbocek2 = 0;
                drmbocek2 = drmbocek2 + 1;
				break;
			case 2:
				 s1=0;
                hizbocek2 += Time.deltaTime;
				for(int i=1;i<17;i++){
					if(bocektopnereden[i]>0){
						s1++;
						GameObject.Find("bocektopgonder"+s1).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
					}
					}
					// Arrival is tested on ball 1 against the first pair's target. All balls share
					// hizbocek, so they land together.
					if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
						drmbocek2=drmbocek2+1;
					}
				break;
			case 3:
				for(int i=1;i<17;i++){
						GameObject.Find("bocektopgonder"+i).transform.position=new Vector3(1000,1000,1000);
					}
				hizbocek2 = 1;
				drmbocek2=drmbocek2+1;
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
					if(bocektopnereye[i]>0){
				if(hucrebocekisimleri[bocektopnereye[i]] !=0 ){
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[i]]=0;
						hucrebocekisimleri[bocektopnereye[i]]=0;
				}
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
	//hedef 2 nin case i
		switch(drmh2){
			case 1:
                // Only marks set to 2 by the match checks take part. Their pieces are parked, the
                // mark is pushed 10 along z and its ground object parked.
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
                        GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + i).transform.position=new Vector3(1000,1000,1000);
                    }
                }
				// The marks start growing from scale 1.
				h2buyukluk = 1;
				h2hiz = 0;
				drmh2 = 2;
				break;
			case 2:
				// Grows at 9 per second until the scale passes 5, about 0.45 s.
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
			case 3:
				// Flies at 5 per second from gecicibaslangicnokta to the slot of the mark's colour
				// while shrinking at 4 per second. The step ends as soon as any animating mark
				// arrives.
				h2hiz=h2hiz+Time.deltaTime*5;
				h2buyukluk=h2buyukluk-Time.deltaTime*4;
				 for(int i=1;i<=hedef2sayi;i++){
				 if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]]){
						drmh2=4;
					}
				 }
				 }
				break;
			case 4:
				// Shrinks at 10 per second until the scale drops below 0.
				h2buyukluk=h2buyukluk-Time.deltaTime*10;
                for (int i = 1; i <= hedef2sayi; i++)
				 {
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
                // j1-j4 record which slots received a mark, so only those effects play.
                bool j1 = false;
                bool j2 = false;
                bool j3 = false;
                bool j4 = false;
				for(int i=1;i<=hedef2sayi;i++){
				 if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000,1000,1000);
										// Slot progress goes up here only when pieces are not
										// flown to slots.
										if(!hedef1yerinegotur){
											hedeftcs[hedef2kontrol1[i]]=hedeftcs[hedef2kontrol1[i]]+1;
										}
                                        if (hedef2kontrol1[i] == 1)
                                        {
                                            j1 = true;
                                        }
                                        if (hedef2kontrol1[i] == 2)
                                        {
                                            j2 = true;
                                        }
                                        if (hedef2kontrol1[i] == 3)
                                        {
                                            j3 = true;
                                        }
                                        if (hedef2kontrol1[i] == 4)
                                        {
                                            j4 = true;
                                        }
									}
								}
                                // Lights the chosen slots and refreshes the goal texts.
                                efekpuantablosunda(j1, j2, j3, j4);
                                sayac = 0;
                                drmh2 = 6;
								break;
            case 6:
                // Waits 56 frames, clears the effects and sets drmh2 to 0, which releases states
                // 19, 309 and 330.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                    break;
		}
	}	
	// böcek cikisinda bitise ulasinca bocekler
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi+"";
	}
	// cicek yiyen bocegin cevresinde tamamlanan cicek var mi
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
	bool dk=false;
	int w=0;
	for(int i=1;i<17;i++){
		bocektopnereden[i]=0;
		bocektopnereye[i]=0;
	}
	for(int i=1;i<=tamamlananciceksayisi;i++){
		for(int h=1;h<9;h++){
		jokercevresi2a[h]=0;
		}
		jokercevresinibul1(jokercevresitamamlanancicek[i]);
		for(int h=1;h<9;h++){
		if(hucrebocek[jokercevresi2a[h]]==1){
			 w=w+1;
				bocektopnereden[w]=jokercevresitamamlanancicek[i];
				bocektopnereye[w]=jokercevresi2a[h];
				dk=true;
		}		
		}
	}
	return dk;
	
	}
	// bocek kodlarindaki gerekli olan degisimler
	void bocekseviyeRengi(){
		for(int i=1;i<=12;i++){
			GameObject.Find("bocek"+i).GetComponent<Renderer>().material=matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten piece at 5 per second from cicekbuyuklugu (set in state 404), about 0.26
	/// s, then advances drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz=hiz-Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0){
			drm=drm+1;
		}
	}
	/// <summary>
	/// Picks a bocek uniformly: counts them, draws s2 in 1..count (the int max is exclusive) and
	/// walks to the s2-th bocek cell. For example, with bocek on 2, 4 and 30 and s2 = 2, it picks
	/// cell 4. The move is committed in the data, emptying the target's code, only when the random
	/// neighbour has no bocek.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int s1=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				s1++;
			}
		}
		int s2=UnityEngine.Random.Range(1,s1+1);
		s1=0;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				s1++;
				if(s1==s2){
					bocekhucre1=i;
					break;
				}
			}
		}
		//sonra sectigi hucrenin cevresini buluyor ve bos olani aliyor
		bocegincevresinibul(bocekhucre1);
        // bocek  sonra gelen hucreye tasiniyor
        if (hucrebocek[bocekhucre2] == 0)
        {
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm=drm+1;
		}
	}
	/// <summary>
	/// Lerps the bocek object at 5 per second (about 0.2 s) and advances drm from 403 to 404. The
	/// object is found through bocekhucre1, whose number stays there until state 406 moves it.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz=hiz+Time.deltaTime*5;
         GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
       if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
						drm=drm+1;
				}
	}
	/// <summary>
	/// Fills jokercevresi for cell s1 after clearing it, counts the entries and stores a random one
	/// in bocekhucre2. Every cell has at least three neighbours in the table, so the draw lands on
	/// a filled slot.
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
		bocekhucre2=(jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)]);
	}
	
	//birinci bölüm kamera kontrolleri
	void kamerabolum1denbolum2ye(){
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same pan from preset 4 to 5 for the next section.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// For a finished piece made by a move on hc2, marks each open mark on that cell with matching
	/// colour as animating (2). For example, hc2 = 11 with code 33 matches the mark on cell 11 that
	/// needs colour 3.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool dk=false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
			for(int i=1;i<=hedef2sayi;i++){
				if(hc2==hedef2[i]){
					if(hedef2kontrol[i]==0){
						if((hucrekod[hc2])%10==hedef2kontrol1[i]){
						hedef2kontrol[i]=2;
					    dk=true;
						}
					}
				}
			}
		}
		return dk;
	}
	/// <summary>
	/// Overrides slots 1-3 with fixed positions for bolum 1 or 2. Slot 4 and any other bolum value
	/// are left as they are.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8.0f);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8.0f);
			dizitcy[3]=new Vector3(-5.87f , -3.3f , -8.0f);
		}
		else if(bolum==2){
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8.0f);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8.0f);
			dizitcy[3]=new Vector3(-5.87f , 7.16f , -8.0f);
		}
	}
// - point tek seferlik yapilan islemler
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
		//--- play for tekrar tekrar oyna
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	
	//- point oyuna devam etmek icin gerekli olanlar --- elif oluyor
	void oyunundevamiicinayar(){
		//--- point  
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
		// Undoes hamlesifirlandipenceresi: shows the HUD with the new move count and hides the
		// retry panel and its colliders.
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
	
	// hamle sayisi sifirlandikinda can sayisi showta isaretleniyor	
	void hamlesifirlandipenceresi(){
	// points gizle
	GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		// Saves the camera position so state 60 can return to the board after extra moves.
		kameranokta=GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		// play for tekrar tekrar oyna
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
         // Picks the retry label from the stored language. An unknown value keeps the default
         // label set just above.
         string s1=PlayerPrefs.GetString("dilsecimi");
         if(s1!=null){
         switch(s1){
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
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=""+PlayerPrefs.GetInt("cansayisi");
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// The extra-move button is offered only while reklam15saniye is set. The flag is cleared
		// below, so a fresh board (ciceklerinilkhali) is needed before it is offered again.
		if(reklam15saniye){
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm1=1;
		GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm1=0;
		}
		else
		{
		GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		// Updates lives from the refill clock before choosing the retry component's state: 1 when
		// no life is left, 50 otherwise.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0){
            GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm=1;
		}
		else{
		GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds lives for each full cansure period since canzaman, up to maxcansayisi, and moves
	/// canzaman forward while keeping the leftover seconds. It does nothing at the maximum or
	/// before one full period has passed.
	/// </summary>
	void cansayisinihesapla(){
		int maxcan=PlayerPrefs.GetInt("maxcansayisi");
		int zbb=PlayerPrefs.GetInt("cansure");
		if(PlayerPrefs.GetInt("cansayisi")<maxcan){
			fark=(DateTime.Parse(System.DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Example: cansure 300 and 700 s elapsed give a leftover of 100 and 2 periods.
			// canzaman becomes now minus 100 s and two lives are added, capped at the maximum.
			double hesap=fark%zbb;
			fark=fark-hesap;
			fark=fark/zbb;
			if(fark>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((double)(int)((-1)*hesap)).ToString());
				fark=fark+PlayerPrefs.GetInt("cansayisi");
				if(fark>maxcan){
					fark=maxcan;
				}
            PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
	//hedef tamamlandi
	void hedeftamamlandi(){
		// Ends the level: moves the camera to the result view, destroys the board and HUD objects
		// by name, and shows the result panel, next button and star particles.
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		//--- destroy
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		//--- play
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// True when none of cells 23, 25, 26 and 28 holds a bocek.
	/// </summary>
	bool bolum1kontrolet() {
		bool dk=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			dk=true;
		}
		return dk;
	}		
	/// <summary>
	/// True when none of cells 17, 19, 20 and 22 holds a bocek.
	/// </summary>
	bool bolum2kontrolet() {
		bool dk=false;
		if(hucrebocek[17]==0 &&hucrebocek[19]==0 &&hucrebocek[20] == 0 &&hucrebocek[22]==0){
			dk=true;
		}
		return dk;
	}

	/// <summary>
	/// The goal is met when every slot's progress reaches its target, e.g. targets 2,2,2,2 with
	/// progress 2,3,2,2. On success one move is taken off here, because state 43 is skipped on that
	/// path.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		//hedef tamamlandi mi
		bool dk=false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3] && hedefcs[4] <= hedeftcs[4])
        {
		dk=true;
		}
		if(dk){
		hamlesayisi=hamlesayisi-1;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
		}
		return dk;
	}
	
	/// <summary>
	/// Two sub-machines advance together each frame in state 18. drm1 lifts the finished piece on
	/// hc2, grows it, flies it to its slot and credits the goal, while drmbocek removes any bocek
	/// around hc2 with balls. drm1 step 8 waits for drmbocek to reach 100 and then moves the main
	/// state to 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// The colour is read before the code is cleared; hedefyeriaynimi overrides it to slot
			// 1.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			// Moves the piece 8 units toward negative z for the animation.
			GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position=
				new Vector3(GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position.x,
				            GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position.y,
				            GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position.z-8);
			if(hedefyeriaynimi){
				tckodu=1;
			}
			// Starting drmbocek here makes the bocek check run in parallel with the growth.
			drmbocek=1;
			drm1=drm1+1;
			break;
		case 2:
			// Grows at 11 per second until the scale passes 4, about 0.25 s from 1.3.
			buyukluk=buyukluk+Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){
				drm1=drm1+1;
				hiz=0;
			}
			break;
		case 3:
			drm1=drm1+1;
			
			break;
		case 4:
			// Flies at 5 per second (about 0.2 s) while shrinking; with hedef1yerinegotur false
			// the flight is skipped.
			if(hedef1yerinegotur){
			hiz=hiz+Time.deltaTime*5;
			buyukluk=buyukluk-Time.deltaTime*4;
			GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position==dizitcy[tckodu]){
					drm1=5;
			}
			}
			else{
					drm1=5;
			}
			break;
		case 5:
			// Shrinks at 8 per second, then parks the piece and restores its scale. Without flight
			// it skips crediting and goes straight to step 8.
			buyukluk=buyukluk-Time.deltaTime*8;
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur){
					drm1=drm1+1;
			}
			else{
				drm1=8;
			}
			}
			else{
				GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
				// Credits one piece to its colour slot and lights only that slot's effect.
				hedeftcs[tckodu]=hedeftcs[tckodu]+1;
                bool s1 = false;
                bool s2 = false;
                bool s3 = false;
                bool s4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    s1 = true;
                }
                else if (tckodu == 2)
                {
                    s2 = true;
                }
                if (tckodu == 3)
                {
                    s3 = true;
                }
                if (tckodu == 4)
                {
                    s4 = true;
                }
                efekpuantablosunda(s1,s2,s3,s4);
                sayac = 0;
                drm1 = drm1 + 1;
                break;
            case 7:
                // Waits 56 frames before parking the effects.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1 = drm1 + 1;
                }
                    break;
            case 8:
                // Leaves the state-18 loop only after drmbocek signals 100.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1 = drm1 + 1;
                    drmbocek = 0;
                }
			break;
		}
		switch(drmbocek){
		case 1:
			// Clears jokercevresi and then fills it with hc2's neighbours over two frames.
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			//---
			//bocek varsa  bocek ile birlesrtirir
			jokerchs=0;
			// jokerchs counts the filled neighbour slots. A bocek on any neighbour leads to the
			// ball animation (4); otherwise the machine goes through 20 to 100.
			bool cevredebocekvar=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					cevredebocekvar=true;
				}
				if(jokercevresi[i]>0){
					jokerchs++;
				}
			}
			if(cevredebocekvar){
				drmbocek=4;
			}
			else{
                drmbocek = 20;
			}
			break;
		case 4:
			// One ball per bocek neighbour, numbered bocektop1.. in neighbour order, all starting
			// at hc2.
			int s1=0;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					s1=s1+1;
                    GameObject.Find("bocektop" + s1).transform.position = dizihucrenokta[hc2];
				}
			}
            hizbocek = 0;
			drmbocek=40;
			break;
		case 40:
            // Balls lerp at 1 per second. s2 and s4 remember the first bocek cell and its ball,
            // and that ball's arrival (about 1 s) ends the flight.
            hizbocek += Time.deltaTime;
			 s1=0;
			int s2=0;
			int s4=1;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
                    s1++;
                    GameObject.Find("bocektop" + s1).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
					if(s2==0){
						s2=jokercevresi[i];
						s4=s1;
					}
				}
			}
            if (GameObject.Find("bocektop" + s4).transform.position == dizihucrenokta[s2])
            {
				drmbocek=41;
			}
			break;
		case 41:
            // Parks the balls used in this flight.
            for (int i = 1; i <= jokerchs; i++)
            {
                GameObject.Find("bocektop" + i).transform.position = new Vector3(1000, 1000, 1000);
            }
            hizbocek = 1;
			drmbocek=5;
			break;
		case 5:
			// Shrinks each bocek object on a neighbour from 1 to 0 at 1.5 per second, about 0.67
			// s.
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
			// Parks the objects, restores their scale and clears hucrebocek for those neighbours.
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
			//bocek varmi
			bocekvar=false;
			// Recomputes bocekvar over the whole board so the bocek turn in state 41 stops once
			// none remain.
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
		case 20:
			// Step 20 passes to 100, the value drm1 step 8 waits for.
			drmbocek=100;
			break;
		}// boceklerin gerekli düzenlemeleri
	  }// böceklerin hareketleri
	/// <summary>
	/// Clears neighbour slots 1-8. This is needed before jokercevresinibul, which writes only the
	/// slots its cell has.
	/// </summary>
	void jokercevresinisifirla(){
		for(int i=1;i<9;i++){
			jokercevresi[i]=0;
		}
	}
	/// <summary>
	/// Writes the neighbours of cell s1 into jokercevresi[1..n] for a board of seven cells per row.
	/// Inner cells get eight neighbours (e.g. 9 gives 1, 2, 3, 10, 17, 16, 15, 8), edge cells five
	/// and corners three. Slots are filled from 1 without gaps.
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
	/// Same table as jokercevresinibul, written into jokercevresi2a so it can run while
	/// jokercevresi still holds the joker's neighbourhood. The caller clears slots 1-8 first.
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
	/// True when hc2 holds a finished piece (31-49).
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool dk=false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
			dk=true;
		}
		return dk;
	}
	/// <summary>
	/// Parks hc1's object, empties hc1 and raises hc2 one level. The material comes from the level
	/// block: 2+10 = 12 gives mat[8], 22 gives mat[14] and 32 gives mat[20].
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[(hc1)]).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]=hucrekod[hc2]+10;
		if(hucrekod[hc2]<20) {
		GameObject.Find("c"+hucrecicekisimleri[(hc2)]).GetComponent<Renderer>().material=mat[(hucrekod[hc2])%10+6];}
		else if(hucrekod[hc2]<30) {
		GameObject.Find("c"+hucrecicekisimleri[(hc2)]).GetComponent<Renderer>().material=mat[(hucrekod[hc2])%10+12];
		}
		else if(hucrekod[hc2]<40) {
		GameObject.Find("c"+hucrecicekisimleri[(hc2)]).GetComponent<Renderer>().material=mat[(hucrekod[hc2])%10+18];
		}
	}
	/// <summary>
	/// Returns 2 for joker on joker, 1 when a merge is allowed (joker with any piece, or equal
	/// codes such as 12 and 12), and 0 otherwise. When the joker is at hc2 it takes hc1's code and
	/// the cells swap object indexes. cicegibirlestir then parks the joker's object and keeps the
	/// slid piece as the result.
	/// </summary>
	int hamleyikontrolet(){
		int ddk=0;
        //			joker     joker
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			ddk=2;
			//			joker     normal   iki seferde tek bir tane olan joker hamle var mý varsa calıstır
		}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
			hucrekod[hc2]=hucrekod[hc1];
			int m=hucrecicekisimleri[hc1];
			hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
			hucrecicekisimleri[hc2]=m;
			}
			ddk=1;
			//hucre ici ayni degerli cicegin olduðu yer
		}
		else if(hucrekod[hc1]==hucrekod[hc2]){
			ddk=1;
		}
		return ddk;
	}
	/// <summary>
	/// For each finished piece around the joker, marks every open mark on that cell with a matching
	/// colour as animating (2). Empty list slots hold 0, which matches no mark cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool geriya=false;
		for(int i=1;i<9;i++)//tm 8
		{
			for(int j=1;j<=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j]){
					if((hucrekod[jokercevresitamamlanancicek[i]])%10==hedef2kontrol1[j]){
						if(hedef2kontrol[j]==0){
							hedef2kontrol[j]=2;
							geriya=true;
						}
					}
				}
			}
		}
		return geriya;
	}
	/// <summary>
	/// Lists neighbours with codes 31-49 and stores each one's destination slot. For example,
	/// neighbours 2, 10 and 9 with codes 31, 5 and 43 give the list [2, 9], a count of 2, and
	/// destinations dizitcy[1] and dizitcy[3].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool ddk=false;
		int sy=1;
		for(int h=1;h<9;h++){
			jokercevresitamamlanancicek[h]=0;
		}
		for(int i=1;i<=jokerchs;i++){
		if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
				ddk=true;
				jokercevresitamamlanancicek[sy]=jokercevresi[i];
				tamamlananciceksayisi=sy;
				sy=sy+1;
			}
		}
		if(ddk){
		for(int i=1;i<=tamamlananciceksayisi;i++){
			dizijokertcy[i]=dizitcy[((hucrekod[jokercevresitamamlanancicek[i]]))%10];
		}
		}
		return ddk;
	}
	/// <summary>
	/// Used when pieces are not flown: empties every finished neighbour without crediting any goal.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
		if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
			hucrekod[jokercevresi[i]]=0;
		}
		}
	}
	/// <summary>
	/// For each finished neighbour, adds one to its colour slot (slot 1 for all when
	/// hedefyeriaynimi is set) and empties the cell. It then lights the slots touched and refreshes
	/// the texts.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
        bool blm1 = false;
        bool blm2 = false;
        bool blm3 = false;
        bool blm4 = false;
		for(int i=1;i<=jokerchs;i++){
		if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
			if(hedefyeriaynimi){
				blm1=true;
				hedeftcs[1]=hedeftcs[1]+1;
			}
			else{
				hedeftcs[((hucrekod[jokercevresi[i]])%10)]=hedeftcs[((hucrekod[jokercevresi[i]])%10)]+1;
                if (hucrekod[jokercevresi[i]] % 10 == 1)
                {
                    blm1 = true;
                }
                if (hucrekod[jokercevresi[i]] % 10 == 2)
                {
                    blm2 = true;
                }
                if (hucrekod[jokercevresi[i]] % 10 == 3)
                {
                    blm3 = true;
                }
                if (hucrekod[jokercevresi[i]] % 10 == 4)
                {
                    blm4 = true;
                }
			}
			hucrekod[jokercevresi[i]]=0;
		}
		}
        efekpuantablosunda(blm1,blm2,blm3,blm4);
	}
    /// <summary>
    /// Places the four effect objects on slots 1-4, plays those whose flag is set, and rewrites the
    /// goal texts as goal/progress, e.g. "2/1".
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
        GameObject.Find("particlecicektamamlandi3").transform.position=dizitcy[4];
        if (efek1)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (efek2)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (efek3)
        {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }
        if (efek4)
        {
            GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
        }
		
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3] + "/" + hedeftcs[3];
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4] + "/" + hedeftcs[4];
	}
	/// <summary>
	/// Rebuilds the joker queue. It moves queued entries to the front, counts them, then appends
	/// every neighbour of the last burst that still holds code 100, and returns whether any was
	/// appended.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool dk=false;
		int m=0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				m=m+1;
				jokercevjoker[m]=jokercevjoker[i];
			}
		}
		m=0;
		for(int i=1;i<15;i++){
			if(jokercevjoker[i]>0){
				m=m+1;
			}
		}
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				m=m+1;
				jokercevjoker[m]=(jokercevresi[i]);
				dk=true;
			}
		}
		return dk;
	}
	/// <summary>
	/// Moves each finished piece from its current position toward its slot (or slot 1 when
	/// hedefyeriaynimi is set) with t growing 7 per second while it shrinks. The start is re-read
	/// each frame, so the motion eases in. It ends when the first piece reaches its target, which
	/// Lerp guarantees once hiz reaches 1 (about 0.14 s).
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
        hiz += Time.deltaTime*7;
		buyukluk=buyukluk-Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
				GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.position=
					Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.position
				             ,dizijokertcy[i],
				             hiz);
			}
			else{
				GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.position=
					Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.position
				             ,dizitcy[1],
				             hiz);
			}
		}
		if(!hedefyeriaynimi){
	if(GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[1])]).transform.position==dizijokertcy[1]){
						drm=drm+1;
					}
		}
		else{
	if(GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[1])]).transform.position==dizitcy[1]){
						drm=drm+1;
					}
		}
	}
	/// <summary>
	/// Resets the scale and hiz, and pushes finished piece i by i units toward negative z so the
	/// pieces sit at different depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
        hiz = 0;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.Translate(0,0,-i);
		}
	}
	/// <summary>
	/// Grows at 11 per second; states 305 and 326 stop it past 6, about 0.43 s from 1.3.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk=buyukluk+Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks at 9 per second and parks each piece once its scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk=buyukluk-Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[(jokercevresitamamlanancicek[i])]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Moves the burst effects from s1 to each neighbour together at 1 per second, about 1 s. When
	/// effect 1 arrives, it parks them and advances drm from 301 to 302 or from 322 to 323.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
        hiz += Time.deltaTime;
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
	/// Sets up a joker burst at cell s1. It refreshes jokercevresi and jokerchs, stacks effects
	/// 1..jokerchs on s1 and parks the rest up to 8. It hides hc1 and hc2 when s2 is true, or only
	/// s1 otherwise, then plays the burst particles. Later steps rely on jokercevresi still
	/// describing s1.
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
		GameObject.Find("c"+hucrecicekisimleri[(hc1)]).transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("c"+hucrecicekisimleri[(hc2)]).transform.position=new Vector3(1000,1000,1000);
		}
		else{
			GameObject.Find("c"+hucrecicekisimleri[(s1)]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Raises each neighbour holding a coloured piece (1-49) one level. Empty cells and jokers
	/// (100) are skipped, and the jokercevresi[i] &gt; 0 test keeps index 0 out.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
		if(jokercevresi[i]>0){
			if(hucrekod[jokercevresi[i]]<50){
			if(hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
			}
		}
		}
	}
	/// <summary>
	/// Adds 10 and picks the material of the new level with the same mapping as cicegibirlestir: 14
	/// gives mat[10], 24 gives mat[16] and 34 gives mat[22].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
	hucrekod[s1]=hucrekod[s1]+10;
	if(hucrekod[s1]<20)
	GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<Renderer>().material=mat[(hucrekod[s1])%10+6];
	else if(hucrekod[s1]<30)
	GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<Renderer>().material=mat[(hucrekod[s1])%10+12];
	else if(hucrekod[s1]<40)
	GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<Renderer>().material=mat[(hucrekod[s1])%10+18];
	}
	/// <summary>
	/// Adds one random piece to an empty cell of the current section. bolum 0 scans cells 1..42, 1
	/// scans 23..42, 2 scans 17..22 and 3 scans 1..16, and bocek cells are skipped while any bocek
	/// exist.
	/// </summary>
	void boshucreyeyenicicekata(){
		int s1=0,s3=0,s4=0;
		// Any bolum above 3 leaves the range empty, so no piece is added.
		if(bolum==0){
            s3 = 1;
            s4 = hs;
		}
		else if(bolum==1){
            s3 = 23;
            s4 = hs;
		}
		else if(bolum==2){
            s3 = 17;
            s4 = 22;
		}
		else if(bolum==3){
            s3 = 1;
            s4 = 16;
		}
		// tum hucreleri tarayacak bos olanları belirleyecek bocek varmi varsa bocek disindakilere ekleyecek
		for(int i=0;i<=hs;i++){
			// The candidate list is cleared each time so stale cells from an earlier spawn cannot
			// be drawn.
			boshucrelerisec[i]=0;
		}
		// Collects candidates in cell order from index 1.
		for(int i=s3;i<=s4;i++){
			if(!bocekvar){
				if(hucrekod[i]==0 ){
					s1++;
					boshucrelerisec[s1]=i;
				}
			}
			else{
				if(hucrekod[i]==0 && hucrebocek[i]==0){
					s1++;
					boshucrelerisec[s1]=i;
				}
			}
		}
		// At least two candidates are needed; with one or none nothing is placed.
		if(s1>1){
			s1=UnityEngine.Random.Range(1,s1+1);
			s1=boshucrelerisec[s1];
			// Draws a colour in 1..renksayisi. Then a coin flip (Range(1,3) gives 1 or 2) counts
			// on 2, and every fourth counted flip makes a joker: jokersirasi going from 3 to 4
			// gives code 100.
			hucrekod[s1]=UnityEngine.Random.Range(1,renksayisi+1);
			// joker secimi
			switch(UnityEngine.Random.Range(1,3)){
			case 1:
				break;
			case 2:
				jokersirasi=jokersirasi+1;
				if(jokersirasi%4==0){
					hucrekod[s1]=100;
				}
				break;
			}
			if(hucrekod[s1]==100) {
				GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<Renderer>().material=mat[0];}
			else{
				GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<Renderer>().material=mat[hucrekod[s1]];
			}
            // Restores the normal scale in case the reused object was last left shrunk.
            GameObject.Find("c" + hucrecicekisimleri[(s1)]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
			// Sets the particle colour per colour code; jokers keep whatever colour the object
			// had.
			switch(hucrekod[s1]){
			case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
				break;
			case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
				break;
			case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
				break;
			case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
				break;
			case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
				break;
			case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
				break;
			}
			// The object index already stored for this cell is reused, so the spawned piece is
			// whichever parked object hucrecicekisimleri points at.
			GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[(s1)]).transform.position=dizihucrenokta[s1];
		}
	}
	/// <summary>
	/// After a slide into an empty cell, moves hc1's code and object index to hc2. hc1 gets the
	/// parked object index that hc2 held, which keeps hucrecicekisimleri one-to-one.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
	// hc2 tum bilgiler buna aktarilacak
        int s1 = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = s1;
	}
	
	/// <summary>
	/// Slides the moved piece from hc1 to hc2 at 11 per second (about 0.09 s) and advances drm from
	/// 9 to 10 on arrival.
	/// </summary>
	void cicegih1denh2hareketettir(){
        hiz += Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
			drm=drm+1;
		}
	}
	/// <summary>
	/// Slides a refused piece back from hc2 to hc1 in the same way and advances drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
        hiz += Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
			drm=drm+1;
		}
	}
	/// <summary>
	/// Sets the particle start colour from the colour (code % 10). It plays the particles only for
	/// codes below 20, so jokers and pieces merged two or more times stay silent.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
			switch(hucrekod[s1]%10){
			case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
				break;
			case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
				break;
			case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
				break;
			case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
				break;
			case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
				break;
			case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
				break;
			}
			//cicek joker degil ise particle oynat
			if(hucrekod[s1]<20){
				GameObject.Find("c"+hucrecicekisimleri[(s1)]).GetComponent<ParticleSystem>().Play();
			}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name matches hareketlicicek, then maps it and myonu to
	/// hc2. For example, cell 17 with myonu 3 gives 18. Moves off the board give 0, as do the
	/// in-board moves the table lists as 0 (cell 9 cannot go to 2 or 8).
	/// </summary>
	void hareketlicicekneredennereye(){
	// hamleyoneline gore cicegin kontrolu
		for(int i=1;i<=hs;i++){
			// If no cell matches the name, hc1 keeps its previous value.
			if(hareketlicicek=="c"+hucrecicekisimleri[(i)]){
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
				hc2=14;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=6;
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
				hc2=0;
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
				hc2=0;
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
				hc2=14;
				break;
			case 2:
				hc2=28;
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
				hc2=15;
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=0;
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
				hc2=35;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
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
				hc2=0;
				break;
			case 4:
				hc2=0;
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
				hc2=0;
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
				hc2=0;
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
				hc2=0;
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
		case 9:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=16;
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
				hc2=0;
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
				hc2=0;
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
				hc2=0;
				break;
			case 2:
				hc2=19;
				break;
			case 3:
				hc2=13;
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
				hc2=0;
				break;
			case 4:
				hc2=12;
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
				hc2=0;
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
				hc2=25;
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
				hc2=26;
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
				hc2=27;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=19;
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
				hc2=0;
				break;
			}
			break;
		case 24:
			switch(myonu){
			case 1:
				hc2=17;
				break;
			case 2:
				hc2=31;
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
				hc2=18;
				break;
			case 2:
				hc2=32;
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
				hc2=0;
				break;
			case 4:
				hc2=26;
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
				hc2=24;
				break;
			case 2:
				hc2=0;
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
				hc2=25;
				break;
			case 2:
				hc2=0;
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
				hc2=0;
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
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=33;
				break;
			}
			break;
		}
		// Resets the direction so the next move needs a new swipe.
		myonu=0;
	}
    /// <summary>
    /// Takes one life from cansayisi. If a life was available, it saves the new count, starts the
    /// refill clock when the count just left the maximum (e.g. 5 to 4 with max 5), builds a fresh
    /// board and refreshes the HUD. It returns false, leaving PlayerPrefs untouched, when the
    /// stored count was 0 or less.
    /// </summary>
    bool cansayisinibirAzalt(){
		bool s1=true; 
		can=PlayerPrefs.GetInt("cansayisi");
		can=can-1;
		if(can>=0){
			PlayerPrefs.SetInt("cansayisi",can);
			// The clock starts only on the first life spent from a full stock, so a running
			// countdown is not restarted.
			if(can == (PlayerPrefs.GetInt("maxcansayisi"))-1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
			}
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
		}else{
			s1=false;
		}
		return s1;
	}

	/// <summary>
	/// Resets the state fields of the retry, extra-move and advert components and rewrites the move
	/// and goal texts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm=0;
        GameObject.Find("arti1hamle").GetComponent<level44kodartihamlekazanbutonu>().drm1=0;
        GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level44kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled=true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1]+"/"+hedeftcs[1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2]+"/"+hedeftcs[2];
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3]+"/"+hedeftcs[3];
		GameObject.Find("htext4").GetComponent<TextMesh>().text=hedefcs[4]+"/"+hedeftcs[4];
	}
	/// <summary>
	/// Parks the four goal effects away from the board and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi3").transform.position = new Vector3(1000, 1000, 1000);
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
	/// Builds a new board: 33 moves, a goal of 2 per colour slot, six bocek cells (2, 4, 6, 30, 32,
	/// 34), twelve fixed joker cells and random colours 1..4 elsewhere. It also resets the
	/// sub-machines, bocek level, joker spawn count and second-goal marks.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi=33;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		// The board always starts with bocek and in section 0, so spawns use the full board.
		bocekvar=true;
		bolum=0;
		hangihedef=1;
		// Each of the four slots needs two finished pieces.
		hedefcs[1]=1+1;
		hedefcs[2]=1+1;
		hedefcs[3]=1+1;
		hedefcs[4]=1+1;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		// Mark cells and, below, the colour each one needs.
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
		// Returns the bocek objects to level 1 colour.
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Every object index returns to its own cell, and every piece is hidden and parked before
        // the new contents are drawn.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
		}
		// Cell 0 stands for "no cell" in the neighbour buffers, so its code is kept at 0.
		hucrekod[0]=0;
		// Random colours first; bocek cells and joker cells then overwrite them.
		for(int i=1;i<=hs;i++){
			hucrekod[i]=UnityEngine.Random.Range(1,renksayisi+1);
		}
		if(bocekvar){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;
			}
			// bocek cells lose their piece and get numbers 1..6 in cell order. The placement loop
			// below uses the same order, so hucrebocekisimleri[i] names the object on cell i.
			hucrebocek[2]=1;
			hucrebocek[4]=1;
			hucrebocek[6]=1;
			hucrebocek[30]=1;
			hucrebocek[32]=1;
			hucrebocek[34]=1;
			int m=0;
			// hangi bocegin hucre secim kısmı
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					m=m+1;
					hucrebocekisimleri[i] =m;
				}
			}
		}
		// Fixed joker cells are set after the bocek cells, overriding their random colours.
		hucrekod[9]=100;
		hucrekod[11]=100;
		hucrekod[13]=100;
		hucrekod[37]=100;
		hucrekod[39]=100;
		hucrekod[41]=100;
		hucrekod[15]=100;
		hucrekod[21]=100;
		hucrekod[22]=100;
		hucrekod[24]=100;
		hucrekod[26]=100;
		hucrekod[28]=100;
		
		// Uses the same level-to-material mapping as the merge code, then shows each non-empty
		// piece at its cell.
		for(int i=1;i<=hs;i++){
			if(hucrekod[i]==100) {
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];}
			else if(hucrekod[i]>20) {
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[(hucrekod[i])%10+12];}
			else if(hucrekod[i]>10) {
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[(hucrekod[i])%10+6];}
				else{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];}
			if(hucrekod[i]>0 && hucrekod[i]!=9){
			GameObject.Find("c"+i).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+i).transform.position=dizihucrenokta[i];
			}
		}
		// Resets all twelve bocek objects to their start scale before the six in use are placed.
		for(int i=1;i<=12;i++){
		GameObject.Find("bocek"+i).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int bocekno=1;
		for(int i=1;i<=hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+bocekno).transform.position=dizihucrenokta[i];
				bocekno=bocekno+1;
			}
		}
		// Start points of the second-goal marks, taken from their cells and moved 10 along -z.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z=gecicibaslangicnokta[i].z-10;
		}
        efekleri1000gotur();
	}
}
