/*
 * Runs one flower-merging puzzle board of 16 cells, numbered row by row on a 4×4 grid. A flower
 * moved into a neighbouring cell either takes that cell if it is empty, merges with an equal
 * flower or a joker, or slides back. Update advances the integer state drm by one step per frame,
 * then steps three side machines: drmbocek1 and drmbocek2 remove bugs, and drmh2 animates goal-2
 * flowers. Several main states wait until those side machines return to 0. Cell state lives in
 * parallel arrays indexed by cell. Scene objects are looked up by name, hidden by parking them at
 * (1000,1000,1000), and lives and their regeneration clock are kept in PlayerPrefs.
 */
using UnityEngine;
using System;

public class level10kodgame : MonoBehaviour {

	/// <summary>
	/// Goal slot positions that completed flowers fly to. Slots 1 and 2 are read from the htc1/htc2
	/// objects, and a completed flower with code c uses slot c % 10.
	/// </summary>
	private Vector3[] dizitcy =new Vector3[5];
	/// <summary>
	/// Camera waypoints. [0] is the plain board view, [1] → [2] → [3] is the intro pan, and [3] →
	/// [4] → [5] are the section pans.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// World position of each cell, index 1..16 (0 unused). Captured in Awake before the cell
	/// objects are parked, and used afterwards to place any object by cell.
	/// </summary>
	private Vector3[] dizihucrenokta=new Vector3[17];
	
	/// <summary>
	/// Per goal slot (1-based): hedefcs is how many completed flowers are required and hedeftcs how
	/// many have been collected. The win test compares slots 1 and 2.
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	
	/// <summary>
	/// For each cell, the number n of the "c"+n object shown on it. The board reset makes it the
	/// identity (cell x shows cx); moves and merges swap entries so an object follows its flower.
	/// </summary>
	private int[] hucrecicekisimleri=new int[17];
	/// <summary>
	/// Cell content code: 0 empty, 1..6 a base colour, plus 10 for every merge (1 → 11 → 21 → 31),
	/// 31..49 a completed flower, 100 a joker.
	/// </summary>
	private int[] hucrekod=new int[17];
	/// <summary>
	/// 1 while a bug occupies the cell.
	/// </summary>
	private int[] hucrebocek=new int[17];
	/// <summary>
	/// Number n of the "bocek"+n object on the cell, or 0 when there is none.
	/// </summary>
	private int[] hucrebocekisimleri=new int[17];
	/// <summary>
	/// Scratch list of candidate empty cells, filled from index 1.
	/// </summary>
	private int[] boshucrelerisec=new int[17];
	
	/// <summary>
	/// Cells that belong to goal type 2, one per entry 1..hedef2sayi.
	/// </summary>
	private int[] hedef2=new int[9];
	
	/// <summary>
	/// Per goal-2 entry: 0 pending, 2 picked for the drmh2 animation, 1 done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Per goal-2 entry: the colour that must complete on that cell, which is also the goal slot it
	/// flies to.
	/// </summary>
	private int[] hedef2kontrol1=new int[9];
	
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens, so that state 60 can put the camera
	/// back.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// True while any cell has a bug. It is recomputed after bugs are removed and decides whether a
	/// finished move takes the bug turn in state 400.
	/// </summary>
	private bool bocekvar;
	
	/// <summary>
	/// Step of the bug clean-up inside tamamlanancicekyerinegit. 100 means finished and releases
	/// step 8 of drm1.
	/// </summary>
	private int drmbocek;
	/// <summary>
	/// Side machine that removes bugs next to an exploding joker; 0 means idle.
	/// </summary>
	private int drmbocek1;
	/// <summary>
	/// Side machine that sends balls from completed flowers to nearby bugs and then removes those
	/// bugs; 0 means idle.
	/// </summary>
	private int drmbocek2;
	/// <summary>
	/// Scale and lerp progress of the drmh2 goal-2 animation.
	/// </summary>
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// Shared scale and lerp progress for the bug shrink and ball flights.
	/// </summary>
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Board section. The reset sets it to 0, which sends state 19 straight to the goal check.
	/// </summary>
	private int bolum;
	private int jokersirasi;
	/// <summary>
	/// Resting scale of a flower. Grow and shrink animations start from it and put it back
	/// afterwards.
	/// </summary>
	private float cicekbuyuklugu=1.8f;
	/// <summary>
	/// Number of completed flowers found around an exploding joker. It is the count of valid
	/// entries in jokercevresitamamlanancicek and dizijokertcy.
	/// </summary>
	private int tamamlananciceksayisi;
	
	/// <summary>
	/// Number of valid entries in jokercevresi. The neighbour tables fill slots 1..n contiguously,
	/// so loops use this as their upper bound.
	/// </summary>
	private int jokerchs;
	
	public int drm;
	
	/// <summary>
	/// When true, every completed flower goes to slot 1 and counts for slot 1, whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	
	/// <summary>
	/// Step of tamamlanancicekyerinegit; state 16 starts it at 1.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Goal-2 side machine; 0 means idle. States 19, 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;
	
	/// <summary>
	/// Moves left. State 43 and a successful win test each subtract one.
	/// </summary>
	private int hamlesayisi;
	
	/// <summary>
	/// Set true in state 5 and back to false in state 6 once a direction has arrived.
	/// </summary>
	public bool hamlezamani;
	
	/// <summary>
	/// Direction of the requested move: 1 is −4 cells, 2 is +4, 3 is +1, 4 is −1. State 6 waits for
	/// it to become positive, and hareketlicicekneredennereye clears it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the "c" object being moved. It is matched against hucrecicekisimleri to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;
	
	private int can;
	
	private float buyukluk;
	/// <summary>
	/// Goal slot of the completed flower at hc2 (its code % 10, or 1 when hedefyeriaynimi).
	/// </summary>
	private int tckodu;
	
	/// <summary>
	/// Goal type. 2 turns on tracking of the hedef2 cells.
	/// </summary>
	private int hangihedef;
	
	/// <summary>
	/// Rises on each bug turn with no bug lost. At 5 a bug jumps to a neighbouring cell, and
	/// afterwards it resets to 1.
	/// </summary>
	private int bocekseviye;
	
	private Material matx;
	/// <summary>
	/// mat[0] is the joker. 1..6 are base colours, and 7..12, 13..18 and 19..24 are the three merge
	/// levels, indexed as code % 10 plus 6, 12 or 18.
	/// </summary>
	private Material[] mat=new Material[25];
	private Material[] matbocek=new Material[6];
	
	/// <summary>
	/// Number of colours a randomly added flower can get.
	/// </summary>
	private int renksayisi;
	
	/// <summary>
	/// Source and target cell of the current move; hc2 == 0 means the move points off the board.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Step of the intro camera pan.
	/// </summary>
	private int ky=1;
	
	
	/// <summary>
	/// Start points of the goal-2 flight lerp, per entry.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Shared lerp progress and timer. Each animating state resets it to 0 before it starts.
	/// </summary>
	private float hiz;
	
	/// <summary>
	/// Frame counter for fixed pauses. It counts frames, not seconds.
	/// </summary>
	private int sayac;
	private int hs=16;
	private int hedef2sayi = 8;
	/// <summary>
	/// Second frame counter, used for pauses in the joker-explosion path.
	/// </summary>
	private int sayac1;
	
	
	/// <summary>
	/// Allows the extra-move button once per board. The reset sets it, and the out-of-moves panel
	/// clears it.
	/// </summary>
	private bool reklam15saniye;
	
	/// <summary>
	/// Seconds left until the next life, shown on the countdown screen.
	/// </summary>
	private double fark;
	private double fark1;
	/// <summary>
	/// Seconds needed to earn one life, read from cansure.
	/// </summary>
	private int sure;
	
	/// <summary>
	/// Cell of the joker currently exploding in a chain.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// Queue of joker cells waiting to explode, 1-based with up to 15 slots; 0 marks an empty slot.
	/// </summary>
	private int[] jokercevjoker = new int[17];
	/// <summary>
	/// Neighbour list of one cell in slots 1..jokerchs, filled by jokercevresinibul.
	/// </summary>
	private int[] jokercevresi =new int[9];
	private int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Second neighbour list used by the bug check, so that jokercevresi keeps the exploding
	/// joker's neighbourhood.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Completed flowers next to the exploding joker, in slots 1..tamamlananciceksayisi.
	/// </summary>
	private int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Goal slot position for each entry of jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy=new Vector3[9];
	
	/// <summary>
	/// When true, completed flowers fly to their slot and are counted on the way. When false they
	/// vanish in place, and only the goal-2 path counts them.
	/// </summary>
	private bool hedef1yerinegotur;
	
	/// <summary>
	/// Bug count at the last bug turn, compared against the new count in state 400.
	/// </summary>
	private int boceksayisi;
	
