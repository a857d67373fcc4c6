/*
 * Runs one round of a grid puzzle on 48 cells laid out in six rows of eight. The player slides a
 * tile one step, equal tiles merge and climb a stage, code-100 joker tiles burst over their ring
 * of neighbours, and every cell holding a bocek must be cleared to win. Update is a frame-by-frame
 * state machine on drm. Three side machines (drmbocek1, drmbocek2, drmh2) animate bocek removal
 * and second-goal tiles while drm waits for them. Per-cell data sits in parallel arrays indexed 1
 * to 48, scene objects are found by name, and objects are hidden by parking them at
 * (1000,1000,1000).
 */
using UnityEngine;

public class level67kodgame : MonoBehaviour {

	/// <summary>
	/// Collection-slot positions indexed by colour 1 to 4; slot 0 is unused. Finished tiles fly to
	/// these slots, and the slots are re-read from the htc objects whenever the camera has moved.
	/// </summary>
	private Vector3[] dizitcy= new Vector3[5];
	private Vector3 kameranokta;
	/// <summary>
	/// Camera waypoints. 0 is the board view used when drm 2 skips the pan, 1 to 3 form the opening
	/// pan in kamerayihareketettir, and 3 to 4 and 4 to 5 are the pans between bolum stages.
	/// </summary>
	private Vector3[] dizicamera= new Vector3[7];
	/// <summary>
	/// Required count per colour. hedeftcs holds the collected count, and the counter text shows
	/// slot 1 of each as required/collected.
	/// </summary>
	private int[] hedefcs= new int[5];
	private int[] hedeftcs= new int[5];
	/// <summary>
	/// Second-goal cells. hedef2 holds up to eight cell indices and hedef2kontrol1 the colour that
	/// must finish on each. hedef2kontrol tracks progress: 0 open, 2 while drmh2 animates it, 1
	/// done.
	/// </summary>
	private int[] hedef2= new int[9];
	private int[] hedef2kontrol= new int[9];
	private int[] hedef2kontrol1= new int[9];
	/// <summary>
	/// Scene positions of the hedef2cicek objects; Awake fills slots 1 to 6.
	/// </summary>
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// True while any cell has hucrebocek set. It is recomputed by scanning all 48 cells after each
	/// removal, not counted down.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Sub-state of the bocek check inside tamamlanancicekyerinegit. The value 100 tells drm1 case
	/// 8 that the check is over.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// drmbocek1 and drmbocek2 drive the side machines at the end of Update, and 0 means idle. drm
	/// states 315, 330, 3040 and 3250 wait for them to return to 0.
	/// </summary>
	private int drmbocek1;
	private int drmbocek2;
	/// <summary>
	/// Rest scale of every tile. Grow and shrink animations start from it, and parked objects are
	/// reset to it.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Phase of the opening camera pan: 1 moving, 2 holding, 3 moving to the board.
	/// </summary>
	private int ky=1;
	/// <summary>
	/// Scale and interpolation factor of the drmh2 animation; both are reset at drmh2 case 1.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Cell count. Per-cell arrays have 49 slots so cells use 1 to 48. hucrekod[0] is zeroed on
	/// each reset and hucrebocek[0] is only ever written with 0, so the 0 entries padding neighbour
	/// lists read as empty, bocek-free cells.
	/// </summary>
	private int hs = 48;
	/// <summary>
	/// Timers and scales for bocek animations. Each counts up for a projectile flight and down from
	/// 1 for a shrink.
	/// </summary>
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// At 0 the whole board is used. Values 1 to 3 restrict where new tiles appear and make state
	/// 19 check a stage before panning the camera on.
	/// </summary>
	private int bolum;
	/// <summary>
	/// World positions of cells 1 to 48, captured in Awake before the tiles are parked.
	/// </summary>
	private Vector3[] dizihucrenokta= new Vector3[49];
	/// <summary>
	/// Counts spawns that won the coin flip in boshucreyeyenicicekata; every multiple of 4 becomes
	/// a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Which numbered c object is drawn on each cell. It starts as the identity and changes only by
	/// swapping two cells' entries, so each object number stays owned by exactly one cell.
	/// </summary>
	private int[] hucrecicekisimleri= new int[49];
	/// <summary>
	/// Cell code: 0 empty, 100 joker, otherwise colour plus 10 per merge. For example, 23 is colour
	/// 3 after two merges. Codes 31 to 49 count as finished.
	/// </summary>
	private int[] hucrekod= new int[49];
	/// <summary>
	/// 1 when a bocek occupies the cell. Such cells get code 0, and spawning skips them while
	/// bocekvar is true.
	/// </summary>
	private int[] hucrebocek= new int[49];
	/// <summary>
	/// Number of the bocek object on each cell, 0 when none. It follows the bocek to its new cell
	/// in drm 406.
	/// </summary>
	private int[] hucrebocekisimleri= new int[49];
	/// <summary>
	/// Scratch list of candidate empty cells for a new tile, rebuilt on each spawn.
	/// </summary>
	private int[] boshucrelerisec= new int[49];
	/// <summary>
	/// Queue of joker cells waiting to burst in a chain, slots 1 to 15; 0 marks a free slot.
	/// </summary>
	private int[] jokercevjoker= new int[49];
	/// <summary>
	/// Destination of each finished tile around the current burst, in the same order as
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy= new Vector3[9];
	/// <summary>
	/// Neighbour cells of the current centre. The table fills slots from 1 and leaves the rest at
	/// 0, and jokerchs holds how many are filled.
	/// </summary>
	private int[] jokercevresi= new int[9];
	/// <summary>
	/// Finished tiles found in jokercevresi, in slots 1 to tamamlananciceksayisi.
	/// </summary>
	private int[] jokercevresitamamlanancicek= new int[9];
	/// <summary>
	/// Tile materials are indexed colour + 6 × stage, with slot 0 for the joker; 25 slots cover six
	/// colours in four stages. Example: colour 2 after one merge (code 12) uses slot 8.
	/// </summary>
	private Material[] mat= new Material[25];
	/// <summary>
	/// Bocek materials indexed by bocekseviye 1 to 5; slot 0 is unused.
	/// </summary>
	private Material[] matbocek= new Material[6];
	private int tamamlananciceksayisi;
	/// <summary>
	/// Filled length of jokercevresi. bocegincevresinibul and drmbocek case 3 also rewrite it, so
	/// it always describes the latest neighbour lookup.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Main state. It starts at 0, which has no case, so the board idles until the public field is
	/// set from outside. drm 26 returns it to 0 after the win screen.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every finished tile is sent to and counted in slot 1, whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	/// <summary>
	/// Start points of the second-goal flights: each hedef2 cell position with z lowered by 10, set
	/// at round reset.
	/// </summary>
	private Vector3[] gecicibaslangicnokta= new Vector3[10];
	private int hedef2sayi = 8;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, started at 1 by drm 16.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Second-goal side machine; public, with 0 meaning idle. States 19, 309 and 330 hold until it
	/// returns to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Move counter. It is set to 40 per round and lowered at drm 43 and on a win; at 0 or below
	/// the move-out window opens.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// True only while drm 6 waits for input; cleared as soon as a direction arrives.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Requested direction, written from outside: 1 is cell index −8, 2 is +8, 3 is +1, 4 is −1.
	/// Read in drm 6 and 7, then reset to 0 after the lookup.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Object name of the tile being moved. hareketlicicekneredennereye matches it against
	/// hucrecicekisimleri to find its cell.
	/// </summary>
	public string hareketlicicek;
	private int can;
	/// <summary>
	/// Current scale in the grow and shrink animations of finished tiles.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Slot (code % 10, or 1 when hedefyeriaynimi) that the finished tile on hc2 is sent to.
	/// </summary>
	private int tckodu;
	private int[,] jokercevresi2= new int[9,9];
	/// <summary>
	/// Projectile pairs for drmbocek2, slots 1 to 16. bocektopnereden holds the finished tile's
	/// cell and bocektopnereye the bocek cell.
	/// </summary>
	private int[] bocektopnereden= new int[17];
	private int[] bocektopnereye= new int[17];
	/// <summary>
	/// Second neighbour buffer, so looking up a finished tile's neighbours leaves jokercevresi of
	/// the current burst intact.
	/// </summary>
	private int[] jokercevresi2a= new int[9];
	/// <summary>
	/// The value 2 turns on the second-goal checks in drm 17, 304 and 325.
	/// </summary>
	private int hangihedef;
	/// <summary>
	/// Rises by one after each turn in which no bocek was removed. At 5, one bocek moves and the
	/// level resets to 1.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// New tiles draw their colour from 1 to this value.
	/// </summary>
	private int renksayisi;
	/// <summary>
	/// Source cell of the current move. hc2 is the destination, or 0 when the direction table
	/// blocks the move.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared animation factor: the interpolation time for moves and pans, and the scale in the
	/// eating animation. Each state resets it before starting its animation.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Frame counters for pauses, so pause lengths depend on frame rate.
	/// </summary>
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Allows the arti1hamle offer once per round: set true at reset, cleared after the first
	/// move-out window.
	/// </summary>
	private bool reklam15saniye;
	/// <summary>
	/// Seconds left until the next cansayisi refill, shown by drm 202.
	/// </summary>
	private double fark;
	private double fark1;
	/// <summary>
	/// Refill interval in seconds, read from cansure.
	/// </summary>
	private int sure;
	/// <summary>
	/// Cell of the queued joker currently bursting in a chain.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, finished tiles fly to their slot and are counted there. When false, they only
	/// shrink away.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Bocek count from the last tally; drm 400 compares the new tally with it.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// Cell a moving bocek leaves; bocekhucre2 is the cell it enters.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	
	/// <summary>
	/// Caches cell positions, slot positions, camera waypoints and materials from the scene, then
	/// parks all tiles off-board and hides the counter UI. It must run before Start destroys the
	/// material holder.
	/// </summary>
	void Awake () 
	{
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Only slots 1 to 6 of the 9-slot array are filled here.
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0]= new Vector3(0.33f,-5.1f,-10f);
		dizicamera[1]= new Vector3(0.3f,-11f,-10f);
		dizicamera[2]= new Vector3(0.3f,15f,-10f);
		dizicamera[3]= new Vector3(0.3f,-5f,-10f);
		dizicamera[4]= new Vector3(0.3f,2.22f,-10f);
		dizicamera[5]= new Vector3(0.3f,11.5f,-10f);
		dizicamera[6]= new Vector3(0.3f,15f,-10f);