	/// <summary>
	/// Source and target cell of the bug that jumps in states 402–406.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	
	/// <summary>
	/// Pairs for drmbocek2: a completed-flower cell and a bug cell next to it. Filled from index 1,
	/// and a 0 in nereden ends the list.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	
	void Awake()
	{
		// Start with every bug side machine idle.
		drmbocek = 0;
		drmbocek1 = 0; 
		drmbocek2 = 0;
		
		
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10f);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10f);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10f);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10f);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10f);
		
		// Park the camera away from the board until state 2 or the intro pan positions it.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10f);
		
		// Moves are not accepted until state 5.
		hamlezamani=false;
		
		renksayisi=2;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;
		
		// Collect the joker material and the 24 colour materials in the order the code % 10 +
		// 6/12/18 offsets expect.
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
		
		tamamlananciceklerinyerleri();
		
		// Record each cell's position from its object, then park the object. Later code places
		// objects by cell through dizihucrenokta.
		for(int x = 1 ; x <= hs; x++)
		{
			dizihucrenokta[x] = GameObject.Find("c"+x.ToString()).transform.position;
			GameObject.Find("c"+x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
		}	
		
		// The score table and goal texts stay hidden until state 2.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
	}
	
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
	}
	
	// Use this for initialization
	void Start () {
		// Start runs after every Awake in the scene, so the lookups Awake made by name have
		// already happened when materyaller is removed.
		Destroy(GameObject.Find("materyaller"));
	}
	
	/// <summary>
	/// Intro pan for state 3, stepped by ky. It glides dizicamera[1] → [2] in about two seconds (t
	/// grows by deltaTime/2), holds for 10 frames, then glides [2] → [3] in about half a second and
	/// advances drm to 4. Vector3.Lerp clamps t at 1, so the camera lands exactly on the waypoint
	/// and the equality test fires.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
			case 1:
				hiz+=Time.deltaTime/2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if(GameObject.Find("Main Camera").transform.position == dizicamera[2])
				{
					sayac = 0;
					ky = 2;
					hiz=0;
				}
				break;
			case 2:
				sayac++;
				if(sayac > 10)
				{
					ky = 3;
					hiz=0;
				}
				break;
			case 3:
				hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if(GameObject.Find("Main Camera").transform.position == dizicamera[3])
				{
					// Runs once, because state 4 no longer calls this method.
					drm++;
				}
				break;
				
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Main loop, one drm step per frame. A move runs 5 → 6 → 7 → 8 → 9 → 10, then goes to 40
		// (empty target), 15/16 (merge), 35–37 (slide back) or 300 (two jokers). Every landed move
		// ends through 41 → 43, which spends a move, or through the goal check at 24.
		switch(drm)
		{		
			// Entry state: spend a life and lay out a fresh board. With no life left, go to the
			// countdown screen instead.
			case 1:
				if(cansayisinibirAzalt())
				{
					drm = 2;
				}
				else
				{
					drm = 200;
				}
				break;
			// State 1 has just reset bolum to 0 through ciceklerinilkhali, so this normally takes
			// the else branch and shows the board view without the intro pan.
			case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
				if(bolum == 1)
				{
					hiz=0;	
					ky = 1;
					drm = 3;
				}
				else
				{
					drm = 4;
					GameObject.Find("Main Camera").transform.position = dizicamera[0];
				}
				break;
			case 3:
				kamerayihareketettir ();
				break;
			// Zero the state fields of the extra-move, retry and ad components, and reread the
			// slot positions, before accepting moves.
			case 4:
				GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=0;
				GameObject.Find("script").GetComponent<level10kodReklam>().reklam=0;
				
				tamamlananciceklerinyerleri();
				drm=5;
				break;
			// Open input. State 6 then waits until a direction appears in myonu.
			case 5:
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
			// hc2 == 0 means the move points off the board. The move is dropped without spending
			// one, and input reopens.
			case 7:
				hareketlicicekneredennereye();
				if(hc2==0)
				{
					myonu=0;
					drm=5;
				}
				else{drm=8;}
				break;
			// Set the particle colours of both flowers, reset the lerp, and shift the target
			// cell's object one unit along z while the mover slides in. State 10 shifts it back by
			// the same amount.
			case 8:
				cicekparticlerenkbelirle(hc1);
				if(hc2>0)
				{
					cicekparticlerenkbelirle(hc2);
				}
				hiz=0;
				drm=9;
				GameObject.Find(("c"+hucrecicekisimleri[hc2])).transform.Translate(0,0,1);
				break;
			case 9:
				cicegih1denh2hareketettir();
				break;
			// The landing decides the outcome: a bug on the target sends the flower back, an empty
			// target takes it, and anything else is checked for a merge.
			case 10:
				GameObject.Find(("c"+hucrecicekisimleri[hc2])).transform.Translate(0,0,-1);
				if(hucrebocek[hc2]==1)
					{drm=35;}
				else if(hucrekod[hc2]==0)
					{drm=40;}
				else{drm=15;}
				break;
			// hamleyikontrolet is evaluated twice. When a flower moved onto a joker, the first
			// call already copies the flower's code into hc2 and returns 1, so the second call
			// sees two equal codes and also returns 1.
			case 15:
				if(hamleyikontrolet()==2)
				{drm=300;}
				else if(hamleyikontrolet()==1)
				{drm=16;}
				else{drm=35;}
				break;
			// A code in 31..49 after merging is a completed flower; for example two 21 flowers
			// make 31. Start its flight with drm1 = 1, otherwise end the move.
			case 16:
				cicegibirlestir();
				if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
				{
					drm=17;
					drm1=1;
				}
				else{drm=41;}
				break;
			// For goal type 2, mark a matching hedef2 entry so that drmh2 starts animating it
			// alongside.
			case 17:
				if(hangihedef==2)
				{
					if(tamamlanancicekhedef2icindemi()){drmh2=1;}
					drm=18;
				}
				else
				{
				drm=18;
				}
				break;
			// tamamlanancicekyerinegit moves drm on to 19 itself, once both its animation and its
			// bug clean-up have finished.
			case 18:
			tamamlanancicekyerinegit();
				break;
			// Route by section. With goal type 2 the state stays here until drmh2 is back to 0.
			// Section 0 goes to the goal check, sections 1 and 2 first test whether their part of
			// the board is cleared, and 504 passes straight to 24.
			case 19:
				switch(bolum)
				{
					case 0:
					if(hangihedef==2)
						{
							if(drmh2 == 0)
							{drm=24;}
						}
						else
						{drm=24;}
						break;
					case 1:
						if(hangihedef==2)
						{
							if(drmh2 == 0)
							{drm=500;}
						}
						else
						{drm=500;}
						break;
					case 2:
						if(hangihedef==2)
						{
							if(drmh2 == 0)
							{drm=502;}
						}
						else
						{drm=502;}
						break;
					case 3:
						if(hangihedef==2)
						{
							if(drmh2 == 0)
							{drm=504;}
						}
						else
						{drm=504;}
						break;
					case 4:
						if(hangihedef==2)
						{
							if(drmh2 == 0)
							{drm=506;}
						}
						else
						{drm=506;}
						break;
				}
				break;
			// When the section test passes, advance the section and pan the camera. The pan lands
			// back in the goal check at 24.
			case 500:
				if(bolum1kontrolet())
				{
					bolum=2;
					hiz=0;
					drm = 501;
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
				if(bolum2kontrolet())
				{
					bolum = 3;
					hiz=0;
					drm = 503;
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
			// Goal met: pause 90 frames before the win screen. Goal not met: finish the move
			// normally. On success hedeftamamlandimikontrolet spends the move itself, so both
			// branches cost one move.
			case 24:
				if(hedeftamamlandimikontrolet())
				{
					drm=25;
					sayac = 0;
				}
				else
				{drm=41;}
				break;
			case 25:
				sayac=sayac+1;
				if(sayac > 90)
				{
					drm = drm+1;	
				}
				break;
			case 26:
				hedeftamamlandi();
				// drm 0 matches no case, so the main machine idles after the win screen.
				drm = 0;
				break;
			// Slide back. 35 resets the lerp, 36 animates hc2 → hc1 and increments drm to 37, and
			// 37 reopens input without touching hamlesayisi.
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
			// Move into an empty cell: move the cell data, then finish the move.
			case 40:
				haraketlicicekbilgileriniboshucreyetasi();
				sayac = 0;
				drm = 41;
				break;
			// A finished move gives the bugs a turn while any bug remains.
			case 41:
				if(bocekvar)
				{
					drm = 400;
				}
				else
				{
					drm = 42;
				}
				break;
			case 42:
				drm=43;
				break;
			// Spend one move and show it. At 0, open the out-of-moves sequence.
			case 43:
				hamlesayisi=hamlesayisi-1;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				if(hamlesayisi <= 0)
				{
					sayac = 0;
					drm = 50;
				}
				else{drm=5;}
				break;
			case 50:
					sayac = 0;
					drm = 51;
				break;
			// Wait 45 frames, then open the out-of-moves panel. drm 52 has no case, so the main
			// machine idles until drm is changed.
			case 51:
			sayac=sayac+1;
			if(sayac > 45)
			{
				hamlesifirlandipenceresi();
				drm = 52;
			}
				break;
			// Continue after the panel: restore the saved camera position, take the new move count
			// from the extra-move button component's artipuan, and restore the HUD.
			case 60:
				GameObject.Find("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().artipuan;
				oyunundevamiicinayar();
				drm = 5;
				break;	
			// No lives: show the countdown panel.
			case 200:
				ilkAcilisCanSayisiSifir();
				drm = 201;
				break;
			// Point the camera at the panel, flag the ad component, and read the seconds needed
			// per life.
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
				GameObject.Find("script").GetComponent<level10kodReklam>().reklam=1;
				sure = PlayerPrefs.GetInt("cansure");
				drm = 202;
				break;
			case 202:
				string dk="a";string sn="b";
				// Both DateTime values pass through ToString, so they have whole-second resolution
				// and the elapsed time is a whole number of seconds. Subtracting it from the
				// per-life time gives the seconds still to wait.
				fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				fark1 = sure-fark1;
				// The wait is over: credit the earned lives, clear the ad flag, and return to
				// state 1 to spend one.
				if(fark1 < 0)
				{
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level10kodReklam>().reklam=0;
					drm=1;
				}
				else
				{
				// Format as mm:ss. With fark1 = 125, 125 % 60 = 5 and (125 − 5) / 60 = 2, giving
				// "02" and "05" → "02:05". With fark1 = 725 the minutes have two digits already,
				// giving "12:05".
				if(fark1>=600)
				{
					dk = ((fark1-fark1%60)/60).ToString();
				}
				else if(fark1>=60)
				{
					dk = "0" + ((fark1-fark1%60)/60).ToString();
				}	
				else
				{
					dk = "00";
				}
				
				if(fark1%60 < 10)
				{
					sn = "0"+(fark1%60).ToString();
				}
				else
				{
					sn = (fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dk+":"+sn;
				}
				break;
				// Two jokers met: clear the chain queue, explode at hc2 with both flower objects
				// hidden, and empty both cells.
				case 300:
				for(int x = 1; x <= 15; x++)
				{
					jokercevjoker[x] = 0;
				}
				ikijokerbirlesti(hc2,true);
				hucrekod[hc1] = 0;
				hucrekod[hc2] = 0;
				hiz=0;
				sayac = 0;
				drm=301;
				break;
			// Effect objects fly to the neighbours, then the machine advances to 302.
			case 301:
				jokerincevresineefekgonder(hc2);
				break;
			// Every neighbouring flower (code 1..49) rises one level. When bugs exist, drmbocek1
			// also starts removing bugs that sit next to the joker.
			case 302:
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar){drmbocek1=1;}
				drm=303;
				break;
			// If that raise completed any neighbour, fly those flowers out (304). Otherwise go
			// straight to the chain check.
			case 303:
				hiz=0;
				buyukluk = cicekbuyuklugu;
				if(jokerincevresindetamamlanancicekvarmi()){drm=304;}else{drm=315;}
				break;
			// Mark goal-2 entries among the collected flowers, then stagger their depths and reset
			// the scale and lerp for the flight.
			case 304:
				if(hangihedef==2 && tamamlananciceklerhedef2icindemi())
				{drmh2=1;}
				jokercevresindekicicekleriyerinegoturayar();
				drm=3040;
				break;
			// With bugs present, wait for drmbocek1 to finish, then start drmbocek2 if bugs sit
			// next to a completed flower. drmbocek2 runs alongside, and only state 315 waits for
			// it.
			case 3040:
				if(bocekvar)
				{
					if(drmbocek1==0)
					{
						if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}
						drm=305;
					}
				}
				else{drm=305;}
				break;
			// Grow the collected flowers from 1.8 to above 6 at 11 per second, about 0.4 s.
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk > 6)
				{
					hiz=0;
					drm=306;
				}
				break;
			// Fly them to their slots; the movement method advances drm when they arrive. When
			// flowers are not sent to slots, skip the flight.
			case 306:
				if(hedef1yerinegotur)
				{jokercevresindekicicekleriyerinegoturhareket();}
				else{drm=307;}
				break;
			// Shrink at 9 per second until the scale is below 0. Each flower is parked once its
			// scale reaches 0.
			case 307:
				jokercevresindekicicekleriyerinegoturkucut();
				if(buyukluk<0)
				{
					drm=308;
				}
				break;
			// Count the collected flowers into their goal slots, or only empty their cells when
			// flowers are not sent to slots.
			case 308:
				if(hedef1yerinegotur)
				{jokercevresindekitamamlanancicekleriyaz();}
				else{jokercevresinihucrekodsifirla();}
				sayac1=0;
				drm=3090;
				break;
			// Pause 55 frames so the slot effects can play, then park them.
			case 3090:
				sayac1=sayac1+1;
				if(sayac1 > 55)
				{
				efekleri1000gotur();
				drm = 309;
				}
				break;
			// Wait for the goal-2 animation to finish.
			case 309:
				if(drmh2==0)
				{
					drm=315;
				}
				break;	
			// Wait until both bug side machines are idle. Then start a chain (320) if jokers sit
			// next to the exploded one, or finish at 19.
			case 315:
				if(drmbocek1==0 && drmbocek2==0)
				{
					if(jokercevresindejokervarmi())
						{drm=320;}
					else{drm=19;}
				}
				break;
			// Reset the per-explosion collections before the next joker in the chain explodes.
			case 320:
				tamamlananciceksayisi = 0;
				hc1=0;
				hc2=0;
				for(int x = 1; x < 9; x++)
				{
					jokercevresitamamlanancicek[x] = 0;
					jokercevresi[x] = 0;
				}
				drm=321;
				break;
			// Take the first queued joker, clear its queue slot and its cell code, and explode it.
			// The loop breaks on the first hit, so the x == 15 branch runs only when no slot holds
			// a joker; then pause and finish.
			case 321:
				for(int x = 1; x <= 15; x++)
				{
					if(jokercevjoker[x] > 0)
					{
						jhucresi = jokercevjoker[x];
						jokercevjoker[x] = 0;
						hucrekod[jhucresi] = 0;
						ikijokerbirlesti(jhucresi,false);
						hiz = 0;
						drm=322;
						break;
					}
					else if(x == 15)
					{
						sayac1 = 0;
						drm = 3210;
					}
				}
				break;
				case 3210:
			sayac1=sayac1+1;
			if(sayac1 > 55)
			{
				efekleri1000gotur();
				drm = 19;
			}
				break;
			// States 322–330 repeat 301–309 for the chain joker at jhucresi.
			case 322:
				jokerincevresineefekgonder(jhucresi);
				break;
			// Unlike 302, this path waits in 3230 until drmbocek1 has finished before it looks for
			// completed flowers.
			case 323:
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar)
				{
					drmbocek1=1;
					drm = 3230;
				}
				else{drm=324;}
				break;
				case 3230:
					if(drmbocek1==0)
					{
						drm=324;
					}
					break;
			case 324:
				hiz=0;
				buyukluk = cicekbuyuklugu;
				if(jokerincevresindetamamlanancicekvarmi()){drm = 3250;}else{drm=350;}
				break;
				case 3250:
				if(bocekvar)
				{
					if(drmbocek1==0)
					{
						if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}
						drm=325;
					}
				}
				else{drm=325;}
				break;
			case 325:
				if(hangihedef==2 && tamamlananciceklerhedef2icindemi())
				{
					drmh2=1;
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm=326;
				break;
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk > 6)
				{
					hiz=0;
					drm=327;
				}
				break;
			case 327:
				if(hedef1yerinegotur)
				{jokercevresindekicicekleriyerinegoturhareket();}
				else{drm=328;}
				break;
			case 328:
				jokercevresindekicicekleriyerinegoturkucut();
				// The threshold here is −2, against below 0 in state 307, so this shrink runs a
				// little longer before counting.
				if(buyukluk < -2)
				{
					drm=329;
				}
				break;
			case 329:
				if(hedef1yerinegotur)
				{jokercevresindekitamamlanancicekleriyaz();}
				else{jokercevresinihucrekodsifirla();}
				drm=330;
				break;
			case 330:
				// All three side machines must be idle before the chain continues.
				if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
				{
					drm=350;
				}
				break;
			// Queue every joker next to the one that just exploded into the first free slot among
			// 1..14. Then zero later duplicates, so a joker shared by two neighbourhoods explodes
			// only once.
			case 350:
				for(int x = 1; x <= jokerchs; x++)
				{
					if(hucrekod[jokercevresi[x]]== 100)
					{
						for(int q = 1; q < 15; q++)
						{
							if(jokercevjoker[q] == 0)
							{
								jokercevjoker[q] = jokercevresi[x];
								break;
							}
						}
					}
				}
				for(int x = 1; x < 15; x++)
				{
					for(int q = x+1; q < 15; q++)
					{
						if(jokercevjoker[x] == jokercevjoker[q])
						{
							jokercevjoker[q] = 0;
						}
					}
				}
				drm=320;
				break;
			case 400:
				// Bug turn. If the bug count has not changed since the last bug turn, bocekseviye
				// rises, and at 5 a bug jumps and eats a flower. Starting from 1, four unchanged
				// turns in a row reach 5.
				int boceksayisitmp=boceksayisi;
				boceksayisi = 0;
				for(int x = 1;x <= hs;x++)
				{
					if(hucrebocek[x] == 1)
					{boceksayisi++;}
				}
				
				if(boceksayisitmp == boceksayisi)
				{
					bocekseviye++;
					bocekseviyeRengi();
				}
				if(bocekseviye == 5)
				{
					sayac = 0;
					drm = 401;
				}
				else{drm = 42;}
				break;
			// Short pause of 12 frames before the jump.
			case 401:
				sayac=sayac+1;
				if(sayac > 12)
				{
					drm = 402;
				}
				break;
			// The setup advances drm only when the chosen neighbour is bug-free. Otherwise this
			// state retries with a fresh random pick on the next frame.
			case 402:
				bocekbaskabirhucreyegitayar();
			break;
			case 403:
				bocekbaskabirhucreyegit();
				break;
			// Shift the eaten flower one unit along −z and start its shrink from the resting
			// scale.
			case 404:
				GameObject.Find(("c"+hucrecicekisimleri[bocekhucre2])).transform.Translate(0,0,-1);
				hiz=cicekbuyuklugu;
				drm++;
			break;
			case 405:
			bocekcicegiyesin();
				break;
			case 406:
			// Park the eaten flower at its resting scale, then move the bug's object number to the
			// new cell. Until this step the bug object is looked up through bocekhucre1.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1] = 0;
				sayac = 0;
				drm = 407;
				break;
			case 407:
				sayac=sayac+1;
				if(sayac > 12)
				{
					drm = 408;
				}
				break;
			case 408:
				// The jump resets the counter, so another four unchanged turns are needed before
				// the next one.
				bocekseviye = 1;
				bocekseviyeRengi();
				drm = 42;
				break;
		}
		
		// Removes bugs next to an exploding joker. Step 1 checks the cells in jokercevresi for
		// bugs, steps 2–3 shrink those bug objects from 1 to 0 in about two thirds of a second,
		// step 4 parks them, and step 5 clears their data and recomputes bocekvar. jokercevresi is
		// read on every step, so the cells it acts on are whatever that list holds at the time.
		switch(drmbocek1) //kitlenmiş böcek
		{
			case 1:
				bool dur = false;
				for(int x = 1; x < 9; x++)
				{
					if(hucrebocek[jokercevresi[x]]==1)
					{
						dur=true;
					}
				}
				if(dur){
					drmbocek1=2;
				}
				else{drmbocek1 = 0;}
				break;
			case 2:
				hizbocek=1;
				drmbocek1=3;
				break;
			case 3:
			
				hizbocek = hizbocek - (Time.deltaTime*1.5f);
				for(int x = 1; x < 9; x++)
				{
					if(hucrebocek[jokercevresi[x]]==1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek <= 0)
				{
					drmbocek1=4;
				}
				break;
			case 4:
				for(int x = 1; x < 9; x++)
				{
					if(hucrebocek[jokercevresi[x]]==1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.position = new Vector3(1000,1000,1000);
					}
				}
				drmbocek1=5;
				break;
			case 5:
				for(int x = 1; x < 9; x++)
				{
					if(hucrebocek[jokercevresi[x]]==1)
					{
					hucrebocek[jokercevresi[x]]=0;
					hucrebocekisimleri[jokercevresi[x]] = 0;
					}
				}
				bocekvar = false;
				for (int x = 1; x <= hs; x++) 
				{
					if(hucrebocek[x]==1)
					{bocekvar=true;}
				}
				drmbocek1 = 0;
				break;
		}
		// Sends one ball per pair listed by jokercevresindetamamlanancicekcevresindebocekvarmi.
		// Balls bocektopgonder1..n start on the completed flowers and reach the bug cells after
		// one second, then the bugs shrink and are removed. Step 2 ends when ball 1 arrives; all
		// balls share the same t, so they land together.
		switch(drmbocek2) //toplar uçsun alınsın gitsin
		{
			case 1:
				// Ball numbers restart at 1 on each pass, so ball k is always the k-th listed
				// pair, which is the order step 2 uses.
				int toprakka = 0;
				for(int x = 1; x < 17; x++)
				{
					if(bocektopnereden[x]>0)
					{
						toprakka = toprakka+1;
					GameObject.Find("bocektopgonder"+toprakka.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+toprakka.ToString()).transform.position = dizihucrenokta[bocektopnereden[x]];
					}
				}
				hizbocek2 =0;
				drmbocek2++;
				break;
			case 2:
			toprakka=0;
				hizbocek2 = hizbocek2+Time.deltaTime;
				for(int x = 1; x < 17; x++)
				{
					if(bocektopnereden[x]>0)
					{
						toprakka = toprakka+1;
					GameObject.Find("bocektopgonder"+toprakka.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[x]],dizihucrenokta[bocektopnereye[x]],hizbocek2);
					}
				}
				if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2++;
				}
				break;
			case 3:
				// Park all 16 ball objects, whether or not they were used.
				for(int x = 1; x < 17; x++)
						{
							GameObject.Find("bocektopgonder"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
						}
				hizbocek2 = 1;
				drmbocek2++;
				break;
			case 4:
				hizbocek2 = hizbocek2-(Time.deltaTime*1.5f);
				for(int x = 1;x < 17; x++)
				{
					if(bocektopnereye[x] > 0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[x]]).transform.localScale = 
							new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
				if(hizbocek2 <= 0)
				{
					drmbocek2++;
				}
				break;
			case 5:
				// A bug next to two completed flowers appears in two pairs. The != 0 guard skips
				// the second pair once the first has already removed that bug.
				for(int x = 1; x < 17; x++)
				{
					if(bocektopnereye[x] > 0 && hucrebocekisimleri[bocektopnereye[x]]!=0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[x]]).transform.position = new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[x]] = 0;
						hucrebocekisimleri[bocektopnereye[x]] = 0;
					}
				}
				drmbocek2++;
				break;
			case 6:
				bocekvar = false;
				for(int q = 1; q <= hs; q++)
				{
					if(hucrebocek[q] == 1)
					{
						bocekvar = true;
					}
				}
				drmbocek2=0;
				break;
		}
		// Animates goal-2 entries marked 2. Step 1 hides the board flower and its floor marker and
		// shifts the goal flower along z, step 2 grows it from 1 to above 5 (about 0.45 s), step 3
		// flies it to its slot while shrinking, step 4 shrinks it below 0, step 5 marks it done
		// and plays the slot effect, and step 6 pauses 55 frames.
		switch(drmh2)
		{
			case 1:
				for(int x = 1; x <= hedef2sayi; x++)
				{
					if(hedef2kontrol[x] == 2)
					{
						GameObject.Find("c"+hucrecicekisimleri[hedef2[x]]).transform.position = new Vector3(1000,1000,1000);
						GameObject.Find("c"+hucrecicekisimleri[hedef2[x]]).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("hedef2cicek"+x).transform.Translate(0,0,10);
						GameObject.Find("hedef2zemincicek"+x).transform.position = new Vector3(1000,1000,1000);
					}
				}	
				h2buyukluk = 1;
				h2hiz = 0;
				drmh2=2;
				break;
			case 2:
				h2buyukluk = h2buyukluk+(Time.deltaTime*9);
				for(int x = 1; x <= hedef2sayi; x++)
				{
					if(hedef2kontrol[x] == 2)
					{
						GameObject.Find("hedef2cicek"+x).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if(h2buyukluk > 5)
				{
					h2hiz=0;
					drmh2=3;
				}
				break;
			case 3:
				h2hiz = h2hiz+(Time.deltaTime*5);
				h2buyukluk = h2buyukluk-(Time.deltaTime*4);
				for(int x = 1; x <= hedef2sayi; x++)
				{
					if(hedef2kontrol[x] == 2)
					{
						GameObject.Find("hedef2cicek"+x).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						GameObject.Find("hedef2cicek"+x).transform.position = Vector3.Lerp(
							gecicibaslangicnokta[x],
							dizitcy[hedef2kontrol1[x]],
							h2hiz);
						// One arrival ends the flight. All entries share h2hiz and Lerp clamps at
						// 1, so they arrive together after about 0.2 s.
						if(GameObject.Find("hedef2cicek"+x).transform.position == dizitcy[hedef2kontrol1[x]])
						{
							drmh2=4;
						}
					}
				}
				break;
			case 4:
				h2buyukluk = h2buyukluk-(Time.deltaTime*10);
				for(int x = 1; x <= hedef2sayi; x++)
				{
					if(hedef2kontrol[x] == 2)
					{
						GameObject.Find("hedef2cicek"+x).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if(h2buyukluk < 0)
				{
					h2hiz=0;
					drmh2 = 5;
				}
				break;
			case 5:
			bool h1 = false;
			bool h2 = false;
			bool h3 = false;
			bool h4 = false;
				for(int x = 1; x <= hedef2sayi; x++)
				{
					if(hedef2kontrol[x] ==2)
					{
						hedef2kontrol[x]=1;
						GameObject.Find("hedef2cicek"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
						// Counted here only when completed flowers are not sent to slots.
						// Otherwise the board flower's own flight has already added it to
						// hedeftcs.
						if(!hedef1yerinegotur)
						{
						hedeftcs[hedef2kontrol1[x]]=hedeftcs[hedef2kontrol1[x]]+1;
						}
						if(hedef2kontrol1[x]==1)
						{
							h1=true;
						}
						if(hedef2kontrol1[x]==2)
						{
							h2=true;
						}
						if(hedef2kontrol1[x]==3)
						{
							h3=true;
						}
						if(hedef2kontrol1[x]==4)
						{
							h4=true;
						}
					}
				}
				efekpuantablosunda(h1,h2,h3,h4);
				sayac = 0;
				drmh2=6;
				break;
			case 6:
				sayac = sayac+1;
				if(sayac>55)
				{
					efekleri1000gotur();
					drmh2 = 0;
				}
				break;
		}
	}
	
	/// <summary>
	/// Counts the cells that hold a bug and writes the number into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for(int x = 1;x <= hs;x++)
		{
			if(hucrebocek[x] == 1)
			{boceksayisi++;}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	
	/// <summary>
	/// Builds the ball list for drmbocek2. Every bug cell next to a collected completed flower
	/// becomes one (flower cell, bug cell) pair, numbered from 1. The neighbour list used here is
	/// jokercevresi2a, so jokercevresi keeps the joker's neighbourhood that other steps still read.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi() //tamamlanan çiçek çevresindeki böceklere bakar böcek varsa durur.
	{
		bool bv = false;
		int bsayac = 0;
		
		// Clear the old pairs, so the list ends with a 0 after the last new pair.
		for(int x = 1; x < 17; x++)
		{
			bocektopnereden[x] = 0;
			bocektopnereye[x] = 0;
		}
		
		for(int x = 1; x <= tamamlananciceksayisi; x++)
		{
			for(int q = 1; q < 9; q++)
			{
				// jokercevresinibul1 writes only as many slots as the cell has neighbours. Without
				// this reset, a corner cell would keep slots 4..8 left over from an earlier cell.
				jokercevresi2a[q] = 0;
			}
		
			jokercevresinibul1(jokercevresitamamlanancicek[x]);
			for(int q = 1; q < 9; q++)
			{
				if(hucrebocek[jokercevresi2a[q]] == 1)
				{
					bsayac=bsayac+1;
					bocektopnereden[bsayac] = jokercevresitamamlanancicek[x];
					bocektopnereye[bsayac] = jokercevresi2a[q];
					bv = true;
				}
			}
		}
		
		return bv;
	}
	
	void bocekseviyeRengi()
	{
	}
	
	/// <summary>
	/// Step 405: shrink the eaten flower at 5 per second from the 1.8 set in 404, which takes about
	/// 0.36 s, then advance.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz = hiz - (Time.deltaTime*5);
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz <= 0)
		{
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Step 402: count the bug cells, draw rn in 1..count (Random.Range with int arguments excludes
	/// its upper bound), and take the rn-th bug cell in index order; with 3 bugs rn is 1, 2 or 3.
	/// Then pick a random neighbour. If it has no bug, move the bug flag there, wipe the flower
	/// code it lands on, and advance.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int dur = 0;
		int rn ;
		for(int x = 1; x <= hs; x++)
		{
			if(hucrebocek[x] == 1)
			{
				dur = dur+1;
			}
		}
		rn = UnityEngine.Random.Range(1,dur+1);
		dur=0;
		for(int x = 1; x <=hs;x++)
		{
			if(hucrebocek[x] ==1)
			{
				dur=dur +1;
				if(dur == rn)
				{
					bocekhucre1 = x;
					break;
				}
			}
		}
		
		bocegincevresinibul(bocekhucre1);
		
		if(hucrebocek[bocekhucre2] == 0)
		{
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Step 403: slide the bug object to the new cell at 5 per second, about 0.2 s, then advance.
	/// The object is still found through the old cell's number.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz = hiz+(Time.deltaTime*5);
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],
			dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Picks a uniformly random neighbour of s1 into bocekhucre2. It clears and refills the list
	/// first, then draws an index in 1..jokerchs.
	/// </summary>
	void bocegincevresinibul (int s1)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int x = 1; x < 9; x++)
		{
			if(jokercevresi[x] > 0)
			{
				jokerchs++;
			}
		}
		
		bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}
	
	/// <summary>
	/// Pans from dizicamera[3] to [4] in half a second. On arrival it rereads the slot positions
	/// and returns to the goal check at 24.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	/// <summary>
	/// Same pan from dizicamera[4] to [5], ending at the goal check.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}

	/// <summary>
	/// Goal-2 check after a move. If the completed flower at hc2 stands on a pending entry whose
	/// colour equals code % 10, that entry is marked 2. With the reset layout, cell 8 holding code
	/// 32 matches entry 2 (cell 8, colour 2).
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool dw = false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			for(int x = 1; x <= hedef2sayi; x++)
			{
				if(hc2 == hedef2[x] && hedef2kontrol[x] == 0 && hucrekod[hc2]%10 == hedef2kontrol1[x])
				{
					hedef2kontrol[x] = 2;
					dw=true;
				}
			}
		}
		return dw;
	}
	
	void tamamlanancicekyerinibelirle() 
	{
		if(bolum == 1)
		{
			dizitcy[1] = new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2] = new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3] = new Vector3(-5.87f,-3.30f,-8);
		}
		else if(bolum == 2)
		{
			dizitcy[1] = new Vector3(-5.87f,10.4f,-8);
			dizitcy[2] = new Vector3(-5.87f,8.74f,-8);
			dizitcy[3] = new Vector3(-5.87f,7.16f,-8);
		}
	}
	
	//CanTekRakazanmaPlanlarininKontrolu
/////////--------------------------------------------------------------------
	void ilkAcilisCanSayisiSifir()
	{
		// No-lives panel: hide the board's HUD and the move controls, show the retry button, its
		// text and the life counter, and empty the text so that state 202 can fill in the
		// countdown.
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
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
	
	/////////--------------------------------------------------------------------
	void oyunundevamiicinayar()
	{
		// Closes the out-of-moves panel and its buttons and brings back the HUD with the new move
		// count; used by state 60.
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;	
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}

	/////////--------------------------------------------------------------------
	void hamlesifirlandipenceresi()
	{
		// Out-of-moves panel. The current camera position is saved in kameranokta for state 60 to
		// restore before the camera moves to the panel.
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;	
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		// Pick the retry label from the dilsecimi preference. Any other value keeps the default
		// text set above.
		switch(PlayerPrefs.GetString("dilsecimi"))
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить";
				break;
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The extra-move button is offered only on the first panel after a board reset, because
		// the flag is cleared below. Later panels arm only the retry button.
		if(reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm1=1;	
			GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=1;	
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		// Credit lives earned during play before choosing the retry component's mode: 1 when no
		// life is left, 50 otherwise.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=50;
		}
		
	}
	
	/// <summary>
	/// Credits regenerated lives while below maxcansayisi. The seconds since canzaman split into
	/// whole cansure periods and a remainder; the periods are added as lives, capped at the
	/// maximum. canzaman is moved to now minus the remainder, so partial progress carries over:
	/// with cansure 300 and 700 s elapsed, two lives are added and canzaman is set 100 s back. With
	/// cansure 0 the division gives NaN, s1 &gt;= 1 is false, and nothing changes.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcan;
		maxcan = PlayerPrefs.GetInt("maxcansayisi");
		int canzamani;
		canzamani = PlayerPrefs.GetInt("cansure");
		double s1;
		double s2=0;
		if(PlayerPrefs.GetInt("cansayisi") < maxcan)
		{
			s1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			s2 = s1%canzamani;
			s1 = (s1 - s2)/canzamani;
			if(s1 >= 1)
			{
			PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(0-s2)).ToString());	
			s1 = s1+PlayerPrefs.GetInt("cansayisi");
			if(s1>maxcan)
			{s1=maxcan;}
			PlayerPrefs.SetInt("cansayisi",(int)s1);
			}
		}
	}
	
	/////////--------------------------------------------------------------------
	
	void hedeftamamlandi()
	{
		// Win screen: the camera moves to the result view, the board, goal texts, score table and
		// completion particles are destroyed, and the result panels, next button and stars are
		// shown. State 26 then sets drm to 0.
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10f);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	
	bool bolum1kontrolet()
	{
		bool dw = false;
		if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
		{
			dw = true;
		}
		return dw;
	}
	
	bool bolum2kontrolet()
	{
		bool dw = false;
		if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
		{
			dw = true;
		}
		return dw;
	}
	
	/// <summary>
	/// Win test over slots 1 and 2 only. For example, hedefcs {1, 1} with hedeftcs {1, 0} is false.
	/// On success it also spends the move and updates the text, because the success branch of state
	/// 24 bypasses state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool tamambakkardi=false;
		if(hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
		{
			tamambakkardi=true;
		}
		if(tamambakkardi)
		{
			hamlesayisi = hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return tamambakkardi;
	}
	
	/// <summary>
	/// State 18, called every frame. Two machines run side by side: drm1 animates the completed
	/// flower at hc2 (grow, fly, shrink, count, pause), while drmbocek removes bugs around hc2.
	/// drm1's last step waits for drmbocek to reach 100 and then sets drm to 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
			case 1:			
				// The colour digit picks the slot, so 32 goes to slot 2. The cell is emptied in
				// the data right away while its object keeps animating.
				tckodu = hucrekod[hc2] % 10;
				hucrekod[hc2] = 0; //tamamlanan çiçek tahtadan süpürülür.
				buyukluk = cicekbuyuklugu;
				// Move the flower object 8 units along −z, toward the camera at z = −10, for the
				// animation.
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
					GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
				if(hedefyeriaynimi)
				{
					tckodu = 1;
				}
				drmbocek = 1;
			drm1++;
			break;
			case 2:
				// Grow from 1.8 to above 4 at 11 per second, about 0.2 s.
				buyukluk = buyukluk+(Time.deltaTime*11);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				if(buyukluk > 4)
				{
				drm1++;
				hiz=0;
				}
				break;
				case 3:
				drm1++;
				break;
			case 4:
				// Fly from the cell to the slot at 5 per second (about 0.2 s) while shrinking at 4
				// per second. The flight is skipped when flowers are not sent to slots.
				if(hedef1yerinegotur)
				{
					hiz+=Time.deltaTime*5;
					buyukluk = buyukluk-(Time.deltaTime*4);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(
					dizihucrenokta[hc2],
					dizitcy[tckodu],
					hiz
					);
					if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])	
					{
						drm1=5;
					}
				}
				else
				{drm1=5;}
				break;
			case 5:
				// Shrink at 8 per second until the scale reaches 0, park the object, and restore
				// its resting scale. Counting happens only when the flower was sent to a slot;
				// otherwise jump to the wait in step 8.
				buyukluk = buyukluk-(Time.deltaTime*8);
				if(buyukluk <= 0)
				{
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur)
					{drm1++;}
					else{drm1=8;}
				}
				else
				{
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				}
				break;
			case 6:
				// Count the flower for its slot. efekpuantablosunda plays particles only for slots
				// 1 and 2, so p3 and p4 have no effect.
				hedeftcs[tckodu]=hedeftcs[tckodu]+1;
				bool p1=false;
				bool p2 = false;
				bool p3 = false;
				bool p4 = false;
				
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
			if(tckodu == 1)
			{p1=true;}
			else if(tckodu == 2)
			{p2=true;}
			if(tckodu == 3)
			{p3=true;}
			if(tckodu == 4)
			{p4=true;}
			efekpuantablosunda(p1,p2,p3,p4);
			sayac=0;
			drm1++;
				break;
			case 7:
			sayac=sayac+1;
			if(sayac>55)
			{
				efekleri1000gotur();
				drm1++;
			}
			break;
			case 8:
				// Hand control back to state 19 only after the bug clean-up has finished.
				if(drmbocek == 100)
					{
						drm=19;
						drm1++;
						drmbocek=0;
					}
					break;
		}
		// Steps: 1 clears and 2 fills the neighbour list of hc2; 3 counts it and looks for bugs,
		// going to 20 if there are none. 4 and 40 send balls bocektop1..k from hc2 to each bug,
		// and 41 hides them. 5 shrinks the bugs at 1.5 per second, 6 parks them and clears their
		// flags, 8 recomputes bocekvar, and 20 → 100 releases drm1.
		switch(drmbocek) //tamamlanan çiçek çevresindeki böcekleri bitirir.
				{
					case 1:
						jokercevresinisifirla();
						drmbocek=2;
						break;
					case 2:
						jokercevresinibul(hc2);
						drmbocek = 3;
						break;
					case 3:
					jokerchs = 0;
						bool bk=false;
						for(int x = 1;x < 9;x++)
						{
							if(hucrebocek[jokercevresi[x]]==1)
							{
								bk=true;
							}
							if(jokercevresi[x] > 0)
							{
								jokerchs=jokerchs+1;
							}
						}
						if(bk)
						{
							drmbocek=4;
						}
						else
						{
							drmbocek=20;
						}
						break;
					case 4:
						// Ball k goes to the k-th bug neighbour, the same numbering that step 40
						// uses.
						int topsay=0;
						for(int x = 1; x <= jokerchs; x++)
						{
							if(hucrebocek[jokercevresi[x]] == 1)
							{
								topsay = topsay+1;
						GameObject.Find("bocektop"+topsay).transform.position = dizihucrenokta[hc2];
							}
						}
						
						hizbocek =0;
						drmbocek = 40;
						break;
					// All balls share hizbocek. The step ends when the first bug's ball (tmpbk1 to
					// cell tmpbkd) arrives; since Lerp clamps at t = 1, every ball arrives in that
					// frame after one second.
					case 40:
						hizbocek = hizbocek+Time.deltaTime;
						int topsay1 = 0;
						int tmpbkd=0;
						int tmpbk1=1;
						for(int x = 1; x <= jokerchs; x++)
						{
							if(hucrebocek[jokercevresi[x]] == 1)
							{
								topsay1=topsay1+1;
						GameObject.Find("bocektop"+topsay1).transform.position = Vector3.Lerp(dizihucrenokta[hc2],
							dizihucrenokta[jokercevresi[x]],hizbocek);
								if(tmpbkd == 0)
								{
									tmpbkd = jokercevresi[x];
									tmpbk1 = topsay1;
								}
							}
						}
						if(GameObject.Find("bocektop"+tmpbk1).transform.position == dizihucrenokta[tmpbkd])
						{
							drmbocek=41;
						}
						break;
					case 41:
						for(int x = 1; x <= jokerchs; x++)
						{
							GameObject.Find("bocektop"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
						}
						hizbocek =1;
						drmbocek = 5;
						break;
					case 5:
						hizbocek = hizbocek-(Time.deltaTime*1.5f);
						for(int x = 1; x < 9; x++)
						{
							if(hucrebocekisimleri[jokercevresi[x]] > 0)
							{
							GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3
								(hizbocek,hizbocek,hizbocek);
							}
						}	
						if(hizbocek <= 0)
						{
							drmbocek=6;
						}
						break;
					case 6:
							// Park each bug object back at the resting scale, then clear the bug
							// flags of those cells.
							for(int x = 1; x < 9; x++)
						{
							if(hucrebocekisimleri[jokercevresi[x]] > 0)
							{
								GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.position = new Vector3(1000,1000,1000);
								GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
							}
						}
						for(int x = 1; x < 9; x++)
						{
							if(hucrebocek[jokercevresi[x]]==1)
							{
								hucrebocek[jokercevresi[x]]=0;
							}
						}
						drmbocek=8;
						break;
					case 8:
						bocekvar = false;
						for (int x = 1; x <= hs; x++) 
						{
							if(hucrebocek[x]==1)
							{bocekvar=true;}
						}
						drmbocek = 20;
						break;	
					case 20:
						drmbocek = 100;
						break;
				}
	}
	
	/// <summary>
	/// Must run before jokercevresinibul, which writes only the slots of the cell's own
	/// neighbourhood.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int x = 1; x < 9; x++)
				{
					jokercevresi[x] = 0;
				}
	}
	
	/// <summary>
	/// Neighbour table for the 4×4 board numbered row by row. The surrounding cells of s1 go into
	/// jokercevresi[1..n], contiguous from slot 1. Corners have 3 (cell 1: 2, 6, 5), edge cells 5,
	/// and inner cells 8 (cell 6: 1, 2, 3, 7, 11, 10, 9, 5). Slots past n keep earlier values
	/// unless jokercevresinisifirla ran first.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch(s1)
				{
					case 1:
						jokercevresi[1] = 2;
						jokercevresi[2] = 6;
						jokercevresi[3] = 5;
						break;
					case 2:
						jokercevresi[1] = 3;
						jokercevresi[2] = 7;
						jokercevresi[3] = 6;
						jokercevresi[4] = 5;
						jokercevresi[5] = 1;
						break;
					case 3:
						jokercevresi[1] = 4;
						jokercevresi[2] = 8;
						jokercevresi[3] = 7;
						jokercevresi[4] = 6;
						jokercevresi[5] = 2;
						break;
					case 4:
						jokercevresi[1] = 8;
						jokercevresi[2] = 7;
						jokercevresi[3] = 3;
						break;
					case 5:
						jokercevresi[1] = 1;
						jokercevresi[2] = 2;
						jokercevresi[3] = 6;
						jokercevresi[4] = 10;
						jokercevresi[5] = 9;
						break;
					case 6:
						jokercevresi[1] = 1;
						jokercevresi[2] = 2;
						jokercevresi[3] = 3;
						jokercevresi[4] = 7;
						jokercevresi[5] = 11;
						jokercevresi[6] = 10;
						jokercevresi[7] = 9;
						jokercevresi[8] = 5;
						break;
					case 7:
						jokercevresi[1] = 2;
						jokercevresi[2] = 3;
						jokercevresi[3] = 4;
						jokercevresi[4] = 8;
						jokercevresi[5] = 12;
						jokercevresi[6] = 11;
						jokercevresi[7] = 10;
						jokercevresi[8] = 6;
						break;
					case 8:
						jokercevresi[1] = 3;
						jokercevresi[2] = 4;
						jokercevresi[3] = 12;
						jokercevresi[4] = 11;
						jokercevresi[5] = 7;
						break;
					case 9:
						jokercevresi[1] = 5;
						jokercevresi[2] = 6;
						jokercevresi[3] = 10;
						jokercevresi[4] = 14;
						jokercevresi[5] = 13;
						break;
					case 10:
						jokercevresi[1] = 5;
						jokercevresi[2] = 6;
						jokercevresi[3] = 7;
						jokercevresi[4] = 11;
						jokercevresi[5] = 15;
						jokercevresi[6] = 14;
						jokercevresi[7] = 13;
						jokercevresi[8] = 9;
						break;
					case 11:
						jokercevresi[1] = 6;
						jokercevresi[2] = 7;
						jokercevresi[3] = 8;
						jokercevresi[4] = 12;
						jokercevresi[5] = 16;
						jokercevresi[6] = 15;
						jokercevresi[7] = 14;
						jokercevresi[8] = 10;
						break;
					case 12:
						jokercevresi[1] = 7;
						jokercevresi[2] = 8;
						jokercevresi[3] = 16;
						jokercevresi[4] = 15;
						jokercevresi[5] = 11;
						break;
					case 13:
						jokercevresi[1] = 9;
						jokercevresi[2] = 10;
						jokercevresi[3] = 14;
						break;
					case 14:
						jokercevresi[1] = 9;
						jokercevresi[2] = 10;
						jokercevresi[3] = 11;
						jokercevresi[4] = 15;
						jokercevresi[5] = 13;
						break;
					case 15:
						jokercevresi[1] = 10;
						jokercevresi[2] = 11;
						jokercevresi[3] = 12;
						jokercevresi[4] = 16;
						jokercevresi[5] = 14;
						break;
					case 16:
						jokercevresi[1] = 11;
						jokercevresi[2] = 12;
						jokercevresi[3] = 15;
						break;
				}
	}
	
	/// <summary>
	/// Same table, written into jokercevresi2a for the bug check so that jokercevresi is left
	/// intact.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch(s1)
				{
					case 1:
						jokercevresi2a[1] = 2;
						jokercevresi2a[2] = 6;
						jokercevresi2a[3] = 5;
						break;
					case 2:
						jokercevresi2a[1] = 3;
						jokercevresi2a[2] = 7;
						jokercevresi2a[3] = 6;
						jokercevresi2a[4] = 5;
						jokercevresi2a[5] = 1;
						break;
					case 3:
						jokercevresi2a[1] = 4;
						jokercevresi2a[2] = 8;
						jokercevresi2a[3] = 7;
						jokercevresi2a[4] = 6;
						jokercevresi2a[5] = 2;
						break;
					case 4:
						jokercevresi2a[1] = 8;
						jokercevresi2a[2] = 7;
						jokercevresi2a[3] = 3;
						break;
					case 5:
						jokercevresi2a[1] = 1;
						jokercevresi2a[2] = 2;
						jokercevresi2a[3] = 6;
						jokercevresi2a[4] = 10;
						jokercevresi2a[5] = 9;
						break;
					case 6:
						jokercevresi2a[1] = 1;
						jokercevresi2a[2] = 2;
						jokercevresi2a[3] = 3;
						jokercevresi2a[4] = 7;
						jokercevresi2a[5] = 11;
						jokercevresi2a[6] = 10;
						jokercevresi2a[7] = 9;
						jokercevresi2a[8] = 5;
						break;
					case 7:
						jokercevresi2a[1] = 2;
						jokercevresi2a[2] = 3;
						jokercevresi2a[3] = 4;
						jokercevresi2a[4] = 8;
						jokercevresi2a[5] = 12;
						jokercevresi2a[6] = 11;
						jokercevresi2a[7] = 10;
						jokercevresi2a[8] = 6;
						break;
					case 8:
						jokercevresi2a[1] = 3;
						jokercevresi2a[2] = 4;
						jokercevresi2a[3] = 12;
						jokercevresi2a[4] = 11;
						jokercevresi2a[5] = 7;
						break;
					case 9:
						jokercevresi2a[1] = 5;
						jokercevresi2a[2] = 6;
						jokercevresi2a[3] = 10;
						jokercevresi2a[4] = 14;
						jokercevresi2a[5] = 13;
						break;
					case 10:
						jokercevresi2a[1] = 5;
						jokercevresi2a[2] = 6;
						jokercevresi2a[3] = 7;
						jokercevresi2a[4] = 11;
						jokercevresi2a[5] = 15;
						jokercevresi2a[6] = 14;
						jokercevresi2a[7] = 13;
						jokercevresi2a[8] = 9;
						break;
					case 11:
						jokercevresi2a[1] = 6;
						jokercevresi2a[2] = 7;
						jokercevresi2a[3] = 8;
						jokercevresi2a[4] = 12;
						jokercevresi2a[5] = 16;
						jokercevresi2a[6] = 15;
						jokercevresi2a[7] = 14;
						jokercevresi2a[8] = 10;
						break;
					case 12:
						jokercevresi2a[1] = 7;
						jokercevresi2a[2] = 8;
						jokercevresi2a[3] = 16;
						jokercevresi2a[4] = 15;
						jokercevresi2a[5] = 11;
						break;
					case 13:
						jokercevresi2a[1] = 9;
						jokercevresi2a[2] = 10;
						jokercevresi2a[3] = 14;
						break;
					case 14:
						jokercevresi2a[1] = 9;
						jokercevresi2a[2] = 10;
						jokercevresi2a[3] = 11;
						jokercevresi2a[4] = 15;
						jokercevresi2a[5] = 13;
						break;
					case 15:
						jokercevresi2a[1] = 10;
						jokercevresi2a[2] = 11;
						jokercevresi2a[3] = 12;
						jokercevresi2a[4] = 16;
						jokercevresi2a[5] = 14;
						break;
					case 16:
						jokercevresi2a[1] = 11;
						jokercevresi2a[2] = 12;
						jokercevresi2a[3] = 15;
						break;
				}
	}
	
	/// <summary>
	/// True when hc2 holds a completed flower code (31..49).
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool dw =false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			dw = true;
		}
		return dw;
	}
	
	/// <summary>
	/// Merge. The moving flower's object at hc1 is hidden, hc1 is emptied, and hc2 rises one level.
	/// The new material is code % 10 plus 6, 12 or 18 by the new level: 2 → 12 uses mat[8], and 22
	/// → 32 uses mat[20]. Codes of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000,1000,1000);
		hucrekod[hc1] = 0;
		hucrekod[hc2] = hucrekod[hc2]+10;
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
	/// Returns 2 when both cells hold jokers, 1 when a merge is allowed (one joker, or equal
	/// codes), and 0 otherwise. When the joker is the target, it takes the mover's code and the two
	/// cells swap object numbers. After the merge the moving flower's object therefore stays on hc2
	/// and the joker's object is the one hidden.
	/// </summary>
	int hamleyikontrolet()
	{
		int dwh=0;
		if(hucrekod[hc1] == 100 && hucrekod[hc2] == 100) // her ikiside joker olanlar birleşir.
					{
						dwh=2;
					}
					else if(hucrekod[hc1] == 100 || hucrekod[hc2] == 100)//Birisi joker birisi çiçekse joker çiçeğin üzerine gelir.
					{
						if(hucrekod[hc2] == 100)
						{
							hucrekod[hc2] = hucrekod[hc1];
							int gh = hucrecicekisimleri[hc1];
							hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
							hucrecicekisimleri[hc2] = gh;
						}
					dwh=1;
					}
					else if(hucrekod[hc1] == hucrekod[hc2]) //tamamlanan ve aynı renk çiçeklerin üzerine getirildiğinde tamamlanan çiçek oluşur
					{
						dwh=1;
					}
		return dwh;
	}
	
	//2 joker yanyana geldiğinde