		// The camera waits at a fixed off-board spot until a later state moves it.
		GameObject.Find("Main Camera").transform.position= new Vector3(-194.9f,200.5f,-10f);
		hamlezamani=false;
		renksayisi=4;
		hiz=0f;
		sayac=0;
		drmh2=0;
		// Slots 1 to 6 hold stage 0, 7 to 12 stage 1, 13 to 18 stage 2 and 19 to 24 stage 3,
		// matching the colour + 6 × stage rule.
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
		// Bocek materials go into slots 1 to 5 to match bocekseviye.
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		tamamlananciceklerinyerleri();
		// Each position is read before its tile is parked, since parking overwrites it. This is
		// the only place dizihucrenokta is filled.
		for(int i=1;i<=hs;i++)
		{
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}
		// Hidden until drm 2 shows it for the round.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Reads slots 1 to 4 from the htc objects. It runs at startup, at drm 4 and after each stage
	/// pan, so slots follow wherever those objects are at the time.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Start runs after every Awake, so the materials cached above are already held when their
	/// holder object is destroyed.
	/// </summary>
	void Start () 
	{
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Plays the opening pan, one frame per call, driven by ky. Phase 1 adds deltaTime/2, so it
	/// lasts 2 s; phase 2 holds for 10 frames; phase 3 adds 2·deltaTime and takes 0.5 s.
	/// Vector3.Lerp clamps its factor at 1, so the position equals the waypoint exactly once hiz
	/// reaches 1, which the equality tests rely on.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
		case 1:
			hiz+=Time.deltaTime/2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[2])
			{
				sayac=0;
				ky=2;
				hiz=0f;
			}
			break;
		case 2:
			sayac+=1;
			if(sayac>10)
			{
				ky=3;
				hiz=0f;
			}
			break;
		case 3:
			hiz+=Time.deltaTime*2f;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3])
			{
				// drm goes from 3 to 4, so Update stops calling this method.
				drm+=1;
			}
			break;
		}
	}
	/// <summary>
	/// Advances the main state machine one step per frame, then steps the three side machines. Each
	/// drm value does one short action or one animation frame and sets its successor. A value with
	/// no case or an empty case leaves the board idle until drm is changed from outside. Main turn:
	/// 5–6 wait for input, 7–10 move the tile, 15–18 merge and finish, 19 checks stages, 24 checks
	/// the win, 41–43 handle bocek, spawn a tile and spend a move.
	/// </summary>
	void Update () 
	{
		switch(drm)
		{
		case 1:
			// Spends one cansayisi and rebuilds the board; with none left, the zero-count screen
			// at 200 follows.
			if(cansayisinibirAzalt()==true)
			{
				drm=2;
			}
			else 
			{
				drm=200;
			}
			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			// After a successful case 1, ciceklerinilkhali has just set bolum to 0, so this
			// usually takes the else path straight to the board view.
			if(bolum==1)
			{
				hiz=0f;
				ky=1;
				drm=3;
			}
			else 
			{
				drm=4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Clears the state fields of the arti1hamle, retry and level67kodReklam components so
			// an earlier round leaves nothing pending.
			GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level67kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// Refreshes the bocek count on the counter text and opens input for the next move.
			if(bocekvar==true)
			{
				kalanboceksayisiniyazdir();
			}
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			if(myonu>0)
			{
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			// hc2 of 0 means the table blocks that direction. The request is dropped without
			// spending a move.
			hareketlicicekneredennereye();
			
			if(hc2==0)
			{
				myonu=0;
				drm=5;
			}
			else 
			{
				drm=8;
			}
			break;
		case 8:
			// Sets particle colours on both cells. The tile on hc2 is pushed 1 unit along z so the
			// arriving tile is drawn over it; case 10 undoes the push.
			cicekparticlerenkbelirle(hc1);
			if(hc2>0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			
			hiz=0f;
			drm=9;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);
			// A bocek on the target sends the tile back (35), an empty target takes it (40), and
			// any other tile goes to the merge check (15).
			if(hucrebocek[hc2]==1)
			{
				drm=35;
			}
			else if(hucrekod[hc2]==0)
			{
				drm=40;
			}
			else 
			{
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet runs twice unless the first result is 2. When hc2 was the joker,
			// the first call copies hc1's code into hc2 and swaps objects, so the second call sees
			// equal codes and still returns 1. Unequal colours return 0 both times and send the
			// tile back.
			if(hamleyikontrolet()==2)
			{
				drm=300;
			}
			else if(hamleyikontrolet()==1)
			{
				drm=16;
			}
			else 
			{
				drm=35;
			}
			break;
		case 16:
			cicegibirlestir();
			// Only codes 31 to 49 count as finished after the merge; anything lower ends the turn
			// at 41.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
			{
				drm=17;
				drm1=1;
			}
			else 
			{
				drm=41;
			}
			break;
		case 17:
			if(hangihedef==2)
			{
				// A finished tile on a second-goal cell of the right colour starts the drmh2
				// animation alongside the tile's own finish.
				if(tamamlanancicekhedef2icindemi()==true)
				{
					drmh2=1;
				}
				drm=18;
			}
			else 
			{
				drm=18;
			}
			break;
		case 18:
				// tamamlanancicekyerinegit itself sets drm to 19 once the tile and the bocek check
				// are done.
				tamamlanancicekyerinegit();
			break;
		case 19:
			// For each bolum value the next state is chosen. With second goals active, the state
			// holds until drmh2 is back to 0. bolum 1 and 2 check whether their stage is cleared
			// before the win check, and bolum 4 leads to 506, whose case is empty.
			switch(bolum)
			{
				case 0:
					if(hangihedef==2)
					{
						if(drmh2==0)
						{
							drm=24;
						}
					}
					else 
					{
						drm=24;
					}
					break;
				case 1:
					if(hangihedef==2)
					{
						if(drmh2==0)
						{
							drm=500;
						}
					}
					else 
					{
						drm=500;
					}
					break;
				case 2:

					if(hangihedef==2)
					{
						if(drmh2==0)
						{
							drm=502;
						}
					}
					else 
					{
						drm=502;
					}
					break;
				case 3:
					if(hangihedef==2)
					{
						if(drmh2==0)
						{
							drm=504;
						}
					}
					else 
					{
						drm=504;
					}
					break;
				case 4:
					if(hangihedef==2)
					{
						if(drmh2==0)
						{
							drm=506;
						}
					}
					else 
					{
						drm=506;
					}
					break;
			}
			break;
		case 500:
			// Stage 1 cleared: moves to stage 2 and pans the camera. kamerabolum1denbolum2ye then
			// sets drm to 24.
			if(bolum1kontrolet()==true)
			{
				bolum=2;
				hiz=0f;
				drm=501;

			}
			else 
			{
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
			// Same as 500 for stage 2, panning on to stage 3.
			if(bolum2kontrolet()==true)
			{
				bolum=3;
				hiz=0f;
				drm=503;

			}
			else 
			{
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
			// hedeftamamlandimikontrolet succeeds only when no bocek remains, and it also lowers
			// the move counter. Otherwise the turn goes on to bocek handling.
			if(hedeftamamlandimikontrolet()==true)
			{
				drm=25;
				sayac=0;
			}
			else 
			{
				drm=41;
			}
			break;
		case 25:
			// Pauses 90 frames before the win screen.
			sayac+=1;
			if(sayac>90)
			{
				drm+=1;
			}
			break;
		case 26:
			// Shows the win screen; drm 0 leaves the machine idle.
			hedeftamamlandi();
			drm=0;
			break;
		case 35:
			// Resets the timer for the return flight, which ends at 37 and then back at 5 without
			// spending a move.
			hiz=0f;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		case 40:
			// Moves the tile's data into the empty cell. The turn then continues through bocek
			// handling, spawn and move cost.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// With any bocek present, the turn first runs the bocek tally at 400.
			if(bocekvar==true)
			{
				drm=400;
			}
			else 
			{
				drm=42;
			}
			break;
		case 42:
			// Adds a random tile on an empty cell before the move is counted.
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			// Spends one move and updates its text. At 0 or below, the move-out window follows
			// after a pause.
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			
			if(hamlesayisi<=0)
			{
				sayac=0;
				drm=50;
			}
			else 
			{
				drm=5;
			}
				break;
		case 50:
			sayac=0;
			drm=51;
				break;
		// Waits 45 frames, then opens the move-out window. State 52 has no case, so the machine
		// holds until drm is set from outside, for example to 60.
		case 51:
			sayac+=1;
			if(sayac>45)
			{
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:	
			// Restores the camera saved by the window and takes the move count from the arti1hamle
			// component's artipuan field, then shows the round UI again.
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			// Shows the zero-count screen, then 201 moves the camera there and reads the refill
			// interval.
			ilkAcilisCanSayisiSifir();
			drm+=1;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
			GameObject.Find("script").GetComponent<level67kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string sa="a";
			string sb="b";
				// Seconds left = interval − time since canzaman. DateTime.Now is round-tripped
				// through text, which drops fractions of a second, so fark1 is a whole number.
				// When it goes negative, the count is refilled and the round restarts from drm 1.
				fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1=sure-fark1;
				if(fark1<0)
				{
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level67kodReklam>().reklam=0;
					drm=1;
				}
				else 
				{
					// Formats mm:ss. Example: 754 s gives minutes (754 − 34)/60 = 12 and seconds
					// 34, shown as "12:34"; 125 s gives "02:05"; 45 s gives "00:45".
					if(fark1>=600)
					{
						 sa=((fark1-fark1%60)/60).ToString();
					}
					else if(fark1>=60)
					{
						 sa="0"+((fark1-fark1%60)/60).ToString();
					}
					else 
					{
						sa="00";
					}
					if(fark1%60<10)
					{
						 sb="0"+(fark1%60).ToString();
					}
					else 
					{
						 sb=(fark1%60).ToString();
					}
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=sa+":"+sb;
			}
			break;
		case 300:
			// Two jokers met. The queue is cleared, the burst is centred on hc2 with both objects
			// hidden, and both codes are zeroed so neither cell counts as a joker again.
			for(int i=1;i<=15;i++)
			{
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0f;
			sayac=0;
			drm+=1;
			break;
		case 301:
			// Animates the burst effects out to the ring for about 1 s; jokerincevresineefekgonder
			// advances drm to 302.
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Each ring tile gains a stage. If any bocek exists, drmbocek1 starts removing those
			// in the ring in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)
			{
				drmbocek1=1;
			}
				drm+=1;
			break;
		case 303:
			hiz=0f;
			buyukluk=cicekbuyuklugu;
			// Finished tiles in the ring go through the collect sequence 304–309; otherwise it
			// goes straight to the chain check at 315.
			if(jokerincevresindetamamlanancicekvarmi()==true)
			{
				drm+=1;
			}
			else 
			{
				drm=315;
			}
			break;
		case 304: 
			if(hangihedef==2)
			{
				if(tamamlananciceklerhedef2icindemi()==true)
				{
					drmh2=1;
				}
			}
			// Sets the base scale and timer and stacks the finished tiles along z before they
			// grow.
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			// Waits for drmbocek1 to end, then looks for a bocek next to each finished tile, which
			// starts the projectile machine drmbocek2.
			if(bocekvar==true)
			{
				if(drmbocek1==0)
				{
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
					{
						drmbocek2=1;
					}
					drm=305;
				}
			}
			else 
			{
				drm=305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// Grows finished tiles at 11/s from 1.3; passing 6 takes about 0.43 s.
			if(buyukluk>6f)
			{
				hiz=0f;
				drm=306;
			}
			break;
		case 306:
			// The flight to the slots runs only when hedef1yerinegotur is true;
			// jokercevresindekicicekleriyerinegoturhareket advances drm itself.
			if(hedef1yerinegotur==true)
			{
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else 
			{
				drm=307;
			}
			break;
		case 307:
			// Shrinks at 9/s and parks each tile as it reaches 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0f)
			{
				drm+=1;
			}
			break;
		case 308:
			// Counts the finished ring tiles into the slots, or just empties their cells when they
			// are not collected.
			if(hedef1yerinegotur==true)
			{
			jokercevresindekitamamlanancicekleriyaz();
			}
			else 
			{
				jokercevresinihucrekodsifirla();
			}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			// Holds for 55 frames so the slot effects can play, then resets them.
			sayac1++;
			if(sayac1>55)
			{
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			// Holds until any second-goal animation started at 304 has finished.
			if(drmh2==0)
			{
			drm=315;
			}
			break;
		case 315:
			// Waits for both bocek machines. A joker left in the ring starts the chain at 320;
			// otherwise play returns to the stage check at 19.
			if(drmbocek1==0 && drmbocek2==0)
			{
				if(jokercevresindejokervarmi()==true)
				{
					drm=320;
				}
				else 
				{
					drm=19;
				}
			}
			break;
		case 320:
			// Clears the per-burst lists before the next queued joker is handled.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;

			for(int i=1;i<9;i++)
			{
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			drm=321;
			break;
		case 321:
			// Takes the first queued joker. Its code is zeroed before it bursts, so 350 cannot
			// queue it again and a chain always ends. If slots 1 to 15 are all free, it waits 55
			// frames and goes to 19.
			for(int i=1;i<=15;i++)
			{
				if(jokercevjoker[i]>0)
				{
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0f;
					drm=322;
					break;
				}
				if(i==15)
				{
					sayac1=0;
					drm=3210;
				}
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
			// Animates the burst effects for the queued joker; this advances drm to 323.
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			// Adds a stage to the ring. With bocek present, it waits at 3230 for drmbocek1 to
			// clear the ring first.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)
			{
				drmbocek1=1;
				drm=3230;
			}
			else 
			{
				drm=324;
			}
			break;
		case 3230:
			if(drmbocek1==0)
			{
				drm=324;
			}
			break;
		case 324:
			// Collect sequence for the chain burst, the same as 303–309, or on to 350 when no
			// finished tile is in the ring.
			hiz=0f;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()==true)
			{
				drm=3250;
			}
				else 
			{
				drm=350;
			}
			break;
		case 3250:
			if(bocekvar==true)
			{
				if(drmbocek1==0)
				{
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
					{
						drmbocek2=1;
					}
					drm=325;
				}
			}
			else 
			{
				drm=325;
			}
			break;
		case 325: 
			// Same as 304 for the chain burst: second-goal check and stacking.
			if(hangihedef==2)
			{
				if(tamamlananciceklerhedef2icindemi()==true)
				{
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm+=1;
			break;
		case 326:
			// Grows the chain burst's finished tiles until the scale exceeds 6.
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f)
			{
				hiz=0f;
				drm=327;
			}
			break;
		case 327:
			// Flies them to the slots only when hedef1yerinegotur is true.
			if(hedef1yerinegotur==true)
			{
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else 
			{
				drm=328;
			}
			break;
		case 328:
			// Shrinks them; this threshold of −2 is lower than the 0 used at 307, so the shrink
			// runs a little longer.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<-2f)
			{
				drm=329;
			}
			break;
		case 329:
			// Counts the finished tiles into the slots, or empties their cells.
			if(hedef1yerinegotur==true)
			{
				jokercevresindekitamamlanancicekleriyaz();
			}
			else 
			{
				jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// Holds until all three side machines are idle.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
			{
				drm=350;
			}
			break;
		case 350:
			// Queues every joker still present in this ring into the first free slot from 1 to 14.
			// It then zeroes later duplicates in slots 1 to 14 and returns to 320 for the next
			// burst.
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrekod[jokercevresi[i]]==100)
				{
					for(int g=1;g<15;g++)
					{
						if(jokercevjoker[g]==0)
						{
							jokercevjoker[g]= jokercevresi[i];
							break;
						}
					}
				}
			}
			for(int i=1;i<15;i++)
			{
				for(int g=i+1;g<15;g++)
				{
					if(jokercevjoker[i]==jokercevjoker[g])
					{
						jokercevjoker[g]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// Compares the bocek count now with the count taken earlier in the turn. Example: 6
			// before and still 6 after raises bocekseviye from 1 to 2. At level 5 a bocek moves
			// after a 12-frame pause; otherwise a new tile is spawned.
			int bsayisi=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					boceksayisi++;
				}
			}
			if(bsayisi==boceksayisi)
			{
				
				bocekseviye+=1;
				bocekseviyeRengi();
			}
			if(bocekseviye==5)
			{
				sayac=0;
				drm=401;
			}
			else 
				{
			drm=42;
				}
			break;
		case 401:
			sayac+=1;
			if(sayac>12)
			{
				drm=402;
			}
			break;
		case 402:
			// Picks a bocek and a random neighbour. If that neighbour already holds a bocek, drm
			// stays at 402 and another pick is made next frame.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Brings the tile on the entered cell 1 unit forward along z and starts its shrink
			// from the rest scale.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			hiz=cicekbuyuklugu;
			drm+=1;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// Parks the eaten tile at rest scale and moves the bocek's object number to the new
			// cell. This must come after 403–405, which still find the bocek through the old
			// cell's entry.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm=407;
			break;
		case 407:
			// Holds 12 frames before resetting the level.
			sayac+=1;
			if(sayac>12)
			{
				drm=408;
			}
			break;
		case 408:
			// Resets the level to 1 after a move, recolours, and continues with the spawn.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		
		// Side machine removing every bocek in the current burst ring. Case 1 checks whether there
		// are any, cases 2–3 shrink them at 1.5/s (about 0.67 s), case 4 parks them, and case 5
		// clears their data and rescans bocekvar. Empty ring slots point at cell 0, which never
		// holds a bocek.
		switch(drmbocek1)
		{
		case 1:
			bool jk=false;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					jk=true;
				}
			}
			if(jk==true)
			{
				drmbocek1=2;
			}
			else 
			{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1f;
			drmbocek1=3;
			break;
		case 3:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0f)
			{
				drmbocek1=4;
			}
			break;
		case 4:
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
				}
			}
			bocekvar=false;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		// Side machine sending projectiles from finished tiles to neighbouring bocek, using the
		// pairs built by jokercevresindetamamlanancicekcevresindebocekvarmi. The projectiles fly
		// at 1/s, the targets shrink at 1.5/s, and only targets still numbered are removed.
		switch(drmbocek2)
		{
		case 1:
			int sh=0;
			// Pairs are filled contiguously from slot 1, so projectile objects 1 to n match the
			// first n pairs.
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					sh+=1;
					GameObject.Find("bocektopgonder"+sh.ToString()).transform.localScale = new Vector3(0.2f,0.2f,0.2f);
					GameObject.Find("bocektopgonder"+sh.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0f;
			drmbocek2+=1;
			break;
		case 2:
			sh=0;
			hizbocek2+=Time.deltaTime*1f;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					sh+=1;
					GameObject.Find("bocektopgonder"+sh.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
			}
			// All projectiles share hizbocek2 and Lerp clamps at 1, so they land in the same frame
			// and checking projectile 1 is enough.
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2+=1;
			}
			break;
		case 3:
			for(int i=1;i<17;i++)
			{
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			}
			hizbocek2=1f;
			drmbocek2+=1;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereye[i]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0f)
			{
				drmbocek2+=1;
			}
			break;
		case 5:
			for(int i=1;i<17;i++)
			{
				if(bocektopnereye[i]>0)
				{
					// A bocek targeted by two finished tiles appears in two pairs. The
					// object-number check removes it only once.
					if(hucrebocekisimleri[bocektopnereye[i]]!=0)
					{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
					}
				}
			}
			drmbocek2=6;
			break;
		case 6:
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
		// Second-goal side machine for entries in state 2. It hides the finished tile, grows the
		// marker at 9/s to 5, flies it to its colour's slot while shrinking, and shrinks it away
		// at 10/s. It then marks the entry done and waits 55 frames.
		switch(drmh2)
		{
		case 1:
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position= new Vector3(1000f,1000f,1000f); 
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled =false;
					GameObject.Find("hedef2cicek"+i).transform.Translate(0f,0f,10f);
					GameObject.Find("hedef2zemincicek"+i).transform.position=new Vector3(1000f,1000f,1000f);
				}
			}
			h2buyukluk=1f;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			h2buyukluk+=Time.deltaTime*9f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f)
			{
				h2hiz=0f;
				drmh2=3;
			}
			break;
		case 3:
			h2hiz+=Time.deltaTime*5f;
			h2buyukluk-=Time.deltaTime*4f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					// h2hiz grows 5/s, so the flight takes 0.2 s and the scale falls by about 0.8
					// on the way. Reaching the slot moves on to the final shrink.
					GameObject.Find("hedef2cicek"+i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]])
					{
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0)
			{
				h2hiz=0f;
				drmh2=5;
			}
			break;
		case 5:
			// Entries end as done (1). They are counted here only when hedef1yerinegotur is false,
			// because the other collect routes count the same tiles when it is true.
			bool k1=false;
			bool k2=false;
			bool k3=false;
			bool k4=false;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000f,1000f,1000f);
					if(!hedef1yerinegotur)
					{
					hedeftcs[hedef2kontrol1[i]]+=1;
					}
					if(hedef2kontrol1[i]==1)
					{
						k1=true;
					}
					if(hedef2kontrol1[i]==2)
					{
						k2=true;
					}
					if(hedef2kontrol1[i]==3)
					{
						k3=true;
					}
					if(hedef2kontrol1[i]==4)
					{
						k4=true;
					}
				}
			}
			efekpuantablosunda(k1,k2,k3,k4);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			// Holds 55 frames so slot effects play, then resets them.
			sayac+=1;
			if(sayac>55)
			{
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
	}
	/// <summary>
	/// Counts bocek cells and writes the number to htext1. efekpuantablosunda and
	/// oyununoynanmasiniayarla write goal text to the same object, so the last writer wins.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				boceksayisi+=1;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	/// <summary>
	/// Builds projectile pairs from each finished tile to every neighbouring bocek and returns
	/// whether any exist. It looks up neighbours in jokercevresi2a, which it clears per tile, so
	/// the burst ring in jokercevresi stays intact. There is one pair per adjacency.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool jk=false;
		int h=0;
		for(int i=1;i<17;i++)
		{
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			for(int o=1;o<9;o++)
			{
				jokercevresi2a[o]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int k=1;k<9;k++)
			{
				if(hucrebocek[jokercevresi2a[k]]==1)
				{
					h+=1;
					bocektopnereden[h]=jokercevresitamamlanancicek[i];
					bocektopnereye[h]=jokercevresi2a[k];
					jk=true;
				}
			}
		}
		return jk;
	}
	/// <summary>
	/// Applies the material for the current bocekseviye to all twelve bocek objects, parked ones
	/// included.
	/// </summary>
	void bocekseviyeRengi()
	{
		for(int i=1;i<=12;i++)
		{
			GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten tile at 5/s from the rest scale of 1.3, about 0.26 s, then advances drm
	/// from 405 to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5f;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz<=0f)
		{
			drm+=1;
		}
	}
	/// <summary>
	/// Random.Range with ints excludes the upper bound, so rddz is 1 to k and picks the rddz-th
	/// bocek in index order. With k = 4 and rddz = 3, the third bocek cell is chosen. On a free
	/// target, the target becomes a bocek cell with code 0 and the source is cleared; the object
	/// number moves later, at 406.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int k=0;
		int rddz;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				k+=1;
			}
		}
		rddz=Random.Range(1,k+1);
		k=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				k+=1;
				if(k==rddz)
				{
					bocekhucre1=i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2]==0)
		{
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0f;
			drm+=1;
		}
	}
	/// <summary>
	/// Slides the bocek object at 5/s, about 0.2 s, then advances drm from 403 to 404.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz+=Time.deltaTime*5f;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
		{
			drm+=1;
		}
	}
	/// <summary>
	/// Fills jokercevresi and jokerchs for s1, then picks one filled slot at random as bocekhucre2.
	/// Entries are contiguous from 1, so the pick is always a real neighbour.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
			{
				jokerchs+=1;
			}
		}
		bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
	}
	/// <summary>
	/// Pans at 2/s, 0.5 s, then re-reads the slot positions and runs the win check at 24.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same pan from waypoint 4 to 5 for stage 3.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz+=Time.deltaTime*2f;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Marks second-goal entries met by the tile just finished on hc2. The cell must be an open
	/// hedef2 cell and the colour must match; for example, code 31 on cell 11 matches entry 1
	/// (colour 1) after a reset. Matches move to state 2 for the drmh2 animation.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool geririgmi=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i])
				{
					hedef2kontrol[i]=2;
					geririgmi=true;
				}
			}
		}
		return geririgmi;
	}
	/// <summary>
	/// Sets fixed slot positions 1 to 3 for bolum 1 or 2; slot 4 and other bolum values are left as
	/// they are.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1]= new Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2]= new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3]= new Vector3(-5.87f,-3.3f,-8f);
		}
		else if(bolum==2)
		{
			dizitcy[1]= new Vector3(-5.87f,10.4f,-8f);
			dizitcy[2]= new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3]= new Vector3(-5.87f,7.16f,-8f);
		}
	}
	/// <summary>
	/// Hides the round UI and shows the zero-count screen with an empty retry text for the
	/// countdown.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		//ilk açılışta can sayısı sıfıra eşitleniyor
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";

		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled =false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled =false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	/// <summary>
	/// Reverse of the move-out window: hides it and its buttons and shows the move counter, counter
	/// text and HUD again.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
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
	/// Opens the move-out window. It saves the camera for drm 60, moves the camera to the window,
	/// hides the round UI and shows the retry window, with text picked by the dilsecimi preference.
	/// The arti1hamle offer appears only while reklam15saniye is set, so once per round. After
	/// refreshing cansayisi, the retry component gets drm 1 when none is left and 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
		//oyun bölümlerini kapatıyoruz.
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		//açıyoruz
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		string dl=PlayerPrefs.GetString("dilsecimi");
				switch(dl)
				{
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
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторите попытку";
					break;
				}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// Enables the arti1hamle button and tells it and the retry component which one is active.
		if(reklam15saniye==true)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled =true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled =true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled =true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled =true;
			GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1=0;
		}
		else 
		{
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm=1;
		}
		else 
		{
			GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Refills cansayisi from elapsed time. Example: interval 600 s with 1500 s elapsed gives
	/// remainder 300 and 2 refills, and canzaman is set 300 s back so the partial interval carries
	/// over. The new count is capped at maxcansayisi, and nothing happens at or above the maximum.
	/// </summary>
	void cansayisinihesapla()
	{
		int kmcs=PlayerPrefs.GetInt("maxcansayisi");
		int cns;
		double faark;
		double fls;
		cns=PlayerPrefs.GetInt("cansure");
		if(PlayerPrefs.GetInt("cansayisi")<kmcs)
		{
			faark=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fls=faark%cns;
			faark-=fls;
			faark/=cns;
			if(faark>=1)
			{
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)fls).ToString());
				faark+=PlayerPrefs.GetInt("cansayisi");
				if(faark>kmcs)
				{
					faark=kmcs;
				}
				PlayerPrefs.SetInt("cansayisi",(int)faark);
			}
		}
	}
	/// <summary>
	/// Win screen: moves the camera, destroys the board and HUD objects, shows the win panel and
	/// its button, and starts the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position= new Vector3(-231f,3.8f,-10f);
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
	/// Stage 1 counts as cleared when cells 23, 25, 26 and 28 are free of bocek.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool geririgmi=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
		{
			geririgmi=true;
		}
		return geririgmi;
	}
	/// <summary>
	/// Stage 2 counts as cleared when cells 17, 19, 20 and 22 are free of bocek.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool geririgmi=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
		{
			geririgmi=true;
		}
		return geririgmi;
	}
	/// <summary>
	/// True when no cell holds a bocek. On success it also removes one move and updates the move
	/// text.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool geririgmi=true;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				geririgmi=false;
			}
		}
		
		if(geririgmi==true)
		{
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return geririgmi;
	}
	/// <summary>
	/// Plays the finish of the single tile on hc2, one step per frame from drm 18, with drm1 for
	/// the tile and drmbocek for a bocek check around hc2 running side by side. The tile grows,
	/// then flies to its slot and is counted, or just shrinks away when hedef1yerinegotur is false.
	/// drm becomes 19 only when both have finished.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
		case 1:
			// The code is cleared first so later scans see the cell as empty. The tile is lifted 8
			// units along z so it draws above the board.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position= new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
			if(hedefyeriaynimi==true)
			{
				tckodu=1;
			}
			drmbocek=1;
			drm1+=1;
			break;
		case 2:
			// Grows at 11/s from 1.3 to above 4, about 0.25 s.
			buyukluk+=Time.deltaTime*11f;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4f)
			{
				drm1+=1;
				hiz=0f;
			}
			break;
		case 3:
			drm1+=1;
			break;
		case 4:
			// Flies to the slot at 5/s (0.2 s) while shrinking at 4/s; the clamped Lerp makes the
			// equality test hit exactly at arrival.
			if(hedef1yerinegotur==true)
			{
				hiz+=Time.deltaTime*5f;	
				buyukluk-=Time.deltaTime*4f;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu])
				{
					drm1=5;
				}
			}
			else 
			{
				drm1=5;
			}
			break;
		case 5:
			// Shrinks at 8/s, then parks the tile at rest scale. Collected tiles go on to counting
			// (6); others skip to the wait at 8.
			buyukluk-=Time.deltaTime*8f;
			if(buyukluk<=0f)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur==true)
				{
				drm1+=1;
				}
				else 
				{
					drm1=8;
				}
			}
			else 
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			
			// Counts the tile in its slot and plays the matching slot effect, then waits 55 frames
			// before resetting effects.
			hedeftcs[tckodu]+=1;
			bool eb1=false;
			bool eb2=false;
			bool eb3=false;
			bool eb4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
			if(tckodu==1)
			{
				eb1=true;
			}
			else if(tckodu==2)
			{
				eb2=true;
			}
			if(tckodu==3)
			{
				eb3=true;
			}
			if(tckodu==4)
			{
				eb4=true;
			}
			efekpuantablosunda( eb1, eb2,  eb3,  eb4);
			sayac=0;
			drm1+=1;
			break;
		case 7:
			sayac+=1;
			if(sayac>55)
			{
				efekleri1000gotur();
			drm1+=1;
			}
			break;
		case 8:
			// Waits for the bocek check to report 100, then hands control back to drm 19.
			if(drmbocek==100)
			{
				drm=19;
				drm1+=1;
				drmbocek=0;
			}
			break;
		}
		// Bocek check around hc2. It clears and refills jokercevresi, then, if any neighbour holds
		// a bocek, flies one projectile per bocek from hc2 at 1/s. The hit bocek shrink at 1.5/s
		// and are parked, and bocekvar is rescanned. Case 20 sets 100 as the done signal.
		switch(drmbocek)
		{
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			
			// Neighbour slots are filled contiguously from 1, so counting nonzero slots gives the
			// last used index.
			jokerchs=0;
			bool geririjk=false;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					geririjk=true;
				}
				if(jokercevresi[i]>0)
				{
					jokerchs+=1;
				}
			}
			if(geririjk==true)
			{
				drmbocek=4;
			}
			else 
			{
				drmbocek=20;
			}
			break;
		case 4:
			int hq=0;
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hq+=1;
					GameObject.Find("bocektop"+hq.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0f;
			drmbocek=40;
			break;
		case 40:
			// All projectiles share hizbocek and land together. The first one targeting a bocek is
			// tested for arrival.
			hizbocek+=Time.deltaTime;
			hq=0;
			int jkbr=0;
			int yr=1;
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hq+=1;
					GameObject.Find("bocektop"+hq.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
				if(jkbr==0)
				{
				jkbr=jokercevresi[i];
				yr=hq;
				}
				}
			}
			if(GameObject.Find("bocektop"+yr).transform.position==dizihucrenokta[jkbr])
			{
				drmbocek=41;
			}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++)
			{
				GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			}
			hizbocek=1f;
			drmbocek=5;
			break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0f)
			{
				drmbocek=6;
			}
			break;
		case 6:
			// Parks and rescales the hit bocek objects and clears their cells. Their object
			// numbers are left in hucrebocekisimleri.
			for(int i=1;i<9;i++)
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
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
	/// Must run before jokercevresinibul, because the table writes only the 3, 5 or 8 slots a cell
	/// has and leaves the others as they were.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1;i<9;i++)
		{
			jokercevresi[i]=0;
		}
	}
	/// <summary>
	/// Fixed neighbour table for the 8-column grid, in the order i−9, i−8, i−7, i+1, i+9, i+8, i+7,
	/// i−1 where they exist. Corners get 3 entries, edges 5 and inner cells 8. Example: cell 1
	/// gives 2, 10, 9, and cell 10 gives all eight.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch (s1)
		{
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
			jokercevresi[2]=12;
			jokercevresi[3]=11;
			jokercevresi[4]=10;
			jokercevresi[5]=2;
			break;
		case 4:
			jokercevresi[1]=5;
			jokercevresi[2]=13;
			jokercevresi[3]=12;
			jokercevresi[4]=11;
			jokercevresi[5]=3;
			break;
		case 5:
			jokercevresi[1]=6;
			jokercevresi[2]=14;
			jokercevresi[3]=13;
			jokercevresi[4]=12;
			jokercevresi[5]=4;
			break;
		case 6:
			jokercevresi[1]=7;
			jokercevresi[2]=15;
			jokercevresi[3]=14;
			jokercevresi[4]=13;
			jokercevresi[5]=5;
			break;
		case 7:
			jokercevresi[1]=8;
			jokercevresi[2]=16;
			jokercevresi[3]=15;
			jokercevresi[4]=14;
			jokercevresi[5]=6;
			break;
		case 8:
			jokercevresi[1]=16;
			jokercevresi[2]=15;
			jokercevresi[3]=7;
			break;
		case 9:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=10;
			jokercevresi[4]=18;
			jokercevresi[5]=17;
			break;
		case 10:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=3;
			jokercevresi[4]=11;
			jokercevresi[5]=19;
			jokercevresi[6]=18;
			jokercevresi[7]=17;
			jokercevresi[8]=9;
			break;
		case 11:
			jokercevresi[1]=2;
			jokercevresi[2]=3;
			jokercevresi[3]=4;
			jokercevresi[4]=12;
			jokercevresi[5]=20;
			jokercevresi[6]=19;
			jokercevresi[7]=18;
			jokercevresi[8]=10;
			break;
		case 12:
			jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=5;
			jokercevresi[4]=13;
			jokercevresi[5]=21;
			jokercevresi[6]=20;
			jokercevresi[7]=19;
			jokercevresi[8]=11;
			break;
		case 13:
			jokercevresi[1]=4;
			jokercevresi[2]=5;
			jokercevresi[3]=6;
			jokercevresi[4]=14;
			jokercevresi[5]=22;
			jokercevresi[6]=21;
			jokercevresi[7]=20;
			jokercevresi[8]=12;
			break;
		case 14:
			jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=7;
			jokercevresi[4]=15;
			jokercevresi[5]=23;
			jokercevresi[6]=22;
			jokercevresi[7]=21;
			jokercevresi[8]=13;
			break;
		case 15:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=8;
			jokercevresi[4]=16;
			jokercevresi[5]=24;
			jokercevresi[6]=23;
			jokercevresi[7]=22;
			jokercevresi[8]=14;
			break;
		case 16:
			jokercevresi[1]=7;
			jokercevresi[2]=8;
			jokercevresi[3]=24;
			jokercevresi[4]=23;
			jokercevresi[5]=15;
			break;
		case 17:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=18;
			jokercevresi[4]=26;
			jokercevresi[5]=25;
			break;
		case 18:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=11;
			jokercevresi[4]=19;
			jokercevresi[5]=27;
			jokercevresi[6]=26;
			jokercevresi[7]=25;
			jokercevresi[8]=17;
			break;
		case 19:
			jokercevresi[1]=10;
			jokercevresi[2]=11;
			jokercevresi[3]=12;
			jokercevresi[4]=20;
			jokercevresi[5]=28;
			jokercevresi[6]=27;
			jokercevresi[7]=26;
			jokercevresi[8]=18;
			break;
		case 20:
			jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=13;
			jokercevresi[4]=21;
			jokercevresi[5]=29;
			jokercevresi[6]=28;
			jokercevresi[7]=27;
			jokercevresi[8]=19;
			break;
		case 21:
			jokercevresi[1]=12;
			jokercevresi[2]=13;
			jokercevresi[3]=14;
			jokercevresi[4]=22;
			jokercevresi[5]=30;
			jokercevresi[6]=29;
			jokercevresi[7]=28;
			jokercevresi[8]=20;
			break;
		case 22:
			jokercevresi[1]=13;
			jokercevresi[2]=14;
			jokercevresi[3]=15;
			jokercevresi[4]=23;
			jokercevresi[5]=31;
			jokercevresi[6]=30;
			jokercevresi[7]=29;
			jokercevresi[8]=21;
			break;
		case 23:
			jokercevresi[1]=14;
			jokercevresi[2]=15;
			jokercevresi[3]=16;
			jokercevresi[4]=24;
			jokercevresi[5]=32;
			jokercevresi[6]=31;
			jokercevresi[7]=30;
			jokercevresi[8]=22;
			break;
		case 24:
			jokercevresi[1]=15;
			jokercevresi[2]=16;
			jokercevresi[3]=32;
			jokercevresi[4]=31;
			jokercevresi[5]=23;
			break;
		case 25:
			jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=26;
			jokercevresi[4]=34;
			jokercevresi[5]=33;
			break;
		case 26:
			jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=19;
			jokercevresi[4]=27;
			jokercevresi[5]=35;
			jokercevresi[6]=34;
			jokercevresi[7]=33;
			jokercevresi[8]=25;
			break;
		case 27:
			jokercevresi[1]=18;
			jokercevresi[2]=19;
			jokercevresi[3]=20;
			jokercevresi[4]=28;
			jokercevresi[5]=36;
			jokercevresi[6]=35;
			jokercevresi[7]=34;
			jokercevresi[8]=26;
			break;
		case 28:
			jokercevresi[1]=19;
			jokercevresi[2]=20;
			jokercevresi[3]=21;
			jokercevresi[4]=29;
			jokercevresi[5]=37;
			jokercevresi[6]=36;
			jokercevresi[7]=35;
			jokercevresi[8]=27;
			break;
		case 29:
			jokercevresi[1]=20;
			jokercevresi[2]=21;
			jokercevresi[3]=22;
			jokercevresi[4]=30;
			jokercevresi[5]=38;
			jokercevresi[6]=37;
			jokercevresi[7]=36;
			jokercevresi[8]=28;
			break;
		case 30:
			jokercevresi[1]=21;
			jokercevresi[2]=22;
			jokercevresi[3]=23;
			jokercevresi[4]=31;
			jokercevresi[5]=39;
			jokercevresi[6]=38;
			jokercevresi[7]=37;
			jokercevresi[8]=29;
			break;
		case 31:
			jokercevresi[1]=22;
			jokercevresi[2]=23;
			jokercevresi[3]=24;
			jokercevresi[4]=32;
			jokercevresi[5]=40;
			jokercevresi[6]=39;
			jokercevresi[7]=38;
			jokercevresi[8]=30;
			break;
		case 32:
			jokercevresi[1]=23;
			jokercevresi[2]=24;
			jokercevresi[3]=40;
			jokercevresi[4]=39;
			jokercevresi[5]=31;
			break;
		case 33:
			jokercevresi[1]=25;
			jokercevresi[2]=26;
			jokercevresi[3]=34;
			jokercevresi[4]=42;
			jokercevresi[5]=41;
			break;
		case 34:
			jokercevresi[1]=25;
			jokercevresi[2]=26;
			jokercevresi[3]=27;
			jokercevresi[4]=35;
			jokercevresi[5]=43;
			jokercevresi[6]=42;
			jokercevresi[7]=41;
			jokercevresi[8]=33;
			break;
		case 35:
			jokercevresi[1]=26;
			jokercevresi[2]=27;
			jokercevresi[3]=28;
			jokercevresi[4]=36;
			jokercevresi[5]=44;
			jokercevresi[6]=43;
			jokercevresi[7]=42;
			jokercevresi[8]=34;
			break;
		case 36:
			jokercevresi[1]=27;
			jokercevresi[2]=28;
			jokercevresi[3]=29;
			jokercevresi[4]=37;
			jokercevresi[5]=45;
			jokercevresi[6]=44;
			jokercevresi[7]=43;
			jokercevresi[8]=35;
			break;
		case 37:
			jokercevresi[1]=28;
			jokercevresi[2]=29;
			jokercevresi[3]=30;
			jokercevresi[4]=38;
			jokercevresi[5]=46;
			jokercevresi[6]=45;
			jokercevresi[7]=44;
			jokercevresi[8]=36;
			break;
		case 38:
			jokercevresi[1]=29;
			jokercevresi[2]=30;
			jokercevresi[3]=31;
			jokercevresi[4]=39;
			jokercevresi[5]=47;
			jokercevresi[6]=46;
			jokercevresi[7]=45;
			jokercevresi[8]=37;
			break;
		case 39:
			jokercevresi[1]=30;
			jokercevresi[2]=31;
			jokercevresi[3]=32;
			jokercevresi[4]=40;
			jokercevresi[5]=48;
			jokercevresi[6]=47;
			jokercevresi[7]=46;
			jokercevresi[8]=38;
			break;
		case 40:
			jokercevresi[1]=31;
			jokercevresi[2]=32;
			jokercevresi[3]=48;
			jokercevresi[4]=47;
			jokercevresi[5]=39;
			break;
		case 41:
			jokercevresi[1]=33;
			jokercevresi[2]=34;
			jokercevresi[3]=42;
			break;
		case 42:
			jokercevresi[1]=33;
			jokercevresi[2]=34;
			jokercevresi[3]=35;
			jokercevresi[4]=43;
			jokercevresi[5]=41;
			break;
		case 43:
			jokercevresi[1]=34;
			jokercevresi[2]=35;
			jokercevresi[3]=36;
			jokercevresi[4]=44;
			jokercevresi[5]=42;
			break;
		case 44:
			jokercevresi[1]=35;
			jokercevresi[2]=36;
			jokercevresi[3]=37;
			jokercevresi[4]=45;
			jokercevresi[5]=43;
			break;
		case 45:
			jokercevresi[1]=36;
			jokercevresi[2]=37;
			jokercevresi[3]=38;
			jokercevresi[4]=46;
			jokercevresi[5]=44;
			break;
		case 46:
			jokercevresi[1]=37;
			jokercevresi[2]=38;
			jokercevresi[3]=39;
			jokercevresi[4]=47;
			jokercevresi[5]=45;
			break;
		case 47:
			jokercevresi[1]=38;
			jokercevresi[2]=39;
			jokercevresi[3]=40;
			jokercevresi[4]=48;
			jokercevresi[5]=46;
			break;
		case 48:
			jokercevresi[1]=39;
			jokercevresi[2]=40;
			jokercevresi[3]=47;
			break;
		}
	}
	/// <summary>
	/// Same table as jokercevresinibul but written into jokercevresi2a. The caller clears that
	/// buffer first.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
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
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=11;
			jokercevresi2a[4]=10;
			jokercevresi2a[5]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=3;
			break;
		case 5:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=4;
			break;
		case 6:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=14;
			jokercevresi2a[4]=13;
			jokercevresi2a[5]=5;
			break;
		case 7:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=16;
			jokercevresi2a[3]=15;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=6;
			break;
		case 8:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=7;
			break;
		case 9:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=18;
			jokercevresi2a[5]=17;
			break;
		case 10:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=3;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=19;
			jokercevresi2a[6]=18;
			jokercevresi2a[7]=17;
			jokercevresi2a[8]=9;
			break;
		case 11:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=3;
			jokercevresi2a[3]=4;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=20;
			jokercevresi2a[6]=19;
			jokercevresi2a[7]=18;
			jokercevresi2a[8]=10;
			break;
		case 12:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=5;
			jokercevresi2a[4]=13;
			jokercevresi2a[5]=21;
			jokercevresi2a[6]=20;
			jokercevresi2a[7]=19;
			jokercevresi2a[8]=11;
			break;
		case 13:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=5;
			jokercevresi2a[3]=6;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=22;
			jokercevresi2a[6]=21;
			jokercevresi2a[7]=20;
			jokercevresi2a[8]=12;
			break;
		case 14:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=15;
			jokercevresi2a[5]=23;
			jokercevresi2a[6]=22;
			jokercevresi2a[7]=21;
			jokercevresi2a[8]=13;
			break;
		case 15:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=8;
			jokercevresi2a[4]=16;
			jokercevresi2a[5]=24;
			jokercevresi2a[6]=23;
			jokercevresi2a[7]=22;
			jokercevresi2a[8]=14;
			break;
		case 16:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=24;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=15;
			break;
		case 17:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=18;
			jokercevresi2a[4]=26;
			jokercevresi2a[5]=25;
			break;
		case 18:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=11;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=27;
			jokercevresi2a[6]=26;
			jokercevresi2a[7]=25;
			jokercevresi2a[8]=17;
			break;
		case 19:
			jokercevresi2a[1]=10;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=28;
			jokercevresi2a[6]=27;
			jokercevresi2a[7]=26;
			jokercevresi2a[8]=18;
			break;
		case 20:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=21;
			jokercevresi2a[5]=29;
			jokercevresi2a[6]=28;
			jokercevresi2a[7]=27;
			jokercevresi2a[8]=19;
			break;
		case 21:
			jokercevresi2a[1]=12;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=14;
			jokercevresi2a[4]=22;
			jokercevresi2a[5]=30;
			jokercevresi2a[6]=29;
			jokercevresi2a[7]=28;
			jokercevresi2a[8]=20;
			break;
		case 22:
			jokercevresi2a[1]=13;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=15;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=31;
			jokercevresi2a[6]=30;
			jokercevresi2a[7]=29;
			jokercevresi2a[8]=21;
			break;
		case 23:
			jokercevresi2a[1]=14;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=32;
			jokercevresi2a[6]=31;
			jokercevresi2a[7]=30;
			jokercevresi2a[8]=22;
			break;
		case 24:
			jokercevresi2a[1]=15;
			jokercevresi2a[2]=16;
			jokercevresi2a[3]=32;
			jokercevresi2a[4]=31;
			jokercevresi2a[5]=23;
			break;
		case 25:
			jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=26;
			jokercevresi2a[4]=34;
			jokercevresi2a[5]=33;
			break;
		case 26:
			jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=19;
			jokercevresi2a[4]=27;
			jokercevresi2a[5]=35;
			jokercevresi2a[6]=34;
			jokercevresi2a[7]=33;
			jokercevresi2a[8]=25;
			break;
		case 27:
			jokercevresi2a[1]=18;
			jokercevresi2a[2]=19;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=28;
			jokercevresi2a[5]=36;
			jokercevresi2a[6]=35;
			jokercevresi2a[7]=34;
			jokercevresi2a[8]=26;
			break;
		case 28:
			jokercevresi2a[1]=19;
			jokercevresi2a[2]=20;
			jokercevresi2a[3]=21;
			jokercevresi2a[4]=29;
			jokercevresi2a[5]=37;
			jokercevresi2a[6]=36;
			jokercevresi2a[7]=35;
			jokercevresi2a[8]=27;
			break;
		case 29:
			jokercevresi2a[1]=20;
			jokercevresi2a[2]=21;
			jokercevresi2a[3]=22;
			jokercevresi2a[4]=30;
			jokercevresi2a[5]=38;
			jokercevresi2a[6]=37;
			jokercevresi2a[7]=36;
			jokercevresi2a[8]=28;
			break;
		case 30:
			jokercevresi2a[1]=21;
			jokercevresi2a[2]=22;
			jokercevresi2a[3]=23;
			jokercevresi2a[4]=31;
			jokercevresi2a[5]=39;
			jokercevresi2a[6]=38;
			jokercevresi2a[7]=37;
			jokercevresi2a[8]=29;
			break;
		case 31:
			jokercevresi2a[1]=22;
			jokercevresi2a[2]=23;
			jokercevresi2a[3]=24;
			jokercevresi2a[4]=32;
			jokercevresi2a[5]=40;
			jokercevresi2a[6]=39;
			jokercevresi2a[7]=38;
			jokercevresi2a[8]=30;
			break;
		case 32:
			jokercevresi2a[1]=23;
			jokercevresi2a[2]=24;
			jokercevresi2a[3]=40;
			jokercevresi2a[4]=39;
			jokercevresi2a[5]=31;
			break;
		case 33:
			jokercevresi2a[1]=25;
			jokercevresi2a[2]=26;
			jokercevresi2a[3]=34;
			jokercevresi2a[4]=42;
			jokercevresi2a[5]=41;
			break;
		case 34:
			jokercevresi2a[1]=25;
			jokercevresi2a[2]=26;
			jokercevresi2a[3]=27;
			jokercevresi2a[4]=35;
			jokercevresi2a[5]=43;
			jokercevresi2a[6]=42;
			jokercevresi2a[7]=41;
			jokercevresi2a[8]=33;
			break;
		case 35:
			jokercevresi2a[1]=26;
			jokercevresi2a[2]=27;
			jokercevresi2a[3]=28;
			jokercevresi2a[4]=36;
			jokercevresi2a[5]=44;
			jokercevresi2a[6]=43;
			jokercevresi2a[7]=42;
			jokercevresi2a[8]=34;
			break;
		case 36:
			jokercevresi2a[1]=27;
			jokercevresi2a[2]=28;
			jokercevresi2a[3]=29;
			jokercevresi2a[4]=37;
			jokercevresi2a[5]=45;
			jokercevresi2a[6]=44;
			jokercevresi2a[7]=43;
			jokercevresi2a[8]=35;
			break;
		case 37:
			jokercevresi2a[1]=28;
			jokercevresi2a[2]=29;
			jokercevresi2a[3]=30;
			jokercevresi2a[4]=38;
			jokercevresi2a[5]=46;
			jokercevresi2a[6]=45;
			jokercevresi2a[7]=44;
			jokercevresi2a[8]=36;
			break;
		case 38:
			jokercevresi2a[1]=29;
			jokercevresi2a[2]=30;
			jokercevresi2a[3]=31;
			jokercevresi2a[4]=39;
			jokercevresi2a[5]=47;
			jokercevresi2a[6]=46;
			jokercevresi2a[7]=45;
			jokercevresi2a[8]=37;
			break;
		case 39:
			jokercevresi2a[1]=30;
			jokercevresi2a[2]=31;
			jokercevresi2a[3]=32;
			jokercevresi2a[4]=40;
			jokercevresi2a[5]=48;
			jokercevresi2a[6]=47;
			jokercevresi2a[7]=46;
			jokercevresi2a[8]=38;
			break;
		case 40:
			jokercevresi2a[1]=31;
			jokercevresi2a[2]=32;
			jokercevresi2a[3]=48;
			jokercevresi2a[4]=47;
			jokercevresi2a[5]=39;
			break;
		case 41:
			jokercevresi2a[1]=33;
			jokercevresi2a[2]=34;
			jokercevresi2a[3]=42;
			break;
		case 42:
			jokercevresi2a[1]=33;
			jokercevresi2a[2]=34;
			jokercevresi2a[3]=35;
			jokercevresi2a[4]=43;
			jokercevresi2a[5]=41;
			break;
		case 43:
			jokercevresi2a[1]=34;
			jokercevresi2a[2]=35;
			jokercevresi2a[3]=36;
			jokercevresi2a[4]=44;
			jokercevresi2a[5]=42;
			break;
		case 44:
			jokercevresi2a[1]=35;
			jokercevresi2a[2]=36;
			jokercevresi2a[3]=37;
			jokercevresi2a[4]=45;
			jokercevresi2a[5]=43;
			break;
		case 45:
			jokercevresi2a[1]=36;
			jokercevresi2a[2]=37;
			jokercevresi2a[3]=38;
			jokercevresi2a[4]=46;
			jokercevresi2a[5]=44;
			break;
		case 46:
			jokercevresi2a[1]=37;
			jokercevresi2a[2]=38;
			jokercevresi2a[3]=39;
			jokercevresi2a[4]=47;
			jokercevresi2a[5]=45;
			break;
		case 47:
			jokercevresi2a[1]=38;
			jokercevresi2a[2]=39;
			jokercevresi2a[3]=40;
			jokercevresi2a[4]=48;
			jokercevresi2a[5]=46;
			break;
		case 48:
			jokercevresi2a[1]=39;
			jokercevresi2a[2]=40;
			jokercevresi2a[3]=47;
			break;
		}
	}
	/// <summary>
	/// True when the tile on hc2 is finished (code 31 to 49).
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool pope=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			pope=true;
		}
		return pope;
	}
	/// <summary>
	/// Merges hc1 into hc2: hides hc1's object, empties hc1, adds 10 to hc2 and picks the material
	/// for the new stage. Example: two code-3 tiles give 13, and 13 % 10 + 6 = 9 selects mat[9].
	/// Codes of 40 and above keep their current material.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}
		else if(hucrekod[hc2]<30)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		}
		else if(hucrekod[hc2]<40)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
		}		
	}
	/// <summary>
	/// Returns 2 when both cells are jokers, 1 when exactly one is a joker or both codes match, and
	/// 0 otherwise. When the joker is the target, it takes hc1's code and the two cells swap object
	/// numbers. The moving tile's object then sits on hc2, and cicegibirlestir hides the joker
	/// object now listed on hc1.
	/// </summary>
	int hamleyikontrolet()
	{
		int geririhamle=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100)
		{
			geririhamle=2;
		}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100)
		{
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int k=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]= hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=k;
			}
			geririhamle=1;
		}
		else if(hucrekod[hc1]==hucrekod[hc2])
		{
			geririhamle=1;
		}
		return geririhamle;
	}
	/// <summary>
	/// Marks second-goal entries met by any finished tile in the current ring, using the same cell,
	/// colour and open-state test as tamamlanancicekhedef2icindemi. Empty list slots hold 0, which
	/// matches no hedef2 cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool geririgmi=false;
		for(int i=1;i<9;i++)
		{
			for(int o=1;o<=hedef2sayi;o++)
			{
				if(jokercevresitamamlanancicek[i]==hedef2[o] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[o] && hedef2kontrol[o]==0)
				{
					hedef2kontrol[o]=2;
					geririgmi=true;
				}
			}
		}
		return geririgmi;
	}
	/// <summary>
	/// Collects finished tiles among the jokerchs neighbours into jokercevresitamamlanancicek and
	/// counts them in tamamlananciceksayisi. It records each one's destination from its colour, so
	/// code 32 goes to dizitcy[2]. Returns whether any were found. The list is cleared first so
	/// entries from an earlier burst do not linger.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool geririgmi=false;
		int i=1;
		for(int o=1;o<9;o++)
		{
			jokercevresitamamlanancicek[o]=0;
		}
		for(int o=1; o<=jokerchs;o++)
		{
			if(hucrekod[jokercevresi[o]]>30 && hucrekod[jokercevresi[o]]<50)
			{
				geririgmi=true;
				jokercevresitamamlanancicek[i]=jokercevresi[o];
				tamamlananciceksayisi=i;
				i+=1;
			}
		}
		if(geririgmi==true)
		{
			for(int o=1;o<=tamamlananciceksayisi;o++)
			{
				dizijokertcy[o]=dizitcy[hucrekod[jokercevresitamamlanancicek[o]]%10];
			}
		}
		return geririgmi;
	}
	/// <summary>
	/// Used when tiles are not collected: empties the cells of finished tiles in the ring so they
	/// become free for spawning.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{	
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	/// <summary>
	/// Counts each finished ring tile into hedeftcs by colour, or into slot 1 when hedefyeriaynimi
	/// is set. It empties the cell and plays the slot effects for the colours seen.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool eb1=false;
		bool eb2=false;
		bool eb3=false;
		bool eb4=false;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				if(hedefyeriaynimi==true)
				{
					eb1=true;
					hedeftcs[1]+=1;
				}
				else 
				{
					hedeftcs[hucrekod[jokercevresi[i]]%10]+=1;
					if(hucrekod[jokercevresi[i]]%10==1)
					{
						eb1=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2)
					{
						eb2=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3)
					{
						eb3=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4)
					{
						eb4=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda( eb1, eb2,  eb3,  eb4);
	}
	/// <summary>
	/// Moves three slot effects to slots 1 to 3, plays those whose flag is set and rewrites htext1
	/// as hedefcs[1]/hedeftcs[1], for example 4/1.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		//puantablosundaefekt
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1==true)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2==true)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3==true)
		{
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Copies each nonzero queue entry forward to the next front slot and counts the nonzero
	/// entries in slots 1 to 14. It then appends every joker still in the current ring after that
	/// count. Returns true when the ring held a joker, which starts the chain at drm 320.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool pope=false;
		int j=0;
		for(int i=1;i<=15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				j+=1;
				jokercevjoker[j]=	jokercevjoker[i];
			}
		}
		j=0;
		for(int i=1;i<15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				j+=1;
			}
		}
		for(int i=1;i<9;i++)
		{
			if(hucrekod[jokercevresi[i]]==100)
			{
				j+=1;
				jokercevjoker[j]=jokercevresi[i];
				pope=true;
			}
		}
		return pope;
	}
	/// <summary>
	/// One frame of the flight to the slots. hiz grows 7/s and each tile is lerped from where it is
	/// now, so it closes in fast and lands when hiz reaches 1, after about 0.14 s. Scale falls at
	/// the same rate. Only the first tile is tested; the tiles share hiz, so they land together and
	/// drm advances by one.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+= Time.deltaTime*7f;
		buyukluk-=Time.deltaTime*7f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false)
			{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);
			}
			else 
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
			}
		}
		if(hedefyeriaynimi==false)
		{
		if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
		{
			drm+=1;
		}
		}
		else 
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
			{
			drm+=1;
			}
		}
	}
	/// <summary>
	/// Resets scale and timer and moves each finished tile along z by −1, −2, −3 and so on by its
	/// list position, so overlapping tiles draw in a fixed order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk=cicekbuyuklugu;
		hiz=0f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f,0f,-1f*i);
		}
	}
	/// <summary>
	/// Grows every finished ring tile at 11/s; the caller stops once the scale passes 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+=Time.deltaTime*11f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
			{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
	}
	/// <summary>
	/// Shrinks every finished ring tile at 9/s and parks each one once its scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0f)
			{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	/// <summary>
	/// Sends effect objects from s1 to each neighbour at 1/s, so the flight takes about 1 s. When
	/// the first has arrived, all are parked and drm advances, 301 to 302 or 322 to 323.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz+=Time.deltaTime*1f;
		for(int i=1;i<=jokerchs;i++)
			{
			GameObject.Find("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
			}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]])
		{
			for(int i=1;i<=jokerchs;i++)
			{
				GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm+=1;
		}
	}
	/// <summary>
	/// Prepares a burst at s1. It fills jokercevresi and jokerchs, stacks effect objects 1 to
	/// jokerchs on s1, parks the rest up to 8, hides the joker objects and plays the burst
	/// particles there. With s2 true, both hc1 and hc2 objects are hidden; with false, only the
	/// object on s1.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
			{
				jokerchs+=1;
			}
		}
		for(int i=1;i<=jokerchs;i++)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position= new Vector3(1000f,1000f,1000f);
		}
		if(s2==true)
		{
		GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		else 
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Adds one stage to every ring tile with a code from 1 to 49, skipping empty cells and jokers.
	/// A stage-2 tile such as 21 becomes 31 and counts as finished in the check that follows.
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
	/// Adds 10 to s1's code and sets the material as cicegibirlestir does. Codes reaching 40 or
	/// more keep their material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
		}
		else if(hucrekod[s1]<30)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
		}
		else if(hucrekod[s1]<40)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];
		}	
	}
	/// <summary>
	/// Spawns one random tile. The candidate range depends on bolum: 0 uses cells 1 to 48, 1 uses
	/// 23 to 48, 2 uses 17 to 22 and 3 uses 1 to 16. Only empty cells qualify, and cells with a
	/// bocek are excluded while bocekvar is set. A tile is placed only when at least two candidates
	/// exist.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int jz=0;
		//bolum kontrol başlangıç noktası
		int bs=0;
		int son=0;
		if(bolum==0)
		{
			bs=1;
			son=hs;
		}
		else if(bolum==1)
		{
			bs=23;
			son=hs;
		}
		else if(bolum==2)
		{
			bs=17;
			son=22;
		}
		else if(bolum==3)
		{
			bs=1;
			son=16;
		}
		for(int i=0;i<=hs;i++)
		{
			boshucrelerisec[i]=0;
		}
		for(int i=bs;i<=son;i++)
		{
			if(bocekvar==false)
			{
				if(hucrekod[i]==0)
				{
					jz+=1;
					boshucrelerisec[jz]=i;
				}
			}
			else 
			if(hucrekod[i]==0 && hucrebocek[i]==0)
			{
				jz+=1;
				boshucrelerisec[jz]=i;
			}
		}
		if(jz>1)
		{
			// Random.Range with ints excludes the upper bound, so the pick is 1 to jz and the
			// colour is 1 to renksayisi.
			jz=Random.Range(1,jz+1);
			jz=boshucrelerisec[jz];
			hucrekod[jz]=Random.Range(1,renksayisi+1);
			// Half of all spawns advance jokersirasi, and every fourth advance turns the tile into
			// a joker, so about one spawn in eight is a joker.
			switch(Random.Range(1,3))
			{
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%4==0)
				{
				hucrekod[jz]=100;
				}
				break;
			}
			if(hucrekod[jz]==100)
			{
				GameObject.Find("c"+hucrecicekisimleri[jz]).GetComponent<Renderer>().material=mat[0];
			}
			else 
			{
				GameObject.Find("c"+hucrecicekisimleri[jz]).GetComponent<Renderer>().material=mat[hucrekod[jz]];
			}
			GameObject.Find("c"+hucrecicekisimleri[jz]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			// Sets the tile's particle colour by its code; jokers match no case and keep theirs.
			switch(hucrekod[jz])
			{
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0f,0f,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,255f,0f,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f,255f,0f,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f,255f,255f,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f,0f,255f,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0f,255f,0.6f);
				break;
			}
			GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[jz].ToString()).transform.position = dizihucrenokta[jz];
		}
	}
	/// <summary>
	/// Moves the tile's data into the empty cell hc2 by swapping object numbers. hc2 takes hc1's
	/// code and object, and hc1 gets hc2's parked object with code 0, so each object number still
	/// belongs to one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int k=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=k;
	}
	/// <summary>
	/// Slides the moving object from hc1 to hc2 at 11/s, about 0.09 s. The equality test works
	/// because Lerp clamps at 1. Advances drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2])
		{
			drm+=1;
		}
	}
	/// <summary>
	/// Return flight from hc2 back to hc1 at the same speed; advances drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],  dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1])
		{
			drm+=1;
		}
	}
	/// <summary>
	/// Sets the particle colour of the tile on s1 from code % 10 and plays it only for codes below
	/// 20, that is stage 0 and stage 1 tiles. Jokers get neither.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1]%10)
		{
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f,0f,0f,0.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f,255f,0f,0.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f,255f,0f,0.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f,255f,255f,0.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f,0f,255f,0.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f,0f,255f,0.6f);
			break;
		}
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Turns the request into hc1 and hc2. hc1 is the cell whose object name matches
	/// hareketlicicek; hc2 comes from a per-cell table of the four directions. A 0 entry blocks the
	/// move: from cell 1 only direction 3 (to cell 2) is open, and cells 33 to 35 cannot move +8.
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
		switch(hc1)
		{
		case 1:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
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
			switch(myonu)
			{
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
			switch(myonu)
			{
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=12;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=13;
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
			switch(myonu)
			{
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
			switch(myonu)
			{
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
			switch(myonu)
			{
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
				hc2=7;
				break;
			}
			break;
		case 12:
			switch(myonu)
			{
			case 1:
				hc2=4;
				break;
			case 2:
				hc2=0;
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
			switch(myonu)
			{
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
				hc2=12;
				break;
			}
			break;
		case 9:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=17;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=18;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=19;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=10;
				break;
			}
			break;
		case 14:
			switch(myonu)
			{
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
				hc2=0;
				break;
			}
			break;
		case 15:
			switch(myonu)
			{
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=24;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=15;
				break;
			}
			break;
		case 17:
			switch(myonu)
			{
			case 1:
				hc2=9;
				break;
			case 2:
				hc2=25;
				break;
			case 3:
				hc2=18;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 18:
			switch(myonu)
			{
			case 1:
				hc2=10;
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
			switch(myonu)
			{
			case 1:
				hc2=11;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=28;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=22;
				break;
			case 4:
				hc2=20;
				break;
			}
			break;
		case 22:
			switch(myonu)
			{
			case 1:
				hc2=14;
				break;
			case 2:
				hc2=30;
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
			switch(myonu)
			{
			case 1:
				hc2=15;
				break;
			case 2:
				hc2=31;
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
			switch(myonu)
			{
			case 1:
				hc2=16;
				break;
			case 2:
				hc2=32;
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
			switch(myonu)
			{
			case 1:
				hc2=17;
				break;
			case 2:
				hc2=33;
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
			switch(myonu)
			{
			case 1:
				hc2=18;
				break;
			case 2:
				hc2=34;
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
			switch(myonu)
			{
			case 1:
				hc2=19;
				break;
			case 2:
				hc2=35;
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
			switch(myonu)
			{
			case 1:
				hc2=20;
				break;
			case 2:
				hc2=0;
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
			switch(myonu)
			{
			case 1:
				hc2=21;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=30;
				break;
			case 4:
				hc2=28;
				break;
			}
			break;
		case 30:
			switch(myonu)
			{
			case 1:
				hc2=22;
				break;
			case 2:
				hc2=38;
				break;
			case 3:
				hc2=31;
				break;
			case 4:
				hc2=29;
				break;
			}
			break;
		case 31:
			switch(myonu)
			{
			case 1:
				hc2=23;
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
			switch(myonu)
			{
			case 1:
				hc2=24;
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
			switch(myonu)
			{
			case 1:
				hc2=25;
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
			switch(myonu)
			{
			case 1:
				hc2=26;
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
			switch(myonu)
			{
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
				hc2=34;
				break;
			}
			break;
		case 38:
			switch(myonu)
			{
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
				hc2=0;
				break;
			}
			break;
		case 39:
			switch(myonu)
			{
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
			switch(myonu)
			{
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
		case 36:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=44;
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
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=45;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=36;
				break;
			}
			break;
		case 41:
			switch(myonu)
			{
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
				hc2=0;
				break;
			}
			break;
		case 42:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=43;
				break;
			case 4:
				hc2=41;
				break;
			}
			break;
		case 43:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=44;
				break;
			case 4:
				hc2=42;
				break;
			}
			break;
		case 44:
			switch(myonu)
			{
			case 1:
				hc2=36;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=45;
				break;
			case 4:
				hc2=43;
				break;
			}
			break;
		case 45:
			switch(myonu)
			{
			case 1:
				hc2=37;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=46;
				break;
			case 4:
				hc2=44;
				break;
			}
			break;
		case 46:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=47;
				break;
			case 4:
				hc2=45;
				break;
			}
			break;
		case 47:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=48;
				break;
			case 4:
				hc2=46;
				break;
			}
			break;
		case 48:
			switch(myonu)
			{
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
				hc2=47;
				break;
			}
			break;
		}
		// Clearing myonu makes drm 6 wait for a fresh request on the next turn.
		myonu=0;
	}
	/// <summary>
	/// Spends one cansayisi. A stored 0 is left untouched and the method returns false. When the
	/// count drops from the maximum, for example 5 to 4 with maxcansayisi 5, the refill clock
	/// canzaman starts now; a clock already running is kept. On success the board and UI are reset
	/// for a new round.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool top=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can-=1;
		if(can>=0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
			{
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else 
		{
			top=false;
		}
		return top;
	}
	/// <summary>
	/// Resets the state fields of the sibling components and shows the counters. Right after a
	/// reset the counter text reads 4/0.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level67kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level67kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level67kodReklam>().reklam=0;
		
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Parks the four slot effects and runs Stop, Play, Stop on each, which leaves every one
	/// stopped off-board.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi3").transform.position=new Vector3(1000f,1000f,1000f);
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
	/// Builds a fresh round. It resets counters and goals, gives every cell a random colour from 1
	/// to renksayisi, and places bocek on cells 6, 13, 18, 25, 30 and 37. It sets ten fixed cells
	/// to joker, draws tiles and bocek objects, and records second-goal start points.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi=40;
		hedef1yerinegotur=false;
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
		
		if(hangihedef==2)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,-1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0f,0f,.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		// hucrekod[0] is read through the 0 padding of neighbour lists, so it must stay empty.
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++)
		{
			hucrekod[i]=Random.Range(1,renksayisi+1);
		}
		
		// Bocek cells are numbered 1 to 6 in index order and their random colour is replaced by 0.
		// This runs after the colour loop, so the bocek placement wins.
		if(bocekvar==true)
		{
			for(int i=1;i<=hs;i++)
			{
				hucrebocekisimleri[i]=0;
			}
			hucrebocek[6]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[25]=1;
			hucrebocek[30]=1;
			hucrebocek[37]=1;
			int k=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					hucrekod[i]=0;
					k+=1;
					hucrebocekisimleri[i]=k;
				}
			}
		}
		// Fixed joker cells, set after the colours so they override them; none of them overlaps a
		// bocek cell.
		hucrekod[1]=100;
		hucrekod[8]=100;
		hucrekod[9]=100;
		hucrekod[16]=100;
		hucrekod[33]=100;
		hucrekod[40]=100;
		hucrekod[41]=100;
		hucrekod[48]=100;
		hucrekod[12]=100;
		hucrekod[36]=100;
		for(int i=1;i<=hs;i++)
		{
			
			// Materials follow colour + 6 × stage, with mat[0] for jokers.
			if(hucrekod[i]==100)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
			}
			else if(hucrekod[i]>20)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
			}
			else if(hucrekod[i]>10)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
			}
			else 
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];
			}
			if(hucrekod[i]>0 && hucrekod[i]!=9)
			{
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+i.ToString()).transform.position = dizihucrenokta[i];		
			}
		}
		// All twelve bocek objects get a smaller scale; then the ones in use are placed on the
		// bocek cells in index order, matching their numbers.
		for(int i=1;i<=12;i++)
		{
			GameObject.Find("bocek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		}
		int bcb=1;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				GameObject.Find("bocek"+bcb.ToString()).transform.position=dizihucrenokta[i];
				bcb+=1;
			}
		}
		// Start points of the second-goal flights: each hedef2 cell moved 10 units down z.
		for(int i=1;i<=hedef2sayi;i++)
		{
			gecicibaslangicnokta[i]= dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10f;
		}
		if(bocekvar==true)
		{
			kalanboceksayisiniyazdir();
		}
		efekleri1000gotur();
	}
}