/////////--------------------------------------------------------------------
	
	bool tamamlananciceklerhedef2icindemi()
	{
		// Joker-path goal-2 check: each collected completed flower that stands on a pending entry
		// with the matching colour marks that entry 2. Unused slots of jokercevresitamamlanancicek
		// are 0, and the reset gives no hedef2 cell the value 0, so they never match.
		bool dwhh=false;
		for(int x = 1; x < 9; x++)
		{
			for(int q = 1; q <= hedef2sayi; q ++)
			{
				if(jokercevresitamamlanancicek[x] == hedef2[q] && hucrekod[jokercevresitamamlanancicek[x]] % 10 == hedef2kontrol1[q] &&
					hedef2kontrol[q]==0)
				{
					hedef2kontrol[q]=2;
					dwhh=true;
				}
			}
		}
		return dwhh;
	}
	
	/// <summary>
	/// Collects the joker's neighbours with codes 31..49 into jokercevresitamamlanancicek[1..n],
	/// sets tamamlananciceksayisi to n, and looks up each one's slot position (code 41 →
	/// dizitcy[1]). When none is found it returns false and leaves tamamlananciceksayisi unchanged.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool dw=false;
		int ki=1;
		for(int x = 1; x < 9; x++)
		{
			jokercevresitamamlanancicek[x] = 0;
		}
		for(int x =1; x <= jokerchs; x++)
		{
			if(hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
			{
				dw=true;
				jokercevresitamamlanancicek[ki] = jokercevresi[x];
				tamamlananciceksayisi=ki;
				ki=ki+1;
			}
		}
		if(dw)
		{
			for(int x = 1; x <= tamamlananciceksayisi; x++)
			{
				dizijokertcy[x] = dizitcy[hucrekod[jokercevresitamamlanancicek[x]] % 10];
			}
		}
		return dw;
	}
	
	/// <summary>
	/// Empties the completed flowers around the joker without counting them, for boards where
	/// flowers are not sent to slots.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int x = 1; x <= jokerchs; x++)
			{
				if(hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
				{hucrekod[jokercevresi[x]] = 0;}
			}
	}
	
	/// <summary>
	/// Counts each completed neighbour into its goal slot (code % 10, or slot 1 when
	/// hedefyeriaynimi), empties its cell, and then plays the slot effects once for all of them.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool pk1 = false;
		bool pk2 = false;
		bool pk3 = false;
		bool pk4 = false;
		for(int x = 1; x <= jokerchs; x++)
			{
				if(hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
				{
					if(hedefyeriaynimi)
					{
						pk1 = true;
						hedeftcs[1] = hedeftcs[1]+1;
					}
					else
					{
					hedeftcs[hucrekod[jokercevresi[x]] % 10] = hedeftcs[hucrekod[jokercevresi[x]] % 10] +1;
					
					if(hucrekod[jokercevresi[x]] % 10 == 1)
						{
							pk1 = true;
						}
						if(hucrekod[jokercevresi[x]] % 10 == 2)
						{
							pk2 = true;
						}
						if(hucrekod[jokercevresi[x]] % 10 == 3)
						{
							pk3 = true;
						}
						if(hucrekod[jokercevresi[x]] % 10 == 4)
						{
							pk4 = true;
						}
					}
					hucrekod[jokercevresi[x]] = 0;
				}
			}
		efekpuantablosunda(pk1,pk2,pk3,pk4);
	}
	/// <summary>
	/// Puts the two completion particles on slots 1 and 2 and plays the flagged ones; efek3 and
	/// efek4 are not used. Both goal texts are rewritten as required/collected, such as "1/0".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		if(efek1 == true)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2 == true)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}

	/////////--------------------------------------------------------------------
	
	bool jokercevresindejokervarmi()
	{
		// Packs the queue's nonzero entries to the front, counts those in 1..14, and appends each
		// joker (code 100) from the current neighbour list after them. Returns true only when a
		// neighbouring joker was appended; entries already queued do not make it true. State 350
		// later removes duplicates.
		bool dw=false;
				int djsayac = 0;
				for(int x = 1; x <= 15; x++)
				{
						if(jokercevjoker[x] > 0)
						{
							djsayac=djsayac+1;
							jokercevjoker[djsayac] = jokercevjoker[x];
						}
				}
				djsayac = 0;
				for(int x =1; x < 15; x++)
				{
					if(jokercevjoker[x] > 0)
					{
						djsayac=djsayac+1;
					}
				}
							
				
				for(int x = 1; x < 9; x++)
					{
						if(hucrekod[jokercevresi[x]] == 100)
						{
							djsayac=djsayac+1;
							jokercevjoker[djsayac] = jokercevresi[x];
							dw=true;
						}
					}
		return dw;
	}
	
	/// <summary>
	/// Moves every collected completed flower toward its slot (slot 1 when hedefyeriaynimi) while
	/// shrinking at 7 per second. Each frame lerps from the current position with a growing t, so
	/// the flower reaches the target exactly once t hits 1, after about 0.14 s. The first flower's
	/// arrival advances drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz = hiz+(Time.deltaTime*7);
		buyukluk = buyukluk-(Time.deltaTime*7);
			for(int x = 1; x <= tamamlananciceksayisi; x++)
			{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
			if(!hedefyeriaynimi)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp
						(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position,
							dizijokertcy[x],hiz);
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp
						(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position,
							dizitcy[1],hiz);
			}
			}
			if(!hedefyeriaynimi)
			{
				if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
				{
					drm=drm+1;
				}
			}
			else
			{
				if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
				{
					drm=drm+1;
				}
			}
	}
	
	/// <summary>
	/// Reset the scale and lerp, and place the collected flowers at z offsets −1, −2, … so each
	/// sits at its own depth during the flight.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
				buyukluk=cicekbuyuklugu;
				hiz=0;
				for (int x= 1; x <= tamamlananciceksayisi; x++)
				{
					GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.Translate(0,0,-x);
				}
	}
	
	/// <summary>
	/// Grow all collected flowers together at 11 per second. The calling state decides when to
	/// stop.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
				buyukluk = buyukluk+(Time.deltaTime*11);
				for(int x = 1; x <= tamamlananciceksayisi; x++)
				{
					GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
				}
	}
	
	/// <summary>
	/// Shrink at 9 per second. A flower is parked as soon as its scale is 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
			buyukluk = buyukluk-(Time.deltaTime*9);
				for(int x = 1; x <= tamamlananciceksayisi; x++)
				{
					GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
					if(buyukluk <= 0)
					{
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = new Vector3(1000,1000,1000);
					}
				}
	}
	
	/// <summary>
	/// Moves jokerefek1..n from the joker cell to each neighbour over one second. They share t, so
	/// when the first one arrives they are all parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz=hiz+Time.deltaTime;
				for(int x = 1; x <= jokerchs; x++)
				{
					GameObject.Find("jokerefek"+x.ToString()).transform.position = Vector3.Lerp
						(dizihucrenokta[s1],dizihucrenokta[jokercevresi[x]],hiz);
				}
					if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
			{
				for(int x = 1; x <= jokerchs; x++)
				{
					GameObject.Find("jokerefek"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
				drm=drm+1;
			}
	}
	
	/// <summary>
	/// Sets up a joker explosion at s1. It builds the neighbour list and jokerchs, puts one effect
	/// object per neighbour on s1, parks the spare ones up to 8, hides the exploding objects (hc1
	/// and hc2 when sy is true, only s1 otherwise), and plays the burst there. The later explosion
	/// steps read jokercevresi and jokerchs as set here.
	/// </summary>
	void ikijokerbirlesti(int s1,bool sy)
	{
		jokerchs = 0;
		jokercevresinisifirla();
				jokercevresinibul(s1);
				jokerchs=0;
				for(int x = 1; x < 9; x++)
				{
					if(jokercevresi[x] > 0)
					{
						jokerchs=jokerchs+1;
					}
				}
				for(int x = 1; x <= jokerchs; x++)
				{
					GameObject.Find("jokerefek"+x.ToString()).transform.position = dizihucrenokta[s1];
				}
				for(int x = jokerchs+1; x <= 8; x++)
				{
					GameObject.Find("jokerefek"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
				}
				if(sy)
				{
					GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
				}
				else
				{
					GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000,1000,1000);
				}
				GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
				GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Raises each neighbour that holds a flower (code 1..49) by one level. Empty cells (0) and
	/// jokers (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
				for(int x = 1; x <= jokerchs; x++)
				{
					if(jokercevresi[x] > 0 && hucrekod[jokercevresi[x]] < 50 && hucrekod[jokercevresi[x]] > 0)
					{
						ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[x]);
					}
				}
	}
	
	/// <summary>
	/// Same level rise and material rule as cicegibirlestir, applied to cell sc.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int sc)
	{
		hucrekod[sc] = hucrekod[sc]+10;
					if(hucrekod[sc]<20)
					{
						GameObject.Find("c"+hucrecicekisimleri[sc]).GetComponent<Renderer>().material=mat[hucrekod[sc]%10+6];
					}
					else if(hucrekod[sc]<30)
					{
						GameObject.Find("c"+hucrecicekisimleri[sc]).GetComponent<Renderer>().material=mat[hucrekod[sc]%10+12];
					}
						else if(hucrekod[sc]<40)
					{
						GameObject.Find("c"+hucrecicekisimleri[sc]).GetComponent<Renderer>().material=mat[hucrekod[sc]%10+18];
					}
	}
	
	/// <summary>
	/// Adds a random flower to an empty cell in the range tb1..tb2 chosen by bolum. When bugs
	/// exist, only cells that are empty and bug-free qualify. With two or more candidates, one is
	/// picked at random and given a colour 1..renksayisi, its base material mat[code], the resting
	/// scale, a particle colour, and its place on the board.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int boscs = 0;
		int cbk = 0;
		int tb1=0;
		int tb2=0;
		if(bolum == 0){tb1=1;tb2=16;}
		else if(bolum == 1){tb1=23;tb2=16;}
		else if(bolum == 2){tb1=17;tb2=22;}
		else if(bolum == 3){tb1=1;tb2=16;}
		for(int x = 0; x<= 16; x++)
		{
			boshucrelerisec[x] = 0;
		}
		for (int x=tb1; x<= tb2; x++)
		{
			if(bocekvar==false)
			{
				if(hucrekod[x] == 0)
				{
					boscs = boscs+1;
					boshucrelerisec[boscs] = x;
				}
			}
			else
			{
				if(hucrekod[x] == 0 && hucrebocek[x]==0)
				{
					boscs = boscs+1;
					boshucrelerisec[boscs] = x;
				}
			}
		}
		if(boscs > 1)
		{
			boscs = UnityEngine.Random.Range(1,boscs+1);
			boscs = boshucrelerisec[boscs];
					hucrekod[boscs] = UnityEngine.Random.Range(1,renksayisi+1);	
					GameObject.Find("c"+hucrecicekisimleri[boscs]).GetComponent<Renderer>().material = mat[hucrekod[boscs]];
					GameObject.Find("c"+hucrecicekisimleri[boscs]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
					switch(hucrekod[boscs])
					{
						case 1:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(255, 0, 0, 0.6f);
							break;
							case 2:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(255, 255, 0, 0.6f);
							break;
							case 3:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(0, 255, 0, 0.6f);
							break;
							case 4:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(0, 255, 255, 0.6f);
							break;
							case 5:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(0, 0, 255, 0.6f);
							break;
							case 6:
							GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(255, 0, 255, 0.6f);
							break;
					}
					GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("c"+hucrecicekisimleri[boscs].ToString()).transform.position = dizihucrenokta[boscs];
		}
	}
	
	/// <summary>
	/// Move into an empty cell. The code goes to hc2, and the two cells trade object numbers, so
	/// the moving flower's object now belongs to hc2 and the empty cell's parked object becomes
	/// hc1's spare.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int cbk=hucrecicekisimleri[hc2];
				hucrekod[hc2] = hucrekod[hc1];
				hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
				hucrekod[hc1] = 0;
				hucrecicekisimleri[hc1] = cbk;
	}
	
	/// <summary>
	/// Slides the moving object from hc1 to hc2 at 11 per second; t reaches 1 after about 0.09 s.
	/// On arrival drm advances from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz = hiz + (Time.deltaTime*11);
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm=drm+1;
		}
	}
	
	
	/// <summary>
	/// Reverse slide from hc2 back to hc1 at the same speed; on arrival drm advances from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz = hiz + (Time.deltaTime*11);
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Sets the flower's particle colour from its colour digit (code % 10). The particles play only
	/// for base or first-level flowers (code &lt; 20).
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1] % 10)
		{
			case 1:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(255, 0, 0, 0.6f);
							break;
							case 2:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(255, 255, 0, 0.6f);
							break;
							case 3:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(0, 255, 0, 0.6f);
							break;
							case 4:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor 
							= new Color(0, 255, 255, 0.6f);
							break;
							case 5:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(0, 0, 255, 0.6f);
							break;
							case 6:
							GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor
							= new Color(255, 0, 255, 0.6f);
							break;
		}
		if(hucrekod[s1]<20)
					{
						GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().Play();
					}
	}
	
	/// <summary>
	/// Turns the moved object's name and myonu into cells. hc1 is the cell whose object name equals
	/// hareketlicicek. hc2 is the neighbour in direction 1 → −4, 2 → +4, 3 → +1 or 4 → −1, or 0
	/// when that step would leave the board: cell 4 with myonu 3 gives 0, and cell 6 with myonu 2
	/// gives 10. A myonu outside 1..4 leaves hc2 as it was.
	/// </summary>
	void hareketlicicekneredennereye()
	{		
		for(int x = 1; x <= hs; x++)
		{
			if(hareketlicicek== ("c"+hucrecicekisimleri[x].ToString()))
			{
				hc1=x;
			}
		}
		switch(hc1)
		{
				case 1:
					switch(myonu)
					{
						case 1:
						hc2 =0;
						break;
						case 2:
						hc2 = 5;	
						break;
						case 3:
						hc2 =2;
						break;
						case 4:
						hc2 = 0;		
						break;
					}
					break;
				case 2:
					switch(myonu)
					{
						case 1:
						hc2 =0;
						break;
						case 2:
						hc2 = 6;	
						break;
						case 3:
						hc2 =3;
						break;
						case 4:
						hc2 = 1;		
						break;
					}
					break;
				case 3:
					switch(myonu)
					{
						case 1:
						hc2 =0;
						break;
						case 2:
						hc2 = 7;	
						break;
						case 3:
						hc2 =4;
						break;
						case 4:
						hc2 = 2;		
						break;
					}
					break;
				case 4:
					switch(myonu)
					{
						case 1:
						hc2 = 0;
						break;
						case 2:
						hc2 = 8;	
						break;
						case 3:
						hc2 = 0;
						break;
						case 4:
						hc2 = 3;		
						break;
					}
					break;
				case 5:
					switch(myonu)
					{
						case 1:
						hc2 = 1;
						break;
						case 2:
						hc2 = 9;	
						break;
						case 3:
						hc2 = 6;
						break;
						case 4:
						hc2 = 0;		
						break;
					}
					break;
				case 6:
					switch(myonu)
					{
						case 1:
						hc2 = 2;
						break;
						case 2:
						hc2 = 10;	
						break;
						case 3:
						hc2 = 7;
						break;
						case 4:
						hc2 = 5;		
						break;
					}
					break;
				case 7:
					switch(myonu)
					{
						case 1:
						hc2 = 3;
						break;
						case 2:
						hc2 = 11;	
						break;
						case 3:
						hc2 = 8;
						break;
						case 4:
						hc2 = 6;		
						break;
					}
					break;
				case 8:
					switch(myonu)
					{
						case 1:
						hc2 = 4;
						break;
						case 2:
						hc2 = 12;	
						break;
						case 3:
						hc2 = 0;
						break;
						case 4:
						hc2 = 7;		
						break;
					}
					break;
				case 9:
					switch(myonu)
					{
						case 1:
						hc2 = 5;
						break;
						case 2:
						hc2 = 13;	
						break;
						case 3:
						hc2 = 10;
						break;
						case 4:
						hc2 = 0;		
						break;
					}
					break;
				case 10:
					switch(myonu)
					{
						case 1:
						hc2 = 6;
						break;
						case 2:
						hc2 = 14;	
						break;
						case 3:
						hc2 = 11;
						break;
						case 4:
						hc2 = 9;		
						break;
					}
					break;
				case 11:
					switch(myonu)
					{
						case 1:
						hc2 = 7;
						break;
						case 2:
						hc2 = 15;	
						break;
						case 3:
						hc2 = 12;
						break;
						case 4:
						hc2 = 10;		
						break;
					}
					break;
				case 12:
					switch(myonu)
					{
						case 1:
						hc2 = 8;
						break;
						case 2:
						hc2 = 16;	
						break;
						case 3:
						hc2 = 0;
						break;
						case 4:
						hc2 = 11;		
						break;
					}
					break;
				case 13:
					switch(myonu)
					{
						case 1:
						hc2 = 9;
						break;
						case 2:
						hc2 = 0;	
						break;
						case 3:
						hc2 = 14;
						break;
						case 4:
						hc2 = 0;		
						break;
					}
					break;
				case 14:
					switch(myonu)
					{
						case 1:
						hc2 = 10;
						break;
						case 2:
						hc2 = 0;	
						break;
						case 3:
						hc2 = 15;
						break;
						case 4:
						hc2 = 13;		
						break;
					}
					break;
				case 15:
					switch(myonu)
					{
						case 1:
						hc2 = 11;
						break;
						case 2:
						hc2 = 0;	
						break;
						case 3:
						hc2 = 16;
						break;
						case 4:
						hc2 = 14;		
						break;
					}
					break;
				case 16:
					switch(myonu)
					{
						case 1:
						hc2 = 12;
						break;
						case 2:
						hc2 = 0;	
						break;
						case 3:
						hc2 = 0;
						break;
						case 4:
						hc2 = 15;		
						break;
					}
					break;
			}
		myonu = 0;
	}
	
	/// <summary>
	/// Spends one life from PlayerPrefs. If a life was available, it stores the new count, starts
	/// the regeneration clock when the count has just dropped below the maximum (max 5: 5 → 4
	/// stamps canzaman), resets the board and HUD, and returns true. With 0 lives the count would
	/// become −1, so nothing is stored and it returns false.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool dw = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			if(can == PlayerPrefs.GetInt("maxcansayisi")-1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{dw = false;}
		return dw;
	}
	
	/// <summary>
	/// Zeroes the other components' state fields and shows the HUD with the move count and goal
	/// texts. It runs right after ciceklerinilkhali, so it shows the values that reset has just
	/// set.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level10kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level10kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level10kodReklam>().reklam=0;

		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
			GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	
	/// <summary>
	/// Parks both score particle systems off screen and leaves them stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	}
	

	
	/// <summary>
	/// Lays out a fresh board: 8 moves, goal type 1 needing one completed flower in slot 1 and one
	/// in slot 2, jokers on cells 1 and 16, and colours 1 and 2 everywhere else. Every cell object
	/// returns to its own cell (cx on cell x) with its resting scale and material, and all bug
	/// machines are reset.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi = 8;
			hedef1yerinegotur = true;
			hedefyeriaynimi=false;
			bocekvar = false; 
			bolum = 0;
			hangihedef = 1;
			hedefcs[1] = 1;
			hedefcs[2] = 1;
			hedefcs[3] = 6;
			hedefcs[4] = 4;		
			hedeftcs[1] = 0;
			hedeftcs[2] = 0;
			hedeftcs[3] = 0;
			hedeftcs[4] = 0;
			reklam15saniye=true;
			
			hedef2[1] = 1;
			hedef2[2] = 8; 
			hedef2[3] = 11;
			hedef2[4] = 14;
			hedef2[5] = 27;
			hedef2[6] = 30;
			hedef2[7] = 33;
			hedef2[8] = 40;
		
			hedef2kontrol[1] = 0;
			hedef2kontrol[2] = 0;
			hedef2kontrol[3] = 0;
			hedef2kontrol[4] = 0;
			hedef2kontrol[5] = 0;
			hedef2kontrol[6] = 0;
			hedef2kontrol[7] = 0;
			hedef2kontrol[8] = 0;
			
			hedef2kontrol1[1] = 1;
			hedef2kontrol1[2] = 2;
			hedef2kontrol1[3] = 3;
			hedef2kontrol1[4] = 3;
			hedef2kontrol1[5] = 1;
			hedef2kontrol1[6] = 1;
			hedef2kontrol1[7] = 3;
			hedef2kontrol1[8] = 2;
			// Only goal type 2 shows the hedef2 markers. Each marker flower and its floor marker
			// go onto their cell and are separated in z.
			if(hangihedef == 2)
			{
				for(int x = 1; x <= hedef2sayi; x++)
				{
					GameObject.Find("hedef2cicek"+x).transform.localScale = new Vector3(0.8f,0.8f,1);
					GameObject.Find("hedef2zemincicek"+x).transform.localScale = new Vector3(0.8f,0.8f,1);
					GameObject.Find("hedef2cicek"+x).transform.position = dizihucrenokta[hedef2[x]];
					GameObject.Find("hedef2zemincicek"+x).transform.position = dizihucrenokta[hedef2[x]];
					GameObject.Find("hedef2cicek"+x).transform.Translate(0,0,-1);
					GameObject.Find("hedef2zemincicek"+x).transform.Translate(0,0,0.5f);
				}
			}
		
			jokersirasi = 0;
			
			bocekseviye = 1;
			bocekseviyeRengi();
			for(int x = 1; x <= hs; x++)
				{
					GameObject.Find("c"+x).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
				}
			drmbocek=0;drmbocek1=0;drmbocek2=0;
				// Empty every cell, give each its own object number, and hide all the objects
				// before the layout below.
				for(int x = 1; x <= hs; x++)
					{	
						GameObject.Find("c"+x.ToString()).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("c"+x.ToString()).transform.position = new Vector3(1000,1000,1000);
						hucrekod[x]=0;
						hucrecicekisimleri[x] = x;
						hucrebocek[x]=0;
					}
			hucrekod[0] = 0;
						hucrekod[1] = 100;
						hucrekod[2] = 2;
						hucrekod[3] = 2;
						hucrekod[4] = 2;
						hucrekod[5] = 1;
						hucrekod[6] = 1;
						hucrekod[7] = 2;
						hucrekod[8] = 2;
						hucrekod[9] = 1;
						hucrekod[10] = 1;
						hucrekod[11] = 2;
						hucrekod[12] = 2;
						hucrekod[13] = 1;
						hucrekod[14] = 1;
						hucrekod[15] = 1;
						hucrekod[16] = 100;
					
			if(bocekvar)
			{
				for(int x = 1; x <= hs; x++)
				{
					hucrebocekisimleri[x]=0;
				}
				
				hucrebocek[1] = 1;
						hucrebocek[8] = 1;
						hucrebocek[12] = 1;
						hucrebocek[13]= 1;
						hucrebocek[18] = 1;
						hucrebocek[19] = 1;
						hucrebocek[22] = 1;
						hucrebocek[23] = 1;
						hucrebocek[28] = 1;
						hucrebocek[29] = 1;
						hucrebocek[33] = 1;
						hucrebocek[40] = 1;
						int bysay = 0;
						for(int x = 1; x <= hs; x++)
						{
							if(hucrebocek[x] == 1)
							{
							hucrekod[x]=0;
							bysay=bysay+1;
							hucrebocekisimleri[x] = bysay;
							}
						}
			}
			
			// Pick each cell's material: 100 is the joker, above 20 uses code % 10 + 12, above 10
			// uses + 6, and anything else is the base colour (code 2 → mat[2]). Objects are shown
			// only for codes above 0 other than 9.
			for(int x = 1; x <= hs; x++)
						{
							if(hucrekod[x] == 100) 
							{
								GameObject.Find("c"+x).GetComponent<Renderer>().material = mat[0];
							}
							else if(hucrekod[x] > 20)
							{
								GameObject.Find("c"+x).GetComponent<Renderer>().material = mat[hucrekod[x]%10+12];
							}
							else if(hucrekod[x] > 10)
							{
								GameObject.Find("c"+x).GetComponent<Renderer>().material = mat[hucrekod[x]%10+6];
							}
							else
							{
								GameObject.Find("c"+x).GetComponent<Renderer>().material = mat[hucrekod[x]];
							}
							if(hucrekod[x] > 0 && hucrekod[x] != 9)
							{
								GameObject.Find("c"+x.ToString()).GetComponent<MeshRenderer>().enabled = true;
								GameObject.Find("c"+x.ToString()).transform.position = dizihucrenokta[x];
							}
						}
					// Place bug objects bocek1, bocek2, … on the bug cells in index order.
					int topsayi = 1;
					for(int x = 1; x <= hs; x++)
					{
						if(hucrebocek[x] == 1)
						{
							GameObject.Find("bocek"+topsayi.ToString()).transform.position = dizihucrenokta[x];
							topsayi=topsayi+1;
						}
					}
					efekleri1000gotur();
	}
}
